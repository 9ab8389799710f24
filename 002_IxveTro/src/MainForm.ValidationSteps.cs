/*
 * Checks the open project's GEM settings one list at a time and fills the Validation Result panel.
 * It also updates a project from the tool's standard data, converts an XGem project into an
 * XGem300 project, and builds EPT data. Each XGEM_*_Check walks one list of _dataManager, stops
 * early when _stopValidation is set, and returns false if it found any problem. An exception
 * inside a check is logged, and the check returns whatever it had found before the exception.
 * Conversion passes through a chain of guards into ConvertXGemProject, which returns null or a
 * failure reason; on success the project is reopened from disk.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using IxveTro.Database;
using IxveTro.DataClasses;
using IxveTro.Dialog;
using GemData = IxveTro.DataClasses.GemData;

namespace IxveTro
{
    /// <summary>
    /// Validation result rows, the remaining validation steps, the project update, the XGem
    /// project conversion and the EPT conversion.
    /// </summary>
    partial class MainForm
    {
        #region Validation result

        /// <summary>
        /// The Validation Result panel shows at most this many rows. Errors past it are still
        /// counted in _validationErrorCount.
        /// </summary>
        private const int MaxValidationResultRows = 1500;

        /// <summary>
        /// Adds one row to the Validation Result panel and counts the error. param1 is the linked
        /// item a viewer focuses inside the target (a missing VID or RPTID, an RCMD parameter);
        /// param2 is accepted for the six-argument callers, which pass null, and is not kept.
        /// </summary>
        private void AddValidationError(eEditControlType controlType, eValidationErrorType errorType, string message, object targetObj, object param1 = null, object param2 = null)
        {
            // The counter goes up before the row cap is tested, so it counts every reported error,
            // including the ones the panel no longer shows.
            _validationErrorCount++;

            // Once 1500 rows exist, each further error changes only the count. The 1501st error is
            // counted but gets no row.
            if (_validationResultDataSource.Count >= MaxValidationResultRows)
                return;

            // The row text is the error type's label in brackets, then the message. For example,
            // Name_Empty with no Description attribute gives "[Name_Empty] Found Data item...".
            _validationResultDataSource.Add(new ValidationResultData()
            {
                ControlType = controlType,
                ErrorType = errorType,
                Message = string.Format("[{0}] {1}", GetValidationErrorText(errorType), message),
                TargetObj = targetObj,
                Param1 = param1
            });
        }

        /// <summary>
        /// Like AddValidationError, but an item that already has a row of the same editor and error
        /// type gets no second one (an item whose ID and name are both repeated is listed once).
        /// </summary>
        private void AddValidationError_CheckDuplicated(eEditControlType controlType, eValidationErrorType errorType, string message, object targetObj)
        {
            // This is a linear scan over the rows already in the panel. An error that was dropped
            // by the 1500-row cap is never found here.
            foreach (ValidationResultData data in _validationResultDataSource)
            {
                // The static object.Equals tolerates a null target and uses the target type's own
                // Equals. Only an exact match on all three fields suppresses the new row.
                if (data.ControlType == controlType && data.ErrorType == errorType && Equals(data.TargetObj, targetObj))
                    return;
            }

            AddValidationError(controlType, errorType, message, targetObj);
        }

        /// <summary>
        /// The Description attribute of the error type, or its member name where it has none.
        /// </summary>
        private static string GetValidationErrorText(eValidationErrorType errorType)
        {
            // An enum value without a named member gives a numeric string, so GetField returns
            // null and the member name text is used instead.
            var field = typeof(eValidationErrorType).GetField(errorType.ToString());
            var attribute = field == null ? null : (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));

            return attribute != null ? attribute.Description : errorType.ToString();
        }

        #endregion

        #region Validation steps

        /// <summary>
        /// Every VID and CEID named in the Collection Event name lists must exist.
        /// </summary>
        private bool XGEM_VID_Of_CEID_Check()
        {
            // Starts true and only ever turns false, so a caller can combine results with AND.
            bool bResult = true;

            string sMsg = "";

            try
            {
                // Any VID from either the SV list or the ECV list counts as existing.
                HashSet<uint> vids = new HashSet<uint>(_dataManager.SvList.Select(x => x.VID).Concat(_dataManager.EcvList.Select(x => x.VID)));
                // CEIDs are looked up in both the CEID list and the PreCEID list, so a name list
                // may refer to either.
                HashSet<uint> ceids = new HashSet<uint>(_dataManager.CeidList.Select(x => x.CEID).Concat(_dataManager.PreCeidList.Select(x => x.CEID)));

                foreach (GemData.CollectionEventNamelistData data in _dataManager.CollectionEventNamelistList)
                {
                    // Stopping returns the result for the rows checked so far; the rows after it
                    // are not examined.
                    if (_stopValidation)
                        break;

                    // Both tests run for every row, so one name-list row with a missing CEID and a
                    // missing VID gets two rows. Each row carries the missing ID as Param1.
                    if (!ceids.Contains(data.CEID))
                    {
                        sMsg = string.Format("The Collection Event of the name list does not exist.'{0}/{1}'", data.CEID, data.VID);
                        AddValidationError(eEditControlType.CEID_Namelist, eValidationErrorType.LinkedItem_NotExist, sMsg, data, data.CEID);

                        bResult = false;
                    }

                    if (!vids.Contains(data.VID))
                    {
                        sMsg = string.Format("The VID linked to the Collection Event name list does not exist.'{0}/{1}'", data.CEID, data.VID);
                        AddValidationError(eEditControlType.CEID_Namelist, eValidationErrorType.LinkedItem_NotExist, sMsg, data, data.VID);

                        bResult = false;
                    }
                }
            }
            catch (Exception err)
            {
                // The exception is logged only. bResult keeps its value, so a check that failed
                // before finding any error returns true.
                _dataManager.SetLog(string.Format("[Validate_Exception] XGEM_VID_Of_CEID_Check Error. Error Message : {0}", err.Message));
            }

            return bResult;
        }

        /// <summary>
        /// Checks the Data Item Dictionary: every item needs a name and a data type, names must be
        /// unique, and the name and description must pass Global.FindProhibitedString4DB.
        /// </summary>
        private bool XGEM_DataItemDic_Check()
        {
            bool bResult = true;

            string sMsg = "";

            try
            {
                // Holds the first item seen for each name. Only the later ones are reported as
                // duplicates.
                Dictionary<string, GemData.DataItemDicData> duplicateDictionary_Name = new Dictionary<string, GemData.DataItemDicData>();

                foreach (GemData.DataItemDicData data in _dataManager.DataItemDicList)
                {
                    if (_stopValidation)
                        break;

                    // An empty name is not entered into the dictionary, so several nameless items
                    // each get a Name_Empty row and no duplicate row.
                    if (string.IsNullOrWhiteSpace(data.ItemName))
                    {
                        sMsg = string.Format("Found Data item that is missing a name in the Data Item Dictionary.'{0}'", data.DataTypeString);
                        AddValidationError(eEditControlType.DATAITEMDIC, eValidationErrorType.Name_Empty, sMsg, data);

                        bResult = false;
                    }
                    else if (duplicateDictionary_Name.ContainsKey(data.ItemName))
                    {
                        // Goes through the de-duplicating variant, so the same item is never
                        // listed twice as Name_Duplicated.
                        sMsg = string.Format("Found duplicated name in the Data Item Dictionary.'{0}'", data.ItemName);
                        AddValidationError_CheckDuplicated(eEditControlType.DATAITEMDIC, eValidationErrorType.Name_Duplicated, sMsg, data);

                        bResult = false;
                    }
                    else
                    {
                        duplicateDictionary_Name.Add(data.ItemName, data);
                    }

                    // Runs whatever the name test found, so one item can get several rows.
                    if (string.IsNullOrWhiteSpace(data.DataTypeString))
                    {
                        sMsg = string.Format("Found Data item that is missing a data type in the Data Item Dictionary.'{0}'", data.ItemName);
                        AddValidationError(eEditControlType.DATAITEMDIC, eValidationErrorType.Type_Empty, sMsg, data);

                        bResult = false;
                    }

                    // Runs on the name even when it is empty; the result then depends on how
                    // Global.FindProhibitedString4DB treats that value.
                    if (Global.FindProhibitedString4DB(data.ItemName))
                    {
                        sMsg = string.Format("Data item Name has an forbidden character.'{0}'", data.ItemName);
                        AddValidationError(eEditControlType.DATAITEMDIC, eValidationErrorType.Forbidden_Char, sMsg, data);

                        bResult = false;
                    }

                    if (Global.FindProhibitedString4DB(data.Desc))
                    {
                        sMsg = string.Format("Data item Description has an forbidden character.'{0}/{1}'", data.ItemName, data.Desc);
                        AddValidationError(eEditControlType.DATAITEMDIC, eValidationErrorType.Forbidden_Char, sMsg, data);

                        bResult = false;
                    }
                }
            }
            catch (Exception err)
            {
                _dataManager.SetLog(string.Format("[Validate_Exception] XGEM_DataItemDic_Check Error. Error Message : {0}", err.Message));
            }

            return bResult;
        }

        /// <summary>
        /// Streams 2 to 127 spool (stream 1 does not); the function is "All" (-1) or an odd,
        /// primary function from 1 to 255, since secondary messages do not spool. With "spool
        /// all" on, the list is not used, so it is not checked.
        /// </summary>
        private bool XGEM_Spool_Check()
        {
            bool bResult = true;

            string sMsg = "";

            // The method returns true without looking at SpoolList.
            if (_dataManager.SpoolAllEnable)
                return bResult;

            try
            {
                // The key uses FunctionNo, not FunctionString. "All" therefore becomes "S6F-1" and
                // differs from every numbered function of the same stream.
                HashSet<string> duplicateSet = new HashSet<string>();

                foreach (GemData.SpoolData data in _dataManager.SpoolList)
                {
                    if (_stopValidation)
                        break;

                    // S1F1 fails here. S2 up to S127 pass.
                    if (data.StreamNo < 2 || data.StreamNo > 127)
                    {
                        sMsg = string.Format("The Spool stream must be 2 to 127.'S{0}F{1}'", data.StreamNo, data.FunctionString);
                        AddValidationError(eEditControlType.SPOOL, eValidationErrorType.Spool_Invalid, sMsg, data);

                        bResult = false;
                    }

                    // For example, F11 passes, F12 fails as even, F0 and F256 fail as out of
                    // range, and -1 ("All") is never rejected.
                    if (data.FunctionNo != -1 && (data.FunctionNo < 1 || data.FunctionNo > 255 || data.FunctionNo % 2 == 0))
                    {
                        sMsg = string.Format("The Spool function must be a primary(odd) function or 'All'.'S{0}F{1}'", data.StreamNo, data.FunctionString);
                        AddValidationError(eEditControlType.SPOOL, eValidationErrorType.Spool_Func_Invalid, sMsg, data);

                        bResult = false;
                    }

                    // The duplicate test runs even for entries already reported as invalid. A
                    // second S6F11 is reported; the first is not.
                    if (!duplicateSet.Add(string.Format("S{0}F{1}", data.StreamNo, data.FunctionNo)))
                    {
                        sMsg = string.Format("Found duplicated message in the Spool settings.'S{0}F{1}'", data.StreamNo, data.FunctionString);
                        AddValidationError_CheckDuplicated(eEditControlType.SPOOL, eValidationErrorType.Spool_Duplicated, sMsg, data);

                        bResult = false;
                    }

                    if (Global.FindProhibitedString4DB(data.Desc))
                    {
                        sMsg = string.Format("Spool Description has an forbidden character.'S{0}F{1}/{2}'", data.StreamNo, data.FunctionString, data.Desc);
                        AddValidationError(eEditControlType.SPOOL, eValidationErrorType.Forbidden_Char, sMsg, data);

                        bResult = false;
                    }
                }
            }
            catch (Exception err)
            {
                _dataManager.SetLog(string.Format("[Validate_Exception] XGEM_Spool_Check Error. Error Message : {0}", err.Message));
            }

            return bResult;
        }

        /// <summary>
        /// Command errors point at the RCMD; parameter errors also carry the parameter (Param1).
        /// </summary>
        private bool XGEM_RCMD_Check()
        {
            bool bResult = true;

            string sMsg = "";

            try
            {
                // RCMD names are compared exactly, so "START" and "start" are different commands.
                HashSet<string> duplicateRcmd = new HashSet<string>();

                foreach (GemData.RCMDData data in _dataManager.RcmdList)
                {
                    if (_stopValidation)
                        break;

                    // A nameless RCMD is not added to the set, so it never causes a duplicate row.
                    // Its forbidden-character and parameter checks still run.
                    if (string.IsNullOrWhiteSpace(data.RCommandID))
                    {
                        sMsg = string.Format("Found RCMD that is missing a name in the RCMD settings.'{0}'", data.Desc);
                        AddValidationError(eEditControlType.RCMD, eValidationErrorType.RCMD_Empty, sMsg, data);

                        bResult = false;
                    }
                    else if (!duplicateRcmd.Add(data.RCommandID))
                    {
                        // This uses the de-duplicating variant because one RCMD can be reached
                        // twice in the same validation pass.
                        sMsg = string.Format("Found duplicated RCMD in the RCMD settings.'{0}'", data.RCommandID);
                        AddValidationError_CheckDuplicated(eEditControlType.RCMD, eValidationErrorType.RCMD_Duplicated, sMsg, data);

                        bResult = false;
                    }

                    // This test runs for every RCMD, including one whose ID was just reported as
                    // empty.
                    if (Global.FindProhibitedString4DB(data.RCommandID))
                    {
                        sMsg = string.Format("RCMD has an forbidden character.'{0}'", data.RCommandID);
                        AddValidationError(eEditControlType.RCMD, eValidationErrorType.Forbidden_Char, sMsg, data);

                        bResult = false;
                    }

                    if (Global.FindProhibitedString4DB(data.Desc))
                    {
                        sMsg = string.Format("RCMD Description has an forbidden character.'{0}/{1}'", data.RCommandID, data.Desc);
                        AddValidationError(eEditControlType.RCMD, eValidationErrorType.Forbidden_Char, sMsg, data);

                        bResult = false;
                    }

                    // A new set is made for each RCMD, so the same CPNAME may appear under
                    // different commands. It is rejected only when repeated inside one command.
                    HashSet<string> duplicateCp = new HashSet<string>();
                    foreach (GemData.RCMDCPData cp in data.RCMDCPData)
                    {
                        // Parameter rows carry cp as Param1, so the viewer can focus the exact
                        // parameter inside the RCMD.
                        if (string.IsNullOrWhiteSpace(cp.CPName))
                        {
                            sMsg = string.Format("Found CPNAME that is missing a name in the RCMD settings.'{0}'", data.RCommandID);
                            AddValidationError(eEditControlType.RCMD, eValidationErrorType.CPName_Empty, sMsg, data, cp);

                            bResult = false;
                            // Skipping the rest is required: the whitespace test below calls Any
                            // on cp.CPName and would throw on a null name. That exception would
                            // end the whole check.
                            continue;
                        }

                        // This uses the plain AddValidationError, so every repeated parameter gets
                        // its own row with its own cp.
                        if (!duplicateCp.Add(cp.CPName))
                        {
                            sMsg = string.Format("Found duplicated CPNAME in the RCMD settings.'{0}/{1}'", data.RCommandID, cp.CPName);
                            AddValidationError(eEditControlType.RCMD, eValidationErrorType.CPName_Duplicated, sMsg, data, cp);

                            bResult = false;
                        }

                        // Any whitespace, even inside the name, counts as a forbidden character
                        // for a CPNAME. That rule is stricter than the one used for names
                        // elsewhere.
                        if (cp.CPName.Any(char.IsWhiteSpace) || Global.FindProhibitedString4DB(cp.CPName))
                        {
                            sMsg = string.Format("CPNAME has an forbidden character.'{0}/{1}'", data.RCommandID, cp.CPName);
                            AddValidationError(eEditControlType.RCMD, eValidationErrorType.CPName_Forbidden_Char, sMsg, data, cp);

                            bResult = false;
                        }
                    }
                }
            }
            catch (Exception err)
            {
                _dataManager.SetLog(string.Format("[Validate_Exception] XGEM_RCMD_Check Error. Error Message : {0}", err.Message));
            }

            return bResult;
        }

        /// <summary>
        /// Checks that ALIDs are unique and that no ALTX holds a character flagged by
        /// Global.FindProhibitedString4DB.
        /// </summary>
        private bool XGEM_Alarm_Check()
        {
            bool bResult = true;

            string sMsg = "";

            try
            {
                // The first alarm with a given ALID passes; only later ones with the same ALID are
                // reported.
                HashSet<uint> duplicateAlid = new HashSet<uint>();

                foreach (GemData.AlarmData data in _dataManager.AlarmList)
                {
                    if (_stopValidation)
                        break;

                    if (!duplicateAlid.Add(data.ALID))
                    {
                        sMsg = string.Format("Found duplicated ALID in the Alarm settings.'{0}/{1}'", data.ALID, data.ALTX);
                        AddValidationError_CheckDuplicated(eEditControlType.ALARM, eValidationErrorType.ID_Duplicated, sMsg, data);

                        bResult = false;
                    }

                    if (Global.FindProhibitedString4DB(data.ALTX))
                    {
                        sMsg = string.Format("ALTX has an forbidden character.'{0}/{1}'", data.ALID, data.ALTX);
                        AddValidationError(eEditControlType.ALARM, eValidationErrorType.Forbidden_Char, sMsg, data);

                        bResult = false;
                    }
                }
            }
            catch (Exception err)
            {
                _dataManager.SetLog(string.Format("[Validate_Exception] XGEM_Alarm_Check Error. Error Message : {0}", err.Message));
            }

            return bResult;
        }

        /// <summary>
        /// Units are checked for forbidden characters in name, symbol and description only. An
        /// empty unit name is not reported here.
        /// </summary>
        private bool XGEM_Unit_Check()
        {
            bool bResult = true;

            string sMsg = "";

            try
            {
                foreach (GemData.UnitData data in _dataManager.UnitList)
                {
                    if (_stopValidation)
                        break;

                    // The three tests are independent, so one unit can produce up to three
                    // Forbidden_Char rows.
                    if (Global.FindProhibitedString4DB(data.Name))
                    {
                        sMsg = string.Format("Unit Name has an forbidden character.'{0}'", data.Name);
                        AddValidationError(eEditControlType.UNIT, eValidationErrorType.Forbidden_Char, sMsg, data);

                        bResult = false;
                    }

                    if (Global.FindProhibitedString4DB(data.Symbol))
                    {
                        sMsg = string.Format("Unit Symbol has an forbidden character.'{0}/{1}'", data.Name, data.Symbol);
                        AddValidationError(eEditControlType.UNIT, eValidationErrorType.Forbidden_Char, sMsg, data);

                        bResult = false;
                    }

                    if (Global.FindProhibitedString4DB(data.Desc))
                    {
                        sMsg = string.Format("Unit Description has an forbidden character.'{0}/{1}'", data.Name, data.Desc);
                        AddValidationError(eEditControlType.UNIT, eValidationErrorType.Forbidden_Char, sMsg, data);

                        bResult = false;
                    }
                }
            }
            catch (Exception err)
            {
                _dataManager.SetLog(string.Format("[Validate_Exception] XGEM_Unit_Check Error. Error Message : {0}", err.Message));
            }

            return bResult;
        }

        /// <summary>
        /// User-defined messages: a name without forbidden characters, stream 1 to 127, function 0
        /// to 255, and one message per stream/function.
        /// </summary>
        private bool XGEM_UserDefinedMsg_Check()
        {
            bool bResult = true;

            string sMsg = "";

            try
            {
                // Stream and function are packed into one integer key, stream × 256 + function.
                // For example, S6F11 gives 6 × 256 + 11 = 1547. The key is unique because the
                // function is limited to 0..255 before it is added.
                HashSet<int> duplicateSet = new HashSet<int>();

                foreach (LSecsMessage data in _dataManager.UserDefineMessage.m_lstSecsMsg)
                {
                    if (_stopValidation)
                        break;

                    // The forbidden-character test only runs when a name exists, so an empty name
                    // gets one row, not two.
                    if (string.IsNullOrWhiteSpace(data.sName))
                    {
                        sMsg = string.Format("Found User-Defined Message that is missing a name.'S{0}F{1}'", data.nStr, data.nFunc);
                        AddValidationError(eEditControlType.USER_MESSAGE, eValidationErrorType.Name_Empty, sMsg, data);

                        bResult = false;
                    }
                    else if (Global.FindProhibitedString4DB(data.sName))
                    {
                        sMsg = string.Format("User-Defined Message Name has an forbidden character.'S{0}F{1}/{2}'", data.nStr, data.nFunc, data.sName);
                        AddValidationError(eEditControlType.USER_MESSAGE, eValidationErrorType.Forbidden_Char, sMsg, data);

                        bResult = false;
                    }

                    // Because of the else below, a message out of range never enters the set and
                    // is never reported as a duplicate.
                    if (data.nStr < 1 || data.nStr > 127 || data.nFunc < 0 || data.nFunc > 255)
                    {
                        sMsg = string.Format("The User-Defined Message must be S1..S127, F0..F255.'S{0}F{1}/{2}'", data.nStr, data.nFunc, data.sName);
                        AddValidationError(eEditControlType.USER_MESSAGE, eValidationErrorType.ExceedRange, sMsg, data);

                        bResult = false;
                    }
                    else if (!duplicateSet.Add(data.nStr * 256 + data.nFunc))
                    {
                        // The first message with a given stream and function passes; later ones
                        // get a row.
                        sMsg = string.Format("Found duplicated User-Defined Message.'S{0}F{1}/{2}'", data.nStr, data.nFunc, data.sName);
                        AddValidationError_CheckDuplicated(eEditControlType.USER_MESSAGE, eValidationErrorType.ID_Duplicated, sMsg, data);

                        bResult = false;
                    }
                }
            }
            catch (Exception err)
            {
                _dataManager.SetLog(string.Format("[Validate_Exception] XGEM_UserDefinedMsg_Check Error. Error Message : {0}", err.Message));
            }

            return bResult;
        }

        /// <summary>
        /// Host.cfg and HostTrace.cfg: the IP address, the port, the device IDs and the numeric
        /// timers. A key the file lacks is not checked.
        /// </summary>
        private bool XGEM_SescConfiguration_Check()
        {
            bool bResult = true;

            try
            {
                // Each entry pairs a file label for the messages with that file's key/value items,
                // so both HSMS files go through the same checks.
                foreach (var cfg in new[] { new { File = "Host.cfg", Items = _dataManager.XComCfgManager._CfgItemGroup }, new { File = "HostTrace.cfg", Items = _dataManager.XComTraceCfgManager._CfgItemGroup } })
                {
                    // The &= operator on bool does not short-circuit, so every key is checked and
                    // reported even after an earlier failure.
                    bResult &= CheckCfgAddress(eEditControlType.SECS_CONFIGURATION, cfg.File, cfg.Items, "IP");
                    bResult &= CheckCfgRange(eEditControlType.SECS_CONFIGURATION, cfg.File, cfg.Items, "PORT", 1, 65535);
                    bResult &= CheckCfgRange(eEditControlType.SECS_CONFIGURATION, cfg.File, cfg.Items, "DEVICE ID", 0, 32767);

                    // Timers and counters only need to be whole numbers from 0 to uint.MaxValue.
                    // This stops negative or non-numeric text, not unreasonable sizes.
                    foreach (string key in new[] { "T1", "T2", "T3", "T4", "T5", "T6", "T7", "T8", "LINK TEST INTERVAL", "RETRY LIMIT" })
                        bResult &= CheckCfgRange(eEditControlType.SECS_CONFIGURATION, cfg.File, cfg.Items, key, 0, uint.MaxValue);
                }
            }
            catch (Exception err)
            {
                _dataManager.SetLog(string.Format("[Validate_Exception] XGEM_SescConfiguration_Check Error. Error Message : {0}", err.Message));
            }

            return bResult;
        }

        /// <summary>
        /// Eq.cfg (IP address, port, numeric limits) and XGem.cfg (log keep days).
        /// </summary>
        private bool XGEM_GemConfiguration_Check()
        {
            bool bResult = true;

            try
            {
                // Unlike the steps that walk lists, the configuration checks do not look at
                // _stopValidation; each one is a fixed number of lookups.
                Dictionary<string, CfgItem> eqItems = _dataManager.EqConfigManager._CfgItemGroup;
                bResult &= CheckCfgAddress(eEditControlType.GEM_CONFIGURATION, "Eq.cfg", eqItems, "IP");
                bResult &= CheckCfgRange(eEditControlType.GEM_CONFIGURATION, "Eq.cfg", eqItems, "PORT", 1, 65535);

                foreach (string key in new[] { "CONNECT TIMEOUT", "MAXCLIENT", "WARNING_Q_SIZE", "LOGGINGINTERVAL", "WARNINGINTERVAL" })
                    bResult &= CheckCfgRange(eEditControlType.GEM_CONFIGURATION, "Eq.cfg", eqItems, key, 0, uint.MaxValue);

                // In XGem.cfg, only KEEP DAYS is checked.
                bResult &= CheckCfgRange(eEditControlType.GEM_CONFIGURATION, "XGem.cfg", _dataManager.XGemConfigManager._CfgItemGroup, "KEEP DAYS", 0, uint.MaxValue);
            }
            catch (Exception err)
            {
                _dataManager.SetLog(string.Format("[Validate_Exception] XGEM_GemConfiguration_Check Error. Error Message : {0}", err.Message));
            }

            return bResult;
        }

        /// <summary>
        /// Each comma-separated value of the key must be a whole number within min..max.
        /// </summary>
        private bool CheckCfgRange(eEditControlType controlType, string file, Dictionary<string, CfgItem> items, string key, long min, long max)
        {
            CfgItem item;
            // A missing key, or a key stored as null, counts as valid.
            if (!items.TryGetValue(key, out item) || item == null)
                return true;

            long value;
            // A null Data is treated as empty text. Splitting empty text gives one empty part,
            // which fails to parse, so a present but empty key is reported.
            string[] parts = (item.Data ?? "").Split(',');
            // Every part is trimmed and must fall within the range. For example, "5000, 6000" with
            // 1..65535 passes, but "1,70000" fails because 70000 is above 65535. So does "abc".
            if (parts.All(x => long.TryParse(x.Trim(), out value) && value >= min && value <= max))
                return true;

            string sMsg = string.Format("{0} '{1}' must be {2} to {3}.'{4}'", file, key, min, max, item.Data);
            // The row targets the CfgItem itself, not the whole file.
            AddValidationError(controlType, eValidationErrorType.ExceedRange, sMsg, item);
            return false;
        }

        private bool CheckCfgAddress(eEditControlType controlType, string file, Dictionary<string, CfgItem> items, string key)
        {
            CfgItem item;
            IPAddress address;
            // A missing key or null item passes. Otherwise the trimmed text must parse as an IPv4
            // or IPv6 address.
            if (!items.TryGetValue(key, out item) || item == null || IPAddress.TryParse((item.Data ?? "").Trim(), out address))
                return true;

            string sMsg = string.Format("{0} '{1}' is not an IP address.'{2}'", file, key, item.Data);
            // This reports Name_Invalid, the same type used by other invalid-name errors; the
            // message text tells them apart.
            AddValidationError(controlType, eValidationErrorType.Name_Invalid, sMsg, item);
            return false;
        }

        #endregion

        #region Update

        /// <summary>
        /// Brings the open project up to the standard data of this tool version: the GEM300 events,
        /// variables and modeling variables, and the EPT variables and modules of a project that
        /// already has EPT data. Each step reports what it added; the changes are kept in memory
        /// until the project is saved.
        /// </summary>
        private bool XGem_Update()
        {
            // The log marks the start. The completion line is written only when no exception
            // occurred.
            _dataManager.SetLog("[Project] Update is started.");

            try
            {
                // New standard items are numbered on from the highest ID their module already has.
                foreach (string module in new[] { SecsConstant.STR_E40, SecsConstant.STR_E87, SecsConstant.STR_E90, SecsConstant.STR_E94 })
                {
                    Func<GemData.VIDData, bool> inModule = x => string.Equals(x.ModuleInfo, module, StringComparison.OrdinalIgnoreCase);
                    // The property name is built from the module, for example
                    // "GEM300_MAX_E87_CEID". DefaultIfEmpty makes a module with no items give 0,
                    // so numbering starts after 0.
                    typeof(DataManager).GetProperty("GEM300_MAX_" + module + "_CEID").SetValue(_dataManager, _dataManager.GEM300_CEIDList.Where(x => string.Equals(x.ModuleInfo, module, StringComparison.OrdinalIgnoreCase)).Select(x => x.CEID).DefaultIfEmpty().Max());
                    typeof(DataManager).GetProperty("GEM300_MAX_" + module + "_SVID").SetValue(_dataManager, _dataManager.GEM300_SvList.Where(inModule).Select(x => x.VID).DefaultIfEmpty().Max());
                    typeof(DataManager).GetProperty("GEM300_MAX_" + module + "_ECVID").SetValue(_dataManager, _dataManager.GEM300_EcvList.Where(inModule).Select(x => x.VID).DefaultIfEmpty().Max());
                }

                // The GEM300 standard items are merged only into GEM300 projects. A plain GEM
                // project gets just the maximums above.
                if (_dataManager.ProjectAppType == AppTypes.GEM300)
                    XGem300_Update();

                // EPT data are brought up to date only when the project already has some. Use
                // XGemToEPT_Update to create EPT data for the first time.
                if (_dataManager.EPT_DvValList.Count > 0 || _dataManager.EPT_EquipmentList.Count > 0)
                    XGemEPT_UpdateVID();
            }
            catch (Exception ex)
            {
                // The failure is reported both in the output panel and in the log. Anything
                // already added before the exception stays in memory.
                SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = string.Format("[Project update] Failed to update. '{0}'", ex.Message) });
                _dataManager.SetLog(string.Format("[Project_Exception] XGem_Update Error. Error Message : {0}", ex.Message));
                return false;
            }

            SetOutputMessage(new OutputData() { Type = eOutputType.Information, Message = string.Format("[Project update] The project is updated. [{0}].", _dataManager.ProjectName) });
            _dataManager.SetLog("[Project] Update is completed.");
            return true;
        }

        #endregion

        #region XGem project convert

        /// <summary>
        /// Converts an XGem project into an XGem300 project. The XGem project keeps its XCfg,
        /// XPreMessage and XDataBase folders beside its .prj file; the converted project is built
        /// in the folder named after the project beside the same .prj (the layout Open reads):
        /// the template database, config and message files are copied in, the XGem database's GEM
        /// tables, module settings, user-defined messages, HSMS settings, logging settings and
        /// login are carried over, and the project is then opened.
        /// </summary>
        private void ProcXGemProjectConvert()
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "XGem Project Convert";
            openFileDialog.Filter = "Project File (*.prj)|*.prj";

            if (openFileDialog.ShowDialog() != DialogResult.OK)
            {
                SetOutputMessage(new OutputData() { Type = eOutputType.Information, Message = "[Project] The XGem project convert command has been canceled." });
                return;
            }

            string prjPath = openFileDialog.FileName;
            _dataManager.SetLog(string.Format("[Project] XGem Project Convert is started. [{0}]", prjPath));

            // The previous project is cleared first, so the checks and reads below work only on
            // data from the chosen .prj.
            _dataManager.ClearAll();
            _dataManager.ProjectStartupPath = Path.GetDirectoryName(prjPath);
            _dataManager.ProjectName = Path.GetFileNameWithoutExtension(prjPath);
            _dataManager.ProjectAppType = AppTypes.GEM;

            string failMessage = null;
            // This path leads to the XGem project's own Access database, beside the .prj file.
            string xgemDBPath = DataManager.CombinePath(_dataManager.ProjectStartupPath, _dataManager.DefaultDBPath);

            // The first failing guard sets the message and the later ones are skipped. An existing
            // converted folder stops the conversion, so nothing already there is overwritten.
            if (Get_XGemProjectType() != AppTypes.GEM)
                failMessage = string.Format("The selected project is not an XGem project. [{0}].", prjPath);
            else if (!File.Exists(xgemDBPath))
                failMessage = string.Format("The database of the XGem project does not exist. [{0}].", xgemDBPath);
            else if (Directory.Exists(_dataManager.ProjectBasicPath))
                failMessage = string.Format("The project folder already exists. [{0}].", _dataManager.ProjectBasicPath);

            if (failMessage == null)
            {
                // Login settings are read from the XGem project only after all guards pass.
                Read_XGemLogin();

                if (_dataManager.EnablePassword_XGem)
                {
                    FrmLogin login = new FrmLogin();
                    login.Owner = this;
                    // The password is compared without regard to case, using the current culture.
                    if (login.ShowDialog() != DialogResult.OK)
                        failMessage = "The login is canceled.";
                    else if (string.Compare(login.Password, _dataManager.LoginPassword_XGem, StringComparison.CurrentCultureIgnoreCase) != 0)
                        failMessage = "The login password is invalid, so failed to login.";
                }
            }

            if (failMessage == null)
            {
                // Any exception from the conversion is turned into a failure message, so
                // EndProcessingEx always runs and the processing window always closes.
                Global.ShowProcessingEx("Converting of XGem project is now in operation..", UserCtl.ProcessingWndEx.eProcessWeight.Light, false);
                try
                {
                    // Returns null on success; any other value is the reason for failure.
                    failMessage = ConvertXGemProject(xgemDBPath);
                }
                catch (Exception ex)
                {
                    failMessage = ex.Message;
                }
                Global.EndProcessingEx(this);
            }

            if (failMessage != null)
            {
                SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = string.Format("[Project] Failed to convert the XGem project. {0}", failMessage) });
                _dataManager.SetLog(string.Format("[Project] XGem Project Convert is failed. {0}", failMessage));
                XtraMessageBox.Show(this, failMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Everything is cleared and the name set to null, so no half-converted project
                // stays loaded in the tool.
                _dataManager.ClearAll();
                _dataManager.ProjectName = null;
                return;
            }

            SetOutputMessage(new OutputData() { Type = eOutputType.Information, Message = string.Format("[Project] The XGem project is converted. [{0}].", _dataManager.ProjectBasicPath) });
            _dataManager.SetLog("[Project] XGem Project Convert is completed.");

            // The converted project is opened again from disk through the normal Open path, not
            // taken from memory.
            ProcProjectOpen(prjPath);
        }

        /// <summary>
        /// Builds the converted project's folder and files; returns null on success, else why not.
        /// </summary>
        private string ConvertXGemProject(string xgemDBPath)
        {
            // The template files the tool ships with.
            Global.SetProcessing(10, "Project Creating...");
            CopyProjectTemplates();

            // The GEM data of the XGem database and its user-defined messages, read in the value
            // format of the XGem project's own version (its ConfigTool.ini).
            Global.SetProcessing(30, "XGem Data Loading...");
            // Only the first line starting with "Project Version=" is used. A missing
            // ConfigTool.ini throws, and the caller turns that into the failure message.
            string versionLine = File.ReadAllLines(Path.Combine(_dataManager.MessagePath_XGem, "ConfigTool.ini")).FirstOrDefault(x => x.StartsWith("Project Version=", StringComparison.OrdinalIgnoreCase));
            // The text after the key is trimmed. With no such line, the version is empty.
            _dataManager.ProjectVersion = versionLine == null ? "" : versionLine.Substring("Project Version=".Length).Trim();
            DBManager xgemDB = new DBManager();
            xgemDB.DataBaseType = DBTypes.Access;
            xgemDB.MDB_FullPath_FileName = xgemDBPath;
            xgemDB.SQL_Password = _dataManager.MDB_Password;
            // If the main password fails, the second stored password is tried once before giving
            // up.
            if (!xgemDB.ConnectDB())
            {
                xgemDB.SQL_Password = _dataManager.MDB_Passworkd_Substitution;
                if (!xgemDB.ConnectDB())
                    return string.Format("The XGem database does not connect. [{0}].", xgemDBPath);
            }
            // These reads fill _dataManager's lists from the XGem tables, using the XGem project's
            // own version set just above.
            xgemDB.Read_Unit();
            xgemDB.Read_VID();
            xgemDB.Read_RPTID();
            xgemDB.Read_CEID();
            xgemDB.Read_RCMD();
            xgemDB.Read_Spool();
            xgemDB.Read_Alarm();
            xgemDB.Read_DataItemDictionary();
            xgemDB.Read_ModuleInfo();
            // The XGem database is closed before the tool's version is restored and the new
            // database is opened.
            xgemDB.Close();
            // The tool's own version replaces the XGem one from here on, so everything written
            // below is stored in the current format.
            _dataManager.ProjectVersion = Version;
            // Loads the XGem user-defined SML messages into _dataManager.UserDefineMessage, which
            // is saved into the new project below.
            Read_UserSMLFile_Gem();

            // Written into the converted project's database; its GEM300 tables stay as the
            // template has them, and its E30 module settings take the XGem values.
            Global.SetProcessing(60, "XGem Data Converting...");
            // The target is the template database just copied into the new project folder.
            DBManager projectDB = new DBManager();
            projectDB.DataBaseType = DBTypes.Access;
            projectDB.MDB_FullPath_FileName = _dataManager.ProjectDBPath;
            projectDB.SQL_Password = _dataManager.MDB_Password;
            if (!projectDB.ConnectDB())
            {
                projectDB.SQL_Password = _dataManager.MDB_Passworkd_Substitution;
                if (!projectDB.ConnectDB())
                    return string.Format("The project database does not connect. [{0}].", _dataManager.ProjectDBPath);
            }
            // The array initializer runs every write, from left to right, before any result is
            // looked at. A failure in one write does not stop the others.
            int[] results = { projectDB.Write_Unit(), projectDB.Write_SVDV(), projectDB.Write_ECV(), projectDB.Write_RPTID(), projectDB.Write_CEID(),
                projectDB.Write_RCMD(), projectDB.Write_Spool(), projectDB.Write_Alarm(), projectDB.Write_DataItemDictionary(), projectDB.Write_UserMessage(), projectDB.Update_ModuleInfo_XGem() };
            projectDB.Close();
            // A nonzero result from any write fails the conversion. The database is already closed
            // at this point.
            if (results.Any(x => x != 0))
                return "The XGem data are not saved because of some database problem.";

            // Messages, HSMS and logging settings, login.
            Global.SetProcessing(80, "XGem Files Converting...");
            // An empty UserDefine.sml is created first when the template lacks one, so the save
            // below has a file to write to.
            string userSmlPath = Path.Combine(_dataManager.MessagePath, "UserDefine.sml");
            if (!File.Exists(userSmlPath))
                File.WriteAllText(userSmlPath, "");
            // The argument false is passed as is; its meaning lies inside SaveUserMsgSml.
            _dataManager.UserDefineMessage.SaveUserMsgSml(userSmlPath, false);

            // Reads the XGem HSMS settings into the form the cfg writer uses.
            Read_XComConfigFile_XGemToXGem300();
            XComCfgWriter cfgWriter = new XComCfgWriter();
            // HostTrace is written first. The || stops at the first nonzero result, so a HostTrace
            // failure leaves Host unwritten.
            if (cfgWriter.WriteToFile("HostTrace") != 0 || cfgWriter.WriteToFile("Host") != 0)
                return "The HSMS Configuration settings are not saved because of some file problem.";

            // Logging settings are carried over, but the results of these two writes are not
            // checked.
            Read_XComlbmFile_XGemToXGem300();
            LoggingByMsgWriter lbmWriter = new LoggingByMsgWriter();
            // Host is written before HostTrace here, the opposite order from the cfg files above.
            lbmWriter.Write_File("Host");
            lbmWriter.Write_File("HostTrace");

            // The type is switched to GEM300 only after all writes succeed, and before saving, so
            // the saved project file records it.
            _dataManager.ProjectAppType = AppTypes.GEM300;
            IxveTroFile_Save();

            Global.SetProcessing(100, "XGem Project Converted.");
            return null;
        }

        #endregion

        #region EPT

        /// <summary>
        /// Builds the project's EPT data from the tool's EPT standard data: the EPT variables and
        /// the equipment modules with their tasks that the project lacks are added, and the one
        /// Equipment row the EPT editor indexes is ensured. The data stay in memory (EPTCheck is
        /// set so the EPT page does not reload them) until the project is saved.
        /// </summary>
        public bool XGemToEPT_Update()
        {
            _dataManager.SetLog("[EPT] EPT Update is started.");

            try
            {
                // The standard data come from _updateDataManager. With neither EPT variables nor
                // equipment there, nothing is changed and the method returns false.
                if (_updateDataManager.EPT_SvList.Count == 0 && _updateDataManager.EPT_EquipmentList.Count == 0)
                {
                    SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = "[EPT] There is no EPT standard data to update from." });
                    return false;
                }

                // Variables are merged before equipment, and AddEquipmentModule runs last so it
                // sees the merged equipment list.
                UpdateDB_SVforEPT();
                UpdateDB_EqpforEPT();
                // The model viewer adds the module after the data are merged, so it shows the
                // updated equipment.
                EptModelViewer.AddEquipmentModule();
            }
            catch (Exception ex)
            {
                // An exception is only logged; unlike the missing-data case, no output message is
                // shown.
                _dataManager.SetLog(string.Format("[EPT_Exception] XGemToEPT_Update Error. Error Message : {0}", ex.Message));
                return false;
            }

            // EPTCheck is true only when EPT variables now exist. An update that added only
            // equipment leaves it false.
            EPTCheck = _dataManager.EPT_DvValList.Count > 0;
            _dataManager.SetLog("[EPT] EPT Update is completed.");
            return true;
        }

        #endregion
    }
}
