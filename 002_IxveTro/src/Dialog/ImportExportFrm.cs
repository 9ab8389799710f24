/*
 * Loads spreadsheet rows for several definition tables (SV/DV values, ECVs, reports, collection
 * events and their name lists, alarms, spools, remote commands, units, data item dictionary) into
 * a multi-select grid and moves the selected rows in or out. For import, a RunImport method loads
 * the first worksheet of a chosen file into _dt, turns its first row into column names, checks
 * them and binds the grid. btnAction_Click then turns the selected rows into typed GemData objects
 * in the list for CurrentType. For export, RunExport binds a caller's table and btnAction_Click
 * writes the selected rows to an .xls file. The form hides instead of closing, so one instance is
 * reused.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.Spreadsheet.Export;
using DevExpress.Office.Utils;
using DevExpress.Office.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using IxveTro.DataClasses;
using GemData = IxveTro.DataClasses.GemData;

namespace IxveTro.Dialog
{
    public partial class ImportExportFrm : DevExpress.XtraEditors.XtraForm
    {
        #region Membery Variable
        /// <summary>
        /// Shared singleton used here for three things: writing exception log lines, the base
        /// values that alarm set and clear events are derived from, and the project version string
        /// that chooses the data item type names.
        /// </summary>
        private DataManager _dataManager = DataManager.GetInstance();
        
        /// <summary>
        /// Working table. During import it holds the sheet read from disk and is what the grid
        /// shows. During export it is cleared and rebuilt with a fixed schema for the current type,
        /// then filled from the selected grid rows. A RunImport call replaces this reference with
        /// the table ImportDataFromXls returns, which is null when the file is gone.
        /// </summary>
        public DataTable _dt = new DataTable();
        /// <summary>
        /// Cleared along with _dt by ClearAll. Rows and columns are both removed so the next use
        /// starts with no schema.
        /// </summary>
        public DataTable _dtViewer = new DataTable();
        /// <summary>
        /// Chooses which half of btnAction_Click runs: true reads the selected rows into typed
        /// lists, false writes them to a workbook. Set through ImportMode so the caption and button
        /// text change with it.
        /// </summary>
        private bool _bImportMode = true;
        /// <summary>
        /// One list per data type, refilled by the import branch of btnAction_Click and exposed
        /// unchanged through the read-only properties below. Each branch clears only its own list,
        /// so lists for other types keep whatever an earlier import left until ClearAll runs.
        /// </summary>
        private List<GemData.VIDData> _svdvvals = new List<GemData.VIDData>();
        private List<GemData.VIDData> _ecvs = new List<GemData.VIDData>();
        private List<GemData.CEIDData> _ceids = new List<GemData.CEIDData>();
        private List<GemData.RPTIDData> _rptids = new List<GemData.RPTIDData>();
        private List<GemData.AlarmData> _alarms = new List<GemData.AlarmData>();
        private List<GemData.SpoolData> _spools = new List<GemData.SpoolData>();
        private List<GemData.UnitData> _units = new List<GemData.UnitData>();
        private List<GemData.RCMDData> _rcmds = new List<GemData.RCMDData>();
        private List<GemData.DataItemDicData> _dataItems = new List<GemData.DataItemDicData>();
        private List<GemData.CollectionEventNamelistData> _ceid_namelists = new List<GemData.CollectionEventNamelistData>();
        /// <summary>
        /// Passed to Global.EndProcessing after each file read; kept from the constructor.
        /// </summary>
        MainForm _mainForm;

        /// <summary>
        /// Outcome flag read by the caller after the dialog hides. btnAction_Click resets it to
        /// false first and sets it to true only when the branch for CurrentType finishes without an
        /// exception, so a true value means the matching list or file is ready. The RunImport
        /// methods declare a local of the same name and do not touch this field.
        /// </summary>
        public bool bResult = false;
        /// <summary>
        /// Set only by the export branch when 65,536 or more rows are selected. In that case
        /// nothing is written, bResult stays false and the caller can tell a size refusal apart
        /// from an error.
        /// </summary>
        public bool bLimitCount = false;
        /// <summary>
        /// Replaced with a new ResourceManager for the current type at the start of each RunImport
        /// method and each export branch. It is only assigned in this class.
        /// </summary>
        private ResourceManager resourceGem;
        #endregion
        #region Property
        /// <summary>
        /// Setting this also relabels the window and the action button ("Import"/"Export"). Set it
        /// before showing the form; the getter just returns the stored flag.
        /// </summary>
        public bool ImportMode
        {
            get { return _bImportMode; }
            // The setter touches btnAction, so it works only after InitializeComponent has run,
            // which the constructor guarantees.
            set { _bImportMode = value; 
                if(value)
                {
                    this.Text = "Import Data Viewer";
                    btnAction.Text = "Import";
                }
                else
                {
                    this.Text = "Export Data Viewer";
                    btnAction.Text = "Export";
                }
            }
        }
        /// <summary>
        /// Chooses the branch in btnAction_Click. The caller must set it to the type that matches
        /// the RunImport method it called, or the table it passed to RunExport. The rows are read
        /// by column position, so a mismatched type reads the wrong cells or goes past the end of a
        /// narrower row.
        /// </summary>
        public eEditControlType CurrentType { get; set; }
        /// <summary>
        /// Path chosen in the open dialog. ImportDataFromXls reads from it. It is set to null when
        /// the user cancels the dialog.
        /// </summary>
        public string SelectedFileName { get; set; }
        /// <summary>
        /// These return the internal lists themselves, not copies. Items added by btnAction_Click
        /// are visible to the caller, and a later ClearAll or new import empties the same list the
        /// caller may still hold.
        /// </summary>
        public List<GemData.VIDData> SvDvvals { get { return _svdvvals; } }
        public List<GemData.VIDData> Ecvs { get { return _ecvs; } }
        public List<GemData.CEIDData> CEIDs { get { return _ceids; } }
        public List<GemData.RPTIDData> RPTIDs { get { return _rptids; } }
        public List<GemData.AlarmData> Alarms { get { return _alarms; } }
        public List<GemData.SpoolData> Spools { get { return _spools; } }
        public List<GemData.UnitData> Units { get { return _units; } }
        public List<GemData.RCMDData> RCMDs { get { return _rcmds; } }
        public List<GemData.DataItemDicData> DataItems { get { return _dataItems; } }
        public List<GemData.CollectionEventNamelistData> CollectionEventNamelists { get { return _ceid_namelists; } } 
        #endregion
        #region Constrauctor

        #endregion
        #region Method
        /// <summary>
        /// The form starts with DialogResult set to Cancel. Only btnAction_Click changes it to OK,
        /// so hiding or closing the form any other way reports Cancel.
        /// </summary>
        public ImportExportFrm(MainForm mainForm)
        {
            InitializeComponent();

            this.DialogResult = DialogResult.Cancel;

            _mainForm = mainForm;
        }
        /// <summary>
        /// Resets the form for reuse: empties every typed list and removes both rows and column
        /// definitions from _dt and _dtViewer. The grid's DataSource is not touched here.
        /// </summary>
        public void ClearAll()
        {
            _svdvvals.Clear();
            _ecvs.Clear();
            _ceids.Clear();
            _ceid_namelists.Clear();
            _rptids.Clear();
            _alarms.Clear();
            _spools.Clear();
            _units.Clear();
            _rcmds.Clear();
            _dataItems.Clear();

            // Clear removes rows only. Columns.Clear is also needed so the next import or export
            // can define a different column set on the same table.
            _dt.Clear();
            _dt.Columns.Clear();

            _dtViewer.Clear();
            _dtViewer.Columns.Clear();
        }
        /// <summary>
        /// Asks for a file, loads it and binds it to the grid only if it has exactly 12 columns and
        /// its first row is the SV/DVVAL header VID, NAME, Use, Format, TypeSize, Classification,
        /// File, Unit, Min, Max, Value, Description. Returns true when the grid was bound. Returns
        /// false on a cancelled dialog, wrong column count, empty sheet or header mismatch. On an
        /// exception it shows the message and rethrows, so the return statement is not reached.
        /// </summary>
        public bool RunImportSvDvval()
        {
            // Local result. It shadows the public bResult field, which this method leaves
            // unchanged.
            bool bResult = false;
            // Resets the toggle button because a new data source starts with no rows selected.
            // btnSelect_Click decides what to do from this text.
            btnSelect.Text = "Select All";
            OpenFileDialog fileOpenDlg = new OpenFileDialog();
            fileOpenDlg.Filter = "Data Excel File (*.xls)|*.xls|All files (*.*)|*.*";
            resourceGem = new ResourceManager("IxveTro300.Language.CN.Gem.SvDvValViewer", System.Reflection.Assembly.GetExecutingAssembly());
            
            // Cancelling the dialog skips all reading and leaves the grid bound to whatever it
            // showed before.
            if (fileOpenDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    // Paired with EndProcessing in the finally block, so the indicator shown here
                    // is ended even when reading or header checks throw.
                    Global.ShowProcessing("Reading SV/DVVAL data from file...");
                    
                    // ImportDataFromXls reads this property rather than taking a parameter, so it
                    // must be set before the call below.
                    SelectedFileName = fileOpenDlg.FileName;
                    // Empties the old table in place before replacing the reference. A grid still
                    // bound to it shows no rows until the new table is bound.
                    _dt.Clear();
                    _dt.Columns.Clear();
                    // Returns null if the file no longer exists. _dt then becomes null, the check
                    // below fails, and the method returns false without binding.
                    _dt = ImportDataFromXls();
                    
                    // Needs at least one row because row 0 is the header. A sheet with only a
                    // header passes this test but has no data rows once that row is removed.
                    if (_dt != null && _dt.Columns.Count == 12 && _dt.Rows.Count > 0)
                    {
                        // Reads the header texts from the first data row, since the sheet is read
                        // without treating any row as a header. Each cast needs the cell to arrive
                        // as a string. Any other value throws InvalidCastException, which the
                        // catch shows and rethrows.
                        string str0 = (string)_dt.Rows[0].ItemArray[0];
                        string str1 = (string)_dt.Rows[0].ItemArray[1];
                        string str2 = (string)_dt.Rows[0].ItemArray[2];
                        string str3 = (string)_dt.Rows[0].ItemArray[3];
                        string str4 = (string)_dt.Rows[0].ItemArray[4];
                        string str5 = (string)_dt.Rows[0].ItemArray[5];
                        string str6 = (string)_dt.Rows[0].ItemArray[6];
                        string str7 = (string)_dt.Rows[0].ItemArray[7];
                        string str8 = (string)_dt.Rows[0].ItemArray[8];
                        string str9 = (string)_dt.Rows[0].ItemArray[9];
                        string str10 = (string)_dt.Rows[0].ItemArray[10];
                        string str11 = (string)_dt.Rows[0].ItemArray[11];

                        // Renames the columns to the header texts so the comparison below and the
                        // grid captions use them. DataTable refuses a duplicate or empty column
                        // name, so such a header throws here, before any check runs.
                        _dt.Columns[0].ColumnName = str0;
                        _dt.Columns[1].ColumnName = str1;
                        _dt.Columns[2].ColumnName = str2;
                        _dt.Columns[3].ColumnName = str3;
                        _dt.Columns[4].ColumnName = str4;
                        _dt.Columns[5].ColumnName = str5;
                        _dt.Columns[6].ColumnName = str6;
                        _dt.Columns[7].ColumnName = str7;
                        _dt.Columns[8].ColumnName = str8;
                        _dt.Columns[9].ColumnName = str9;
                        _dt.Columns[10].ColumnName = str10;
                        _dt.Columns[11].ColumnName = str11;

                        // Drops the header row so only data rows remain. This happens even if the
                        // header check below then fails; in that case _dt keeps the renamed
                        // columns but is not bound to the grid.
                        _dt.Rows.RemoveAt(0);

                        // Comparisons are exact and case-sensitive. The File column at position 6
                        // is what sets this layout apart from the 12-column ECV layout, which has
                        // Unit there and Default at position 10.
                        if (str0 == "VID" && str1 == "NAME" && str2 == "Use" && str3 == "Format" && str4 == "TypeSize" && str5 == "Classification" && str6 == "File" && 
                            str7 == "Unit" && str8 == "Min" && str9 == "Max" && str10 == "Value" && str11 == "Description")
                        {
                            // PopulateColumns builds grid columns from _dt's schema before the
                            // data source is set, so the grid shows exactly the sheet's columns
                            // under the header names.
                            gridView.PopulateColumns(_dt);
                            gridControl.DataSource = _dt;
                            bResult = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The catch shows the message over this form and then rethrows. The caller
                    // still receives the exception, and the finally block runs before it leaves.
                    bResult = false;
                    XtraMessageBox.Show(this, String.Format("{0}",ex.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    throw ex;
                }
                finally
                {
                    // Runs on success, on header mismatch and on exception alike, closing the
                    // indicator opened above.
                    Global.EndProcessing(_mainForm, 500);
                }
            }
            else
            {
                // A cancelled dialog clears the previous file name so a later read cannot silently
                // reuse it.
                SelectedFileName = null;
            }

            // True only when the header matched and the grid is now bound to _dt.
            return bResult;
        }
        /// <summary>
        /// Same steps as RunImportSvDvval for the ECV layout: 12 columns in the order VID, NAME,
        /// Use, Format, TypeSize, Classification, Unit, Min, Max, Value, Default, Description.
        /// Returns true only when that header matched and the grid is bound. Exceptions are shown,
        /// then rethrown.
        /// </summary>
        public bool RunImportEcval()
        {
            bool bResult = false;
            btnSelect.Text = "Select All";
            OpenFileDialog fileOpenDlg = new OpenFileDialog();
            fileOpenDlg.Filter = "Data Excel File (*.xls)|*.xls|All files (*.*)|*.*";
            resourceGem = new ResourceManager("IxveTro300.Language.CN.Gem.EcValViewer", System.Reflection.Assembly.GetExecutingAssembly());


            if (fileOpenDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    Global.ShowProcessing("Reading ECV data from file...");
                    
                    SelectedFileName = fileOpenDlg.FileName;
                    _dt.Clear();
                    _dt.Columns.Clear();
                    // Replaces _dt with a fresh table read from SelectedFileName, or with null if
                    // the file has vanished since it was chosen.
                    _dt = ImportDataFromXls();
                    if (_dt != null && _dt.Columns.Count == 12 && _dt.Rows.Count > 0)
                    {
                        string str0 = (string)_dt.Rows[0].ItemArray[0];
                        string str1 = (string)_dt.Rows[0].ItemArray[1];
                        string str2 = (string)_dt.Rows[0].ItemArray[2];
                        string str3 = (string)_dt.Rows[0].ItemArray[3];
                        string str4 = (string)_dt.Rows[0].ItemArray[4];
                        string str5 = (string)_dt.Rows[0].ItemArray[5];
                        string str6 = (string)_dt.Rows[0].ItemArray[6];
                        string str7 = (string)_dt.Rows[0].ItemArray[7];
                        string str8 = (string)_dt.Rows[0].ItemArray[8];
                        string str9 = (string)_dt.Rows[0].ItemArray[9];
                        string str10 = (string)_dt.Rows[0].ItemArray[10];
                        string str11 = (string)_dt.Rows[0].ItemArray[11];

                        _dt.Columns[0].ColumnName = str0;
                        _dt.Columns[1].ColumnName = str1;
                        _dt.Columns[2].ColumnName = str2;
                        _dt.Columns[3].ColumnName = str3;
                        _dt.Columns[4].ColumnName = str4;
                        _dt.Columns[5].ColumnName = str5;
                        _dt.Columns[6].ColumnName = str6;
                        _dt.Columns[7].ColumnName = str7;
                        _dt.Columns[8].ColumnName = str8;
                        _dt.Columns[9].ColumnName = str9;
                        _dt.Columns[10].ColumnName = str10;
                        _dt.Columns[11].ColumnName = str11;

                        _dt.Rows.RemoveAt(0);

                        // Checks the renamed columns, not the str variables; the result is the
                        // same since the names were just copied from them. Because there is no
                        // File column, a SV/DVVAL sheet fails at position 6, where it has File
                        // instead of Unit.
                        if (_dt.Columns[0].ColumnName == "VID" && _dt.Columns[1].ColumnName == "NAME" && _dt.Columns[2].ColumnName == "Use" && _dt.Columns[3].ColumnName == "Format" && _dt.Columns[4].ColumnName == "TypeSize" &&
                            _dt.Columns[5].ColumnName == "Classification" && _dt.Columns[6].ColumnName == "Unit" && _dt.Columns[7].ColumnName == "Min" && _dt.Columns[8].ColumnName == "Max" &&
                            _dt.Columns[9].ColumnName == "Value" && _dt.Columns[10].ColumnName == "Default" && _dt.Columns[11].ColumnName == "Description")
                        {
                            gridView.PopulateColumns(_dt);
                            gridControl.DataSource = _dt;
                            bResult = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    bResult = false;
                    XtraMessageBox.Show(this, String.Format("{0}", ex.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    throw ex;
                }
                finally
                {
                    Global.EndProcessing(_mainForm, 500);
                }
            }
            else
            {
                SelectedFileName = null;
            }

            return bResult;
        }
        /// <summary>
        /// Loads a report sheet with exactly three columns headed RPTID, NAME and VID. The VID cell
        /// holds a comma-separated list that btnAction_Click later splits. Returns true when the
        /// header matched and the grid is bound; exceptions are shown and rethrown.
        /// </summary>
        public bool RunImportRPTID()
        {
            bool bResult = false;
            btnSelect.Text = "Select All";
            OpenFileDialog fileOpenDlg = new OpenFileDialog();
            fileOpenDlg.Filter = "Data Excel File (*.xls)|*.xls|All files (*.*)|*.*";
            resourceGem = new ResourceManager("IxveTro300.Language.CN.Gem.ReportViewer", System.Reflection.Assembly.GetExecutingAssembly());


            if (fileOpenDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    Global.ShowProcessing("Reading RPTID data from file...");
                    
                    SelectedFileName = fileOpenDlg.FileName;
                    _dt.Clear();
                    _dt.Columns.Clear();
                    _dt = ImportDataFromXls();
                    // Three columns and at least one row (the header) are required; any other
                    // width returns false without touching the grid.
                    if (_dt != null && _dt.Columns.Count == 3 && _dt.Rows.Count > 0)
                    {
                        string str0 = (string)_dt.Rows[0].ItemArray[0];
                        string str1 = (string)_dt.Rows[0].ItemArray[1];
                        string str2 = (string)_dt.Rows[0].ItemArray[2];

                        _dt.Columns[0].ColumnName = str0;
                        _dt.Columns[1].ColumnName = str1;
                        _dt.Columns[2].ColumnName = str2;
                        _dt.Rows.RemoveAt(0);

                        // Exact, case-sensitive header match. On a mismatch the header row is
                        // already gone and the grid keeps its previous source.
                        if (_dt.Columns[0].ColumnName == "RPTID" && _dt.Columns[1].ColumnName == "NAME" && _dt.Columns[2].ColumnName == "VID")
                        {
                            gridView.PopulateColumns(_dt);
                            gridControl.DataSource = _dt;
                            bResult = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    bResult = false;
                    XtraMessageBox.Show(this, String.Format("{0}", ex.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    throw ex;
                }
                finally
                {
                    Global.EndProcessing(_mainForm, 500);
                }
            }
            else
            {
                SelectedFileName = null;
            }

            return bResult;
        }
        /// <summary>
        /// Loads a collection event sheet with six columns: CEID, NAME, Use, Enabled, RPTID,
        /// Description. RPTID holds a comma-separated list of report IDs. Returns true when the
        /// grid is bound to the checked table; exceptions are shown and rethrown.
        /// </summary>
        public bool RunImportCEID()
        {
            bool bResult = false;
            btnSelect.Text = "Select All";
            OpenFileDialog fileOpenDlg = new OpenFileDialog();
            // This filter also offers .csv. A chosen .csv goes through the same ImportDataFromXls
            // load as an .xls file, and the same column and header checks.
            fileOpenDlg.Filter = "Data Excel File (*.xls)|*.xls|Data Csv File (*.csv)|*.csv|All files (*.*)|*.*";
            resourceGem = new ResourceManager("IxveTro300.Language.CN.Gem.CollectionEventViewer", System.Reflection.Assembly.GetExecutingAssembly());


            if (fileOpenDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    Global.ShowProcessing("Reading CEID data from file...");
                    
                    SelectedFileName = fileOpenDlg.FileName;
                    _dt.Clear();
                    _dt.Columns.Clear();
                    _dt = ImportDataFromXls();
                    // Six columns are required. The name-list layout below also has six, so only
                    // the header check tells the two apart.
                    if (_dt != null && _dt.Columns.Count == 6 && _dt.Rows.Count > 0)
                    {
                        string str0 = (string)_dt.Rows[0].ItemArray[0];
                        string str1 = (string)_dt.Rows[0].ItemArray[1];
                        string str2 = (string)_dt.Rows[0].ItemArray[2];
                        string str3 = (string)_dt.Rows[0].ItemArray[3];
                        string str4 = (string)_dt.Rows[0].ItemArray[4];
                        string str5 = (string)_dt.Rows[0].ItemArray[5];

                        _dt.Columns[0].ColumnName = str0;
                        _dt.Columns[1].ColumnName = str1;
                        _dt.Columns[2].ColumnName = str2;
                        _dt.Columns[3].ColumnName = str3;
                        _dt.Columns[4].ColumnName = str4;
                        _dt.Columns[5].ColumnName = str5;
                        _dt.Rows.RemoveAt(0);

                        // Position 1 must be NAME here, while the name-list layout has CEID Name
                        // there, so each method rejects the other's sheets.
                        if (_dt.Columns[0].ColumnName == "CEID" && _dt.Columns[1].ColumnName == "NAME" && _dt.Columns[2].ColumnName == "Use" &&
                            _dt.Columns[3].ColumnName == "Enabled" && _dt.Columns[4].ColumnName == "RPTID" && _dt.Columns[5].ColumnName == "Description")
                        {
                            gridView.PopulateColumns(_dt);
                            gridControl.DataSource = _dt;
                            bResult = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    bResult = false;
                    XtraMessageBox.Show(this, String.Format("{0}", ex.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    throw ex;
                }
                finally
                {
                    Global.EndProcessing(_mainForm, 500);
                }
            }
            else
            {
                SelectedFileName = null;
            }

            return bResult;
        }
        /// <summary>
        /// Loads a collection event name-list sheet: CEID, CEID Name, VID, Condition, VID Name,
        /// Description. Each row pairs one CEID with one VID. Returns true when that header matched
        /// and the grid is bound; exceptions are shown and rethrown.
        /// </summary>
        public bool RunImportCEID_Namelist()
        {
            bool bResult = false;
            btnSelect.Text = "Select All";
            OpenFileDialog fileOpenDlg = new OpenFileDialog();
            fileOpenDlg.Filter = "Data Excel File (*.xls)|*.xls|All files (*.*)|*.*";
            resourceGem = new ResourceManager("IxveTro.Language.CN.Gem.CollectionEventViewer", System.Reflection.Assembly.GetExecutingAssembly());


            if (fileOpenDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    Global.ShowProcessing("Reading Collection Event Namelist Request data from file...");
                    
                    SelectedFileName = fileOpenDlg.FileName;
                    _dt.Clear();
                    _dt.Columns.Clear();
                    _dt = ImportDataFromXls();
                    if (_dt != null && _dt.Columns.Count == 6 && _dt.Rows.Count > 0)
                    {
                        string str0 = (string)_dt.Rows[0].ItemArray[0];
                        string str1 = (string)_dt.Rows[0].ItemArray[1];
                        string str2 = (string)_dt.Rows[0].ItemArray[2];
                        string str3 = (string)_dt.Rows[0].ItemArray[3];
                        string str4 = (string)_dt.Rows[0].ItemArray[4];
                        string str5 = (string)_dt.Rows[0].ItemArray[5];

                        _dt.Columns[0].ColumnName = str0;
                        _dt.Columns[1].ColumnName = str1;
                        _dt.Columns[2].ColumnName = str2;
                        _dt.Columns[3].ColumnName = str3;
                        _dt.Columns[4].ColumnName = str4;
                        _dt.Columns[5].ColumnName = str5;
                        _dt.Rows.RemoveAt(0);

                        // The two-word headers must match exactly, with a single space. Those same
                        // names receive wider columns when ExportDataToXls writes this layout.
                        if (_dt.Columns[0].ColumnName == "CEID" && _dt.Columns[1].ColumnName == "CEID Name" && _dt.Columns[2].ColumnName == "VID" &&
                            _dt.Columns[3].ColumnName == "Condition" && _dt.Columns[4].ColumnName == "VID Name" && _dt.Columns[5].ColumnName == "Description")
                        {
                            gridView.PopulateColumns(_dt);
                            gridControl.DataSource = _dt;
                            bResult = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    bResult = false;
                    XtraMessageBox.Show(this, String.Format("{0}", ex.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    throw ex;
                }
                finally
                {
                    Global.EndProcessing(_mainForm, 500);
                }
            }
            else
            {
                SelectedFileName = null;
            }

            return bResult;
        }
        /// <summary>
        /// Loads an alarm sheet with four columns: AlarmID, AlarmCode, AlarmText, Enabled. Unlike
        /// the other loaders, the header work is wrapped in the grid's
        /// BeginDataUpdate/EndDataUpdate pair. Returns true when the header matched and the grid is
        /// bound.
        /// </summary>
        public bool RunImportAlarm()
        {
            bool bResult = false;
            btnSelect.Text = "Select All";
            OpenFileDialog fileOpenDlg = new OpenFileDialog();
            fileOpenDlg.Filter = "Data Excel File (*.xls)|*.xls|All files (*.*)|*.*";
            resourceGem = new ResourceManager("IxveTro300.Language.CN.Gem.AlarmViewer", System.Reflection.Assembly.GetExecutingAssembly());


            if (fileOpenDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    Global.ShowProcessing("Reading alarm data from file...");

                    SelectedFileName = fileOpenDlg.FileName;
                    _dt.Clear();
                    _dt.Columns.Clear();
                    _dt = ImportDataFromXls();
                    // Only the null check sits outside the data-update bracket, so a missing file
                    // returns false without calling BeginDataUpdate.
                    if (_dt != null)
                    {
                        // Holds off grid repainting while the columns are renamed, the header row
                        // is removed and the view is repopulated. EndDataUpdate below then
                        // refreshes the view once.
                        gridView.BeginDataUpdate();

                        if (_dt.Columns.Count == 4 && _dt.Rows.Count > 0)
                        {
                            string str0 = (string)_dt.Rows[0].ItemArray[0];
                            string str1 = (string)_dt.Rows[0].ItemArray[1];
                            string str2 = (string)_dt.Rows[0].ItemArray[2];
                            string str3 = (string)_dt.Rows[0].ItemArray[3];

                            _dt.Columns[0].ColumnName = str0;
                            _dt.Columns[1].ColumnName = str1;
                            _dt.Columns[2].ColumnName = str2;
                            _dt.Columns[3].ColumnName = str3;

                            _dt.Rows.RemoveAt(0);

                            if (_dt.Columns[0].ColumnName == "AlarmID" && _dt.Columns[1].ColumnName == "AlarmCode" && _dt.Columns[2].ColumnName == "AlarmText" && _dt.Columns[3].ColumnName == "Enabled")
                            {
                                gridView.PopulateColumns(_dt);
                                gridControl.DataSource = _dt;
                                bResult = true;
                            }
                        }

                        // Runs whether or not the width and header checks passed, as long as
                        // nothing threw, so the bracket opened above is closed on both paths.
                        gridView.EndDataUpdate();
                    }
                }
                catch (Exception ex)
                {
                    bResult = false;
                    XtraMessageBox.Show(this, String.Format("{0}", ex.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    throw ex;
                }
                finally
                {
                    Global.EndProcessing(_mainForm, 500);
                }
            }
            else
            {
                SelectedFileName = null;
            }

            return bResult;
        }
        /// <summary>
        /// Loads a spool sheet with four columns: Stream, Function, Enabled, Description. Returns
        /// true when the header matched and the grid is bound; exceptions are shown and rethrown.
        /// </summary>
        public bool RunImportSpool()
        {
            bool bResult = false;
            btnSelect.Text = "Select All";
            OpenFileDialog fileOpenDlg = new OpenFileDialog();
            fileOpenDlg.Filter = "Data Excel File (*.xls)|*.xls|All files (*.*)|*.*";
            resourceGem = new ResourceManager("IxveTro300.Language.CN.Gem.SpoolViewer", System.Reflection.Assembly.GetExecutingAssembly());

            if (fileOpenDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    Global.ShowProcessing("Reading spool data from file...");
                    
                    SelectedFileName = fileOpenDlg.FileName;
                    _dt.Clear();
                    _dt.Columns.Clear();
                    _dt = ImportDataFromXls();
                    if (_dt != null && _dt.Columns.Count == 4 && _dt.Rows.Count > 0)
                    {
                        string str0 = (string)_dt.Rows[0].ItemArray[0];
                        string str1 = (string)_dt.Rows[0].ItemArray[1];
                        string str2 = (string)_dt.Rows[0].ItemArray[2];
                        string str3 = (string)_dt.Rows[0].ItemArray[3];

                        _dt.Columns[0].ColumnName = str0;
                        _dt.Columns[1].ColumnName = str1;
                        _dt.Columns[2].ColumnName = str2;
                        _dt.Columns[3].ColumnName = str3;

                        _dt.Rows.RemoveAt(0);

                        // Alarm, spool, RCMD and data item dictionary sheets all have four
                        // columns, so these exact header names are what keep one type's sheet out
                        // of another's loader.
                        if (_dt.Columns[0].ColumnName == "Stream" && _dt.Columns[1].ColumnName == "Function" && _dt.Columns[2].ColumnName == "Enabled" && _dt.Columns[3].ColumnName == "Description")
                        {
                            gridView.PopulateColumns(_dt);
                            gridControl.DataSource = _dt;
                            bResult = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    bResult = false;
                    XtraMessageBox.Show(this, String.Format("{0}", ex.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    throw ex;
                }
                finally
                {
                    Global.EndProcessing(_mainForm, 500);
                }
            }
            else
            {
                SelectedFileName = null;
            }

            return bResult;
        }
        /// <summary>
        /// Loads a remote command sheet with four columns: RCMD, Description, CPNAME, CPValType.
        /// The last two hold matching comma-separated lists that btnAction_Click pairs up by
        /// position. Returns true when the header matched and the grid is bound.
        /// </summary>
        public bool RunImportRCMD()
        {
            bool bResult = false;
            btnSelect.Text = "Select All";
            OpenFileDialog fileOpenDlg = new OpenFileDialog();
            fileOpenDlg.Filter = "Data Excel File (*.xls)|*.xls|All files (*.*)|*.*";
            resourceGem = new ResourceManager("IxveTro300.Language.CN.Gem.RcmdViewer", System.Reflection.Assembly.GetExecutingAssembly());


            if (fileOpenDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    Global.ShowProcessing("Reading RCMD data from file...");

                    SelectedFileName = fileOpenDlg.FileName;
                    _dt.Clear();
                    _dt.Columns.Clear();
                    _dt = ImportDataFromXls();
                    if (_dt != null && _dt.Columns.Count == 4 && _dt.Rows.Count > 0)
                    {
                        string str0 = (string)_dt.Rows[0].ItemArray[0];
                        string str1 = (string)_dt.Rows[0].ItemArray[1];
                        string str2 = (string)_dt.Rows[0].ItemArray[2];
                        string str3 = (string)_dt.Rows[0].ItemArray[3];

                        _dt.Columns[0].ColumnName = str0;
                        _dt.Columns[1].ColumnName = str1;
                        _dt.Columns[2].ColumnName = str2;
                        _dt.Columns[3].ColumnName = str3;

                        _dt.Rows.RemoveAt(0);

                        // CPNAME is upper-case while CPValType is mixed case; both must match
                        // exactly as written here.
                        if (_dt.Columns[0].ColumnName == "RCMD" && _dt.Columns[1].ColumnName == "Description" && _dt.Columns[2].ColumnName == "CPNAME" && _dt.Columns[3].ColumnName == "CPValType")
                        {
                            gridView.PopulateColumns(_dt);
                            gridControl.DataSource = _dt;
                            bResult = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    bResult = false;
                    XtraMessageBox.Show(this, String.Format("{0}", ex.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    throw ex;
                }
                finally
                {
                    Global.EndProcessing(_mainForm, 500);
                }
            }
            else
            {
                SelectedFileName = null;
            }


            return bResult;
        }
        /// <summary>
        /// Loads a unit sheet with three columns: NAME, Symbol, Description. Returns true when the
        /// header matched and the grid is bound; exceptions are shown and rethrown.
        /// </summary>
        public bool RunImportUnit()
        {
            bool bResult = false;
            btnSelect.Text = "Select All";
            OpenFileDialog fileOpenDlg = new OpenFileDialog();
            fileOpenDlg.Filter = "Data Excel File (*.xls)|*.xls|All files (*.*)|*.*";
            resourceGem = new ResourceManager("IxveTro300.Language.CN.Gem.UnitViewer", System.Reflection.Assembly.GetExecutingAssembly());

            if (fileOpenDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    Global.ShowProcessing("Reading unit data from file...");
                    
                    SelectedFileName = fileOpenDlg.FileName;
                    _dt.Clear();
                    _dt.Columns.Clear();
                    _dt = ImportDataFromXls();
                    if (_dt != null && _dt.Columns.Count == 3 && _dt.Rows.Count > 0)
                    {
                        string str0 = (string)_dt.Rows[0].ItemArray[0];
                        string str1 = (string)_dt.Rows[0].ItemArray[1];
                        string str2 = (string)_dt.Rows[0].ItemArray[2];

                        _dt.Columns[0].ColumnName = str0;
                        _dt.Columns[1].ColumnName = str1;
                        _dt.Columns[2].ColumnName = str2;

                        _dt.Rows.RemoveAt(0);

                        // Report sheets are also three columns wide, but they start with RPTID, so
                        // they fail here at position 0.
                        if (_dt.Columns[0].ColumnName == "NAME" && _dt.Columns[1].ColumnName == "Symbol" && _dt.Columns[2].ColumnName == "Description")
                        {
                            gridView.PopulateColumns(_dt);
                            gridControl.DataSource = _dt;
                            bResult = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    bResult = false;
                    XtraMessageBox.Show(this, String.Format("{0}", ex.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    throw ex;
                }
                finally
                {
                    Global.EndProcessing(_mainForm, 500);
                }
            }
            else
            {
                SelectedFileName = null;
            }

            return bResult;
        }
        /// <summary>
        /// Loads a data item dictionary sheet with four columns: NAME, Format, DataSize,
        /// Description. DataSize may hold n for a size that is not fixed. Returns true when the
        /// header matched and the grid is bound.
        /// </summary>
        public bool RunImportDataItemDictionary()
        {
            bool bResult = false;
            btnSelect.Text = "Select All";
            OpenFileDialog fileOpenDlg = new OpenFileDialog();
            fileOpenDlg.Filter = "Data Excel File (*.xls)|*.xls|All files (*.*)|*.*";
            resourceGem = new ResourceManager("IxveTro300.Language.CN.Gem.DataItemDicViewer", System.Reflection.Assembly.GetExecutingAssembly());

            if (fileOpenDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    Global.ShowProcessing("Reading data item dictionary data from file...");
                    
                    SelectedFileName = fileOpenDlg.FileName;
                    _dt.Clear();
                    _dt.Columns.Clear();
                    _dt = ImportDataFromXls();
                    if (_dt != null && _dt.Columns.Count == 4 && _dt.Rows.Count > 0)
                    {
                        string str0 = (string)_dt.Rows[0].ItemArray[0];
                        string str1 = (string)_dt.Rows[0].ItemArray[1];
                        string str2 = (string)_dt.Rows[0].ItemArray[2];
                        string str3 = (string)_dt.Rows[0].ItemArray[3];

                        _dt.Columns[0].ColumnName = str0;
                        _dt.Columns[1].ColumnName = str1;
                        _dt.Columns[2].ColumnName = str2;
                        _dt.Columns[3].ColumnName = str3;

                        _dt.Rows.RemoveAt(0);

                        // Exact, case-sensitive check of all four headers. Only a match binds the
                        // grid and sets the result to true.
                        if (_dt.Columns[0].ColumnName == "NAME" && _dt.Columns[1].ColumnName == "Format" && _dt.Columns[2].ColumnName == "DataSize" && _dt.Columns[3].ColumnName == "Description")
                        {
                            gridView.PopulateColumns(_dt);
                            gridControl.DataSource = _dt;
                            bResult = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    bResult = false;
                    XtraMessageBox.Show(this, String.Format("{0}", ex.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    throw ex;
                }
                finally
                {
                    Global.EndProcessing(_mainForm, 500);
                }
            }
            else
            {
                SelectedFileName = null;
            }

            return bResult;
        }
        /// <summary>
        /// Export setup: binds a table the caller has already filled and resets the toggle button.
        /// The caller must also set ImportMode to false and CurrentType to the layout of this
        /// table, because btnAction_Click copies cells from it by column position into the schema
        /// for that type.
        /// </summary>
        public void RunExport(DataTable dt)
        {
            btnSelect.Text = "Select All";
            // Builds the grid columns from the caller's table before binding, so every column it
            // holds is shown.
            gridView.PopulateColumns(dt);
            gridControl.DataSource = dt;
        }
        /// <summary>
        /// Reads the used range of the first worksheet of SelectedFileName into a new DataTable. No
        /// row is treated as a header, so the sheet's header row arrives as row 0 and the callers
        /// rename the columns from it. Returns null when the file does not exist. Later worksheets
        /// in the file are ignored.
        /// </summary>
        private DataTable ImportDataFromXls() 
        {
            DataTable dt = null;

            // Checks that the file exists; otherwise the method returns null, which every caller
            // tests before use.
            if (File.Exists(SelectedFileName))
            {
                // The spreadsheet document is a shared singleton also used for export. Starting a
                // new document here drops whatever content it held from earlier use.
                ExcelSheetExport.Instance.Document.CreateNewDocument();
                // Removes all worksheets except the first, counting down so each RemoveAt leaves
                // the lower indices where they were. With three sheets it removes index 2, then 1,
                // and stops before 0.
                for (int i = ExcelSheetExport.Instance.Document.Worksheets.Count - 1; i >= 1; i--)
                {
                    ExcelSheetExport.Instance.Document.Worksheets.RemoveAt(i);
                }

                // Loads the chosen file into the shared document, replacing the empty document
                // prepared above.
                ExcelSheetExport.Instance.Document.LoadDocument(SelectedFileName);

                Worksheet workSheet = ExcelSheetExport.Instance.Document.Worksheets[0];
                // The used range spans every cell with content. A row filled only past the header
                // width makes the table wider than the header, and the width check in the caller
                // rejects it.
                Range range = workSheet.GetUsedRange();
                // false means the range has no header row. The table gets generic column names,
                // and every sheet row, the header included, becomes a data row.
                DataTable table = workSheet.CreateDataTable(range, false);
                // The exporter copies cell values from the range into the table created for it;
                // nothing is copied until Export runs.
                DataTableExporter exporter = workSheet.CreateDataTableExporter(range, table, false);

                exporter.Export();

                dt = table;
            }

            // Null when the file was missing; otherwise a table whose row 0 is the sheet's header.
            return dt;
        }
        /// <summary>
        /// Writes dt to fileName as a single-sheet workbook through the shared document. Column
        /// names become row 1, followed by one sheet row per table row. It then styles the header
        /// range, widens some named columns and centres the header cells, and finally offers to
        /// open the file. headerStyleRange must cover the header row, such as "A1:L1" for 12
        /// columns.
        /// </summary>
        private void ExportDataToXls(DataTable dt, string headerStyleRange, string fileName, bool launchingExcel)
        {
            // With no file name the method returns before the shared document is changed.
            if (string.IsNullOrEmpty(fileName)) 
                return;
            
            // A null table or one without columns also returns early, with no file written and no
            // message shown.
            if (dt == null || dt.Columns.Count == 0) 
                return;

            // Resets the shared document, then removes all sheets but the first in reverse order,
            // the same way as ImportDataFromXls, so the export starts from one empty worksheet.
            ExcelSheetExport.Instance.Document.CreateNewDocument();

            for (int i = ExcelSheetExport.Instance.Document.Worksheets.Count - 1; i >= 1; i--)
            {
                ExcelSheetExport.Instance.Document.Worksheets.RemoveAt(i);
            }

            Worksheet worksheet = ExcelSheetExport.Instance.Document.Worksheets[0];

            // Undo history is turned off while the table is imported, so the bulk write is not
            // recorded as undoable steps, and turned back on afterwards.
            ExcelSheetExport.Instance.Document.History.IsEnabled = false; 
            // BeginUpdate and EndUpdate bracket the import so the document applies the change as
            // one batch instead of per cell.
            ExcelSheetExport.Instance.Document.BeginUpdate();
            // true writes the column names as the first sheet row; 0, 0 anchors the table at A1,
            // so data starts in row 2.
            worksheet.Import(dt, true, 0, 0);
            ExcelSheetExport.Instance.Document.EndUpdate(); 
            ExcelSheetExport.Instance.Document.History.IsEnabled = true;

            // Row 0 is the header row written by Import; this makes it taller than the data rows.
            worksheet.Rows[0].Height = 80;

            // The header cells get the built-in Output style, centred text and a thin black
            // outline. A range that is wider or narrower than the column count styles cells
            // outside the header or misses some.
            worksheet.Range[headerStyleRange].Style = ExcelSheetExport.Instance.Document.Styles[BuiltInStyleId.Output];
            worksheet.Range[headerStyleRange].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
            worksheet.Range[headerStyleRange].Borders.SetOutsideBorders(Color.Black, BorderLineStyle.Thin);

            // Widens columns by header name: Description gets 1000, AlarmCode 300, and both CEID
            // Name and VID Name 500. Other columns keep their default width. The names are
            // compared exactly, and more than one test can match in a single table.
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                if (dt.Columns[i].ToString() == "Description")
                {
                    worksheet.Columns[i].Width = 1000;
                }

                if (dt.Columns[i].ToString() == "AlarmCode")
                {
                    worksheet.Columns[i].Width = 300;
                }

                if (dt.Columns[i].ToString() == "CEID Name")
                {
                    worksheet.Columns[i].Width = 500;
                }

                if (dt.Columns[i].ToString() == "VID Name")
                {
                    worksheet.Columns[i].Width = 500;
                }
            }

            // Addresses worksheet cells by linear index, which counts along the first row from A1.
            // Cells 0 to Columns.Count−1 are the header cells; with 4 columns that is A1 to D1,
            // centred both ways.
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                worksheet.Cells[i].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                worksheet.Cells[i].Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
            }

            // Saves through the ExcelSheetExport wrapper. An I/O failure here propagates to the
            // catch blocks in btnAction_Click.
            ExcelSheetExport.Instance.SaveDocument(fileName);

            // The question is asked only when launchingExcel is true, and it defaults to Yes.
            // Every caller in this class passes true.
            if (launchingExcel &&
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "Do you want to view the workbook?", "Workbook created",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // Opens the saved file with whatever program the system associates with its
                // extension.
                System.Diagnostics.Process.Start(fileName);
            }

        }
        #endregion
        #region Event Method
        /// <summary>
        /// Toggles between selecting every grid row and clearing the selection, using the button's
        /// own caption as the state. Each RunImport method and RunExport reset the caption to
        /// Select All when they bind new data.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            // The caption must match exactly; any text other than "Clear All" leads to Select All.
            if (btnSelect.Text == "Clear All")
            {
                gridView.ClearSelection();
                btnSelect.Text = "Select All";
            }
            else
            {
                gridView.SelectAll();
                btnSelect.Text = "Clear All";
            }
        }
        /// <summary>
        /// Does the work for the current mode and CurrentType, then hides the form with
        /// DialogResult OK. Import turns each selected grid row into a GemData object in the
        /// matching list. Export copies the selected rows into a table shaped for the type and
        /// saves it to a file. Errors inside a branch are shown, usually logged, and swallowed, so
        /// the caller learns the outcome from bResult and bLimitCount.
        /// </summary>
        private void btnAction_Click(object sender, EventArgs e)
        {
            // Both flags are reset so values from an earlier click on this reused form do not leak
            // into this result.
            bResult = false;
            bLimitCount = false;
            string sValue = "";
            
            // A CurrentType with no matching branch in the selected mode does nothing, leaves
            // bResult false and still reports OK below.
            if (this.ImportMode)
            {
                if (CurrentType == eEditControlType.SV_DVVAL)
                {
                    try
                    {
                        _svdvvals.Clear();

                        // GetSelectedRows returns row handles in the grid's current order. With
                        // nothing selected the list stays empty while bResult still becomes true.
                        foreach (int nDataIndex in gridView.GetSelectedRows())
                        {
                            // Cells are read by position, dr[0] to dr[11], not by name, so the
                            // grid source must keep the column order checked at load time.
                            DataRowView dr = gridView.GetRow(nDataIndex) as DataRowView;
                            GemData.VIDData data = new GemData.VIDData();
                            XValue xv = new XValue();

                            // Objects built here are marked as not in create mode; the same is
                            // done for ECV, CEID and data item entries.
                            data.CreateMode = false;
                            data.VID = StrParser.Convert_UInt(dr[0].ToString(), 0);
                            data.Name = dr[1].ToString();
                            // Use counts as true only when its text, upper-cased, equals TRUE.
                            // "true" and "True" qualify; "1", "yes" or an empty cell give false.
                            sValue = dr[2].ToString().ToUpper();
                            data.Used = sValue.CompareTo("TRUE") == 0 ? true : false;
                            data.DataType = dr[3].ToString();
                            data.ValueFormat = xv;
                            data.ValueSize = StrParser.Convert_Int(dr[4].ToString(), 0);

                            // Only the exact text DVVAL (case-sensitive) keeps that
                            // classification. Any other value, including "dvval" or an empty cell,
                            // becomes SV.
                            if (dr[5].ToString() == "DVVAL")
                            {
                                data.Classification = "DVVAL";
                            }
                            else
                            {
                                data.Classification = "SV";
                            }
                            sValue = dr[6].ToString().ToUpper();

                            // The File flag needs both TRUE in column 6 and a DVVAL
                            // classification. A SV row with File set to TRUE still gets false.
                            data.UseFile = sValue.CompareTo("TRUE") == 0 && data.Classification.CompareTo("DVVAL") == 0 ? true : false;
                            data.Unit = dr[7].ToString();
                            data.MinValue = dr[8].ToString();
                            data.MaxValue = dr[9].ToString();
                            data.Value = dr[10].ToString();
                            data.Desc = dr[11].ToString();

                            // The XValue created for this row is already set as ValueFormat above,
                            // and here it is filled from the Format text and the Value text.
                            XValueAPI.SetXValueByValue(data.DataType, data.Value, xv);

                            _svdvvals.Add(data);
                        }

                        bResult = true;
                    }
                    catch (System.IO.IOException ex)
                    {
                        XtraMessageBox.Show(this, String.Format("{0}", ex.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        _dataManager.SetLog(String.Format("{0}","[Exception] ImportExportFrm btnAction_Click SVDVVAL Import : " + ex.Message));
                    }
                    catch (System.Exception ex)
                    {
                        XtraMessageBox.Show(this, String.Format("{0}", ex.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        _dataManager.SetLog(String.Format("{0}", "[Exception] ImportExportFrm btnAction_Click SVDVVAL Import : " + ex.Message));
                    }
                }
                else if (CurrentType == eEditControlType.ECV)
                {
                    try
                    {
                        _ecvs.Clear();

                        foreach (int nDataIndex in gridView.GetSelectedRows())
                        {
                            DataRowView dr = gridView.GetRow(nDataIndex) as DataRowView;
                            GemData.VIDData data = new GemData.VIDData();
                            XValue xv = new XValue();

                            data.CreateMode = false;
                            data.VID = StrParser.Convert_UInt(dr[0].ToString(), 0);
                            data.Name = dr[1].ToString();
                            sValue = dr[2].ToString().ToUpper();
                            data.Used = sValue.CompareTo("TRUE") == 0 ? true : false;
                            data.DataType = dr[3].ToString();
                            data.ValueFormat = xv;
                            data.ValueSize = StrParser.Convert_Int(dr[4].ToString(), 0);
                            // ECV rows skip position 5 (Classification) and always get ECV. The
                            // remaining cells shift, so Unit is read from 6 and Default from 10,
                            // matching the ECV header order.
                            data.Classification = "ECV";
                            data.Unit = dr[6].ToString();
                            data.MinValue = dr[7].ToString();
                            data.MaxValue = dr[8].ToString();
                            data.Value = dr[9].ToString();
                            data.DefaultValue = dr[10].ToString();
                            data.Desc = dr[11].ToString();

                            XValueAPI.SetXValueByValue(data.DataType, data.Value, xv);

                            _ecvs.Add(data);
                        }

                        bResult = true;
                    }
                    catch (System.IO.IOException ex)
                    {
                        XtraMessageBox.Show(this, String.Format("{0}", ex.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        _dataManager.SetLog(String.Format("{0}", "[Exception] ImportExportFrm btnAction_Click ECV Import : " + ex.Message));
                    }
                    catch (System.Exception ex)
                    {
                        XtraMessageBox.Show(this, String.Format("{0}", ex.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        _dataManager.SetLog(String.Format("{0}", "[Exception] ImportExportFrm btnAction_Click ECV Import : " + ex.Message));
                    }
                }
                else if (CurrentType == eEditControlType.RPTID)
                {
                    try
                    {
                        _rptids.Clear();

                        foreach (int nDataIndex in gridView.GetSelectedRows())
                        {
                            DataRowView dr = gridView.GetRow(nDataIndex) as DataRowView;
                            GemData.RPTIDData data = new GemData.RPTIDData();
                            XValue xv = new XValue();

                            data.RPTID = StrParser.Convert_UInt(dr[0].ToString(), 0);
                            data.RPTIDName = dr[1].ToString();

                            // Splits the VID list on commas and drops empty pieces. "10, 20,,30"
                            // becomes "10", " 20", "30", and the trim below turns them into 10, 20
                            // and 30.
                            string[] strRPTID = dr[2].ToString().Split(new char[] {','}, StringSplitOptions.RemoveEmptyEntries);
                            uint[] nValues = new uint[strRPTID.Length];

                            if (strRPTID != null && nValues != null && strRPTID.Length > 0)
                            {
                                for (int i = 0; i < strRPTID.Length; i++)
                                {
                                    strRPTID[i] = strRPTID[i].Trim();
                                    nValues[i] = StrParser.Convert_UInt(strRPTID[i], 0);

                                    data.SubVIDs2.Add(nValues[i]);
                                }

                                // The parsed IDs are stored twice: one by one in SubVIDs2 inside
                                // the loop, and here as a single U4 array value in VIDs. An empty
                                // VID cell skips both, leaving the report with no VIDs set by this
                                // import.
                                xv.SetU4(nValues);
                                data.VIDs = xv;
                            }

                            _rptids.Add(data);
                        }

                        bResult = true;
                    }
                    catch (System.IO.IOException ex)
                    {
                        XtraMessageBox.Show(this, String.Format("{0}", ex.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        _dataManager.SetLog(String.Format("{0}", "[Exception] ImportExportFrm btnAction_Click RPTID Import : " + ex.Message));
                    }
                    catch (System.Exception ex)
                    {
                        XtraMessageBox.Show(this, String.Format("{0}", ex.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        _dataManager.SetLog(String.Format("{0}", "[Exception] ImportExportFrm btnAction_Click RPTID Import : " + ex.Message));
                    }
                }
                else if (CurrentType == eEditControlType.CEID)
                {
                    try
                    {
                        _ceids.Clear();

                        foreach (int nDataIndex in gridView.GetSelectedRows())
                        {
                            DataRowView dr = gridView.GetRow(nDataIndex) as DataRowView;
                            GemData.CEIDData data = new GemData.CEIDData();
                            XValue xv = new XValue();

                            data.CreateMode = false;
                            data.CEID = StrParser.Convert_UInt(dr[0].ToString(), 0);
                            data.Name = dr[1].ToString();
                            sValue = dr[2].ToString().ToUpper();
                            data.Used = sValue.CompareTo("TRUE") == 0 ? true : false; ;
                            // Enabled is true only when the cell parses to 1. Text such as "TRUE",
                            // or any other number, gives false.
                            data.Enabled = StrParser.Convert_Int(dr[3].ToString(), 0) == 1 ? true : false;

                            // The RPTID list is split, trimmed and parsed exactly like the report
                            // VID list: each ID goes into SubRPTIDs2, and the whole array becomes
                            // a U4 value in RPTIDs.
                            string[] strCEID = dr[4].ToString().Split(new char[] {','}, StringSplitOptions.RemoveEmptyEntries);
                            uint[] nValues = new uint[strCEID.Length];

                            if (strCEID != null && nValues != null && strCEID.Length > 0)
                            {
                                for (int i = 0; i < strCEID.Length; i++)
                                {
                                    strCEID[i] = strCEID[i].Trim();
                                    nValues[i] = StrParser.Convert_UInt(strCEID[i], 0);

                                    data.SubRPTIDs2.Add(nValues[i]);
                                }

                                xv.SetU4(nValues);
                                data.RPTIDs = xv;
                            }

                            data.Desc = dr[5].ToString();

                            _ceids.Add(data);
                        }

                        bResult = true;
                    }
                    catch (System.IO.IOException ex)
                    {
                        XtraMessageBox.Show(this, String.Format("{0}", ex.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        _dataManager.SetLog(String.Format("{0}", "[Exception] ImportExportFrm btnAction_Click CEID Import : " + ex.Message));
                    }
                    catch (System.Exception ex)
                    {
                        XtraMessageBox.Show(this, String.Format("{0}", ex.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        _dataManager.SetLog(String.Format("{0}", "[Exception] ImportExportFrm btnAction_Click CEID Import : " + ex.Message));
                    }
                }
                else if (CurrentType == eEditControlType.CEID_Namelist)
                {
                    try
                    {
                        _ceid_namelists.Clear();

                        foreach (int nDataIndex in gridView.GetSelectedRows())
                        {
                            DataRowView dr = gridView.GetRow(nDataIndex) as DataRowView;
                            GemData.CollectionEventNamelistData data = new GemData.CollectionEventNamelistData();

                            data.CEID = StrParser.Convert_UInt(dr[0].ToString(), 0);
                            data.CeidName = dr[1].ToString();
                            data.VID = StrParser.Convert_UInt(dr[2].ToString(), 0);
                            // Condition follows the same rule as Use: only a case-insensitive TRUE
                            // gives true.
                            sValue = dr[3].ToString().ToUpper();
                            data.Condition = sValue.CompareTo("TRUE") == 0 ? true : false; ;
                            data.VidName = dr[4].ToString();
                            data.Description = dr[5].ToString();

                            _ceid_namelists.Add(data);
                        }

                        bResult = true;
                    }
                    catch (System.IO.IOException ex)
                    {
                        XtraMessageBox.Show(this, String.Format("{0}", ex.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        _dataManager.SetLog(String.Format("{0}", "[Exception] ImportExportFrm btnAction_Click CEID Import : " + ex.Message));
                    }
                    catch (System.Exception ex)
                    {
                        XtraMessageBox.Show(this, String.Format("{0}", ex.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        _dataManager.SetLog(String.Format("{0}", "[Exception] ImportExportFrm btnAction_Click CEID Import : " + ex.Message));
                    }
                }
                else if (CurrentType == eEditControlType.ALARM)
                {
                    try
                    {
                        _alarms.Clear();

                        foreach (int nDataIndex in gridView.GetSelectedRows())
                        {
                            DataRowView dr = gridView.GetRow(nDataIndex) as DataRowView;
                            GemData.AlarmData data = new GemData.AlarmData();

                            data.ALID = StrParser.Convert_UInt(dr[0].ToString(), 0);
                            // AlarmCode is parsed as a signed int, AlarmID as an unsigned one.
                            data.ALCD = StrParser.Convert_Int(dr[1].ToString(), 0);
                            data.ALTX = dr[2].ToString();
                            // Enabled is true only when the cell parses to 1, the same rule used
                            // for CEIDs and spools.
                            data.Enabled = StrParser.Convert_Int(dr[3].ToString(), 0) == 1 ? true : false;
                            // Each alarm's set and clear events come from the data manager's base
                            // values combined with the alarm ID, so they follow the ALID given in
                            // the sheet.
                            data.SetEvent = _dataManager.AlarmSetEvent + data.ALID;
                            data.ClearEvent = _dataManager.AlarmClearEvent + data.ALID;

                            _alarms.Add(data);
                        }

                        bResult = true;
                    }
                    catch (System.IO.IOException ex)
                    {
                        XtraMessageBox.Show(this, String.Format("{0}", ex.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        _dataManager.SetLog(String.Format("{0}", "[Exception] ImportExportFrm btnAction_Click ALARM Import : " + ex.Message));
                    }
                    catch (System.Exception ex)
                    {
                        XtraMessageBox.Show(this, String.Format("{0}", ex.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        _dataManager.SetLog(String.Format("{0}", "[Exception] ImportExportFrm btnAction_Click ALARM Import : " + ex.Message));
                    }
                }
                else if (CurrentType == eEditControlType.SPOOL)
                {
                    try
                    {
                        _spools.Clear();

                        foreach (int nDataIndex in gridView.GetSelectedRows())
                        {
                            DataRowView dr = gridView.GetRow(nDataIndex) as DataRowView;
                            GemData.SpoolData data = new GemData.SpoolData();

                            // The Function cell is kept as text while Stream is parsed to an int;
                            // Enabled follows the parse-to-1 rule.
                            data.StreamNo = StrParser.Convert_Int(dr[0].ToString(), 0);
                            data.FunctionString = dr[1].ToString();
                            data.Enabled = StrParser.Convert_Int(dr[2].ToString(), 0) == 1 ? true : false;
                            data.Desc = dr[3].ToString();

                            _spools.Add(data);
                        }

                        bResult = true;
                    }
                    catch (System.IO.IOException ex)
                    {
                        XtraMessageBox.Show(this, String.Format("{0}", ex.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        _dataManager.SetLog(String.Format("{0}", "[Exception] ImportExportFrm btnAction_Click SPOOL Import : " + ex.Message));
                    }
                    catch (System.Exception ex)
                    {
                        XtraMessageBox.Show(this, String.Format("{0}", ex.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        _dataManager.SetLog(String.Format("{0}", "[Exception] ImportExportFrm btnAction_Click SPOOL Import : " + ex.Message));
                    }
                }
                else if (CurrentType == eEditControlType.RCMD)
                {
                    try
                    {
                        // Tracks a row whose name list and type list differ in length. It is the
                        // only import branch that can finish without an exception yet leave
                        // bResult false.
                        bool bImportError = false;
                        _rcmds.Clear();

                        foreach (int nDataIndex in gridView.GetSelectedRows())
                        {
                            DataRowView dr = gridView.GetRow(nDataIndex) as DataRowView;
                            GemData.RCMDData data = new GemData.RCMDData();

                            data.RCommandID = dr[0].ToString();
                            data.Desc = dr[1].ToString();

                            // Both lists are split on commas with empty pieces dropped and are not
                            // trimmed, so "A, B" yields the names "A" and " B" with the leading
                            // space kept.
                            string[] lstCPName = dr[2].ToString().Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                            string[] lstCPValType = dr[3].ToString().Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                            // A count mismatch stops the loop at this row. Rows already added stay
                            // in _rcmds, the bad row and those after it are not added, and bResult
                            // remains false.
                            if (lstCPName.Length != lstCPValType.Length)
                            {
                                bImportError = true;
                                break;
                            }

                            for (int i = 0; i < lstCPName.Length; i++)
                            {
                                GemData.RCMDCPData rcmdData = new GemData.RCMDCPData();

                                // Names and types are paired by position: CPNAME "A,B" with
                                // CPValType "U4,ASCII" gives A:U4 and B:ASCII.
                                rcmdData.CPName = lstCPName[i];
                                rcmdData.CPValType = lstCPValType[i];

                                data.RCMDCPData.Add(rcmdData);
                            }

                            _rcmds.Add(data);
                        }

                        // True only when every selected row had matching list lengths.
                        if (!bImportError)
                        {
                            bResult = true;
                        }
                    }
                    catch (System.IO.IOException ex)
                    {
                        XtraMessageBox.Show(this, String.Format("{0}", ex.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        _dataManager.SetLog(String.Format("{0}", "[Exception] ImportExportFrm btnAction_Click RCMD Import : " + ex.Message));
                    }
                    catch (System.Exception ex)
                    {
                        XtraMessageBox.Show(this, String.Format("{0}", ex.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        _dataManager.SetLog(String.Format("{0}", "[Exception] ImportExportFrm btnAction_Click RCMD Import : " + ex.Message));
                    }
                }
                else if (CurrentType == eEditControlType.UNIT)
                {
                    try
                    {
                        _units.Clear();

                        foreach (int nDataIndex in gridView.GetSelectedRows())
                        {
                            DataRowView dr = gridView.GetRow(nDataIndex) as DataRowView;
                            GemData.UnitData data = new GemData.UnitData();

                            // All three cells are copied as text with no parsing.
                            data.Name = dr[0].ToString();
                            data.Symbol = dr[1].ToString();
                            data.Desc = dr[2].ToString(); ;

                            _units.Add(data);
                        }

                        bResult = true;
                    }
                    catch (System.IO.IOException ex)
                    {
                        XtraMessageBox.Show(this, String.Format("{0}", ex.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        _dataManager.SetLog(String.Format("{0}", "[Exception] ImportExportFrm btnAction_Click UNIT Import : " + ex.Message));
                    }
                    catch (System.Exception ex)
                    {
                        XtraMessageBox.Show(this, String.Format("{0}", ex.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        _dataManager.SetLog(String.Format("{0}", "[Exception] ImportExportFrm btnAction_Click UNIT Import : " + ex.Message));
                    }
                }
                else if (CurrentType == eEditControlType.DATAITEMDIC)
                {
                    int nOpVersionStringToInt = _dataManager.ProjectVersion.CompareTo("3.3.0.0");
                    try
                    {
                         _dataItems.Clear();

                        foreach (int nDataIndex in gridView.GetSelectedRows())
                        {
                            DataRowView dr = gridView.GetRow(nDataIndex) as DataRowView;
                            GemData.DataItemDicData data = new GemData.DataItemDicData();
                            
                            // Each imported dictionary entry receives its own list of 13 supported
                            // type names, in the same order in both sets.
                            if (nOpVersionStringToInt < 0)
                            {
                                data.SupportTypeList.Add("A");				
                                data.SupportTypeList.Add("B");				
                                data.SupportTypeList.Add("BOOL");			
                                data.SupportTypeList.Add("U1");				
                                data.SupportTypeList.Add("U2");				
                                data.SupportTypeList.Add("U4");				
                                data.SupportTypeList.Add("U8");				
                                data.SupportTypeList.Add("I1");				
                                data.SupportTypeList.Add("I2");				
                                data.SupportTypeList.Add("I4");				
                                data.SupportTypeList.Add("I8");				
                                data.SupportTypeList.Add("F4");				
                                data.SupportTypeList.Add("F8");				
						    }
                            else
                            {
                                // Long-form names for the same 13 types, used when the project
                                // version compares at or after 3.3.0.0.
                                data.SupportTypeList.Add("ASCII");				
                                data.SupportTypeList.Add("BINARY");			
                                data.SupportTypeList.Add("BOOL");			
                                data.SupportTypeList.Add("UINT1");			
                                data.SupportTypeList.Add("UINT2");			
                                data.SupportTypeList.Add("UINT4");			
                                data.SupportTypeList.Add("UINT8");			
                                data.SupportTypeList.Add("INT1");			
                                data.SupportTypeList.Add("INT2");			
                                data.SupportTypeList.Add("INT4");			
                                data.SupportTypeList.Add("INT8");			
                                data.SupportTypeList.Add("FLOAT4");			
                                data.SupportTypeList.Add("FLOAT8");						    
                            }

                            data.CreateMode = false;
                            data.ItemName = dr[0].ToString();
                            // Every imported entry allows multiple data types; the Format text is
                            // stored as is and not checked against the supported list.
                            data.MultiDataType = true;
                            data.DataTypeString = dr[1].ToString();
                            data.DataSize = dr[2].ToString();
                            data.Desc = dr[3].ToString();
                            // After trimming, a DataSize of exactly lower-case n marks the size as
                            // not fixed; the original text is still kept in DataSize.
                            if (data.DataSize.Trim() == "n")
                            {
                                data.NotFixedDataSize = true;
                            }

                            _dataItems.Add(data);
                        }

                        bResult = true;
                    }
                    catch (System.IO.IOException ex)
                    {
                        XtraMessageBox.Show(this, String.Format("{0}", ex.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        _dataManager.SetLog(String.Format("{0}", "[Exception] ImportExportFrm btnAction_Click DATAITEMDIC Import : " + ex.Message));
                    }
                    catch (System.Exception ex)
                    {
                        XtraMessageBox.Show(this, String.Format("{0}", ex.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        _dataManager.SetLog(String.Format("{0}", "[Exception] ImportExportFrm btnAction_Click DATAITEMDIC Import : " + ex.Message));
                    }
                }
            }
            else
            {
                // Export asks for the target file first. Cancelling skips every branch, so nothing
                // is written, bResult stays false and the form still closes with OK.
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "Data Excel File (*.xls)|*.xls|All files (*.*)|*.*";

                // The .xls filter is offered, but the name typed is used as is; choosing All files
                // allows any extension.
                if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (CurrentType == eEditControlType.SV_DVVAL)
                    {
                        try
                        {
                            // 65,535 selected rows plus the header row fill at most 65,536 sheet
                            // rows, the row count of the legacy .xls format. Anything larger sets
                            // bLimitCount and writes nothing.
                            if (gridView.SelectedRowsCount < 65536)
                            {
                                resourceGem = new ResourceManager("IxveTro300.Language.CN.Gem.SvDvValViewer", System.Reflection.Assembly.GetExecutingAssembly());

                                // _dt is emptied and given the fixed SV/DVVAL schema, in the order
                                // the importer expects, so an exported file can be imported again.
                                _dt.Clear();
                                _dt.Columns.Clear();
                                _dt.Columns.Add(new DataColumn("VID", typeof(string)));
                                _dt.Columns.Add(new DataColumn("NAME", typeof(string)));
                                _dt.Columns.Add(new DataColumn("Use", typeof(string)));
                                _dt.Columns.Add(new DataColumn("Format", typeof(string)));
                                // TypeSize is typed int. The grid value copied into it must
                                // convert to an integer; otherwise adding the value throws and the
                                // catch below reports it.
                                _dt.Columns.Add(new DataColumn("TypeSize", typeof(int)));
                                _dt.Columns.Add(new DataColumn("Classification", typeof(string)));
                                _dt.Columns.Add(new DataColumn("File", typeof(string)));
                                _dt.Columns.Add(new DataColumn("Unit", typeof(string)));
                                _dt.Columns.Add(new DataColumn("Min", typeof(string)));
                                _dt.Columns.Add(new DataColumn("Max", typeof(string)));
                                _dt.Columns.Add(new DataColumn("Value", typeof(string)));
                                _dt.Columns.Add(new DataColumn("Description", typeof(string)));

                                // BeginLoadData suspends notifications, index upkeep and
                                // constraints while rows are added; EndLoadData turns them back
                                // on.
                                _dt.BeginLoadData();
                                foreach (int nDataIndex in gridView.GetSelectedRows())
                                {
                                    DataRowView dr = gridView.GetRow(nDataIndex) as DataRowView;
                                    DataRow dataRow = _dt.NewRow();

                                    // Copies cells by position from the grid row into the new row,
                                    // so the bound table must have at least 12 columns in the
                                    // SV/DVVAL order.
                                    dataRow[0] = dr[0];
                                    dataRow[1] = dr[1];
                                    dataRow[2] = dr[2];
                                    dataRow[3] = dr[3];
                                    dataRow[4] = dr[4];
                                    dataRow[5] = dr[5];
                                    dataRow[6] = dr[6];
                                    dataRow[7] = dr[7];
                                    dataRow[8] = dr[8];
                                    dataRow[9] = dr[9];
                                    dataRow[10] = dr[10];
                                    dataRow[11] = dr[11];

                                    _dt.Rows.Add(dataRow);
                                }
                                _dt.EndLoadData();

                                // "A1:L1" spans the 12 header cells written from this schema.
                                ExportDataToXls(_dt, "A1:L1", saveFileDialog.FileName, true);

                                bResult = true;
                            }
                            else
                            {
                                // Flags the refusal so the caller can report it; no file is
                                // created.
                                bLimitCount = true;
                            }
                        }
                        catch (System.IO.IOException ex)
                        {
                            XtraMessageBox.Show(this, String.Format("{0}", ex.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            _dataManager.SetLog(String.Format("{0}", "[Exception] ImportExportFrm btnAction_Click SVDVVAL Export : " + ex.Message));
                        }
                        catch (System.Exception ex)
                        {
                            XtraMessageBox.Show(this, String.Format("{0}", ex.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            _dataManager.SetLog(String.Format("{0}", "[Exception] ImportExportFrm btnAction_Click SVDVVAL Export : " + ex.Message));
                        }
                    }
                    else if (CurrentType == eEditControlType.ECV)
                    {
                        try
                        {
                            // Same row limit and steps as the SV/DVVAL export, using the ECV
                            // schema.
                            if (gridView.SelectedRowsCount < 65536)
                            {
                                resourceGem = new ResourceManager("IxveTro300.Language.CN.Gem.EcValViewer", System.Reflection.Assembly.GetExecutingAssembly());

                                _dt.Clear();
                                _dt.Columns.Clear();
                                _dt.Columns.Add(new DataColumn("VID", typeof(string)));
                                _dt.Columns.Add(new DataColumn("NAME", typeof(string)));
                                _dt.Columns.Add(new DataColumn("Use", typeof(string)));
                                _dt.Columns.Add(new DataColumn("Format", typeof(string)));
                                _dt.Columns.Add(new DataColumn("TypeSize", typeof(int)));
                                _dt.Columns.Add(new DataColumn("Classification", typeof(string)));
                                _dt.Columns.Add(new DataColumn("Unit", typeof(string)));
                                _dt.Columns.Add(new DataColumn("Min", typeof(string)));
                                _dt.Columns.Add(new DataColumn("Max", typeof(string)));
                                _dt.Columns.Add(new DataColumn("Value", typeof(string)));
                                // The ECV schema has Default at position 10 and no File column, so
                                // the 12 positional copies below line up with the ECV import
                                // order.
                                _dt.Columns.Add(new DataColumn("Default", typeof(string)));
                                _dt.Columns.Add(new DataColumn("Description", typeof(string)));

                                _dt.BeginLoadData();
                                foreach (int nDataIndex in gridView.GetSelectedRows())
                                {
                                    DataRowView dr = gridView.GetRow(nDataIndex) as DataRowView;
                                    DataRow dataRow = _dt.NewRow();

                                    dataRow[0] = dr[0];
                                    dataRow[1] = dr[1];
                                    dataRow[2] = dr[2];
                                    dataRow[3] = dr[3];
                                    dataRow[4] = dr[4];
                                    dataRow[5] = dr[5];
                                    dataRow[6] = dr[6];
                                    dataRow[7] = dr[7];
                                    dataRow[8] = dr[8];
                                    dataRow[9] = dr[9];
                                    dataRow[10] = dr[10];
                                    dataRow[11] = dr[11];

                                    _dt.Rows.Add(dataRow);
                                }
                                _dt.EndLoadData();

                                ExportDataToXls(_dt, "A1:L1", saveFileDialog.FileName, true);

                                bResult = true;
                            }
                            else
                            {
                                bLimitCount = true;
                            }
                        }
                        catch (System.IO.IOException ex)
                        {
                            XtraMessageBox.Show(this, String.Format("{0}", ex.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            _dataManager.SetLog(String.Format("{0}", "[Exception] ImportExportFrm btnAction_Click ECV Export : " + ex.Message));
                        }
                        catch (System.Exception ex)
                        {
                            XtraMessageBox.Show(this, String.Format("{0}", ex.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            _dataManager.SetLog(String.Format("{0}", "[Exception] ImportExportFrm btnAction_Click ECV Export : " + ex.Message));
                        }
                    }
                    else if (CurrentType == eEditControlType.RPTID)
                    {
                        try
                        {
                            if (gridView.SelectedRowsCount < 65536)
                            {
                                resourceGem = new ResourceManager("IxveTro300.Language.CN.Gem.ReportViewer", System.Reflection.Assembly.GetExecutingAssembly());

                                _dt.Clear();
                                _dt.Columns.Clear();
                                _dt.Columns.Add(new DataColumn("RPTID", typeof(string)));
                                _dt.Columns.Add(new DataColumn("NAME", typeof(string)));
                                _dt.Columns.Add(new DataColumn("VID", typeof(string)));

                                _dt.BeginLoadData();
                                foreach (int nDataIndex in gridView.GetSelectedRows())
                                {
                                    DataRowView dr = gridView.GetRow(nDataIndex) as DataRowView;
                                    DataRow dataRow = _dt.NewRow();

                                    dataRow[0] = dr[0];
                                    dataRow[1] = dr[1].ToString();
                                    // The VID list is written with a leading apostrophe: "1,2,3"
                                    // becomes "'1,2,3" in the table and in the saved sheet.
                                    dataRow[2] = String.Format("'{0}", dr[2].ToString());
                                
                                    _dt.Rows.Add(dataRow);
                                }
                                _dt.EndLoadData();

                                // Three columns, so the header range is A1 to C1.
                                ExportDataToXls(_dt, "A1:C1", saveFileDialog.FileName, true);

                                bResult = true;
                            }
                            else
                            {
                                bLimitCount = true;
                            }
                        }
                        catch (System.IO.IOException ex)
                        {
                            XtraMessageBox.Show(this, String.Format("{0}", ex.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            _dataManager.SetLog(String.Format("{0}", "[Exception] ImportExportFrm btnAction_Click RPTID Export : " + ex.Message));
                        }
                        catch (System.Exception ex)
                        {
                            XtraMessageBox.Show(this, String.Format("{0}", ex.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            _dataManager.SetLog(String.Format("{0}", "[Exception] ImportExportFrm btnAction_Click RPTID Export : " + ex.Message));
                        }
                    }
                    else if (CurrentType == eEditControlType.CEID)
                    {
                        try
                        {
                            if (gridView.SelectedRowsCount < 65536)
                            {
                                resourceGem = new ResourceManager("IxveTro300.Language.CN.Gem.CollectionEventViewer", System.Reflection.Assembly.GetExecutingAssembly());

                                _dt.Clear();
                                _dt.Columns.Clear();
                                _dt.Columns.Add(new DataColumn("CEID", typeof(string)));
                                _dt.Columns.Add(new DataColumn("NAME", typeof(string)));
                                _dt.Columns.Add(new DataColumn("Use", typeof(string)));
                                // Enabled is typed int here, so its grid value must convert to an
                                // integer for the row to be added.
                                _dt.Columns.Add(new DataColumn("Enabled", typeof(int)));
                                _dt.Columns.Add(new DataColumn("RPTID", typeof(string)));
                                _dt.Columns.Add(new DataColumn("Description", typeof(string)));

                                _dt.BeginLoadData();
                                foreach (int nDataIndex in gridView.GetSelectedRows())
                                {
                                    DataRowView dr = gridView.GetRow(nDataIndex) as DataRowView;
                                    DataRow dataRow = _dt.NewRow();

                                    dataRow[0] = dr[0];
                                    dataRow[1] = dr[1];
                                    dataRow[2] = dr[2];
                                    dataRow[3] = dr[3];
                                    // The RPTID list gets the same leading apostrophe as the
                                    // report VID list.
                                    dataRow[4] = String.Format("'{0}", dr[4].ToString());
                                    dataRow[5] = dr[5];

                                    _dt.Rows.Add(dataRow);
                                }
                                _dt.EndLoadData();

                                ExportDataToXls(_dt, "A1:F1", saveFileDialog.FileName, true);

                                bResult = true;
                            }
                            else
                            {
                                bLimitCount = true;
                            }
                        }
                        catch (System.IO.IOException ex)
                        {
                            // This branch shows the message but, unlike the others, writes nothing
                            // to the data manager's log.
                            XtraMessageBox.Show(this, String.Format("{0}", ex.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        catch (System.Exception ex)
                        {
                            XtraMessageBox.Show(this, String.Format("{0}", ex.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else if (CurrentType == eEditControlType.CEID_Namelist)
                    {
                        try
                        {
                            if (gridView.SelectedRowsCount < 65536)
                            {
                                resourceGem = new ResourceManager("IxveTro300.Language.CN.Gem.CollectionEventViewer", System.Reflection.Assembly.GetExecutingAssembly());

                                _dt.Clear();
                                _dt.Columns.Clear();
                                _dt.Columns.Add(new DataColumn("CEID", typeof(string)));
                                // The two-word names CEID Name and VID Name trigger the 500-wide
                                // columns in ExportDataToXls.
                                _dt.Columns.Add(new DataColumn("CEID Name", typeof(string)));
                                _dt.Columns.Add(new DataColumn("VID", typeof(string)));
                                _dt.Columns.Add(new DataColumn("Condition", typeof(string)));
                                _dt.Columns.Add(new DataColumn("VID Name", typeof(string)));
                                _dt.Columns.Add(new DataColumn("Description", typeof(string)));

                                _dt.BeginLoadData();
                                foreach (int nDataIndex in gridView.GetSelectedRows())
                                {
                                    DataRowView dr = gridView.GetRow(nDataIndex) as DataRowView;
                                    DataRow dataRow = _dt.NewRow();

                                    dataRow[0] = dr[0];
                                    dataRow[1] = dr[1];
                                    dataRow[2] = dr[2];
                                    dataRow[3] = dr[3];
                                    dataRow[4] = dr[4];
                                    dataRow[5] = dr[5];

                                    _dt.Rows.Add(dataRow);
                                }
                                _dt.EndLoadData();

                                ExportDataToXls(_dt, "A1:F1", saveFileDialog.FileName, true);

                                bResult = true;
                            }
                            else
                            {
                                bLimitCount = true;
                            }
                        }
                        catch (System.IO.IOException ex)
                        {
                            XtraMessageBox.Show(this, String.Format("{0}", ex.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            _dataManager.SetLog(String.Format("{0}", "[Exception] ImportExportFrm btnAction_Click CEID Export : " + ex.Message));
                        }
                        catch (System.Exception ex)
                        {
                            XtraMessageBox.Show(this, String.Format("{0}", ex.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            _dataManager.SetLog(String.Format("{0}", "[Exception] ImportExportFrm btnAction_Click CEID Export : " + ex.Message));
                        }
                    }
                    else if (CurrentType == eEditControlType.ALARM)
                    {
                        try
                        {
                            if (gridView.SelectedRowsCount < 65536)
                            {
                                resourceGem = new ResourceManager("IxveTro300.Language.CN.Gem.AlarmViewer", System.Reflection.Assembly.GetExecutingAssembly());

                                _dt.Clear();
                                _dt.Columns.Clear();
                                _dt.Columns.Add(new DataColumn("AlarmID", typeof(string)));
                                // AlarmCode and Enabled are int columns; the other two are text.
                                _dt.Columns.Add(new DataColumn("AlarmCode", typeof(int)));
                                _dt.Columns.Add(new DataColumn("AlarmText", typeof(string)));
                                _dt.Columns.Add(new DataColumn("Enabled", typeof(int)));

                                _dt.BeginLoadData();
                                foreach (int nDataIndex in gridView.GetSelectedRows())
                                {
                                    DataRowView dr = gridView.GetRow(nDataIndex) as DataRowView;
                                    DataRow dataRow = _dt.NewRow();

                                    dataRow[0] = dr[0];
                                    dataRow[1] = dr[1];
                                    dataRow[2] = dr[2];
                                    dataRow[3] = dr[3];

                                    _dt.Rows.Add(dataRow);
                                }
                                _dt.EndLoadData();

                                ExportDataToXls(_dt, "A1:D1", saveFileDialog.FileName, true);

                                bResult = true;
                            }
                            else
                            {
                                bLimitCount = true;
                            }
                        }
                        catch (System.IO.IOException ex)
                        {
                            XtraMessageBox.Show(this, String.Format("{0}", ex.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            _dataManager.SetLog(String.Format("{0}", "[Exception] ImportExportFrm btnAction_Click ALARM Export : " + ex.Message));
                        }
                        catch (System.Exception ex)
                        {
                            XtraMessageBox.Show(this, String.Format("{0}", ex.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            _dataManager.SetLog(String.Format("{0}", "[Exception] ImportExportFrm btnAction_Click ALARM Export : " + ex.Message));
                        }
                    }
                    else if (CurrentType == eEditControlType.SPOOL)
                    {
                        try
                        {
                            if (gridView.SelectedRowsCount < 65536)
                            {
                                resourceGem = new ResourceManager("IxveTro300.Language.CN.Gem.SpoolViewer", System.Reflection.Assembly.GetExecutingAssembly());

                                _dt.Clear();
                                _dt.Columns.Clear();
                                // Stream is an int column; a non-numeric grid value makes adding
                                // the row throw, and the catch handles it.
                                _dt.Columns.Add(new DataColumn("Stream", typeof(int)));
                                _dt.Columns.Add(new DataColumn("Function", typeof(string)));
                                _dt.Columns.Add(new DataColumn("Enabled", typeof(int)));
                                _dt.Columns.Add(new DataColumn("Description", typeof(string)));

                                _dt.BeginLoadData();
                                foreach (int nDataIndex in gridView.GetSelectedRows())
                                {
                                    DataRowView dr = gridView.GetRow(nDataIndex) as DataRowView;
                                    DataRow dataRow = _dt.NewRow();

                                    dataRow[0] = dr[0];
                                    dataRow[1] = dr[1];
                                    dataRow[2] = dr[2];
                                    dataRow[3] = dr[3];

                                    _dt.Rows.Add(dataRow);
                                }
                                _dt.EndLoadData();

                                ExportDataToXls(_dt, "A1:D1", saveFileDialog.FileName, true);

                                bResult = true;
                            }
                            else
                            {
                                bLimitCount = true;
                            }
                        }
                        catch (System.IO.IOException ex)
                        {
                            XtraMessageBox.Show(this, String.Format("{0}", ex.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            _dataManager.SetLog(String.Format("{0}", "[Exception] ImportExportFrm btnAction_Click SPOOL Export : " + ex.Message));
                        }
                        catch (System.Exception ex)
                        {
                            XtraMessageBox.Show(this, String.Format("{0}", ex.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            _dataManager.SetLog(String.Format("{0}", "[Exception] ImportExportFrm btnAction_Click SPOOL Export : " + ex.Message));
                        }
                    }
                    else if (CurrentType == eEditControlType.RCMD)
                    {
                        try
                        {
                            if (gridView.SelectedRowsCount < 65536)
                            {
                                resourceGem = new ResourceManager("IxveTro300.Language.CN.Gem.RcmdViewer", System.Reflection.Assembly.GetExecutingAssembly());

                                _dt.Clear();
                                _dt.Columns.Clear();
                                _dt.Columns.Add(new DataColumn("RCMD", typeof(string)));
                                _dt.Columns.Add(new DataColumn("Description", typeof(string)));
                                _dt.Columns.Add(new DataColumn("CPNAME", typeof(string)));
                                _dt.Columns.Add(new DataColumn("CPValType", typeof(string)));

                                _dt.BeginLoadData();
                                foreach (int nDataIndex in gridView.GetSelectedRows())
                                {
                                    DataRowView dr = gridView.GetRow(nDataIndex) as DataRowView;
                                    DataRow dataRow = _dt.NewRow();

                                    dataRow[0] = dr[0];
                                    dataRow[1] = dr[1];
                                    // Only CPNAME gets the apostrophe prefix; the CPValType list
                                    // is copied unchanged.
                                    dataRow[2] = String.Format("'{0}", dr[2].ToString());
                                    dataRow[3] = dr[3];

                                    _dt.Rows.Add(dataRow);
                                }
                                _dt.EndLoadData();

                                ExportDataToXls(_dt, "A1:D1", saveFileDialog.FileName, true);

                                bResult = true;
                            }
                            else
                            {
                                bLimitCount = true;
                            }
                        }
                        catch (System.IO.IOException ex)
                        {
                            XtraMessageBox.Show(this, String.Format("{0}", ex.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            _dataManager.SetLog(String.Format("{0}", "[Exception] ImportExportFrm btnAction_Click RCMD Export : " + ex.Message));
                        }
                        catch (System.Exception ex)
                        {
                            XtraMessageBox.Show(this, String.Format("{0}", ex.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            _dataManager.SetLog(String.Format("{0}", "[Exception] ImportExportFrm btnAction_Click RCMD Export : " + ex.Message));
                        }
                    }
                    else if (CurrentType == eEditControlType.UNIT)
                    {
                        try
                        {
                            if (gridView.SelectedRowsCount < 65536)
                            {
                                resourceGem = new ResourceManager("IxveTro300.Language.CN.Gem.UnitViewer", System.Reflection.Assembly.GetExecutingAssembly());

                                _dt.Clear();
                                _dt.Columns.Clear();
                                _dt.Columns.Add(new DataColumn("NAME", typeof(string)));
                                _dt.Columns.Add(new DataColumn("Symbol", typeof(string)));
                                _dt.Columns.Add(new DataColumn("Description", typeof(string)));

                                _dt.BeginLoadData();
                                foreach (int nDataIndex in gridView.GetSelectedRows())
                                {
                                    DataRowView dr = gridView.GetRow(nDataIndex) as DataRowView;
                                    DataRow dataRow = _dt.NewRow();

                                    dataRow[0] = dr[0];
                                    dataRow[1] = dr[1];
                                    dataRow[2] = dr[2];

                                    _dt.Rows.Add(dataRow);
                                }
                                _dt.EndLoadData();

                                // Three columns, so the header range is A1 to C1.
                                ExportDataToXls(_dt, "A1:C1", saveFileDialog.FileName, true);

                                bResult = true;
                            }
                            else
                            {
                                bLimitCount = true;
                            }
                        }
                        catch (System.IO.IOException ex)
                        {
                            XtraMessageBox.Show(this, String.Format("{0}", ex.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            _dataManager.SetLog(String.Format("{0}", "[Exception] ImportExportFrm btnAction_Click UNIT Export : " + ex.Message));
                        }
                        catch (System.Exception ex)
                        {
                            XtraMessageBox.Show(this, String.Format("{0}", ex.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            _dataManager.SetLog(String.Format("{0}", "[Exception] ImportExportFrm btnAction_Click UNIT Export : " + ex.Message));
                        }
                    }
                    else if (CurrentType == eEditControlType.DATAITEMDIC)
                    {
                        try
                        {
                            if (gridView.SelectedRowsCount < 65536)
                            {
                                resourceGem = new ResourceManager("IxveTro300.Language.CN.Gem.DataItemDicViewer", System.Reflection.Assembly.GetExecutingAssembly());

                                _dt.Clear();
                                _dt.Columns.Clear();
                                _dt.Columns.Add(new DataColumn("NAME", typeof(string)));
                                _dt.Columns.Add(new DataColumn("Format", typeof(string)));
                                // DataSize is text here, so an n for a size that is not fixed is
                                // written unchanged.
                                _dt.Columns.Add(new DataColumn("DataSize", typeof(string)));
                                _dt.Columns.Add(new DataColumn("Description", typeof(string)));

                                _dt.BeginLoadData();
                                foreach (int nDataIndex in gridView.GetSelectedRows())
                                {
                                    DataRowView dr = gridView.GetRow(nDataIndex) as DataRowView;
                                    DataRow dataRow = _dt.NewRow();

                                    dataRow[0] = dr[0];
                                    dataRow[1] = dr[1];
                                    dataRow[2] = dr[2];
                                    dataRow[3] = dr[3];

                                    _dt.Rows.Add(dataRow);
                                }
                                _dt.EndLoadData();

                                ExportDataToXls(_dt, "A1:D1", saveFileDialog.FileName, true);

                                bResult = true;
                            }
                            else
                            {
                                bLimitCount = true;
                            }
                        }
                        catch (System.IO.IOException ex)
                        {
                            XtraMessageBox.Show(this, String.Format("{0}", ex.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            _dataManager.SetLog(String.Format("{0}", "[Exception] ImportExportFrm btnAction_Click DATAITEMDIC Export : " + ex.Message));
                        }
                        catch (System.Exception ex)
                        {
                            XtraMessageBox.Show(this, String.Format("{0}", ex.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            _dataManager.SetLog(String.Format("{0}", "[Exception] ImportExportFrm btnAction_Click DATAITEMDIC Export : " + ex.Message));
                        }
                    }
                }
            }
                
            // Reached after every branch, including failures, a cancelled save dialog and a size
            // refusal. A caller must test bResult and bLimitCount rather than rely on OK alone.
            this.DialogResult = DialogResult.OK;
            // When the form is shown with ShowDialog, setting DialogResult already ends the modal
            // loop. Hide also covers a form shown without it, and keeps the instance alive for
            // reuse.
            this.Hide();
        }
        /// <summary>
        /// Reports Cancel and hides the form. bResult and the lists keep whatever the last action
        /// left in them.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Hide();
        }
        /// <summary>
        /// Turns a user close into a hide so the instance and its data survive for the next use. In
        /// WinForms, Close() called from code also reports UserClosing, so it hides too. Other
        /// close reasons, such as application exit or shutdown, let the form close.
        /// </summary>
        private void ImportExportFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // Cancelling the close keeps the form and its bound data alive; Hide then removes
                // it from the screen.
                e.Cancel = true;
                this.Hide();
            }
        }
        #endregion
    }
}
