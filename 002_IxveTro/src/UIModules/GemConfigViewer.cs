/*
 * Provides a two-pane settings view: the left property grid edits an XGemConfigData object, and
 * the right grid shows the module info from the shared DataManager as read-only. InitView copies
 * each known CfgItem string from the XGem and Eq configuration groups into a typed property, such
 * as a boolean, a keep-period label, or a creation or time-format label. It does this with change
 * notification unhooked, then hooks _xGemConfigData_PropertyChanged so that each later edit is
 * turned back into the matching CfgItem.Data string in memory. Editors commit through CloseEditor,
 * which the context-menu popup, the check-box handlers and Save call before they act. Save,
 * reached from the context-menu item or Ctrl+S, writes Eq.cfg, XGem.cfg, a ConfigTool.ini settings
 * file and the host communication settings, and reports each result to the main form's output.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ButtonPanel;

using IxveTro.DataClasses;
using IxveTro.DataClasses.GemData;


using IxveTro.UIModules;

namespace IxveTro.UIModules
{
    public partial class GemConfigViewer : ViewerBase
    {
        /// <summary>
        /// Shared DataManager instance: every configuration item group read and written here, the
        /// log sink, the output paths and the password and ANY flags used by Save come from it.
        /// </summary>
        IxveTro.DataClasses.DataManager _dataManager = DataClasses.DataManager.GetInstance();
        /// <summary>
        /// Object bound to the left grid; its properties are what the user edits, and once InitView
        /// has subscribed, its PropertyChanged event drives the write-back into the CfgItem groups.
        /// </summary>
        private XGemConfigData _xGemConfigData = new XGemConfigData();
        /// <summary>
        /// Resource lookup used by LanguageConvert; every GetString call there goes through it, so
        /// it has to hold a ResourceManager before that method runs.
        /// </summary>
        private System.Resources.ResourceManager resourceGem;

        // 생성자, 이벤트 핸들러.
        public GemConfigViewer()
        {
            // Designer setup must run first, because the grids, repository items and popup menu
            // referenced below are created there.
            InitializeComponent();

            // A failure in this block is only logged; the viewer is still constructed, and the
            // EditMask assignment after the block still runs.
            try
            {
                //SEMI Module 
                propertyGridControl_XGemConfig.SelectedObject = _xGemConfigData;
                // The right grid shows the DataManager's module info object directly rather than a
                // copy; InitView later marks its rows read-only.
                propertyGridControl_XGemModule.SelectedObject = _dataManager.XGemModuleInfo;

                // Both grids share one popup menu whose single item is Save, so right-clicking
                // either pane offers saving the whole configuration.
                barManager.SetPopupContextMenu(propertyGridControl_XGemConfig, popupMenu);
                barManager.SetPopupContextMenu(propertyGridControl_XGemModule, popupMenu);

                // The mask type is set here and the pattern after the try block; together they let
                // the keep-period combo accept one of the eight listed labels or free text of the
                // form digits plus " Days".
                repositoryItemComboBox_LogKeepPeriod.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            }
            catch (Exception ex)
            {
                _dataManager.SetLog(string.Format("GemConfigViewer GemConfigViewer exception{0}. ", ex.Message));
            }

            // Parentheses are escaped because the labels contain literal brackets. The last
            // alternative admits entries such as "45 Days", which the KeepPeriod branch of the
            // change handler turns into "45". It also admits "0 Days", which the ValidatingEditor
            // handler replaces with "1 Day".
            repositoryItemComboBox_LogKeepPeriod.Mask.EditMask = @"1 Day|1 Week\(7 Days\)|2 Weeks\(14 Days\)|3 Weeks\(21 Days\)|1 Month\(30 Days\)|2 Months\(60 Days\)|3 Months\(90 Days\)|Don't Delete \(Infinite\)|\d+ Days";
        }

        /// <summary>
        /// Replaces the visible captions with strings from resourceGem for the current UI culture.
        /// Each control's designer name is used as the resource key, so renaming a control also
        /// needs a matching resource entry.
        /// </summary>
        public void LanguageConvert()
        {
            // Each lookup passes the thread's CurrentUICulture explicitly, so switching languages
            // means changing that culture and calling this method again.
            groupControl1.Text = resourceGem.GetString("groupControl1", System.Threading.Thread.CurrentThread.CurrentUICulture);
            
            categoryHSMS.Properties.Caption = resourceGem.GetString("categoryHSMS", System.Threading.Thread.CurrentThread.CurrentUICulture);
            rowNetIPAddr.Properties.Caption = resourceGem.GetString("rowNetIPAddr", System.Threading.Thread.CurrentThread.CurrentUICulture);
            rowNetPort.Properties.Caption = resourceGem.GetString("rowNetPort", System.Threading.Thread.CurrentThread.CurrentUICulture);

            category.Properties.Caption = resourceGem.GetString("category", System.Threading.Thread.CurrentThread.CurrentUICulture);
            rowLogDir.Properties.Caption = resourceGem.GetString("rowLogDir", System.Threading.Thread.CurrentThread.CurrentUICulture);
            rowLogEnable.Properties.Caption = resourceGem.GetString("rowLogEnable", System.Threading.Thread.CurrentThread.CurrentUICulture);
            rowLogKeepPeriod.Properties.Caption = resourceGem.GetString("rowLogKeepPeriod", System.Threading.Thread.CurrentThread.CurrentUICulture);

            category1.Properties.Caption = resourceGem.GetString("category1", System.Threading.Thread.CurrentThread.CurrentUICulture);
            rowLoggingInterval.Properties.Caption = resourceGem.GetString("rowLoggingInterval", System.Threading.Thread.CurrentThread.CurrentUICulture);
            rowNotifyPerformanceWarning.Properties.Caption = resourceGem.GetString("rowNotifyPerformanceWarning", System.Threading.Thread.CurrentThread.CurrentUICulture);
            rowWarningQSize.Properties.Caption = resourceGem.GetString("rowWarningQSize", System.Threading.Thread.CurrentThread.CurrentUICulture);
            rowWarningInterval.Properties.Caption = resourceGem.GetString("rowWarningInterval", System.Threading.Thread.CurrentThread.CurrentUICulture);
            // Indexes 0 to 7 follow the designer's Items order, from "1 Day" to "Don't Delete
            // (Infinite)", and the resource keys are numbered 1 to 8 in that same order.
            // Reordering the designer list needs the same change here.
            repositoryItemComboBox_LogKeepPeriod.Items[0] = resourceGem.GetString("repositoryItemComboBox_LogKeepPeriod_1", System.Threading.Thread.CurrentThread.CurrentUICulture);
            repositoryItemComboBox_LogKeepPeriod.Items[1] = resourceGem.GetString("repositoryItemComboBox_LogKeepPeriod_2", System.Threading.Thread.CurrentThread.CurrentUICulture);
            repositoryItemComboBox_LogKeepPeriod.Items[2] = resourceGem.GetString("repositoryItemComboBox_LogKeepPeriod_3", System.Threading.Thread.CurrentThread.CurrentUICulture);
            repositoryItemComboBox_LogKeepPeriod.Items[3] = resourceGem.GetString("repositoryItemComboBox_LogKeepPeriod_4", System.Threading.Thread.CurrentThread.CurrentUICulture);
            repositoryItemComboBox_LogKeepPeriod.Items[4] = resourceGem.GetString("repositoryItemComboBox_LogKeepPeriod_5", System.Threading.Thread.CurrentThread.CurrentUICulture);
            repositoryItemComboBox_LogKeepPeriod.Items[5] = resourceGem.GetString("repositoryItemComboBox_LogKeepPeriod_6", System.Threading.Thread.CurrentThread.CurrentUICulture);
            repositoryItemComboBox_LogKeepPeriod.Items[6] = resourceGem.GetString("repositoryItemComboBox_LogKeepPeriod_7", System.Threading.Thread.CurrentThread.CurrentUICulture);
            repositoryItemComboBox_LogKeepPeriod.Items[7] = resourceGem.GetString("repositoryItemComboBox_LogKeepPeriod_8", System.Threading.Thread.CurrentThread.CurrentUICulture);

            category5.Properties.Caption = resourceGem.GetString("category5", System.Threading.Thread.CurrentThread.CurrentUICulture);
            rowLogAlarm.Properties.Caption = resourceGem.GetString("rowLogAlarm", System.Threading.Thread.CurrentThread.CurrentUICulture);
            rowLogComm.Properties.Caption = resourceGem.GetString("rowLogComm", System.Threading.Thread.CurrentThread.CurrentUICulture);
            rowLogDebug.Properties.Caption = resourceGem.GetString("rowLogDebug", System.Threading.Thread.CurrentThread.CurrentUICulture);
            rowLogProcess.Properties.Caption = resourceGem.GetString("rowLogProcess", System.Threading.Thread.CurrentThread.CurrentUICulture);

            category6.Properties.Caption = resourceGem.GetString("category6", System.Threading.Thread.CurrentThread.CurrentUICulture);
            rowEnablePassword.Properties.Caption = resourceGem.GetString("rowEnablePassword", System.Threading.Thread.CurrentThread.CurrentUICulture);
            rowLoginPassword.Properties.Caption = resourceGem.GetString("rowLoginPassword", System.Threading.Thread.CurrentThread.CurrentUICulture);
            
            // The right pane's group caption is localized last; the rows inside that grid come
            // from the bound module object and are not touched here.
            groupControl2.Text = resourceGem.GetString("groupControl2", System.Threading.Thread.CurrentThread.CurrentUICulture);
        }
        
        // 메서드
        /// <summary>
        /// 처음에 한번만 호출하는 함수.
        /// 화면에 개체들을 초기화 하는 부분.
        /// </summary>
        public override void InitView() // (초기화)
        {
            // 현재 상태 로그
            _dataManager.SetLog(string.Format("[GemConfig] InitView"));

            // An exception that escapes the inner block is logged, and the grid setup after that
            // point does not run.
            try
            {
                //폴더 브라우져 버튼 제거
                propertyGridControl_XGemModule.OptionsView.ShowButtons = false;

                // Unsubscribing before loading keeps the assignments below from reaching the
                // write-back handler, which would otherwise rewrite each CfgItem in its own
                // format, for example stored "true" being written back as "True". Removing before
                // the += at the end also keeps at most one subscription.
                _xGemConfigData.PropertyChanged -= new PropertyChangedEventHandler(_xGemConfigData_PropertyChanged);
                // A single variable is shared by all lookups; every block assigns it before
                // testing it, so a value found for an earlier key does not carry into a later
                // block.
                CfgItem cfg;

                // In this inner try, an exception in one lookup skips the remaining keys, but the
                // re-subscription, password-row setup and read-only marking below still run.
                try
                {
                    cfg = null;

                    // The blocks share one pattern: a key is read only when present, and a missing
                    // key leaves the bound property at whatever value it already had.
                    if (_dataManager.XGemConfigManager._CfgItemGroup.ContainsKey("LOG ENABLE"))
                    {
                        cfg = (_dataManager.XGemConfigManager._CfgItemGroup.Count == 0) ? null : _dataManager.XGemConfigManager._CfgItemGroup["LOG ENABLE"] as CfgItem;
                        if (cfg != null)
                        {
                            // This is a case-insensitive compare against "TRUE": "True", "true" or
                            // "TRUE" give true, and any other text, empty text or null Data gives
                            // false.
                            if (string.Compare(cfg.Data, "TRUE", StringComparison.CurrentCultureIgnoreCase) == 0)
                            {
                                _xGemConfigData.LogUse = true;
                            }
                            else
                            {
                                _xGemConfigData.LogUse = false;
                            }
                        }
                    }

                    // Communication, process, alarm and debug log flags below use the same TRUE
                    // test as LOG ENABLE.
                    if (_dataManager.XGemConfigManager._CfgItemGroup.ContainsKey("COMM LOG"))
                    {
                        cfg = (_dataManager.XGemConfigManager._CfgItemGroup.Count == 0) ? null : _dataManager.XGemConfigManager._CfgItemGroup["COMM LOG"] as CfgItem;
                        if (cfg != null)
                        {
                            if (string.Compare(cfg.Data, "TRUE", StringComparison.CurrentCultureIgnoreCase) == 0)
                            {
                                _xGemConfigData.Communication = true;
                            }
                            else
                            {
                                _xGemConfigData.Communication = false;
                            }
                        }
                    }

                    if (_dataManager.XGemConfigManager._CfgItemGroup.ContainsKey("PROC LOG"))
                    {
                        cfg = (_dataManager.XGemConfigManager._CfgItemGroup.Count == 0) ? null : _dataManager.XGemConfigManager._CfgItemGroup["PROC LOG"] as CfgItem;
                        if (cfg != null)
                        {
                            if (string.Compare(cfg.Data, "TRUE", StringComparison.CurrentCultureIgnoreCase) == 0)
                            {
                                _xGemConfigData.Process = true;
                            }
                            else
                            {
                                _xGemConfigData.Process = false;
                            }
                        }
                    }

                    if (_dataManager.XGemConfigManager._CfgItemGroup.ContainsKey("ALARM LOG"))
                    {
                        cfg = (_dataManager.XGemConfigManager._CfgItemGroup.Count == 0) ? null : _dataManager.XGemConfigManager._CfgItemGroup["ALARM LOG"] as CfgItem;
                        if (cfg != null)
                        {
                            if (string.Compare(cfg.Data, "TRUE", StringComparison.CurrentCultureIgnoreCase) == 0)
                            {
                                _xGemConfigData.Alarm = true;
                            }
                            else
                            {
                                _xGemConfigData.Alarm = false;
                            }
                        }
                    }

                    if (_dataManager.XGemConfigManager._CfgItemGroup.ContainsKey("DEBUG LOG"))
                    {
                        cfg = (_dataManager.XGemConfigManager._CfgItemGroup.Count == 0) ? null : _dataManager.XGemConfigManager._CfgItemGroup["DEBUG LOG"] as CfgItem;
                        if (cfg != null)
                        {
                            if (string.Compare(cfg.Data, "TRUE", StringComparison.CurrentCultureIgnoreCase) == 0)
                            {
                                _xGemConfigData.Debug = true;
                            }
                            else
                            {
                                _xGemConfigData.Debug = false;
                            }
                        }
                    }

                    if (_dataManager.XGemConfigManager._CfgItemGroup.ContainsKey("DIR"))
                    {
                        cfg = (_dataManager.XGemConfigManager._CfgItemGroup.Count == 0) ? null : _dataManager.XGemConfigManager._CfgItemGroup["DIR"] as CfgItem;
                        if (cfg != null)
                        {
                            // The directory string is copied unchanged; edits to it later also
                            // redirect the XCom and XComTrace directories through the change
                            // handler.
                            _xGemConfigData.Dir = cfg.Data;
                        }
                    }

                    if (_dataManager.XGemConfigManager._CfgItemGroup.ContainsKey("KEEP DAYS"))
                    {
                        cfg = (_dataManager.XGemConfigManager._CfgItemGroup.Count == 0) ? null : _dataManager.XGemConfigManager._CfgItemGroup["KEEP DAYS"] as CfgItem;

                        if (cfg != null)
                        {
                            // An exact string comparison maps the stored day count to a combo
                            // label, so "0" shows as "Don't Delete (Infinite)". Text with spaces
                            // or leading zeros, such as "07", does not match and falls to the
                            // final branch.
                            if (cfg.Data == "0")
                            {
                                _xGemConfigData.KeepPeriod = "Don't Delete (Infinite)"; 
                            }
                            else if (cfg.Data == "1")
                            {
                                _xGemConfigData.KeepPeriod = "1 Day"; 
                            }
                            else if (cfg.Data == "7")
                            {
                                _xGemConfigData.KeepPeriod = "1 Week(7 Days)"; 
                            }
                            else if (cfg.Data == "14")
                            {
                                _xGemConfigData.KeepPeriod = "2 Weeks(14 Days)"; 
                            }
                            else if (cfg.Data == "21")
                            {
                                _xGemConfigData.KeepPeriod = "3 Weeks(21 Days)"; 
                            }
                            else if (cfg.Data == "30")
                            {
                                _xGemConfigData.KeepPeriod = "1 Month(30 Days)"; 
                            }
                            else if (cfg.Data == "60")
                            {
                                _xGemConfigData.KeepPeriod = "2 Months(60 Days)"; 
                            }
                            else if (cfg.Data == "90")
                            {
                                _xGemConfigData.KeepPeriod = "3 Months(90 Days)"; 
                            }
                            else
                            {
                                // Any other count becomes a free-form label, for example "45"
                                // gives "45 Days". This is the same shape the combo mask accepts
                                // and the change handler parses back by removing the last five
                                // characters.
                                _xGemConfigData.KeepPeriod = cfg.Data + " Days";
                            }
                        }
                    }

                    // TryGetValue does the lookup in one call; on a missing key it sets cfg to
                    // null and the property keeps its value. A found value is read with the same
                    // case-insensitive TRUE test.
                    if (_dataManager.XGemConfigManager._CfgItemGroup.TryGetValue("EDA LOG", out cfg) && cfg != null)
                    {
                        _xGemConfigData.EDA = string.Compare(cfg.Data, "TRUE", StringComparison.CurrentCultureIgnoreCase) == 0;
                    }

                    if (_dataManager.XGemConfigManager._CfgItemGroup.TryGetValue("HOUR", out cfg) && cfg != null)
                    {
                        // "TRUE" in any case selects "Every hour" and any other value selects
                        // "Every day"; the change handler writes these back as "True" and "False".
                        _xGemConfigData.LogCreation = string.Compare(cfg.Data, "TRUE", StringComparison.CurrentCultureIgnoreCase) == 0 ? "Every hour" : "Every day";
                    }

                    if (_dataManager.XGemConfigManager._CfgItemGroup.TryGetValue("TIME FORMAT", out cfg) && cfg != null)
                    {
                        // Only the exact text "1" shows as "Second"; "2" or anything else shows as
                        // "Millisecond", and the change handler writes back "1" or "2".
                        _xGemConfigData.LogFormat = cfg.Data == "1" ? "Second" : "Millisecond";
                    }

                    if (_dataManager.XGemConfigManager._CfgItemGroup.ContainsKey("EXTENSION"))
                    {
                        cfg = (_dataManager.XGemConfigManager._CfgItemGroup.Count == 0) ? null : _dataManager.XGemConfigManager._CfgItemGroup["EXTENSION"] as CfgItem;
                        if (cfg != null)
                        {
                            _xGemConfigData.Extension = cfg.Data;
                        }
                    }


                    // From here on, values come from the equipment configuration group rather than
                    // the XGem group. IP, port, timeout, client count, ID and the interval and
                    // queue-size values are kept as strings.
                    if (_dataManager.EqConfigManager._CfgItemGroup.ContainsKey("IP"))
                    {
                        cfg = (_dataManager.EqConfigManager._CfgItemGroup.Count == 0) ? null : _dataManager.EqConfigManager._CfgItemGroup["IP"] as CfgItem;
                        if (cfg != null)
                        {
                            _xGemConfigData.IP = cfg.Data;
                        }
                    }

                    if (_dataManager.EqConfigManager._CfgItemGroup.ContainsKey("PORT"))
                    {
                        cfg = (_dataManager.EqConfigManager._CfgItemGroup.Count == 0) ? null : _dataManager.EqConfigManager._CfgItemGroup["PORT"] as CfgItem;
                        if (cfg != null)
                        {
                            _xGemConfigData.Port = cfg.Data;
                        }
                    }

                    // ACTIVE becomes the communication type label: TRUE in any case gives
                    // "Active", and any other value gives "Passive".
                    if (_dataManager.EqConfigManager._CfgItemGroup.ContainsKey("ACTIVE"))
                    {
                        cfg = (_dataManager.EqConfigManager._CfgItemGroup.Count == 0) ? null : _dataManager.EqConfigManager._CfgItemGroup["ACTIVE"] as CfgItem;
                        if (cfg != null)
                        {
                            if (string.Compare(cfg.Data, "TRUE", StringComparison.CurrentCultureIgnoreCase) == 0)
                            {
                                _xGemConfigData.CommunicationType = "Active";
                            }
                            else
                            {
                                _xGemConfigData.CommunicationType = "Passive";
                            }
                        }
                    }

                    if (_dataManager.EqConfigManager._CfgItemGroup.ContainsKey("CONNECT TIMEOUT"))
                    {
                        cfg = (_dataManager.EqConfigManager._CfgItemGroup.Count == 0) ? null : _dataManager.EqConfigManager._CfgItemGroup["CONNECT TIMEOUT"] as CfgItem;
                        if (cfg != null)
                        {
                            _xGemConfigData.ConnectionTimeOut = cfg.Data;
                        }
                    }

                    if (_dataManager.EqConfigManager._CfgItemGroup.ContainsKey("MAXCLIENT"))
                    {
                        cfg = (_dataManager.EqConfigManager._CfgItemGroup.Count == 0) ? null : _dataManager.EqConfigManager._CfgItemGroup["MAXCLIENT"] as CfgItem;
                        if (cfg != null)
                        {
                            _xGemConfigData.MaxClientCount = cfg.Data;
                        }
                    }

                    if (_dataManager.EqConfigManager._CfgItemGroup.ContainsKey("CONNECTIONID"))
                    {
                        cfg = (_dataManager.EqConfigManager._CfgItemGroup.Count == 0) ? null : _dataManager.EqConfigManager._CfgItemGroup["CONNECTIONID"] as CfgItem;
                        if (cfg != null)
                        {
                            _xGemConfigData.ConnectionID = cfg.Data;
                        }
                    }

                    if (_dataManager.EqConfigManager._CfgItemGroup.ContainsKey("NOTIFYPERFORMANCEWARNING"))
                    {
                        cfg = (_dataManager.EqConfigManager._CfgItemGroup.Count == 0) ? null : _dataManager.EqConfigManager._CfgItemGroup["NOTIFYPERFORMANCEWARNING"] as CfgItem;
                        if (cfg != null)
                        {
                            if (string.Compare(cfg.Data, "TRUE", StringComparison.CurrentCultureIgnoreCase) == 0)
                            {
                                _xGemConfigData.NotifyPerformanceWarning = true;
                            }
                            else
                            {
                                _xGemConfigData.NotifyPerformanceWarning = false;
                            }
                        }
                    }

                    if (_dataManager.EqConfigManager._CfgItemGroup.ContainsKey("WARNING_Q_SIZE"))
                    {
                        cfg = (_dataManager.EqConfigManager._CfgItemGroup.Count == 0) ? null : _dataManager.EqConfigManager._CfgItemGroup["WARNING_Q_SIZE"] as CfgItem;
                        if (cfg != null)
                        {
                            _xGemConfigData.Warning_Q_Size = cfg.Data;
                        }
                    }

                    if (_dataManager.EqConfigManager._CfgItemGroup.ContainsKey("LOGGINGINTERVAL"))
                    {
                        cfg = (_dataManager.EqConfigManager._CfgItemGroup.Count == 0) ? null : _dataManager.EqConfigManager._CfgItemGroup["LOGGINGINTERVAL"] as CfgItem;
                        if (cfg != null)
                        {
                            _xGemConfigData.LoggingInterval = cfg.Data;
                        }
                    }

                    if (_dataManager.EqConfigManager._CfgItemGroup.ContainsKey("WARNINGINTERVAL"))
                    {
                        cfg = (_dataManager.EqConfigManager._CfgItemGroup.Count == 0) ? null : _dataManager.EqConfigManager._CfgItemGroup["WARNINGINTERVAL"] as CfgItem;
                        if (cfg != null)
                        {
                            _xGemConfigData.WarningInterval = cfg.Data;
                        }
                    }
                }
                catch (Exception ex)
                {
                    _dataManager.SetLog(string.Format("[GemConfig_Exception] InitView Error. Error Message : {0}", ex.Message));
                }

                // Subscribing only after loading means every edit from now on updates the matching
                // CfgItem in memory straight away; disk files change only on Save.
                this._xGemConfigData.PropertyChanged += new PropertyChangedEventHandler(_xGemConfigData_PropertyChanged);

                // The login password row is editable only while DataManager's EnablePassword flag
                // is set; the EnablePassword check handler repeats this test after each toggle.
                if (_dataManager.EnablePassword)
                {
                    rowLoginPassword.Properties.ReadOnly = false;
                }
                else
                {
                    rowLoginPassword.Properties.ReadOnly = true;
                }

                // The typed foreach casts every top-level row to CategoryRow and every child to
                // EditorRow. A row of any other type throws InvalidCastException, which the outer
                // catch logs, leaving later rows and the Refresh call undone.
                foreach (CategoryRow cRow in propertyGridControl_XGemModule.Rows)
                {
                    // Double-click no longer collapses a category here; the designer sets the same
                    // option on the left grid's categories.
                    cRow.OptionsRow.DblClickExpanding = false;

                    foreach (EditorRow eRow in cRow.ChildRows)
                    {
                        // The grid already has Editable off in the designer; each row is also
                        // marked read-only so its values cannot be changed from this view.
                        eRow.Properties.ReadOnly = true;
                    }
                }

                // Redraws the left grid so the values loaded above are shown.
                this.propertyGridControl_XGemConfig.Refresh();
            }
            catch (Exception ex)
            {
                _dataManager.SetLog(string.Format("[GemConfig] InitView Exception {0}", ex.Message));
            }
        }

        /// <summary>
        /// Only the KeepPeriod row is adjusted; values for other rows pass through unchanged. The
        /// check reads FocusedRow, so a row has to be focused whenever an editor validates.
        /// </summary>
        private void propertyGridControl_XGemConfig_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            if(this.propertyGridControl_XGemConfig.FocusedRow.Properties.FieldName == "KeepPeriod")
            {
                // An empty or null entry is replaced with "1 Day" before it is committed, so this
                // row hands the KEEP DAYS branch a label it recognizes instead of an empty one.
                if (e.Value == null || e.Value.ToString() == string.Empty)
                {
                    e.Value = "1 Day";
                    return;
                }

                // "0 Days" is changed to "1 Day" because a stored 0 means Don't Delete; infinite
                // retention can only be selected through the "Don't Delete (Infinite)" item.
                if(e.Value.ToString() == "0 Days")
                    e.Value = "1 Day";
            }
        }

        private void repositoryItemCheckEdit_EnablePassword_CheckedChanged(object sender, EventArgs e)
        {
            _dataManager.SetLog(string.Format("[GemConfig] CheckEdit is changed"));
            // The pending check edit is committed before the flag is tested, and the login
            // password row then follows DataManager.EnablePassword.
            CloseEditor();

            if (_dataManager.EnablePassword)
            {
                rowLoginPassword.Properties.ReadOnly = false;
            }
            else
            {
                rowLoginPassword.Properties.ReadOnly = true;
            }
        }

        private void repositoryItemCheckEdit_UseANY_CheckedChanged(object sender, EventArgs e)
        {
            _dataManager.SetLog(string.Format("[GemConfig] CheckEdit is changed"));

            // The notification appears only when the bound UseANY property reads true at the
            // moment the check box changes. It only informs the user: the change is kept either
            // way.
            if (_xGemConfigData.UseANY)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, string.Format(" As that value changes, the data changes and existing data may not be preserved."), "Notification",
                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }

            // Commits the check state after the message so the value reaches the bound object.
            CloseEditor();
        }

        private void repositoryItemButtonEdit_LogDir_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            _dataManager.SetLog(string.Format("[GemConfig] LogDir Button is clicked!"));

            // Cancelling or closing the dialog returns early and leaves the directory value as it
            // was.
            FolderBrowserDialog folderDlg = new FolderBrowserDialog();
            DialogResult result = folderDlg.ShowDialog();

            if (result != DialogResult.OK)
                return;

            (sender as BaseEdit).EditValue = folderDlg.SelectedPath;
            // PostEditor pushes the chosen path from the active editor into the bound Dir property
            // without closing the editor, and the Dir branch of the change handler then applies
            // it.
            this.propertyGridControl_XGemConfig.PostEditor();
        }

        private void popupMenu_Popup(object sender, EventArgs e)
        {
            _dataManager.SetLog(string.Format("[GemConfig] Popup Menu is popup"));

            // Opening the context menu commits any edit in progress, so a value typed into a cell
            // is included if Save is chosen from the menu.
            CloseEditor();
        }

        private void barButtonItem_Save_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Save comes from the context-menu item or its Ctrl+S shortcut; both run through this
            // handler.
            _dataManager.SetLog(string.Format("[GemConfig] Save Button of GemConfig Context Menu is clicked!"));
                       
            // Commits the cell being edited so its value reaches the CfgItems through the change
            // handler before the writers read them.
            CloseEditor();

            try
            {
                int result_XGemCfg = 0; // 0 이 아닌 다른 값이면 Error.
                int result_XGemLogCfg = 0; // 0 이 아닌 다른 값이면 Error.

                // One writer produces both files from the DataManager configuration groups, which
                // the change handler has been updating as the user edits.
                XGemCfgWriter xGemCfgWriter = new XGemCfgWriter();

                // Eq.cfg goes to CfgPath and XGem.cfg to ProjectBasicPath. Both writes run before
                // any result is reported, so a non-zero result from the first does not stop the
                // second; only an exception does.
                result_XGemCfg = xGemCfgWriter.WriteTo_XGemEqCfgFile(System.IO.Path.Combine(_dataManager.CfgPath, "Eq.cfg"));
                result_XGemLogCfg = xGemCfgWriter.WriteTo_XGemCfgFile(System.IO.Path.Combine(_dataManager.ProjectBasicPath, "XGem.cfg"));

                // ConfigTool.ini lives in MessagePath. FileMode.Create replaces an existing file,
                // so each save rewrites the whole settings section.
                string _messageFilePath = System.IO.Path.Combine(_dataManager.MessagePath, "ConfigTool.ini");
                int result_Password = 0;
                using (System.IO.FileStream fs = new System.IO.FileStream(_messageFilePath, System.IO.FileMode.Create, System.IO.FileAccess.Write))
                {
                    if (fs != null)
                    {
                        // Encoding.Default is the platform's default encoding, so any non-ASCII
                        // password text is stored in that encoding.
                        using (System.IO.StreamWriter sw = new System.IO.StreamWriter(fs, Encoding.Default))
                        {
                            //Password Section Write
                            string enablePassword = _dataManager.EnablePassword ? "True" : "False";
                            // The password and ANY settings are read from DataManager, not from
                            // the bound object, so what is saved is whatever DataManager holds at
                            // this point.
                            string loginPassword = _dataManager.LoginPassword;
                            string useANY = _dataManager.UseANY ? "True" : "False";
                            string projectVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                            // The project type stays empty unless the app type is GEM or GEM300;
                            // each of those two writes its own fixed identifier string.
                            string xGemType = "";

                            if (_dataManager.ProjectAppType == AppTypes.GEM)
                            {
                                xGemType = "3F042687-DFED-4DAB-BCE1-21A49C66C331";
                            }                                
                            else if (_dataManager.ProjectAppType == AppTypes.GEM300)
                            {
                                xGemType = "2FAB9416-6746-4E11-BAF2-E5A0EA209D22";
                            }                                

                            // The result is a single INI section, "[Settings]", followed by five
                            // key=value lines, for example "Enable Password=False" and "Use
                            // ANY=True".
                            sw.WriteLine("[{0}]", "Settings");
                            sw.WriteLine("{0}={1}", "Enable Password", enablePassword);
                            sw.WriteLine("{0}={1}", "Login Password", loginPassword);
                            sw.WriteLine("{0}={1}", "Use ANY", useANY);
                            sw.WriteLine("{0}={1}", "Project Version", projectVersion);
                            sw.WriteLine("{0}={1}", "Project Type", xGemType);

                            // This point is reached only when the write block has finished. An
                            // exception while opening or writing jumps to the outer catch, which
                            // skips every result message below.
                            result_Password = 0;
                        }
                    }
                }

                // Each result is reported on its own line: 0 gives an Information line and any
                // other value an Error line in the main form output.
                if (result_XGemCfg == 0)
                {//성공
                    _mainForm.SetOutputMessage(new OutputData() { Type = eOutputType.Information, Message = "[GEM Config] Network Data are saved." });
                }
                else
                {//실패
                    _mainForm.SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = "[GEM Config] Network Data are not saved because of some problems." });
                }

                if (result_XGemLogCfg == 0)
                {//성공
                    _mainForm.SetOutputMessage(new OutputData() { Type = eOutputType.Information, Message = "[GEM Config] Log Data are saved." });
                }
                else
                {//실패
                    _mainForm.SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = "[GEM Config] Log Data are not saved because of some problems." });
                }

                if (result_Password == 0)
                {//성공
                    _mainForm.SetOutputMessage(new OutputData() { Type = eOutputType.Information, Message = "[GEM Config] Configuration Tool Login Data are saved." });
                }
                else
                {//실패
                    _mainForm.SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = "[GEM Config] Configuration Tool Login Data are not saved because of some problems." });
                }

                

                // Host communication settings are written last, by a separate writer, after the
                // three file results have been reported; 0 again means success.
                XComCfgWriter writer = new XComCfgWriter();
                int errorCode = writer.WriteToFile("Host");

                if (errorCode == 0)
                {
                    _mainForm.SetOutputMessage(new OutputData() { Type = eOutputType.Information, Message = "[GEM Config] All of the Communication parameter settings are saved." });
                }
                else
                {
                    _mainForm.SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = "[GEM Config] The Communication parameter settings are not saved because of some database problem." });
                }
            }
            catch (Exception ex)
            {
                // The exception is only logged. The output window gets no message, and any write
                // or report after the failing step does not run.
                _dataManager.SetLog(string.Format("[GemConfig_Exception] Save Button Click Error. Error Message : {0}.", ex.Message));
            }
        }

        /// <summary>
        /// Routes one changed property name to its CfgItem in the XGem or Eq group and rewrites
        /// that item's Data string in memory; nothing reaches disk until Save. Names with no
        /// branch, or keys missing from the group, are ignored.
        /// </summary>
        private void _xGemConfigData_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            _dataManager.SetLog(string.Format("[CollectionEvent] PropertyGrid is changed. PropertyName : {0}", e.PropertyName));

            // Each branch assigns cfg before testing it, and because property names are unique, at
            // most one branch runs per event.
            CfgItem cfg;

            // Boolean properties are written as "True" or "False"; InitView reads them back with a
            // case-insensitive TRUE test, so the capitalization round-trips.
            if (e.PropertyName == "LogUse")
            {
                if(_dataManager.XGemConfigManager._CfgItemGroup.ContainsKey("LOG ENABLE"))
                {
                    cfg = (_dataManager.XGemConfigManager._CfgItemGroup.Count == 0) ? null : _dataManager.XGemConfigManager._CfgItemGroup["LOG ENABLE"] as CfgItem;
                    if (cfg != null)
                    {
                        if (_xGemConfigData.LogUse)
                        {
                            cfg.Data = "True";
                        }
                        else
                        {
                            cfg.Data = "False";
                        }
                    }
                }  
            }
            else if (e.PropertyName == "Communication")
            {
                if(_dataManager.XGemConfigManager._CfgItemGroup.ContainsKey("COMM LOG"))
                {
                    cfg = (_dataManager.XGemConfigManager._CfgItemGroup.Count == 0) ? null : _dataManager.XGemConfigManager._CfgItemGroup["COMM LOG"] as CfgItem;
                    if (cfg != null)
                    {
                        if (_xGemConfigData.Communication)
                        {
                            cfg.Data = "True";
                        }
                        else
                        {
                            cfg.Data = "False";
                        }
                    }
                } 
            }
            else if (e.PropertyName == "Process")
            {
                if(_dataManager.XGemConfigManager._CfgItemGroup.ContainsKey("PROC LOG"))
                {
                    cfg = (_dataManager.XGemConfigManager._CfgItemGroup.Count == 0) ? null : _dataManager.XGemConfigManager._CfgItemGroup["PROC LOG"] as CfgItem;
                    if (cfg != null)
                    {
                        if (_xGemConfigData.Process)
                        {
                            cfg.Data = "True";
                        }
                        else
                        {
                            cfg.Data = "False";
                        }
                    }
                } 
            }
            else if (e.PropertyName == "Alarm")
            {
                if(_dataManager.XGemConfigManager._CfgItemGroup.ContainsKey("ALARM LOG"))
                {
                    cfg = (_dataManager.XGemConfigManager._CfgItemGroup.Count == 0) ? null : _dataManager.XGemConfigManager._CfgItemGroup["ALARM LOG"] as CfgItem;
                    if (cfg != null)
                    {
                        if (_xGemConfigData.Alarm)
                        {
                            cfg.Data = "True";
                        }
                        else
                        {
                            cfg.Data = "False";
                        }
                    }
                }
            }
            else if (e.PropertyName == "Debug")
            {
                if(_dataManager.XGemConfigManager._CfgItemGroup.ContainsKey("DEBUG LOG"))
                {
                    cfg = (_dataManager.XGemConfigManager._CfgItemGroup.Count == 0) ? null : _dataManager.XGemConfigManager._CfgItemGroup["DEBUG LOG"] as CfgItem;
                    if (cfg != null)
                    {
                        if (_xGemConfigData.Debug)
                        {
                            cfg.Data = "True";
                        }
                        else
                        {
                            cfg.Data = "False";
                        }
                    }
                }
            }
            else if (e.PropertyName == "EDA")
            {
                // EDA follows the same True/False pattern; InitView reads it through TryGetValue
                // instead of ContainsKey.
                if (_dataManager.XGemConfigManager._CfgItemGroup.ContainsKey("EDA LOG"))
                {
                    cfg = (_dataManager.XGemConfigManager._CfgItemGroup.Count == 0) ? null : _dataManager.XGemConfigManager._CfgItemGroup["EDA LOG"] as CfgItem;
                    if (cfg != null)
                    {
                        if (_xGemConfigData.EDA)
                        {
                            cfg.Data = "True";
                        }
                        else
                        {
                            cfg.Data = "False";
                        }
                    }
                }
            }
            else if (e.PropertyName == "KeepPeriod")
            {
                if (_dataManager.XGemConfigManager._CfgItemGroup.ContainsKey("KEEP DAYS"))
                {
                    cfg = (_dataManager.XGemConfigManager._CfgItemGroup.Count == 0) ? null : _dataManager.XGemConfigManager._CfgItemGroup["KEEP DAYS"] as CfgItem;
                    if (cfg != null)
                    {
                        // Labels are compared after trimming, and each predefined label maps to
                        // its day count; "Don't Delete (Infinite)" maps to "0".
                        if (_xGemConfigData.KeepPeriod.Trim() == "1 Day")
                        {
                            cfg.Data = "1";
                        }
                        else if (_xGemConfigData.KeepPeriod.Trim() == "1 Week(7 Days)")
                        {
                            cfg.Data = "7";
                        }
                        else if (_xGemConfigData.KeepPeriod.Trim() == "2 Weeks(14 Days)")
                        {
                            cfg.Data = "14";
                        }
                        else if (_xGemConfigData.KeepPeriod.Trim() == "3 Weeks(21 Days)")
                        {
                            cfg.Data = "21";
                        }
                        else if (_xGemConfigData.KeepPeriod.Trim() == "1 Month(30 Days)")
                        {
                            cfg.Data = "30";
                        }
                        else if (_xGemConfigData.KeepPeriod.Trim() == "2 Months(60 Days)")
                        {
                            cfg.Data = "60";
                        }
                        else if (_xGemConfigData.KeepPeriod.Trim() == "3 Months(90 Days)")
                        {
                            cfg.Data = "90";
                        }
                        else if(_xGemConfigData.KeepPeriod.Trim() == "Don't Delete (Infinite)")
                        {
                            cfg.Data = "0";
                        }
                        else if (_xGemConfigData.KeepPeriod.Contains("Days"))
                        {
                            // Dropping the last five characters, " Days", leaves the count: "45
                            // Days" has length 7, Substring(0, 2) gives "45".
                            cfg.Data = _xGemConfigData.KeepPeriod.Substring(0, _xGemConfigData.KeepPeriod.Length - 5);
                        }
                    }
                }
            }
            else if (e.PropertyName == "LogCreation")
            {
                if (_dataManager.XGemConfigManager._CfgItemGroup.ContainsKey("HOUR"))
                {
                    cfg = (_dataManager.XGemConfigManager._CfgItemGroup.Count == 0) ? null : _dataManager.XGemConfigManager._CfgItemGroup["HOUR"] as CfgItem;
                    if (cfg != null)
                    {
                        // Every hour 인 경우에는 True, 그렇지 않을 경우(Every Day) False.
                        if (_xGemConfigData.LogCreation == "Every hour")
                        {
                            cfg.Data = "True";
                        }
                        else
                        {
                            cfg.Data = "False";
                        }
                    }
                }
            }
            else if (e.PropertyName == "LogFormat")
            {
                if (_dataManager.XGemConfigManager._CfgItemGroup.ContainsKey("TIME FORMAT"))
                {
                    cfg = (_dataManager.XGemConfigManager._CfgItemGroup.Count == 0) ? null : _dataManager.XGemConfigManager._CfgItemGroup["TIME FORMAT"] as CfgItem;
                    if (cfg != null)
                    {
                        // Second 인 경우에는 1, 그렇지 않을 경우(minisecond) 2.
                        if (_xGemConfigData.LogFormat == "Second")
                        {
                            // Stored format codes are "1" for seconds and "2" for anything else,
                            // matching the InitView test that treats only "1" as Second.
                            cfg.Data = "1";
                        }
                        else
                        {
                            cfg.Data = "2";
                        }
                    }
                }
            }
            else if (e.PropertyName == "Extension")
            {
                if (_dataManager.XGemConfigManager._CfgItemGroup.ContainsKey("EXTENSION"))
                {
                    cfg = (_dataManager.XGemConfigManager._CfgItemGroup.Count == 0) ? null : _dataManager.XGemConfigManager._CfgItemGroup["EXTENSION"] as CfgItem;
                    if (cfg != null)
                    {
                        // The extension text is stored as entered, without trimming.
                        cfg.Data = _xGemConfigData.Extension;
                    }
                }
            }
            else if (e.PropertyName == "Dir")
            {
                if (_dataManager.XGemConfigManager._CfgItemGroup.ContainsKey("DIR"))
                {
                    cfg = (_dataManager.XGemConfigManager._CfgItemGroup.Count == 0) ? null : _dataManager.XGemConfigManager._CfgItemGroup["DIR"] as CfgItem;
                    if (cfg != null)
                    {
                        // The XGem directory is stored as entered, and the two related directories
                        // below are derived from it.
                        cfg.Data = _xGemConfigData.Dir;

                        // Directory가 바뀌면 Xcom, XComTrace도 Directory가 바뀌게 한다.
                        DataClasses.CfgItem newDir = null;
                        // The XCom and XComTrace groups are indexed without a key check, so each
                        // must contain DIR for this branch to complete. Path.Combine turns, for
                        // example, "C:\Logs" into "C:\Logs\XCom" and "C:\Logs\XComTrace".
                        newDir = _dataManager.XComCfgManager._CfgItemGroup["DIR"] as DataClasses.CfgItem;
                        if (newDir != null)
                        {
                            newDir.Data = System.IO.Path.Combine(_xGemConfigData.Dir, "XCom");
                        }

                        newDir = _dataManager.XComTraceCfgManager._CfgItemGroup["DIR"] as DataClasses.CfgItem;
                        if (newDir != null)
                        {
                            newDir.Data = System.IO.Path.Combine(_xGemConfigData.Dir, "XComTrace");
                        }
                    }
                }
            }
            
            // This second if-chain covers the Eq group; since its property names differ from those
            // above, at most one branch in the two chains matches an event.
            if (e.PropertyName == "IP")
            {
                if (_dataManager.EqConfigManager._CfgItemGroup.ContainsKey("IP"))
                {
                    cfg = (_dataManager.EqConfigManager._CfgItemGroup.Count == 0) ? null : _dataManager.EqConfigManager._CfgItemGroup["IP"] as CfgItem;
                    if (cfg != null)
                    {
                        // The edited text is trimmed before storing, so surrounding spaces do not
                        // reach Eq.cfg. Trim is called on the property, so it has to be non-null
                        // when this event fires.
                        cfg.Data = _xGemConfigData.IP.Trim();
                    }
                }
            }
            else if (e.PropertyName == "Port")
            {
                if(_dataManager.EqConfigManager._CfgItemGroup.ContainsKey("PORT"))
                {
                    cfg = (_dataManager.EqConfigManager._CfgItemGroup.Count == 0) ? null : _dataManager.EqConfigManager._CfgItemGroup["PORT"] as CfgItem;
                    if (cfg != null)
                    {
                        // The port editor in the designer caps the value at 65535 and accepts
                        // digits only.
                        cfg.Data = _xGemConfigData.Port.Trim();
                    }    
                } 
            }
            else if (e.PropertyName == "CommunicationType")
            {
                if (_dataManager.EqConfigManager._CfgItemGroup.ContainsKey("ACTIVE"))
                {
                    cfg = (_dataManager.EqConfigManager._CfgItemGroup.Count == 0) ? null : _dataManager.EqConfigManager._CfgItemGroup["ACTIVE"] as CfgItem;
                    if (cfg != null)
                    {
                        //CommunicationType 값이 Active 인 경우
                        if (_xGemConfigData.CommunicationType.Trim() == "Active")
                        {
                            cfg.Data = "True";
                        }
                        else //CommunicationType 값이 Passive 인 경우
                        {
                            cfg.Data = "False";
                        }
                    }
                }
            }
            else if (e.PropertyName == "ConnectionTimeOut")
            {
                if (_dataManager.EqConfigManager._CfgItemGroup.ContainsKey("CONNECT TIMEOUT"))
                {
                    cfg = (_dataManager.EqConfigManager._CfgItemGroup.Count == 0) ? null : _dataManager.EqConfigManager._CfgItemGroup["CONNECT TIMEOUT"] as CfgItem;
                    if (cfg != null)
                    {
                        cfg.Data = _xGemConfigData.ConnectionTimeOut.Trim();
                    }  
                }
            }
            else if (e.PropertyName == "ConnectionID")
            {
                if (_dataManager.EqConfigManager._CfgItemGroup.ContainsKey("CONNECTIONID"))
                {
                    cfg = (_dataManager.EqConfigManager._CfgItemGroup.Count == 0) ? null : _dataManager.EqConfigManager._CfgItemGroup["CONNECTIONID"] as CfgItem;
                    if (cfg != null)
                    {
                        cfg.Data = _xGemConfigData.ConnectionID.Trim();
                    }  
                }      
            }
            else if (e.PropertyName == "MaxClientCount")
            {
                if (_dataManager.EqConfigManager._CfgItemGroup.ContainsKey("MAXCLIENT"))
                {
                    cfg = (_dataManager.EqConfigManager._CfgItemGroup.Count == 0) ? null : _dataManager.EqConfigManager._CfgItemGroup["MAXCLIENT"] as CfgItem;
                    if (cfg != null)
                    {
                        cfg.Data = _xGemConfigData.MaxClientCount.Trim();
                    }   
                }
            }
            else if (e.PropertyName == "NotifyPerformanceWarning")
            {
                if (_dataManager.EqConfigManager._CfgItemGroup.ContainsKey("NOTIFYPERFORMANCEWARNING"))
                {
                    cfg = (_dataManager.EqConfigManager._CfgItemGroup.Count == 0) ? null : _dataManager.EqConfigManager._CfgItemGroup["NOTIFYPERFORMANCEWARNING"] as CfgItem;
                    if (cfg != null)
                    {
                        // This flag is stored as "True" or "False", matching the case-insensitive
                        // read in InitView.
                        if (_xGemConfigData.NotifyPerformanceWarning)
                        {
                            cfg.Data = "True";
                        }
                        else
                        {
                            cfg.Data = "False";
                        }
                    }
                }
            }
            else if (e.PropertyName == "Warning_Q_Size")
            {
                if (_dataManager.EqConfigManager._CfgItemGroup.ContainsKey("WARNING_Q_SIZE"))
                {
                    cfg = (_dataManager.EqConfigManager._CfgItemGroup.Count == 0) ? null : _dataManager.EqConfigManager._CfgItemGroup["WARNING_Q_SIZE"] as CfgItem;
                    if (cfg != null)
                    {
                        // Queue size, logging interval and warning interval share a spin editor
                        // limited in the designer to 1 through 32767.
                        cfg.Data = _xGemConfigData.Warning_Q_Size.Trim();
                    }
                }
            }
            else if (e.PropertyName == "LoggingInterval")
            {
                if (_dataManager.EqConfigManager._CfgItemGroup.ContainsKey("LOGGINGINTERVAL"))
                {
                    cfg = (_dataManager.EqConfigManager._CfgItemGroup.Count == 0) ? null : _dataManager.EqConfigManager._CfgItemGroup["LOGGINGINTERVAL"] as CfgItem;
                    if (cfg != null)
                    {
                        cfg.Data = _xGemConfigData.LoggingInterval.Trim();
                    }
                }
            }
            else if (e.PropertyName == "WarningInterval")
            {
                if (_dataManager.EqConfigManager._CfgItemGroup.ContainsKey("WARNINGINTERVAL"))
                {
                    cfg = (_dataManager.EqConfigManager._CfgItemGroup.Count == 0) ? null : _dataManager.EqConfigManager._CfgItemGroup["WARNINGINTERVAL"] as CfgItem;
                    if (cfg != null)
                    {
                        // The trimmed value is stored as text; no range check is done here beyond
                        // what the editor enforces.
                        cfg.Data = _xGemConfigData.WarningInterval.Trim();
                    }
                }    
            }
        }
                
        public override void CloseEditor()
        {          
            // Only the left grid's editor is closed, since the right grid is not editable. Callers
            // use this to commit a pending value before acting on it.
            propertyGridControl_XGemConfig.CloseEditor();
        }

        private void popupMenu_CloseUp(object sender, EventArgs e)
        {
            // Closing the menu only logs the event; no editor state changes here.
            _dataManager.SetLog(string.Format("[GemConfig] Popup Menu is close"));
        }
    }
}
