/*
 * Shows the loaded SECS message definitions as a tree (message, then nested lists and items) on
 * the left and the focused node's properties in a property grid on the right, and lets the message
 * type of selected stream/function pairs be changed and saved. InitView walks DataManager's
 * message list, filters it by the UseANY setting, and hands each kept message to BindTreeview,
 * which builds a root node and calls BindSecsItem recursively for its lists and items. Each node's
 * Tag holds an XComSecsMsg, XComSecsList or XComSecsItem, and the image, drawing and focus
 * handlers all switch on that Tag type. A type edit in the grid is copied into the linked
 * LSecsMessage by CellValueChanged, and Save writes the data to SML files and the project
 * database. _bInit keeps the cached UseANY value across InitView calls until Save or ClearAll
 * clears it.
 */
using DevExpress.Skins;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;
using System.Windows.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using IxveTro.DataClasses;
using IxveTro.DataClasses.GemData;
using IxveTro.Database;
using IxveTro.UserCtl;

namespace IxveTro.UIModules
{
    public partial class SecsMsgViewer : ViewerBase
    {
        /// <summary>
        /// Set once InitView has read UseANY; Save and ClearAll clear it so the next InitView reads
        /// DataManager.UseANY again.
        /// </summary>
        bool _bInit = false;
        /// <summary>
        /// Cached copy of DataManager.UseANY that decides which messages InitView shows.
        /// </summary>
        bool _bUseANY = false;

        public SecsMsgViewer()
        {
            InitializeComponent();

            // The same popup menu (expand, collapse, save) opens from both the tree and the grid.
            barManager.SetPopupContextMenu(treeList_SecsMsg, popupMenu);
            barManager.SetPopupContextMenu(propertyGridControl, popupMenu);

            // Turns on tree lines through the grid skin for the tree's look-and-feel.
            DevExpress.Skins.Skin skin =
                DevExpress.Skins.GridSkins.GetSkin(treeList_SecsMsg.LookAndFeel);
            skin.Properties[DevExpress.Skins.GridSkins.OptShowTreeLine] = true;
        }

        /// <summary>
        /// Replaces the captions of the six message and list rows and the three type descriptions
        /// with resourceGem strings for the current UI culture; the item name, data type, data size
        /// and description rows keep their designer captions. Radio items 0, 1, 2 are the P, S and
        /// N choices.
        /// </summary>
        public void LanguageConvert()
        {
            rowStream.Properties.Caption = resourceGem.GetString("rowStream",Thread.CurrentThread.CurrentUICulture);
            rowFunction.Properties.Caption = resourceGem.GetString("rowFunction", Thread.CurrentThread.CurrentUICulture);
            rowMsgType.Properties.Caption = resourceGem.GetString("rowMsgType", Thread.CurrentThread.CurrentUICulture);
            rowMsgName.Properties.Caption = resourceGem.GetString("rowMsgName", Thread.CurrentThread.CurrentUICulture);
            rowIsUndefined.Properties.Caption = resourceGem.GetString("rowIsUndefined", Thread.CurrentThread.CurrentUICulture);
            rowListCount.Properties.Caption = resourceGem.GetString("rowListCount", Thread.CurrentThread.CurrentUICulture);

            repositoryItemRadioGroup_MsgType.Items[0].Description = resourceGem.GetString("repositoryItemRadioGroup_MsgType_1", Thread.CurrentThread.CurrentUICulture);
            repositoryItemRadioGroup_MsgType.Items[1].Description = resourceGem.GetString("repositoryItemRadioGroup_MsgType_2", Thread.CurrentThread.CurrentUICulture);
            repositoryItemRadioGroup_MsgType.Items[2].Description = resourceGem.GetString("repositoryItemRadioGroup_MsgType_3", Thread.CurrentThread.CurrentUICulture);
        }

