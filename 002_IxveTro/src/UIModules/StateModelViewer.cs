/*
 * Shows GEM300 state-model events in a read-only grid. InitView rebuilds a DataTable from the data
 * manager's GEM300 CEID list, keeping only CEIDs with a non-empty state model type. It binds the
 * table to the grid on the first call only. ClearAll empties that same table.
 */
using System.Data;
using System.Windows.Forms;

using IxveTro.DataClasses;
using IxveTro.DataClasses.GemData;

namespace IxveTro.UIModules
{
    /// <summary>
    /// GEM300 state models (read-only): the project's GEM300 CEIDs that belong to a state model
    /// (CEIDData.StateModelType), one row per state event: StateNumber of IDCount states.
    /// </summary>
    public class StateModelViewer : ViewerBase
    {
        private DataManager _dataManager = DataManager.GetInstance();
        private DataTable _stateModels = new DataTable("StateModel");
        private IxveTro.UserCtl.CustomGridControl gridControl = new IxveTro.UserCtl.CustomGridControl();

        public StateModelViewer()
        {
            foreach (string column in new[] { "Module", "State Model", "State No", "State Count", "CEID", "Name", "Use", "Applied" })
            {
                // State No and State Count are int, CEID is uint, Use and Applied are bool, and
                // the rest are string.
                _stateModels.Columns.Add(column, column == "State No" || column == "State Count" ? typeof(int)
                    : column == "CEID" ? typeof(uint) : column == "Use" || column == "Applied" ? typeof(bool) : typeof(string));
            }
            DevExpress.XtraGrid.Views.Grid.GridView gridView = (DevExpress.XtraGrid.Views.Grid.GridView)gridControl.MainView;
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsView.ShowGroupPanel = false;
            gridControl.Dock = DockStyle.Fill;
            Controls.Add(gridControl);
        }

        public override void InitView()
        {
            _dataManager.SetLog("[StateModel] InitView");
            // Load mode holds back change notifications while the table is cleared and refilled,
            // until EndLoadData.
            _stateModels.BeginLoadData();
            _stateModels.Clear();
            foreach (CEIDData ceid in _dataManager.GEM300_CEIDList)
            {
                if (!string.IsNullOrEmpty(ceid.StateModelType))
                {
                    // Values go in the column order set in the constructor.
                    _stateModels.Rows.Add(ceid.ModuleInfo, ceid.StateModelType, ceid.StateNumber, ceid.IDCount, ceid.CEID, ceid.Name, ceid.Use, ceid.GemApply);
                }
            }
            _stateModels.EndLoadData();
            // Later calls refill the same bound table, so the grid is not rebound.
            if (gridControl.DataSource == null)
            {
                gridControl.DataSource = _stateModels;
            }
            _dataManager.SetLog(string.Format("[StateModel] State Model Event Count : {0}", _stateModels.Rows.Count));
        }

        public void ClearAll()
        {
            _stateModels.Clear();
        }
    }
}
