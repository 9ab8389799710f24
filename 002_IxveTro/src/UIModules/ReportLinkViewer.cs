/*
 * Builds a read-only grid that checks each standard GEM300 report from UpdateDataManager against
 * the project's report list in DataManager. The constructor fixes the table schema and the grid
 * layout once. InitView rebuilds every row on each call into the same DataTable, and the grid is
 * bound to that table only on the first call. ClearAll empties the rows and the status label but
 * keeps the binding.
 */
using System.Data;
using System.Windows.Forms;

using IxveTro.DataClasses;
using IxveTro.DataClasses.GemData;

namespace IxveTro.UIModules
{
    /// <summary>
    /// GEM300 report links (read-only): the standard reports of the GEM300 modules and whether the
    /// project holds each one (a report with the same RPTID, name and number of VIDs, as
    /// MainForm.CheckAppliedReportLink tests), with the project's report-link flags.
    /// </summary>
    public class ReportLinkViewer : ViewerBase
    {
        private DataManager _dataManager = DataManager.GetInstance();
        private UpdateDataManager _updateDataManager = UpdateDataManager.GetInstance();
        /// <summary>
        /// Column order set in the constructor must match the argument order of Rows.Add in
        /// InitView.
        /// </summary>
        private DataTable _reportLinks = new DataTable("ReportLink");
        private IxveTro.UserCtl.CustomGridControl gridControl = new IxveTro.UserCtl.CustomGridControl();
        private DevExpress.XtraEditors.LabelControl lblState = new DevExpress.XtraEditors.LabelControl();

        public ReportLinkViewer()
        {
            foreach (string column in new[] { "Module", "Module Use", "RPTID", "Name", "Variables", "Applied" })
            {
                // RPTID is typed uint, Module Use and Applied are bool, and every other column is
                // string.
                _reportLinks.Columns.Add(column, column == "RPTID" ? typeof(uint) : column == "Module Use" || column == "Applied" ? typeof(bool) : typeof(string));
            }
            // The cast assumes the custom grid's MainView is a GridView.
            DevExpress.XtraGrid.Views.Grid.GridView gridView = (DevExpress.XtraGrid.Views.Grid.GridView)gridControl.MainView;
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsView.ShowGroupPanel = false;
            gridControl.Dock = DockStyle.Fill;
            lblState.Dock = DockStyle.Top;
            lblState.Padding = new Padding(4);
            Controls.Add(gridControl);
            // WinForms docks the last-added control first, so the label takes the top strip before
            // the filled grid takes the rest.
            Controls.Add(lblState);
        }

        public override void InitView()
        {
            _dataManager.SetLog("[ReportLink] InitView");
            EquipmentTypeData eqType = _dataManager.EqType;
            lblState.Text = string.Format("Report links applied : {0}    GEM300 report links created : {1}", eqType.AppliedReportLink, eqType.Create300_ReportLink);

            // BeginLoadData suspends notifications and constraints during the bulk
            // clear-and-refill and EndLoadData restores them.
            _reportLinks.BeginLoadData();
            _reportLinks.Clear();
            foreach (RPTIDData report in _updateDataManager.GEM300_RptidList)
            {
                bool applied = false;
                // Linear scan of the project reports for each standard report. VIDs are compared
                // by count only, so a project report with the same RPTID and name and 4 VIDs
                // matches a standard one with 4 different VIDs, while 3 against 4 does not.
                foreach (RPTIDData projectReport in _dataManager.RptidList)
                {
                    if (report.RPTID == projectReport.RPTID && report.RPTIDName == projectReport.RPTIDName &&
                        report.VIDs.GetCount() == projectReport.VIDs.GetCount())
                    {
                        applied = true;
                        break;
                    }
                }
                _reportLinks.Rows.Add(report.ModuleInfo, IsModuleUsed(eqType, report.ModuleInfo), report.RPTID, report.RPTIDName,
                    report.VariableNames == null ? "" : string.Join(", ", report.VariableNames), applied);
            }
            _reportLinks.EndLoadData();
            // Binding happens once, and later reloads refresh the grid through the same table.
            if (gridControl.DataSource == null)
            {
                gridControl.DataSource = _reportLinks;
            }
            _dataManager.SetLog(string.Format("[ReportLink] Report Link Count : {0}", _reportLinks.Rows.Count));
        }

        public void ClearAll()
        {
            _reportLinks.Clear();
            lblState.Text = "";
        }

        /// <summary>Whether the project uses the GEM300 module (E40/E87/E90/E94) a link belongs to.</summary>
        internal static bool IsModuleUsed(EquipmentTypeData eqType, string module)
        {
            // && binds tighter than ||, so each module is tested against its own flag. A module
            // string matching none of the four gives false.
            return module == SecsConstant.STR_E40 && eqType.E40_Use || module == SecsConstant.STR_E87 && eqType.E87_Use
                || module == SecsConstant.STR_E90 && eqType.E90_Use || module == SecsConstant.STR_E94 && eqType.E94_Use;
        }
    }
}
