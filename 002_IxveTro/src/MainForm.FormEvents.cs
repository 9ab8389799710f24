/*
 * Part of the main ribbon form: it merges new SV/DVVAL and ECV entries from _updateDataManager
 * into the project held by _dataManager, asks whether to save on close, maps short SML format
 * codes to long names, and drives the EPT side of the UI. Switching to the EPT ribbon page calls
 * CheckEPTData, which opens the project's Access database and reads EPT data until the EPTCheck
 * flag is set. If no DV values are found, ConvertEPTProject asks whether to run XGemToEPT_Update.
 * EptModelViewer and LastViewer are shared with the other view switches, and
 * FindProhibitedString4ECV records ECV min/max problems through AddValidationError.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraNavBar;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using IxveTro;
using IxveTro.UIModules;
using IxveTro.DataClasses;
using IxveTro.DataClasses.GemData;
using IxveTro.Dialog;
using IxveTro.Database;

namespace IxveTro
{
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Update DB

        /// <summary>
        /// Adds each update SV whose Name plus ModuleInfo pair is not already in the project list,
        /// found by a linear scan of that list; existing entries are never changed. Returns true if
        /// at least one entry was added, and false when nothing was new or the update list is
        /// empty.
        /// </summary>
        public bool UpdateDB_SV()
        {
            bool bResult = false;

            bool bExist;
            foreach(VIDData updateSv in _updateDataManager.GEM300_SvList)
            {
                bExist = false;
                foreach(VIDData dbSv in _dataManager.GEM300_SvList)
                {
                    if(updateSv.Name == dbSv.Name && updateSv.ModuleInfo == dbSv.ModuleInfo)
                    {
                        bExist = true;
                        break;
                    }
                }

                if(bExist == false)
                {
                    bResult = true;
                    // The entry returned by GetClone, not the update entry itself, gets a fresh
                    // VID for its module and is appended, so the update list keeps its own VID
                    // values.
                    VIDData addSv = updateSv.GetClone();
                    addSv.VID = GET_LAST_SVID(addSv.ModuleInfo);
                    _dataManager.GEM300_SvList.Add(addSv);
                    SetOutputMessage(new OutputData()
                    {
                        Type = eOutputType.Information,
                        Message = string.Format("[SV/DVVAL Update] {0} {1}", addSv.ModuleInfo, addSv.Name)
                    });
                }
            }

            return bResult;
        }

        /// <summary>
        /// Same merge as UpdateDB_SV but for ECVs, with IDs from GET_LAST_ECVID and an "[ECV
        /// Update]" log line; true means at least one ECV was added.
        /// </summary>
        public bool UpdateDB_ECV()
        {
            bool bResult = false;

            bool bExist;
            foreach(VIDData updateEcv in _updateDataManager.GEM300_EcvList)
            {
                bExist = false;
                foreach(VIDData dbEcv in _dataManager.GEM300_EcvList)
                {
                    if(updateEcv.Name == dbEcv.Name && updateEcv.ModuleInfo == dbEcv.ModuleInfo)
                    {
                        bExist = true;
                        break;
                    }
                }

                if(bExist == false)
                {
                    bResult = true;
                    VIDData addEcv = updateEcv.GetClone();
                    addEcv.VID = GET_LAST_ECVID(addEcv.ModuleInfo);

                    _dataManager.GEM300_EcvList.Add(addEcv);
                    SetOutputMessage(new OutputData()
                    {
                        Type = eOutputType.Information,
                        Message = string.Format("[ECV Update] {0} {1}", addEcv.ModuleInfo, addEcv.Name)
                    });
                }
            }

            return bResult;
        }
        #endregion

        public void UpdateEquipmentStyle(bool apply, bool rollBack)
        {
        }

        #region Form Event

        /// <summary>
        /// The prompt appears only when a project name is set; with none, the form closes without
        /// asking.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            _dataManager.SetLog("[AppMenu] Close Button is clicked!");

            if(_dataManager.ProjectName != null && _dataManager.ProjectName != "")
            {
                string captionStr = LanguageConvert_MainForm_Hook_1();

                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(this, string.Format("{0} project data, save it? ", _dataManager.ProjectName), captionStr, MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                // Yes saves through ProcProjectSave before clearing the project data, No clears
                // without saving, and any other answer sets e.Cancel so the form stays open with
                // its data intact.
                if(result == DialogResult.Yes)
                {
                    _dataManager.SetLog("[AppMenu] SaveFileDialog result is ok");

                    ProcProjectSave();
                    _dataManager.ClearAll();
                    _firstLoading = false;
                    _dataManager.SetLog("XGem300 Configuration Tool Exit.....");
                }
                else if(result == DialogResult.No)
                {
                    _dataManager.SetLog("[AppMenu] SaveFileDialog result is no");

                    _dataManager.ClearAll();
                    _firstLoading = false;
                    _dataManager.SetLog("XGem300 Configuration Tool Exit.....");
                }
                else
                {
                    e.Cancel = true;
                    _dataManager.SetLog("[AppMenu] SaveFileDialog result is cancel");
                    return;
                }
            }
        }

        #endregion

        #region Static Functions

        /// <summary>
        /// Maps a short SML item format code to its long name, for example "U4" to "UINT4", "L" to
        /// "LIST" and "BIN" to "BINARY". Any other input, including names that are already long or
        /// null, is returned as given.
        /// </summary>
        public string GetSmlFormatCode(string oldCode)
        {
            string code = "";
            if(oldCode == "L") code = "LIST";
            else if(oldCode == "A") code = "ASCII";
            else if(oldCode == "BIN") code = "BINARY";
            else if(oldCode == "BOOL") code = "BOOL";
            else if(oldCode == "I1") code = "INT1";
            else if(oldCode == "I2") code = "INT2";
            else if(oldCode == "I4") code = "INT4";
            else if(oldCode == "I8") code = "INT8";
            else if(oldCode == "U1") code = "UINT1";
            else if(oldCode == "U2") code = "UINT2";
            else if(oldCode == "U4") code = "UINT4";
            else if(oldCode == "U8") code = "UINT8";
            else if(oldCode == "F4") code = "FLOAT4";
            else if(oldCode == "F8") code = "FLOAT8";
            else code = oldCode;

            return code;
        }

        /// <summary>
        /// Works like GetSmlFormatCode but on a comma-separated list, with "B" rather than "BIN"
        /// for BINARY and no mapping for "L". Each part is translated and rejoined with commas, so
        /// "A,U4,X" becomes "ASCII,UINT4,X". An empty string returns empty, and a null argument
        /// throws at the Length check.
        /// </summary>
        public string GetSmlFormatCodeReplace(string oldCode)
        {
            string code = "";
            if(oldCode.Length == 0) return "";

            string[] arr = oldCode.Split(',');
            if(arr == null || arr.Length == 0) return "";

            if(arr.Length == 1)
            {
                if(oldCode == "A") code = "ASCII";
                else if(oldCode == "B") code = "BINARY";
                else if(oldCode == "BOOL") code = "BOOL";
                else if(oldCode == "I1") code = "INT1";
                else if(oldCode == "I2") code = "INT2";
                else if(oldCode == "I4") code = "INT4";
                else if(oldCode == "I8") code = "INT8";
                else if(oldCode == "U1") code = "UINT1";
                else if(oldCode == "U2") code = "UINT2";
                else if(oldCode == "U4") code = "UINT4";
                else if(oldCode == "U8") code = "UINT8";
                else if(oldCode == "F4") code = "FLOAT4";
                else if(oldCode == "F8") code = "FLOAT8";
                else code = oldCode;
            }
            else if(arr.Length > 1)
            {
                for(int i = 0; i < arr.Length; i++)
                {
                    string tempOldCode = arr[i];

                    // Only the last part is written without a trailing comma, so a trailing empty
                    // part keeps its comma: "A," becomes "ASCII,".
                    if(i == arr.Length - 1)
                    {
                        if(tempOldCode == "A") code += "ASCII";
                        else if(tempOldCode == "B") code += "BINARY";
                        else if(tempOldCode == "BOOL") code += "BOOL";
                        else if(tempOldCode == "I1") code += "INT1";
                        else if(tempOldCode == "I2") code += "INT2";
                        else if(tempOldCode == "I4") code += "INT4";
                        else if(tempOldCode == "I8") code += "INT8";
                        else if(tempOldCode == "U1") code += "UINT1";
                        else if(tempOldCode == "U2") code += "UINT2";
                        else if(tempOldCode == "U4") code += "UINT4";
                        else if(tempOldCode == "U8") code += "UINT8";
                        else if(tempOldCode == "F4") code += "FLOAT4";
                        else if(tempOldCode == "F8") code += "FLOAT8";
                        else code += tempOldCode;
                    }
                    else
                    {
                        if(tempOldCode == "A") code += "ASCII,";
                        else if(tempOldCode == "B") code += "BINARY,";
                        else if(tempOldCode == "BOOL") code += "BOOL,";
                        else if(tempOldCode == "I1") code += "INT1,";
                        else if(tempOldCode == "I2") code += "INT2,";
                        else if(tempOldCode == "I4") code += "INT4,";
                        else if(tempOldCode == "I8") code += "INT8,";
                        else if(tempOldCode == "U1") code += "UINT1,";
                        else if(tempOldCode == "U2") code += "UINT2,";
                        else if(tempOldCode == "U4") code += "UINT4,";
                        else if(tempOldCode == "U8") code += "UINT8,";
                        else if(tempOldCode == "F4") code += "FLOAT4,";
                        else if(tempOldCode == "F8") code += "FLOAT8,";
                        else code = code + tempOldCode + ",";
                    }
                }
            }

            return code;
        }

        #endregion

        /// <summary>
        /// Both About entries, one from the backstage view and one from the ribbon, show the same
        /// frmInfo instance.
        /// </summary>
        private void bvTabAbout_ItemClick(object sender, BackstageViewItemEventArgs e)
        {
            frmInfo.Show();
        }

        private void iAbout_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmInfo.Show();
        }

        private void EptModeling_ItemClick(object sender, ItemClickEventArgs e)
        {
            _dataManager.SetLog("[AppMenu] EPT Modeling RibbonBar Click!");

            // Reselecting the EPT view while it is already current returns early, so InitView runs
            // only when switching to it from another view or from none.
            if(LastViewer != null && LastViewer.Equals(EptModelViewer))
                return;

            // The previous view is hidden before the EPT view is initialised and shown, and
            // LastViewer is updated last so the next switch knows what to hide.
            if(LastViewer != null)
                LastViewer.Hide();

            EptModelViewer.InitView();

            EptModelViewer.Show();
            LastViewer = EptModelViewer;
            UpdateCaption("EPT Modeling");
        }

        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {

            DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(this, "Are you sure Update EPT? ", "Confirm", MessageBoxButtons.YesNo,
                 MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);

            // On Yes the EPT data is reset and rebuilt by XGemToEPT_Update. Only a successful
            // update disables this button and flags the viewer for model re-initialisation, while
            // RefreshEPTdata runs after either outcome.
            if(result == DialogResult.Yes)
            {
                EptModelViewer.Visible = true;
                EptModelViewer.ResetEPTData();
                if(!this.XGemToEPT_Update())
                {
                    SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = "[Project update] Failed to update." });
                }
                else
                {
                    SetOutputMessage(new OutputData() { Type = eOutputType.Information, Message = "[Project update] Success to update." });
                    this.barButtonItem1.Enabled = false;
                    EptModelViewer.NeedInitEPTModel = true;
                }
                EptModelViewer.RefreshEPTdata();
            }
        }

        /// <summary>
        /// Connects to the project's Access database with the main password and, if that fails,
        /// retries once with the substitute password without checking the second result.
        /// </summary>
        public bool CheckEPTData()
        {
            bool bCheck = false;
            DBManager dbManager = new DBManager();
            dbManager.DataBaseType = DBTypes.Access;
            dbManager.MDB_FullPath_FileName = _dataManager.ProjectDBPath;
            dbManager.SQL_Password = _dataManager.MDB_Password;

            if(!dbManager.ConnectDB())
            {
                dbManager.SQL_Password = _dataManager.MDB_Passworkd_Substitution;
                dbManager.ConnectDB();
            }

            // EPT SV/DVVAL rows are read only while EPTCheck is false; once a check has succeeded,
            // later calls skip the read and decide from the lists already in memory.
            if(EPTCheck == false)
            {
                dbManager.Read_EPT_SvDvval();
            }

            // A further ConnectDB call gates Close, so the connection is closed only when that
            // call succeeds.
            if(dbManager.ConnectDB())
            {
                dbManager.Close();
            }

            // The result depends only on whether _dataManager.EPT_DvValList holds any entries; a
            // non-empty list also sets EPTCheck so later checks skip the database read.
            if(_dataManager.EPT_DvValList.Count > 0)
            {
                bCheck = true;
                EPTCheck = true;
            }

            return bCheck;
        }

        private void ribbonControl_SelectedPageChanged(object sender, EventArgs e)
        {
            if(_dataManager.ProjectName == null) return;

            // Runs the check only when the EPT page becomes selected; if it finds no EPT DV
            // values, the user is offered the conversion.
            if(_dataManager.ProjectName != null && this.ribbonControl.SelectedPage == EPTribbonPage)
            {
                if(!CheckEPTData())
                {
                    ConvertEPTProject();
                }
            }
        }

        /// <summary>
        /// Asks before converting the project to EPT, and Yes runs XGemToEPT_Update. On failure it
        /// logs, shows an error and returns with the EPT view visible. On success it also reports,
        /// disables the update button and marks the viewer for model re-initialisation before
        /// refreshing.
        /// </summary>
        public void ConvertEPTProject()
        {
            var result = XtraMessageBox.Show(this, "Are you sure Update to EPT? ", "Confirm", MessageBoxButtons.YesNo,
                 MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);

            if(result == DialogResult.Yes)
            {
                EptModelViewer.Visible = true;

                if(!this.XGemToEPT_Update())
                {
                    SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = "[Project update] Failed to update." });
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "Failed to update.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                SetOutputMessage(new OutputData() { Type = eOutputType.Information, Message = "[Project update] Success to update." });
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "Successed to update.", "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Information);

                this.barButtonItem1.Enabled = false;
                EptModelViewer.NeedInitEPTModel = true;
                EptModelViewer.RefreshEPTdata();
            }
            else
            {
                // No moves the ribbon back to the home page, so the EPT page is not left open on
                // an unconverted project. The page-changed handler fires again but does nothing
                // there, because the home page is not the EPT page.
                ribbonControl.SelectedPage = this.homeRibbonPage;
                return;
            }
        }

        /// <summary>
        /// Compares dotted version strings part by part as integers, padding the shorter one with
        /// zeros. "1.2" vs "1.2.0" gives 0, "1.10" vs "1.9" gives 1 because 10 &gt; 9, and "1.2" vs
        /// "1.3" gives -1. A part that is not a whole number, such as the empty part in "1..2",
        /// makes int.Parse throw FormatException.
        /// </summary>
        private static int CompareVersions(string projectVersionInfo, string ConfigToolVersionInfo)
        {
            string[] _version1 = projectVersionInfo.Split('.');
            string[] _version2 = ConfigToolVersionInfo.Split('.');

            for(int i = 0; i < Math.Max(_version1.Length, _version2.Length); i++)
            {
                int val1 = (i < _version1.Length) ? int.Parse(_version1[i]) : 0;
                int val2 = (i < _version2.Length) ? int.Parse(_version2[i]) : 0;

                if(val1 < val2)
                {
                    return -1;
                }
                else if(val1 > val2)
                {
                    return 1;
                }
            }

            return 0;
        }

        #region Validate EQP Data

        /// <summary>
        /// Checks an ECV's MinValue and MaxValue, records each problem through AddValidationError
        /// under the ECV control type, and returns true when any problem was found.
        /// </summary>
        private bool FindProhibitedString4ECV(VIDData vidData)
        {
            bool bErrorValue = false;
            string strErrroMessage = "";
            eEditControlType errEditControlType = eEditControlType.ECV;

            // The parse type follows DataType: ASCII, FLOAT4 and FLOAT8 are checked as float, BOOL
            // as bool, and every other type as int. Min and Max are checked separately, so both
            // can be reported.
            if(vidData.DataType == "ASCII" || vidData.DataType == "FLOAT4" || vidData.DataType == "FLOAT8")
            {
                /// Min
                bErrorValue = Global.CheckErrorValue(vidData.MinValue, typeof(float));
                if(bErrorValue)
                {
                    strErrroMessage = string.Format("MinValue has an forbidden character.'{0}/{1}'", vidData.VID, vidData.MinValue);
                    this.AddValidationError(errEditControlType, eValidationErrorType.Forbidden_Char, strErrroMessage, vidData, null, null);
                    bErrorValue = true;
                }

                /// Max
                bool bMaxError = Global.CheckErrorValue(vidData.MaxValue, typeof(float));
                if(bMaxError)
                {
                    strErrroMessage = string.Format("MaxValue has an forbidden character.'{0}/{1}'", vidData.VID, vidData.MaxValue);
                    this.AddValidationError(errEditControlType, eValidationErrorType.Forbidden_Char, strErrroMessage, vidData, null, null);
                    bErrorValue = true;
                }
            }
            else if(vidData.DataType == "BOOL")
            {
                /// Min
                bErrorValue = Global.CheckErrorValue(vidData.MinValue, typeof(bool));
                if(bErrorValue)
                {
                    strErrroMessage = string.Format("MinValue has an forbidden character.'{0}/{1}'", vidData.VID, vidData.MinValue);
                    this.AddValidationError(errEditControlType, eValidationErrorType.Forbidden_Char, strErrroMessage, vidData, null, null);
                    bErrorValue = true;
                }
                /// Max
                bool bMaxError = Global.CheckErrorValue(vidData.MaxValue, typeof(bool));
                if(bMaxError)
                {
                    strErrroMessage = string.Format("MaxValue has an forbidden character.'{0}/{1}'", vidData.VID, vidData.MaxValue);
                    this.AddValidationError(errEditControlType, eValidationErrorType.Forbidden_Char, strErrroMessage, vidData, null, null);
                    bErrorValue = true;
                }
            }
            else
            {
                /// Min
                bErrorValue = Global.CheckErrorValue(vidData.MinValue, typeof(int));
                if(bErrorValue)
                {
                    strErrroMessage = string.Format("MinValue has an forbidden character.'{0}/{1}'", vidData.VID, vidData.MinValue);
                    this.AddValidationError(errEditControlType, eValidationErrorType.Forbidden_Char, strErrroMessage, vidData, null, null);
                    bErrorValue = true;
                }
                /// Max
                bool bMaxError = Global.CheckErrorValue(vidData.MaxValue, typeof(int));
                if(bMaxError)
                {
                    strErrroMessage = string.Format("MaxValue has an forbidden character.'{0}/{1}'", vidData.VID, vidData.MaxValue);
                    this.AddValidationError(errEditControlType, eValidationErrorType.Forbidden_Char, strErrroMessage, vidData, null, null);
                    bErrorValue = true;
                }
            }

            // The range check runs only when both values passed the character check. "true" and
            // "false" in any letter case are taken as 1 and 0, so BOOL ranges compare numerically.
            if(!(bErrorValue))
            {
                string strMin = vidData.MinValue;
                string strMax = vidData.MaxValue;
                if(string.Equals(vidData.MinValue, "false", StringComparison.OrdinalIgnoreCase))
                    strMin = "0";
                if(string.Equals(vidData.MinValue, "true", StringComparison.OrdinalIgnoreCase))
                    strMin = "1";
                if(string.Equals(vidData.MaxValue, "false", StringComparison.OrdinalIgnoreCase))
                    strMax = "0";
                if(string.Equals(vidData.MaxValue, "true", StringComparison.OrdinalIgnoreCase))
                    strMax = "1";

                // An empty Min or Max skips the comparison. Equal bounds pass, while Min "10" with
                // Max "5" is recorded as an error whose text ends with "/10/5".
                if(!string.IsNullOrEmpty(strMin) && !string.IsNullOrEmpty(strMax))
                {
                    double nMinValue = Convert.ToDouble(strMin);
                    double nMaxValue = Convert.ToDouble(strMax);
                    if(nMinValue > nMaxValue)
                    {
                        strErrroMessage = string.Format("MinValue is greater than the MaxValue. {0}/{1}/{2}", vidData.VID, strMin, strMax);
                        this.AddValidationError(errEditControlType, eValidationErrorType.Forbidden_Char, strErrroMessage, vidData, null, null);
                        bErrorValue = true;
                    }
                }
            }

            return bErrorValue;
        }

        #endregion
    }
}
