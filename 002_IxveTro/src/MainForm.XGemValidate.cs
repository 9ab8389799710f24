/*
 * Checks an XGem project's settings and lists every problem found in a shared validation result
 * grid. XGem_Validate asks for confirmation, opens a progress window, clears the previous results
 * and then calls a fixed sequence of checks. Each check reads its lists from _dataManager, adds a
 * row for each problem and returns false on any error. The ID checks scan items for empty names
 * and forbidden characters and then use dictionaries to find repeated IDs or names; the link
 * checks resolve linked IDs through dictionaries built from the target lists. The shared
 * _stopValidation flag lets a run stop between steps and inside the loops, and the final pass or
 * fail is the AND of all the step flags.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Data.SqlClient;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.XtraLayout;
using DevExpress.LookAndFeel.Helpers;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraSpreadsheet.Commands;
using DevExpress.XtraSpreadsheet.Commands.Internal;
using DevExpress.XtraNavBar;

using IxveTro.DataClasses;
using GemData = IxveTro.DataClasses.GemData;

namespace IxveTro
{
    partial class MainForm
    {
        /// <summary>
        /// Every step writes into the shared result grid between BeginDataUpdate and EndDataUpdate.
        /// Each cancel path must therefore call EndDataUpdate and EndProcessingEx before returning,
        /// or the grid stays frozen and the progress window stays open.
        /// </summary>
        private void XGem_Validate()
        {
            // XGem 설정 정보 검증
            _stopValidation = false;
            // The error counter and the cancel flag are reset before the confirmation prompt, so
            // declining still clears the counts from the previous run.
            _validationErrorCount = 0;

            // Declining returns before the progress window opens and before BeginDataUpdate, so
            // this is the one early exit that needs no cleanup. The grid then still holds the
            // previous run's rows.
            if (XtraMessageBox.Show(this, "Would you like to validate the project?"
                , "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                return;

            // The start is logged only after the user confirms, so a declined prompt leaves no log
            // entry.
            _dataManager.SetLog("[Project] Validate is started.");

            /// Validation 진행 화면
            Global.ShowProcessingEx("Validating of project is now in operation..", UserCtl.ProcessingWndEx.eProcessWeight.Light, true);

            // Because the data update starts before Clear, the emptied grid and every new row
            // appear together in one refresh when EndDataUpdate runs.
            gridView_ValidationResult.BeginDataUpdate();
            // Results from the previous run are discarded, which makes the 1500-row limit in the
            // link checks relative to this run only.
            _validationResultDataSource.Clear();

            // Each flag starts true, so a step that is skipped or returns early never causes a
            // failure by itself.
            bool bVID = true;
            bool bRPTID = true;
            bool bCEID = true;
            bool bVID_RPID = true;
            bool bRPTID_CEID = true;
            bool bDataItemDic = true;
            bool bSpool = true;
            bool bRCMD = true;
            bool bAlarm = true;
            bool bUnit = true;
            bool bUserDefinedMsg = true;
            // Only the report-link step changes this flag, through its ref parameter, and only to
            // false, when a report links a VID whose Used is false. Such a link fails the run
            // through this flag while bVID_RPID can stay true.
            bool bUsed4VID = true;
            bool bSecsConfig = true;
            bool bGemConfig = true;

            // VID Check
            Global.SetProcessing(10, "VID Checking...");
            // Progress percentages are fixed per step rather than computed from a step count.
            // Three steps report 50 and three report 100, so the bar can stand still across
            // several steps.
            bVID = XGEM_VID_Check();
            // _stopValidation is checked after each step returns. A check in progress stops at its
            // own loop checks, and this block then ends the run without the summary message.
            if (_stopValidation)
            {
                // Each cancel block undoes the setup of the run: first it closes the grid update
                // opened before the first step, then it closes the progress window.
                gridView_ValidationResult.EndDataUpdate();
                Global.EndProcessingEx(this);

                // This inner test repeats the outer one, so inside the block the cancel message is
                // always posted.
                if (_stopValidation)
                {
                    SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = "[XGem Validate] Variable Checking is canceled." });
                }

                // The results panel is shown on cancel too, so rows added by the finished steps
                // and by the stopped step stay visible.
                dockPanel_ValidationResult.Show();

                return;
            }
            // Completion is logged only for a step that ran without a cancel, so the log shows how
            // far a stopped run got.
            _dataManager.SetLog("[Project] XGEM_VID_Check is completed.");

            // RPTID Check
            Global.SetProcessing(20, "RPTID Checking...");
            // Report IDs are checked on their own here. Whether reports point at real VIDs is left
            // to the link step at 40 percent.
            bRPTID = XGEM_RPTID_Check();
            if (_stopValidation)
            {
                gridView_ValidationResult.EndDataUpdate();
                Global.EndProcessingEx(this);

                if (_stopValidation)
                {
                    SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = "[XGem Validate] Report Checking is canceled." });
                }

                dockPanel_ValidationResult.Show();

                return;
            }
            _dataManager.SetLog("[Project] XGEM_RPTID_Check is completed.");

            // CEID 설정 정보 검증
            Global.SetProcessing(30, "CEID Checking...");
            // This step compares event numbers with the reserved AlarmSet, AlarmClear and limit
            // values and with the highest alarm ID held by _dataManager.
            bCEID = XGEM_CEID_Check();
            if (_stopValidation)
            {
                gridView_ValidationResult.EndDataUpdate();
                Global.EndProcessingEx(this);

                if (_stopValidation)
                {
                    SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = "[XGem Validate] Collection Event Checking is canceled." });
                }

                dockPanel_ValidationResult.Show();

                return;
            }
            _dataManager.SetLog("[Project] XGEM_CEID_Check is completed.");

            // Report에 설정된 VID가 정상인지 체크
            Global.SetProcessing(40, "Report Link Checking...");
            // bUsed4VID goes in by reference and can only come back false, so it keeps its initial
            // true when every linked VID is in use.
            bVID_RPID = XGEM_VID_Of_RPTID_Check(ref bUsed4VID);
            if (_stopValidation)
            {
                gridView_ValidationResult.EndDataUpdate();
                Global.EndProcessingEx(this);

                if (_stopValidation)
                {
                    SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = "[XGem Validate] Variable of Report Checking  is canceled." });
                }

                dockPanel_ValidationResult.Show();

                return;
            }
            _dataManager.SetLog("[Project] XGEM_VID_Of_RPTID_Check is completed.");

            // Collection Event에 설정된 RPTID가 정상인자 체크
            Global.SetProcessing(50, "Event Link Checking...");
            // Event links are resolved against the report list as loaded, so a link to a report
            // already flagged as a duplicate still resolves here.
            bRPTID_CEID = XGEM_RPTID_Of_CEID_Check();
            if (_stopValidation)
            {
                gridView_ValidationResult.EndDataUpdate();
                Global.EndProcessingEx(this);

                if (_stopValidation)
                {
                    SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = "[XGem Validate] Report of Collection Event Checking is canceled." });
                }

                dockPanel_ValidationResult.Show();

                return;
            }
            _dataManager.SetLog("[Project] XGEM_RPTID_Of_CEID_Check is completed.");

            // Collection Event에 설정된 VID Namelist Request 체크
            Global.SetProcessing(50, "Collection Event Namelist Request Checking...");
            // The return value is discarded, so errors from this step show in the grid but never
            // turn the overall result into a failure.
            XGEM_VID_Of_CEID_Check();
            if (_stopValidation)
            {
                gridView_ValidationResult.EndDataUpdate();
                Global.EndProcessingEx(this);

                if (_stopValidation)
                {
                    SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = "[XGem Validate] VID of Collection Event Checking is canceled." });
                }

                dockPanel_ValidationResult.Show();

                return;
            }

            _dataManager.SetLog("[Project] XGEM_VID_Of_CEID_Check is completed.");

            // DataItemDic 정보 검증
            Global.SetProcessing(50, "DataItemDic Checking...");
            // DataItemDic, Spool, RCMD, Alarm and Unit follow the same step pattern, and each can
            // end the run through the cancel block that follows it.
            bDataItemDic = XGEM_DataItemDic_Check();
            if (_stopValidation)
            {
                gridView_ValidationResult.EndDataUpdate();
                Global.EndProcessingEx(this);

                if (_stopValidation)
                {
                    SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = "[XGem Validate] DataItemDic Checking is canceled." });
                }

                dockPanel_ValidationResult.Show();

                return;
            }
            _dataManager.SetLog("[Project] XGEM_DataItemDic_Check is completed.");

            // Spool 정보 검증
            Global.SetProcessing(60, "Spool Checking...");
            bSpool = XGEM_Spool_Check();
            if (_stopValidation)
            {
                gridView_ValidationResult.EndDataUpdate();
                Global.EndProcessingEx(this);

                if (_stopValidation)
                {
                    SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = "[XGem Validate] Spool Checking  is canceled." });
                }

                dockPanel_ValidationResult.Show();

                return;
            }
            _dataManager.SetLog("[Project] XGEM_Spool_Check is completed.");

            // RCMD 정보 검증
            Global.SetProcessing(70, "RCMD Checking...");
            bRCMD = XGEM_RCMD_Check();
            if (_stopValidation)
            {
                gridView_ValidationResult.EndDataUpdate();
                Global.EndProcessingEx(this);

                if (_stopValidation)
                {
                    SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = "[XGem Validate] RCMD Checking  is canceled." });
                }

                dockPanel_ValidationResult.Show();

                return;
            }
            _dataManager.SetLog("[Project] XGEM_RCMD_Check is completed.");

            // Alarm 정보 검증
            Global.SetProcessing(80, "Alarm Checking...");
            bAlarm = XGEM_Alarm_Check();
            if (_stopValidation)
            {
                gridView_ValidationResult.EndDataUpdate();
                Global.EndProcessingEx(this);

                if (_stopValidation)
                {
                    SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = "[XGem Validate] Alarm Checking is canceled." });
                }

                dockPanel_ValidationResult.Show();

                return;
            }
            _dataManager.SetLog("[Project] XGEM_Alarm_Check is completed.");

            // Unit 정보 검증
            Global.SetProcessing(90, "Unit Checking...");
            bUnit = XGEM_Unit_Check();
            if (_stopValidation)
            {
                gridView_ValidationResult.EndDataUpdate();
                Global.EndProcessingEx(this);

                if (_stopValidation)
                {
                    SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = "[XGem Validate] Unit Checking is canceled." });
                }

                dockPanel_ValidationResult.Show();

                return;
            }
            _dataManager.SetLog("[Project] XGEM_Unit_Check is completed.");

            // UserDefinedMessage 정보 검증
            Global.SetProcessing(100, "User-Defined Message Checking...");
            // This is the last step followed by a cancel check; a stop requested during the two
            // configuration steps below is not acted on by this method.
            bUserDefinedMsg = XGEM_UserDefinedMsg_Check();
            if (_stopValidation)
            {
                gridView_ValidationResult.EndDataUpdate();
                Global.EndProcessingEx(this);

                if (_stopValidation)
                {
                    SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = "[XGem Validate] User-Defined Message Checking is canceled." });
                }

                dockPanel_ValidationResult.Show();

                return;
            }
            _dataManager.SetLog("[Project] XGEM_UserDefinedMsg_Check is completed.");

            // SecsConfiguration 정보 검증
            Global.SetProcessing(100, "SECS Configuration Checking...");
            // The SECS and GEM configuration steps have no cancel check, so both always run once
            // the user-defined message step finishes.
            bSecsConfig = XGEM_SescConfiguration_Check();
            _dataManager.SetLog("[Project] XGEM_SescConfiguration_Check is completed.");

            // GemConfiguration 정보 검증
            Global.SetProcessing(100, "GEM Configuration Checking...");
            bGemConfig = XGEM_GemConfiguration_Check();
            _dataManager.SetLog("[Project] XGEM_GemConfiguration_Check is completed.");

            // Closing the data update here lets the grid refresh once with every row added during
            // the run.
            gridView_ValidationResult.EndDataUpdate();

            Global.EndProcessingEx(this);

            // Success requires every flag. bUsed4VID is set through ref by the report-link step
            // rather than by a return value.
            if (bVID && bRPTID && bCEID && bVID_RPID && bRPTID_CEID && bDataItemDic 
                && bSpool && bRCMD && bAlarm && bUnit && bUserDefinedMsg && bUsed4VID && bSecsConfig && bGemConfig)
            {
                // Success and failure use the same Asterisk icon; only the text of the box and of
                // the output entry differs.
                XtraMessageBox.Show(this, "Validation success!", "XGem Project Validate", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // The output entry is added as well as the dialog, so the outcome stays in the
                // output list after the box closes.
                SetOutputMessage(new OutputData() { Type = eOutputType.Information, Message = "[XGem Validate] All of XGem Project settings are normal." });
                _dataManager.SetLog("[XGem Validate] XGem Project Validate is success.");
            }
            else
            {
                XtraMessageBox.Show(this, "Validation fail!", "XGem Project Validate", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // The count is _validationErrorCount as it stands after all steps; this method
                // itself only resets it, at the start of the run.
                SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = string.Format("[XGem Validate] XGem Project settings fail. Validation Error count : {0}.", _validationErrorCount) });
                _dataManager.SetLog("[XGem Validate] XGem Project Validate is failed.");
            }

            // This entry is logged for both outcomes, but the cancel paths return before reaching
            // it.
            _dataManager.SetLog("[XGem Validate] Validate is completed.");

            // The panel is shown after both outcomes, as on the cancel paths.
            dockPanel_ValidationResult.Show();
        }

        /// <summary>
        /// Returns false if any SV or ECV has an empty name, a forbidden character in a checked
        /// field, an ECV-specific problem, or a repeated VID or name. An exception is logged and
        /// swallowed, and the method then returns bResult as it stood when the exception occurred.
        /// </summary>
        private bool XGEM_VID_Check()
        {
            // bResult only ever moves from true to false, so every check below still runs and
            // reports after an earlier one fails.
            bool bResult = true;

            string sMsg = "";

            try
            {
                eEditControlType emCheckGroup;
                // The combined list holds the SVs first and then the ECVs. In the duplicate pass,
                // the later item of a clash is the one reported, so an ECV that reuses an SV's VID
                // is filed under ECV.
                List<GemData.VIDData> dataList = new List<GemData.VIDData>();
                
                foreach (GemData.VIDData sv in _dataManager.SvList)
                {
                    dataList.Add(sv);
                }
                foreach (GemData.VIDData ecv in _dataManager.EcvList) // ECV도 같이 체크하도록 처리
                {
                    dataList.Add(ecv);
                }

                // SVs and ECVs share one list, so the duplicate check below catches a VID or name
                // that is reused across the two groups as well as within one. The error is filed
                // under ECV or SV according to the item's Classification.
                foreach (GemData.VIDData data in dataList)
                {
                    // Only the exact text "ECV" files an item under ECV; any other Classification,
                    // including null, goes to SV_DVVAL.
                    emCheckGroup = (data.Classification == "ECV") ? eEditControlType.ECV : eEditControlType.SV_DVVAL;

                    // An empty name is flagged on the item itself through CheckWhiteSpace, in
                    // addition to the result row, so the editor grid can mark the cell.
                    if (string.IsNullOrWhiteSpace(data.Name))
                    {
                        data.CheckWhiteSpace = true;

                        // The message still quotes the blank name, so VID 5 with an empty name
                        // shows as '5/'.
                        sMsg = string.Format("Found VID that is missing a name in the variable settings.'{0}/{1}'", data.VID, data.Name);
                        AddValidationError(emCheckGroup, eValidationErrorType.Name_Empty, sMsg, data);

                        bResult = false;
                    }

                    // VID.Name에 허용되지 않은 문자가 포함되어 있는지 체크
                    if (Global.FindProhibitedString4DB(data.Name))
                    {
                        // Each field is tested on its own, so one VID with forbidden characters in
                        // three fields adds three rows, all typed Forbidden_Char.
                        sMsg = string.Format("VID Name has an forbidden character.'{0}/{1}'", data.VID, data.Name);
                        AddValidationError(emCheckGroup, eValidationErrorType.Forbidden_Char, sMsg, data);

                        bResult = false;
                    }

                    // VID.Unit에 허용되지 않은 문자가 포함되어 있는지 체크
                    if (Global.FindProhibitedString4DB(data.Unit))
                    {
                        // Unit, the value fields and Desc repeat the same pattern; only the field
                        // named in the message and shown after the slash changes.
                        sMsg = string.Format("VID Unit has an forbidden character.'{0}/{1}'", data.VID, data.Unit);
                        AddValidationError(emCheckGroup, eValidationErrorType.Forbidden_Char, sMsg, data);

                        bResult = false;
                    }

                    // VID.MinValue에 허용되지 않은 문자가 포함되어 있는지 체크
                    if (Global.FindProhibitedString4DB(data.MinValue))
                    {
                        // MinValue and MaxValue are checked here only for characters; nothing in
                        // this method compares them with each other or with Value.
                        sMsg = string.Format("VID MinValue has an forbidden character.'{0}/{1}'", data.VID, data.MinValue);
                        AddValidationError(emCheckGroup, eValidationErrorType.Forbidden_Char, sMsg, data);

                        bResult = false;
                    }

                    // VID.MaxValue에 허용되지 않은 문자가 포함되어 있는지 체크
                    if (Global.FindProhibitedString4DB(data.MaxValue))
                    {
                        sMsg = string.Format("VID MaxValue has an forbidden character.'{0}/{1}'", data.VID, data.MaxValue);
                        AddValidationError(emCheckGroup, eValidationErrorType.Forbidden_Char, sMsg, data);

                        bResult = false;
                    }

                    // VID.Value에 허용되지 않은 문자가 포함되어 있는지 체크
                    if (Global.FindProhibitedString4DB(data.Value))
                    {
                        sMsg = string.Format("VID Value has an forbidden character.'{0}/{1}'", data.VID, data.Value);
                        AddValidationError(emCheckGroup, eValidationErrorType.Forbidden_Char, sMsg, data);

                        bResult = false;
                    }

                    // VID.DefaultValue에 허용되지 않은 문자가 포함되어 있는지 체크
                    if (Global.FindProhibitedString4DB(data.DefaultValue))
                    {
                        sMsg = string.Format("VID DefaultValue has an forbidden character.'{0}/{1}'", data.VID, data.DefaultValue);
                        AddValidationError(emCheckGroup, eValidationErrorType.Forbidden_Char, sMsg, data);

                        bResult = false;
                    }

                    // VID.Desc에 허용되지 않은 문자가 포함되어 있는지 체크
                    if (Global.FindProhibitedString4DB(data.Desc))
                    {
                        sMsg = string.Format("VID Description has an forbidden character.'{0}/{1}'", data.VID, data.Desc);
                        AddValidationError(emCheckGroup, eValidationErrorType.Forbidden_Char, sMsg, data);

                        bResult = false;
                    }

                    // ECV에만 있는 필드에 허용되지 않은 문자가 포함되어 있는지 체크
                    if (data.Classification == "ECV")
                    {
                        // FindProhibitedString4ECV adds its own validation errors. The only thing
                        // taken from it here is the failure flag.
                        if (FindProhibitedString4ECV(data))
                            bResult = false;
                    }
                }

                // 중복된 VID, Name이 있는지 체크
                Dictionary<uint, GemData.VIDData> duplicateDictionary_VID = new Dictionary<uint, GemData.VIDData>();
                // Names are keyed with the default string comparer, so matching is exact and
                // case-sensitive: 'Temp' and 'temp' both pass.
                Dictionary<string, GemData.VIDData> duplicateDictionary_Name = new Dictionary<string, GemData.VIDData>();
                // The first occurrence is recorded and every later repeat is reported, so N copies
                // of an ID produce N-1 errors. A null Name would make the name dictionary throw,
                // which the catch below only logs, leaving bResult as it stands.
                for (int ii = 0; ii < dataList.Count; ii++)
                {
                    // Cancel is checked only in this loop. The field checks above always finish,
                    // and breaking here leaves bResult as the rows so far have set it.
                    if (_stopValidation)
                        break;

                    if (duplicateDictionary_VID.ContainsKey(dataList[ii].VID))
                    {
                        // The group is worked out again for each item because the clash is filed
                        // against the later item, whichever list it came from.
                        emCheckGroup = (dataList[ii].Classification == "ECV") ? eEditControlType.ECV : eEditControlType.SV_DVVAL;

                        sMsg = string.Format("Found duplicated VID in the variable settings.'{0}/{1}'", dataList[ii].VID, dataList[ii].Name);
                        AddValidationError_CheckDuplicated(emCheckGroup, eValidationErrorType.ID_Duplicated, sMsg, dataList[ii]);
                        bResult = false;
                    }
                    else
                    {
                        duplicateDictionary_VID.Add(dataList[ii].VID, dataList[ii]);
                    }

                    // The name test runs even when the VID already clashed, so one item can add
                    // two duplicate rows.
                    if (duplicateDictionary_Name.ContainsKey(dataList[ii].Name))
                    {
                        emCheckGroup = (dataList[ii].Classification == "ECV") ? eEditControlType.ECV : eEditControlType.SV_DVVAL;

                        sMsg = string.Format("Found duplicated name in the variable settings.'{0}/{1}'", dataList[ii].VID, dataList[ii].Name);
                        // Both kinds of duplicate use the ID_Duplicated type, so only the message
                        // text tells a repeated name from a repeated VID.
                        AddValidationError_CheckDuplicated(emCheckGroup, eValidationErrorType.ID_Duplicated, sMsg, dataList[ii]);
                        bResult = false;
                    }
                    else
                    {
                        duplicateDictionary_Name.Add(dataList[ii].Name, dataList[ii]);
                    }
                }
                
            }
            catch (Exception err)
            {
                // The log keeps only the exception message, not the stack trace.
                _dataManager.SetLog(string.Format("[Validate_Exception] XGEM_VID_Check Error. Error Message : {0}", err.Message));
            }

            return bResult;
        }

        /// <summary>
        /// Returns false if a report name contains a forbidden character or a RPTID appears more
        /// than once. Report names are not tested for emptiness or for repeats, and an exception is
        /// logged and leaves the result as it stood.
        /// </summary>
        private bool XGEM_RPTID_Check()
        {
            bool bResult = true;

            string sMsg = "";

            try
            {
                // This name loop has no cancel check; only the duplicate pass below stops early.
                foreach (GemData.RPTIDData data in _dataManager.RptidList)
                {
                    // RPTID.Name에 허용되지 않은 문자가 포함되어 있는지 체크
                    if (Global.FindProhibitedString4DB(data.RPTIDName))
                    {
                        sMsg = string.Format("RPTID Name has an forbidden character.'{0}/{1}'", data.RPTID, data.RPTIDName);
                        AddValidationError(eEditControlType.RPTID, eValidationErrorType.Forbidden_Char, sMsg, data);

                        bResult = false;
                    }
                }

                // 중복된 RPTID가 있는지 체크
                Dictionary<uint, GemData.RPTIDData> duplicateDictionary = new Dictionary<uint, GemData.RPTIDData>();
                // The loop indexes RptidList directly, so the reported item is the list entry
                // itself, and cancel is checked before each entry.
                for (int ii = 0; ii < _dataManager.RptidList.Count; ii++)
                {
                    if (_stopValidation)
                        break;

                    // With RPTIDs 1, 2, 1 the third entry is reported, and the dictionary keeps
                    // the first.
                    if (duplicateDictionary.ContainsKey(_dataManager.RptidList[ii].RPTID))
                    {
                        sMsg = string.Format("Found duplicated RPTID in the report variable settings.'{0}/{1}'", _dataManager.RptidList[ii].RPTID, _dataManager.RptidList[ii].RPTIDName);
                        AddValidationError_CheckDuplicated(eEditControlType.RPTID, eValidationErrorType.ID_Duplicated, sMsg, _dataManager.RptidList[ii]);
                        bResult = false;
                    }
                    else
                    {
                        duplicateDictionary.Add(_dataManager.RptidList[ii].RPTID, _dataManager.RptidList[ii]);
                    }
                    
                }
                
            }
            catch (Exception err)
            {
                _dataManager.SetLog(string.Format("[Validate_Exception] XGEM_RPTID_Check Error. Error Message : {0}", err.Message));
            }

            return bResult;
        }

        /// <summary>
        /// Collection Event의 설정 정보를 검증한다.
        /// </summary>
        private bool XGEM_CEID_Check()
        {
            // The checks run in order: reserved event numbers against each other and the highest
            // alarm ID, ordinary events below AlarmSet, names and descriptions, then repeated
            // numbers and names among ordinary events. Any failure clears bResult, and an
            // exception is logged and leaves it as it stood.
            bool bResult = true;

            string sMsg = null;

         
            try
            {
                // Event Limit, AlarmSet, AlarmClear 의 값 설정 체크
                uint iMaxAlarmSetID = 0;
                // Starting from 0, this finds the highest ALID. With no alarms it stays 0, and
                // each '+ Max ALID' test then equals the plain AlarmClear or AlarmSet test before
                // it in its chain, so it can never fire.
                foreach (GemData.AlarmData data in _dataManager.AlarmList)
                {
                    if (data.ALID > iMaxAlarmSetID)
                    {
                        iMaxAlarmSetID = data.ALID;
                    }
                }

                // Reserved events are told apart by Name. A PreCeidList entry with any other name
                // gets no range check.
                foreach (GemData.CEIDData ceidData in _dataManager.PreCeidList)
                {
                    // Each reserved event is compared against the other stored event numbers, not
                    // against its own CEID. The else-if chains report at most one range error per
                    // reserved event, so fixing one can reveal the next.
                    if (ceidData.Name == "EventLimit")
                    {
                        // The expected order is AlarmSet < AlarmClear < EventLimit. With
                        // AlarmClear 2000 and an EventLimit CEID of 2000, this first branch fires
                        // because 2000 >= 2000.
                        if (_dataManager.AlarmClearEvent >= ceidData.CEID)
                        {
                            // These fixed messages carry no numbers, so the row does not show
                            // which values clashed; only the max-ALID messages print the bound.
                            sMsg = "CEID 'EventLimit' must bigger than 'AlarmClear'";
                            AddValidationError(eEditControlType.CEID, eValidationErrorType.ExceedRange, sMsg, ceidData);

                            bResult = false;
                        }
                        else if (_dataManager.AlarmSetEvent >= ceidData.CEID)
                        {
                            sMsg = "CEID 'EventLimit' must bigger than 'AlarmSet'";
                            AddValidationError(eEditControlType.CEID, eValidationErrorType.ExceedRange, sMsg, ceidData);

                            bResult = false;
                        }
                        else if (_dataManager.AlarmClearEvent + iMaxAlarmSetID >= ceidData.CEID)
                        {
                            // Worked example: AlarmClearEvent 2000 and max ALID 300 mean
                            // EventLimit's CEID must be at least 2301. The range from AlarmClear
                            // up to AlarmClear + max ALID is reserved, one clear event per alarm
                            // ID, so EventLimit must lie above it.
                            sMsg = String.Format("CEID 'EventLimit' must bigger than 'AlarmClear' + Max ALID(At Last bigger than {0})", _dataManager.AlarmClearEvent + iMaxAlarmSetID);
                            AddValidationError(eEditControlType.CEID, eValidationErrorType.ExceedRange, sMsg, ceidData);

                            bResult = false;
                        }
                    }
                    else if (ceidData.Name == "AlarmSet")
                    {
                        // AlarmSet is tested only against LimitEvent and AlarmClear. The gap
                        // needed above it for per-alarm events is enforced from the AlarmClear
                        // side.
                        if (_dataManager.LimitEvent <= ceidData.CEID)
                        {
                            sMsg = "CEID 'AlarmSet' must smaller than 'LimitEvent'";
                            AddValidationError(eEditControlType.CEID, eValidationErrorType.ExceedRange, sMsg, ceidData);

                            bResult = false;
                        }
                        else if (_dataManager.AlarmClearEvent <= ceidData.CEID)
                        {
                            sMsg = "CEID 'AlarmSet' must smaller than 'AlarmClear'";
                            AddValidationError(eEditControlType.CEID, eValidationErrorType.ExceedRange, sMsg, ceidData);

                            bResult = false;
                        }
                    }
                    else if (ceidData.Name == "AlarmClear")
                    {
                        // The same order is checked again from AlarmClear's side, so a single
                        // misplaced number can be reported by two reserved events.
                        if (_dataManager.LimitEvent <= ceidData.CEID)
                        {
                            sMsg = "CEID 'AlarmClear' must smaller than 'LimitEvent'";
                            AddValidationError(eEditControlType.CEID, eValidationErrorType.ExceedRange, sMsg, ceidData);

                            bResult = false;
                        }
                        else if (_dataManager.AlarmSetEvent >= ceidData.CEID)
                        {
                            sMsg = "CEID 'AlarmClear' must bigger than 'AlarmSet'";
                            AddValidationError(eEditControlType.CEID, eValidationErrorType.ExceedRange, sMsg, ceidData);

                            bResult = false;
                        }
                        else if (_dataManager.AlarmSetEvent + iMaxAlarmSetID >= ceidData.CEID)
                        {
                            // AlarmSetEvent 1000 and max ALID 300 mean the AlarmClear CEID must be
                            // at least 1301. This keeps the per-alarm set range, AlarmSet up to
                            // AlarmSet + max ALID, from overlapping the clear range.
                            sMsg = String.Format("CEID 'AlarmClear' must bigger than 'AlarmSet' + Max ALID(At Last bigger than {0})", _dataManager.AlarmSetEvent + iMaxAlarmSetID);
                            AddValidationError(eEditControlType.CEID, eValidationErrorType.ExceedRange, sMsg, ceidData);

                            bResult = false;
                        }
                    }
                }

                // 일반 CEID는 AlarmSet보다 Event Number가 작아야 한다.
                {
                    // With AlarmSetEvent 1000, CEID 999 passes and CEID 1000 is reported. Every
                    // ordinary event that reaches into the reserved range adds its own row.
                    foreach (GemData.CEIDData data in _dataManager.CeidList)
                    {
                        if (data.CEID >= _dataManager.AlarmSetEvent)
                        {
                            sMsg = String.Format("CEID '{0}' must smaller than 'AlarmSet'", data.CEID);
                            AddValidationError(eEditControlType.CEID, eValidationErrorType.ExceedRange, sMsg, data);

                            bResult = false;
                        }
                    }
                }
                // CEID.Name에 허용되지 않은 문자가 포함되어 있는지 체크
                foreach (GemData.CEIDData data in _dataManager.CeidList)
                {
                    // A whitespace-only name counts as empty, so '  ' is reported here.
                    if (string.IsNullOrWhiteSpace(data.Name))
                    {
                        data.CheckWhiteSpace = true;

                        sMsg = string.Format("Found CEID that is missing a name in the Collection Event settings.'{0}/{1}'", data.CEID, data.Name);
                        AddValidationError(eEditControlType.CEID, eValidationErrorType.Name_Empty, sMsg, data);

                        bResult = false;
                    }

                    // The forbidden-character test runs on the name whether or not it was found
                    // empty above.
                    if (Global.FindProhibitedString4DB(data.Name))
                    {
                        sMsg = string.Format("CEID Name has an forbidden character.'{0}/{1}'", data.CEID, data.Name);
                        AddValidationError(eEditControlType.CEID, eValidationErrorType.Forbidden_Char, sMsg, data);

                        bResult = false;
                    }

                    // CEID.Desc에 허용되지 않은 문자가 포함되어 있는지 체크
                    if (Global.FindProhibitedString4DB(data.Desc))
                    {
                        sMsg = string.Format("CEID Description has an forbidden character.'{0}/{1}'", data.CEID, data.Desc);
                        AddValidationError(eEditControlType.CEID, eValidationErrorType.Forbidden_Char, sMsg, data);

                        bResult = false;
                    }
                }

                // 중복된 CEID, Name이 있는지 체크
                Dictionary<uint, GemData.CEIDData> duplicateDictionary_CEID = new Dictionary<uint, GemData.CEIDData>();
                Dictionary<string, GemData.CEIDData> duplicateDictionary_Name = new Dictionary<string, GemData.CEIDData>();
                // Only ordinary events are compared; a CEID in PreCeidList that reuses an ordinary
                // event's number is not reported here.
                for (int ii = 0; ii < _dataManager.CeidList.Count; ii++)
                {
                    // Cancel is checked once per event before both duplicate tests, and rows
                    // already added stay in the grid.
                    if (_stopValidation)
                        break;
                    if (duplicateDictionary_CEID.ContainsKey(_dataManager.CeidList[ii].CEID))
                    {
                        sMsg = string.Format("Found duplicated CEID in the Collection Event settings.'{0}/{1}'", _dataManager.CeidList[ii].CEID, _dataManager.CeidList[ii].Name);
                        AddValidationError_CheckDuplicated(eEditControlType.CEID, eValidationErrorType.ID_Duplicated, sMsg, _dataManager.CeidList[ii]);
                        bResult = false;
                    }
                    else
                    {
                        duplicateDictionary_CEID.Add(_dataManager.CeidList[ii].CEID, _dataManager.CeidList[ii]);
                    }

                    // As with VIDs, one event can add both an ID row and a name row, and names
                    // match case-sensitively.
                    if (duplicateDictionary_Name.ContainsKey(_dataManager.CeidList[ii].Name))
                    {
                        sMsg = string.Format("Found duplicated name in the Collection Event settings.'{0}/{1}'", _dataManager.CeidList[ii].CEID, _dataManager.CeidList[ii].Name);
                        AddValidationError_CheckDuplicated(eEditControlType.CEID, eValidationErrorType.ID_Duplicated, sMsg, _dataManager.CeidList[ii]);
                        bResult = false;
                    }
                    else
                    {
                        duplicateDictionary_Name.Add(_dataManager.CeidList[ii].Name, _dataManager.CeidList[ii]);
                    }
                }
            }
            catch (Exception err)
            {
                _dataManager.SetLog(string.Format("[Validate_Exception] XGEM_CEID_Check Error. Error Message : {0}", err.Message));
            }

            return bResult;
        }

        /// <summary>
        /// RPTID에 설정된 VID가 정상적으로 설정되어 있는지 체크한다.
        /// </summary>
        private bool XGEM_VID_Of_RPTID_Check(ref bool bUsed)
        {
            // A missing VID clears bResult, while a VID that exists but has Used false clears only
            // bUsed, so the caller sees the two cases through different flags. bUsed is never set
            // to true here, so the caller's initial value must be true.
            bool bResult = true;

            string sMsg = "";

            try
            {
                // Within each list only the first item with a given VID is kept, so a repeated VID
                // resolves to its first holder, and that item's Used value decides the unused
                // check.
                Dictionary<uint, GemData.VIDData> dicSv = new Dictionary<uint, GemData.VIDData>();
                Dictionary<uint, GemData.VIDData> dicEcv = new Dictionary<uint, GemData.VIDData>();

                // Validation을 빠르게 수행하기 위해, 검색을 빠르게 수행하는 Dictionary로 변경한다.
                for (int ii = 0; ii < _dataManager.SvList.Count; ii++)
                {
                    // ContainsKey guards the Add because Dictionary.Add throws on a repeated key.
                    if (!dicSv.ContainsKey(_dataManager.SvList[ii].VID))
                    {
                        dicSv.Add(_dataManager.SvList[ii].VID, _dataManager.SvList[ii]);
                    }
                }

                for (int ii = 0; ii < _dataManager.EcvList.Count; ii++)
                {
                    if (!dicEcv.ContainsKey(_dataManager.EcvList[ii].VID))
                    {
                        dicEcv.Add(_dataManager.EcvList[ii].VID, _dataManager.EcvList[ii]);
                    }
                }

                // RPTID.VID가 유효한 값으로 설정되어 있는지 체크
                foreach (GemData.RPTIDData data in _dataManager.RptidList)
                {
                    // Cancel is checked per report and again per linked VID, so a stop ends the
                    // scan even inside a long VID list.
                    if (_stopValidation)
                        break;

                    // A report with no linked VIDs yields null from GetU4 and is skipped without
                    // error.
                    uint[] arValue = data.VIDs.GetU4();
                    if (arValue != null)
                    {
                        for (int ii = 0; ii < arValue.Length; ii++)
                        {
                            if (_stopValidation)
                                break;

                            GemData.VIDData vidData = null;

                            if (dicSv.ContainsKey(arValue[ii]))
                                vidData = dicSv[arValue[ii]];
                            else if (dicEcv.ContainsKey(arValue[ii]))
                                vidData = dicEcv[arValue[ii]];

                            // The VID is looked up among the SVs first and then among the ECVs. A
                            // number found in neither is a broken link and fails the run through
                            // bResult.
                            if (vidData == null)
                            {
                                // UI에 보여지는 Error 리스트가 한정되도록 처리
                                if (_validationResultDataSource.Count < 1500)
                                {
                                    // Once 1500 or more rows exist, this format is skipped, but
                                    // AddValidationError below is still called with sMsg as it was
                                    // last set.
                                    sMsg = string.Format("The VID linked to the Report does not exist.'{0}/{1}'", data.RPTID, arValue[ii]);
                                }

                                AddValidationError(eEditControlType.RPTID, eValidationErrorType.LinkedItem_NotExist, sMsg, data, arValue[ii]);

                                bResult = false;
                            }
                            else if (vidData.Used == false)
                            {
                                // UI에 보여지는 Error 리스트가 한정되도록 처리
                                if (_validationResultDataSource.Count < 1500)
                                {
                                    sMsg = string.Format("The VID linked to the Report is not used.'{0}/{1}'", data.RPTID, arValue[ii]);
                                }

                                AddValidationError(eEditControlType.RPTID, eValidationErrorType.VID_NotUse, sMsg, data, arValue[ii]);

                                // This branch leaves bResult true, so an unused but existing VID
                                // fails the run only through bUsed4VID in XGem_Validate.
                                bUsed = false;
                            }
                        }
                    }
                }
            }
            catch (Exception err)
            {
                _dataManager.SetLog(string.Format("[Validate_Exception] XGEM_VID_Of_RPTID_Check Error. Error Message : {0}", err.Message));
            }

            return bResult;
        }

        /// <summary>
        /// Collection Event에 설정된 RPTID가 정상적으로 설정되어 있는지 체크한다.
        /// </summary>
        private bool XGEM_RPTID_Of_CEID_Check()
        {
            // Ordinary and reserved events are both resolved through one report lookup, and a
            // missing RPTID in either list clears bResult.
            bool bResult = true;

            string sMsg = "";

            try
            {
                // A repeated RPTID keeps its first entry, so a link to a repeated ID still
                // resolves and is not reported here.
                Dictionary<uint, GemData.RPTIDData> dicRptID = new Dictionary<uint, GemData.RPTIDData>();

                // Validation을 빠르게 수행하기 위해, 검색을 빠르게 수행하는 Dictionary로 변경한다.
                for (int ii = 0; ii < _dataManager.RptidList.Count; ii++)
                {
                    // Guarding with ContainsKey keeps a repeated RPTID from throwing and ending
                    // the step through the catch below.
                    if (!dicRptID.ContainsKey(_dataManager.RptidList[ii].RPTID))
                        dicRptID.Add(_dataManager.RptidList[ii].RPTID, _dataManager.RptidList[ii]);
                }

                // CEID.RPTID가 유효한 값으로 설정되어 있는지 체크
                foreach (GemData.CEIDData data in _dataManager.CeidList)
                {
                    if (_stopValidation)
                        break;

                    // A null RPTID array means the event links no reports, which counts as valid.
                    uint[] arValue = data.RPTIDs.GetU4();
                    if (arValue != null)
                    {
                        for (int ii = 0; ii < arValue.Length; ii++)
                        {
                            if (_stopValidation)
                                break;

                            GemData.RPTIDData rptidData = null;

                            if (dicRptID.ContainsKey(arValue[ii]))
                                rptidData = dicRptID[arValue[ii]];

                            // Only existence matters here; unlike the report-link step, a found
                            // report is not checked for any usage flag.
                            if (rptidData == null)
                            {
                                // UI에 보여지는 Error 리스트가 한정되도록 처리
                                if (_validationResultDataSource.Count < 1500)
                                {
                                    sMsg = string.Format("The RPTID linked to the Collection Event does not exist.'{0}/{1}'", data.CEID, arValue[ii]);
                                }

                                AddValidationError(eEditControlType.CEID, eValidationErrorType.LinkedItem_NotExist, sMsg, data, arValue[ii]);

                                bResult = false;
                            }
                        }
                    }
                }

                // Reserved events get the same existence check. If a stop was requested during the
                // loop above, this loop breaks on its first item.
                foreach (GemData.CEIDData data in _dataManager.PreCeidList)
                {
                    if (_stopValidation)
                        break;

                    // Reserved events can link reports as well, and their links go through the
                    // same lookup built from RptidList.
                    uint[] arValue = data.RPTIDs.GetU4();
                    if (arValue != null)
                    {
                        for (int ii = 0; ii < arValue.Length; ii++)
                        {
                            if (_stopValidation)
                                break;

                            GemData.RPTIDData rptidData = null;

                            if (dicRptID.ContainsKey(arValue[ii]))
                                rptidData = dicRptID[arValue[ii]];

                            if (rptidData == null)
                            {
                                // Unlike the ordinary CEID loop above, the pre-defined events
                                // always format their message; AddValidationError keeps the
                                // 1500-row limit.
                                sMsg = string.Format("The RPTID linked to the Collection Event does not exist.'{0}/{1}'", data.CEID, arValue[ii]);
                                AddValidationError(eEditControlType.CEID, eValidationErrorType.LinkedItem_NotExist, sMsg, data, arValue[ii]);

                                bResult = false;
                            }
                        }
                    }
                }
            }
            catch (Exception err)
            {
                _dataManager.SetLog(string.Format("[Validate_Exception] XGEM_RPTID_Of_CEID_Check Error. Error Message : {0}", err.Message));
            }

            return bResult;
        }

    } // End of 'MainForm' class definition
}