        public override void InitView()
        {
            _dataManager.SetLog(string.Format("[SecsMsg] InitView"));
            
            try
            {
                // Unbound load mode groups the clear and all appends into one update of the tree.
                treeList_SecsMsg.BeginUnboundLoad();
                treeList_SecsMsg.Nodes.Clear();
                if(!_bInit)
                {
                    _bUseANY = DataManager.GetInstance().UseANY;
                    _bInit = true;
                }

                // Filter: with UseANY on, only defined messages (bUndefine false) are bound. With
                // it off, undefined messages are always bound, and a defined message is bound only
                // when ChkUdefinedExis returns false for it.
                for (int i = 0; i < _dataManager.SECSMessage.m_lstSecsMsg.Count; i++)
                {
                    DataClasses.LSecsMessage oSecsMsg = _dataManager.SECSMessage.m_lstSecsMsg[i];

                    if (_bUseANY && !oSecsMsg.bUndefine)
                    {
                        if (oSecsMsg != null)
                        {
                            BindTreeview(oSecsMsg);
                        }
                    }
                    else if (_bUseANY == false)
                    {
                        if (oSecsMsg.bUndefine == false && !_dataManager.SECSMessage.ChkUdefinedExis(oSecsMsg))
                        {
                            if (oSecsMsg != null)
                            {
                                BindTreeview(oSecsMsg);
                            }
                        }
                        else if (oSecsMsg.bUndefine == true)
                        {
                            if (oSecsMsg != null)
                            {
                                BindTreeview(oSecsMsg);
                            }
                        }
                    }
                }
                
                treeList_SecsMsg.EndUnboundLoad();

            }
            catch (Exception exception)
            {
                _dataManager.SetLog(string.Format("[SecsMsg_Exception] InitView Error. Error Message : {0}", exception.Message));
            }

            // Clearing the focus first means assigning the first node is a real change, so
            // FocusedNodeChanged runs and fills the grid for the first message.
            treeList_SecsMsg.FocusedNode = null;
            treeList_SecsMsg.FocusedNode = treeList_SecsMsg.Nodes.FirstNode;
            _dataManager.SetLog(string.Format("[SecsMsg] SecsMsg List Count : {0}", _dataManager.SECSMessage.m_lstSecsMsg.Count));
        }
        #region Tree Event
        /// <summary>
        /// Picks the image index into iCollHsms: 0 message, 1 type-editable message, 2 undefined
        /// message, 3 list, 4 item, -1 for nothing. A message that is both type-editable and
        /// undefined shows image 1, because that test comes first.
        /// </summary>
        private void treeList_SecsMsg_GetStateImage(object sender, GetStateImageEventArgs e)
        {
            if (e.Node.Tag is XComSecsMsg)
            {
                XComSecsMsg oSecsMsg = e.Node.Tag as XComSecsMsg;

                if (oSecsMsg.IsTypeEditable)
                {
                    e.NodeImageIndex = 1;
                }
                else if (oSecsMsg.IsUndefined)
                {
                    e.NodeImageIndex = 2;
                }
                else
                {
                    e.NodeImageIndex = 0;
                }
            }
            else if (e.Node.Tag is XComSecsList)
            {
                e.NodeImageIndex = 3;
            }
            else if (e.Node.Tag is XComSecsItem)
            {
                e.NodeImageIndex = 4;
            }
            else
            {
                e.NodeImageIndex = -1;
            }
        }
        #endregion

        /// <summary>
        /// Message nodes are drawn bold blue and list nodes bold firebrick; item nodes keep the
        /// default appearance.
        /// </summary>
        private void treeList_SecsMsg_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            if (e.Node.Tag is XComSecsMsg)
            {
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                e.Appearance.ForeColor = System.Drawing.Color.Blue;
            }
            else if (e.Node.Tag is XComSecsList)
            {
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                e.Appearance.ForeColor = System.Drawing.Color.Firebrick;
            }
        }

