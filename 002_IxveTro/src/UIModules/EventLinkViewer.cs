/*
 * Fills a read-only grid with one row per GEM300 standard event, looked up against the project's
 * event list. The constructor builds the table schema and layout once. InitView refills the rows
 * and the status label, and ClearAll empties both.
 */
using System.Data;
using System.Windows.Forms;

using IxveTro.DataClasses;
using IxveTro.DataClasses.GemData;

namespace IxveTro.UIModules
{
    /// <summary>
    /// GEM300 event links (read-only): the standard collection events of the GEM300 modules with
    /// the reports linked to them, and whether the project holds each link (an event with the same
    /// module, name and number of linked reports, as MainForm.CheckAppliedEventLink tests). The
    /// CEID and RPTIDs shown are the project's once the event is there.
    /// </summary>
    public class EventLinkViewer : ViewerBase
    {
        private DataManager _dataManager = DataManager.GetInstance();
        private UpdateDataManager _updateDataManager = UpdateDataManager.GetInstance();
        private DataTable _eventLinks = new DataTable("EventLink");
        private IxveTro.UserCtl.CustomGridControl gridControl = new IxveTro.UserCtl.CustomGridControl();
        private DevExpress.XtraEditors.LabelControl lblState = new DevExpress.XtraEditors.LabelControl();

        public EventLinkViewer()
        {
            foreach (string column in new[] { "Module", "Module Use", "CEID", "Name", "Linked RPTIDs", "Applied" })
            {
                // CEID is typed uint, "Module Use" and "Applied" are bool, and every other column
                // is string.
                _eventLinks.Columns.Add(column, column == "CEID" ? typeof(uint) : column == "Module Use" || column == "Applied" ? typeof(bool) : typeof(string));
            }
            DevExpress.XtraGrid.Views.Grid.GridView gridView = (DevExpress.XtraGrid.Views.Grid.GridView)gridControl.MainView;
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsView.ShowGroupPanel = false;
            gridControl.Dock = DockStyle.Fill;
            lblState.Dock = DockStyle.Top;
            lblState.Padding = new Padding(4);
            Controls.Add(gridControl);
            // The label is added after the grid so that it docks to the top strip and the filled
            // grid takes the rest.
            Controls.Add(lblState);
        }

        public override void InitView()
        {
            _dataManager.SetLog("[EventLink] InitView");
            EquipmentTypeData eqType = _dataManager.EqType;
            lblState.Text = string.Format("Event links applied : {0}", eqType.AppliedEventLink);

            // BeginLoadData holds back notifications while the table is cleared and refilled.
            _eventLinks.BeginLoadData();
            _eventLinks.Clear();
            foreach (CEIDData ceid in _updateDataManager.GEM300_CeidList)
            {
                CEIDData shown = ceid;
                bool applied = false;
                foreach (CEIDData projectCeid in _dataManager.CeidList)
                {
                    // Only module and name are matched, and the first match wins. With no match,
                    // the standard entry stays shown and Applied stays false.
                    if (ceid.ModuleInfo == projectCeid.ModuleInfo && ceid.Name == projectCeid.Name)
                    {
                        shown = projectCeid;
                        // Only the report counts are compared, so three standard reports against
                        // three different project RPTIDs still count as applied.
                        applied = ceid.RPTIDs.GetCount() == projectCeid.RPTIDs.GetCount();
                        break;
                    }
                }
                // A null array becomes an empty cell; {100, 101} becomes "100, 101".
                uint[] rptids = shown.RPTIDs.GetU4();
                _eventLinks.Rows.Add(ceid.ModuleInfo, ReportLinkViewer.IsModuleUsed(eqType, ceid.ModuleInfo), shown.CEID, ceid.Name,
                    rptids == null ? "" : string.Join(", ", rptids), applied);
            }
            _eventLinks.EndLoadData();
            // The table is bound only once, and later refills update the same bound table.
            if (gridControl.DataSource == null)
            {
                gridControl.DataSource = _eventLinks;
            }
            _dataManager.SetLog(string.Format("[EventLink] Event Link Count : {0}", _eventLinks.Rows.Count));
        }

        public void ClearAll()
        {
            // Columns and binding stay in place, so a later InitView refills the same grid.
            _eventLinks.Clear();
            lblState.Text = "";
        }
    }
}