        #region Tree FocusNode Event
        /// <summary>
        /// Shows only the grid rows that fit the focused node's kind and binds the grid to the
        /// node's Tag; the rows read their values by FieldName from that object.
        /// </summary>
        private void treeList_SecsMsg_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if (treeList_SecsMsg.FocusedNode != null)
            {
                if (treeList_SecsMsg.FocusedNode.Tag is XComSecsMsg)
                {
                    XComSecsMsg oXComSecsMsg = treeList_SecsMsg.FocusedNode.Tag as XComSecsMsg;

                    // For a type-editable message the Secondary choice (item 1) is disabled and
                    // the type row unlocked, so the user can switch only between P and N; every
                    // other message gets a read-only type row.
                    if (oXComSecsMsg.IsTypeEditable)
                    {
                        repositoryItemRadioGroup_MsgType.Items[1].Enabled = false;
                        rowMsgType.Properties.ReadOnly = false;
                    }
                    else
                    {
                        repositoryItemRadioGroup_MsgType.Items[1].Enabled = true;
                        rowMsgType.Properties.ReadOnly = true;
                    }

                    //Update Property of Message
                    rowStream.Visible = rowFunction.Visible = rowMsgType.Visible = rowMsgName.Visible = rowIsUndefined.Visible = true;
                    rowListCount.Visible = rowItemName.Visible = rowDataType.Visible = rowDataSize.Visible = rowDescription.Visible = false;
                }
                else if (treeList_SecsMsg.FocusedNode.Tag is XComSecsList)
                {
                    //Update Property of List
                    rowStream.Visible = rowFunction.Visible = rowMsgType.Visible = rowMsgName.Visible = rowIsUndefined.Visible = false;
                    // A list shows its count and description; an item shows name, data type, size
                    // and description.
                    rowListCount.Visible = rowDescription.Visible = true; rowItemName.Visible = rowDataType.Visible = rowDataSize.Visible = false;
                }
                else if (treeList_SecsMsg.FocusedNode.Tag is XComSecsItem)
                {
                    //Update Property of Item
                    rowStream.Visible = rowFunction.Visible = rowMsgType.Visible = rowMsgName.Visible = rowIsUndefined.Visible = false;
                    rowListCount.Visible = false; rowItemName.Visible = rowDataType.Visible = rowDataSize.Visible = rowDescription.Visible = true;
                }

                // A Tag of another type leaves the row visibility unchanged but is still set as
                // the selected object.
                propertyGridControl.SelectedObject = treeList_SecsMsg.FocusedNode.Tag;
            }
        }
        #endregion

        /// <summary>
        /// Right expands a collapsed node that has children and otherwise moves to the next visible
        /// node; Left collapses an expanded node and otherwise moves to the previous visible node.
        /// </summary>
        private void treeList_SecsMsg_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            var tl = sender as TreeList;
            if (tl.FocusedNode != null)
            {
                if (e.KeyCode == Keys.Right)
                {
                    if (!tl.FocusedNode.Expanded && tl.FocusedNode.HasChildren)
                    {
                        tl.FocusedNode.Expanded = true;
                    }
                    else
                    {
                        tl.MoveNextVisible();
                    }
                }
                if (e.KeyCode == Keys.Left)
                {
                    if (tl.FocusedNode.Expanded)
                    {
                        tl.FocusedNode.Expanded = false;
                    }
                    else
                    {
                        tl.MovePrevVisible();
                    }
                }
            }
        }
        /// <summary>
        /// Closing the editor on each radio selection posts the value at once, which raises
        /// CellValueChanged without the user leaving the row.
        /// </summary>
        private void repositoryItemRadioGroup_MsgType_SelectedIndexChanged(object sender, EventArgs e)
        {
            CloseEditor();
        }

        #region PropertyGrid Event
        /// <summary>
        /// Runs for any cell change; when a message is selected, its MessageType letter is mapped
        /// onto the LinkToData message's eMsgType. P gives Primary, S Secondary, N NoReply, and any
        /// other letter leaves eMsgType as it is.
        /// </summary>
        private void propertyGridControl_CellValueChanged(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e)
        {
            _dataManager.SetLog(string.Format("[SecsMsg] PropertyGrid is changed. Column : {0}, Value : {1}", e.CellIndex, e.Value));

            if (propertyGridControl.SelectedObject is XComSecsMsg)
            {
                XComSecsMsg oSecsMsg = propertyGridControl.SelectedObject as XComSecsMsg;

                switch (oSecsMsg.MessageType)
                {
                    case "P":
                        oSecsMsg.LinkToData.eMsgType = eMsgType.Primary;
                        break;
                    case "S":
                        oSecsMsg.LinkToData.eMsgType = eMsgType.Secondary;
                        break;
                    case "N":
                        oSecsMsg.LinkToData.eMsgType = eMsgType.NoReply;
                        break;
                    default:
                        break;
                }
            }
            // Redraw so the tree's image and drawing handlers run again on the edited data.
            this.treeList_SecsMsg.Refresh();
        }
        #endregion

        #region Popup Menu Event
        /// <summary>
        /// Closing the editor as the menu opens posts any pending grid value before a menu command
        /// runs.
        /// </summary>
        private void popupMenu_Popup(object sender, EventArgs e)
        {
            _dataManager.SetLog(string.Format("[SecsMsg] Popup Menu is popup"));
            CloseEditor();
        }

        private void barButtonItem_ExpandAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            _dataManager.SetLog(string.Format("[SecsMsg] ExpandAll Button of popup Menu is clicked!"));
            treeList_SecsMsg.ExpandAll();
        }

        private void barButtonItem_CollapseAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            _dataManager.SetLog(string.Format("[SecsMsg] CollapseAll Button of popup Menu is clicked!"));
            treeList_SecsMsg.CollapseAll();
        }

        private void barButtonItem_Save_ItemClick(object sender, ItemClickEventArgs e)
        {
            _dataManager.SetLog(string.Format("[SecsMsg] Save Button of popup Menu is clicked!"));
            // The open edit is posted first so the type choice still being edited is part of what
            // gets saved.
            CloseEditor();
            this.Save();
        }
        #endregion

        /// <summary>
        /// Writes SECS.sml under MessagePath first; only if that succeeds does it rebuild the data
        /// item dictionary, write Host.sml and HostTrace.sml under CfgPath (SECS messages, then
        /// user-defined messages), and update the Access database. The return value is the AND of
        /// those four file writes; the database outcome is only logged. For example, if Host.sml
        /// succeeds but the HostTrace.sml SECS write fails, the result is false even though the
        /// database is still written.
        /// </summary>
        public bool Save()
        {
            // Clearing _bInit makes the next InitView reread UseANY.
            _bInit = false;
            bool bRetSaveEnd = false;
            
            if (_dataManager.SECSMessage.SaveSECSMsgSml(Path.Combine(_dataManager.MessagePath, "SECS.sml"), false))
            {
                _dataManager.SetDataItemDictionary();
                bRetSaveEnd = _dataManager.SECSMessage.SaveSml(Path.Combine(_dataManager.CfgPath, "Host.sml"));
                bRetSaveEnd &= _dataManager.UserDefineMessage.SaveUserMsgSml(Path.Combine(_dataManager.CfgPath, "Host.sml"), true);
                bRetSaveEnd &= _dataManager.SECSMessage.SaveSml(Path.Combine(_dataManager.CfgPath, "HostTrace.sml"));
                bRetSaveEnd &= _dataManager.UserDefineMessage.SaveUserMsgSml(Path.Combine(_dataManager.CfgPath, "HostTrace.sml"), true);

                DBManager oDBManager = new DBManager();
                oDBManager.DataBaseType = DBTypes.Access;
                oDBManager.MDB_FullPath_FileName = _dataManager.ProjectDBPath;
                oDBManager.SQL_Password = _dataManager.MDB_Password;
                // If the main password fails, the substitute password is tried; the following
                // ConnectDB call tests the connection again with whichever password was set last.
                if (!oDBManager.ConnectDB())
                {
                    oDBManager.SQL_Password = _dataManager.MDB_Passworkd_Substitution;
                    oDBManager.ConnectDB();
                }
                if (oDBManager.ConnectDB())
                {

                    // SECS-II messages are written only when the user message write returns 0.
                    if (oDBManager.Write_UserMessage() == 0)
                    {
                        oDBManager.Write_Secs2Message();
                    }
                    oDBManager.Close();
                }
                else
                {
                    _dataManager.SetLog(string.Format("[UserDefineMsg] Saving Database is failed. Database does not connect"));
                }

            }
            else
            {
                bRetSaveEnd = false;
            }

            return bRetSaveEnd;

        }

        #region Tree New Bind Event
        /// <summary>
        /// Adds one root node for a message and its item tree. Null messages, and S7F23/S7F26
        /// messages that S7F23MessageCheck rejects, are skipped. The view object copies stream,
        /// function, name, type letter and undefined flag, and keeps LinkToData so type edits reach
        /// the source message.
        /// </summary>
        private void BindTreeview(LSecsMessage oSecs)
        {
            string strMsgType = string.Empty;
            TreeListNode oRootNode = null;
            XComSecsMsg oSecsMsg = null;
            
            if (oSecs == null || S7F23MessageCheck(oSecs) == false)
            {
                return;
            }

            strMsgType = _dataManager.SECSMessage.MsgTypeToString(oSecs.eMsgType);
            oSecsMsg = new XComSecsMsg();

            oSecsMsg.Stream = oSecs.nStr;
            oSecsMsg.Function = oSecs.nFunc;
            oSecsMsg.MessageName = oSecs.sName;
            oSecsMsg.MessageType = strMsgType;
            oSecsMsg.IsUndefined = oSecs.bUndefine;
            oSecsMsg.LinkToData = oSecs;
            oRootNode = treeList_SecsMsg.AppendNode(new object[] { oSecsMsg }, null);
            oRootNode.StateImageIndex = 0;
            // The editable flag comes from the fixed stream/function table below, not from the
            // message data.
            if (IsTypeEditable(oSecs.nStr, oSecs.nFunc) )
            {
                oSecsMsg.IsTypeEditable = true;
            }
            else
            {
                oSecsMsg.IsTypeEditable = false;
            }
            // The Tag is set after the flags are filled, so the image and focus handlers see the
            // complete object.
            oRootNode.Tag = oSecsMsg;

            foreach (var item in oSecs.m_lstItem)
            {
                BindSecsItem(item, oRootNode);
            }
        }

        /// <summary>
        /// Recursively appends one SECS item under parentNode. A list becomes an XComSecsList node
        /// and its sub-items are bound beneath it; a single item becomes an XComSecsItem node. Null
        /// items are skipped.
        /// </summary>
        private void BindSecsItem(LSecsItem secsItem, TreeListNode parentNode)
        {
            if (secsItem == null)
            {
                return;
            }

            TreeListNode oChildNode = null;

            if (secsItem.bListItem) //List Item
            {
                XComSecsList oSecsList = new XComSecsList();

                // A zero-length list shows Count "0" and returns without visiting sub-items.
                if (secsItem.nListCount == 0)
                {
                    oSecsList.Description = secsItem.sDescription;
                    oSecsList.Count = "0";
                    oChildNode = treeList_SecsMsg.AppendNode(new object[] { oSecsList }, parentNode);
                    oChildNode.StateImageIndex = 0;
                    oChildNode.Tag = oSecsList;
                    return;
                }
                else if (secsItem.bIndefinite)
                {
                    oSecsList.Description = secsItem.sDescription;
                    // An indefinite list shows Count "n" instead of a number; a fixed list shows
                    // its length, e.g. 3 gives "3".
                    oSecsList.Count = "n";
                    oChildNode = treeList_SecsMsg.AppendNode(new object[] { oSecsList }, parentNode);
                    oChildNode.StateImageIndex = 0;
                    oChildNode.Tag = oSecsList;
                }
                else
                {
                    oSecsList.Description = secsItem.sDescription;
                    oSecsList.Count = secsItem.nListCount.ToString();
                    oChildNode = treeList_SecsMsg.AppendNode(new object[] { oSecsList }, parentNode);
                    oChildNode.StateImageIndex = 0;
                    oChildNode.Tag = oSecsList;
                }

                foreach (var item in secsItem.m_lstSubItem)
                {
                    BindSecsItem(item, oChildNode);
                }
            }

            else //Single Item
            {
                XComSecsItem oSecsItem = new XComSecsItem();
                // Single items take their name from sLinkName and their description, type and size
                // from the first DataItemDicList entry with the same name; with no match those
                // three stay at their defaults.
                oSecsItem.Name = secsItem.sLinkName;

                foreach (var item in _dataManager.DataItemDicList)  //Find data item(==secsItem)
                {
                    if (item.ItemName == secsItem.sLinkName)
                    {
                        oSecsItem.Description = item.Desc;
                        oSecsItem.DataType = item.DataTypeString;
                        oSecsItem.DataSize = item.DataSize;
                        break;
                    }
                }

                oChildNode = treeList_SecsMsg.AppendNode(new object[] { oSecsItem }, parentNode);
                oChildNode.StateImageIndex = -1;
                oChildNode.Tag = oSecsItem;
            }
        }

        /// <summary>
        /// Decides whether an S7F23 or S7F26 message is shown, based on the E30 / ProcessProgram /
        /// FormattedPPType module setting. It follows the path first item, its 4th sub-item, that
        /// one's first sub-item, then that one's second sub-item. With type "2", the message is
        /// hidden when that list holds exactly one child linked as PPARM. With type "1", it is
        /// hidden when that list's first child has exactly two children. Every other message, and
        /// any structure whose indexing throws, returns true.
        /// </summary>
        public bool S7F23MessageCheck(LSecsMessage oMsg)
        {
            if(oMsg.nStr == 7 && (oMsg.nFunc == 23 || oMsg.nFunc == 26))
            {
                try
                {
                    foreach (ModuleInfoData item in DataManager.GetInstance().ModuleList)
                    {
                        if (item.Module == "E30" && item.Section == "ProcessProgram" && item.Key == "FormattedPPType")
                        {
                            string ppType = item.Value.Trim();
                            if (ppType == "2")
                            {
                                if (oMsg.m_lstItem[0].m_lstSubItem[3].m_lstSubItem[0].m_lstSubItem[1].m_lstSubItem.Count == 1)
                                {
                                    if (oMsg.m_lstItem[0].m_lstSubItem[3].m_lstSubItem[0].m_lstSubItem[1].m_lstSubItem[0].sLinkName == "PPARM")
                                    {
                                        return false;
                                    }
                                }
                            }
                            else if (ppType == "1")
                            {
                                if (oMsg.m_lstItem[0].m_lstSubItem[3].m_lstSubItem[0].m_lstSubItem[1].m_lstSubItem[0].m_lstSubItem.Count == 2)
                                {
                                    return false;
                                }
                            }
                        }
                    }
                }
                catch
                {
                }
            }
            return true;
        }

        /// <summary>
        /// Fixed table of 23 stream/function pairs whose message type may be edited in the grid.
        /// For example S6F11 returns true, while S6F12 and any unlisted pair return false.
        /// </summary>
        private bool IsTypeEditable(int nStream, int nFunction)
        {
            bool bIsEditable = false;
            if (nStream == 2 && nFunction == 21) bIsEditable = true;
            else if (nStream == 3 && nFunction == 5) bIsEditable = true;
            else if (nStream == 3 && nFunction == 7) bIsEditable = true;
            else if (nStream == 4 && nFunction == 23) bIsEditable = true;
            else if (nStream == 5 && nFunction == 1) bIsEditable = true;
            else if (nStream == 5 && nFunction == 3) bIsEditable = true;
            else if (nStream == 5 && nFunction == 9) bIsEditable = true;
            else if (nStream == 5 && nFunction == 11) bIsEditable = true;
            else if (nStream == 5 && nFunction == 15) bIsEditable = true;
            else if (nStream == 6 && nFunction == 1) bIsEditable = true;
            else if (nStream == 6 && nFunction == 3) bIsEditable = true;
            else if (nStream == 6 && nFunction == 9) bIsEditable = true;
            else if (nStream == 6 && nFunction == 11) bIsEditable = true;
            else if (nStream == 6 && nFunction == 25) bIsEditable = true;
            else if (nStream == 6 && nFunction == 27) bIsEditable = true;
            else if (nStream == 7 && nFunction == 11) bIsEditable = true;
            else if (nStream == 7 && nFunction == 13) bIsEditable = true;
            else if (nStream == 10 && nFunction == 1) bIsEditable = true;
            else if (nStream == 10 && nFunction == 3) bIsEditable = true;
            else if (nStream == 10 && nFunction == 5) bIsEditable = true;
            else if (nStream == 10 && nFunction == 9) bIsEditable = true;
            else if (nStream == 16 && nFunction == 7) bIsEditable = true;
            else if (nStream == 16 && nFunction == 9) bIsEditable = true;

            return bIsEditable;
        }
        #endregion

        /// <summary>
        /// Ends the active grid edit so its value is posted to the selected object.
        /// </summary>
        public override void CloseEditor()
        {
            this.propertyGridControl.CloseEditor();
        }

        /// <summary>
        /// Only clears _bInit, so the next InitView reads UseANY again; the tree itself is not
        /// touched.
        /// </summary>
        public void ClearAll()
        {
            _bInit = false;
        }
    }
}
