/*
 * Handles drag-and-drop layout editing for ModelingViewer. Items dragged from the nav bar or from
 * cells of gridView_Modeling are placed on, moved within, or linked across the cells of the
 * _emptyData table, and edits to location data are copied back onto the placed objects. A nav-bar
 * drag creates a new ModelingDragObject with DragType 1, a grid drag reuses the placed object with
 * DragType 2, and gridControl_Modeling_DragDrop branches on that value. DragOver sets
 * _existOnDropPosition for each new cell under the pointer, and the GiveFeedback handler reads it
 * to choose the cursor. LoadingData must run first, because it subscribes the PropertyChanged
 * handlers that copy IDs onto matching drag objects by Order_Index.
 */
namespace IxveTro.UIModules
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraNavBar;
    using IxveTro.DataClasses;
    using IxveTro.DataClasses.GemData;
    using IxveTro.DataClasses.Helper;

    public partial class ModelingViewer : UIModules.ViewerBase
    {
        /// <summary>
        /// Prunes each location list to the entries that pass ValidateCheck. For each kept entry it
        /// sets Use from the equipment type and subscribes the matching PropertyChanged handler, so
        /// later ID edits reach the grid objects. E90_Use drives batch and substrate locations and
        /// E87_Use drives carrier, load port and partition entries. The GEM300 link VID lists then
        /// get the same flags.
        /// </summary>
        private void LoadingData()
        {
            // Each loop walks a copy of its list and removes from the original. index tracks the
            // entry's position in the shrinking original, so it has to step back by one after
            // every removal.
            int index = 0;

            // BatchLocData
            foreach (BatchLocData _data in new System.Collections.Generic.List<BatchLocData>(_dataManager.BatchLocList))
            {
                if (_data.ValidateCheck)
                {
                    _data.Use = _dataManager.EqType.E90_Use;
                    _data.PropertyChanged += new PropertyChangedEventHandler(BatchLoc_PropertyChanged);
                }
                else
                {
                    // Worked case: for [A valid, B invalid, C valid], A leaves index at 1. B is
                    // removed at 1 and index drops to 0, then returns to 1, which is exactly where
                    // C now sits.
                    _dataManager.BatchLocList.RemoveAt(index--);
                }
                index++;
            }

            // CarrierLocData
            index = 0;
            // Carrier locations follow the same pruning pattern, but their Use flag comes from
            // E87_Use.
            foreach (CarrierLocData _data in new System.Collections.Generic.List<CarrierLocData>(_dataManager.CarrierLocList))
            {
                if (_data.ValidateCheck)
                {
                    _data.Use = _dataManager.EqType.E87_Use;
                    _data.PropertyChanged += new PropertyChangedEventHandler(CarrierLoc_PropertyChanged);
                }
                else
                {
                    _dataManager.CarrierLocList.RemoveAt(index--);
                }
                index++;
            }

            // LoadPortData
            index = 0;
            // Load ports are pruned the same way and take E87_Use.
            foreach (LoadPortData _data in new System.Collections.Generic.List<LoadPortData>(_dataManager.LoadPortList))
            {
                if (_data.ValidateCheck)
                {
                    _data.Use = _dataManager.EqType.E87_Use;
                    _data.PropertyChanged += new PropertyChangedEventHandler(LoadPort_PropertyChanged);
                }
                else
                {
                    _dataManager.LoadPortList.RemoveAt(index--);
                }
                index++;
            }

            // PartitionData
            index = 0;
            // Partitions are pruned the same way and take E87_Use.
            foreach (PartitionData _data in new System.Collections.Generic.List<PartitionData>(_dataManager.PartitionList))
            {
                if (_data.ValidateCheck)
                {
                    _data.Use = _dataManager.EqType.E87_Use;
                    _data.PropertyChanged += new PropertyChangedEventHandler(Partition_PropertyChanged);
                }
                else
                {
                    _dataManager.PartitionList.RemoveAt(index--);
                }
                index++;
            }

            // SubstrateLocData
            index = 0;
            // Substrate locations are pruned the same way and take E90_Use, like batch locations.
            foreach (SubstrateLocData _data in new System.Collections.Generic.List<SubstrateLocData>(_dataManager.SubstrateLocList))
            {
                if (_data.ValidateCheck)
                {
                    _data.Use = _dataManager.EqType.E90_Use;
                    _data.PropertyChanged += new PropertyChangedEventHandler(Substrate_PropertyChanged);
                }
                else
                {
                    _dataManager.SubstrateLocList.RemoveAt(index--);
                }
                index++;
            }

            // Data VID 설정

            foreach (VIDData _data in _dataManager.GEM300_LinkSubList)
            {
                // The VID link lists are not pruned; every entry simply gets its Used flag from
                // the same E90/E87 split as its location list.
                _data.Used = _dataManager.EqType.E90_Use;
            }

            foreach (VIDData _data in _dataManager.GEM300_LinkBatList)
            {
                _data.Used = _dataManager.EqType.E90_Use;
            }

            foreach (VIDData _data in _dataManager.GEM300_LinkCarList)
            {
                _data.Used = _dataManager.EqType.E87_Use;
            }

            foreach (VIDData _data in _dataManager.GEM300_LinkLPList)
            {
                _data.Used = _dataManager.EqType.E87_Use;
            }

            foreach (VIDData _data in _dataManager.GEM300_LinkPartitionList)
            {
                _data.Used = _dataManager.EqType.E87_Use;
            }
        }

        /// <summary>
        /// Only a BatchLocID change matters here. The first drag object with the same Order_Index
        /// gets the new ID as its DisplayName, and the update is bracketed so the grid refreshes
        /// once.
        /// </summary>
        private void BatchLoc_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            BatchLocData _data = sender as BatchLocData;
            if (_data == null)
            {
                return;
            }

            // Any other property change, such as Use being set in LoadingData, is ignored.
            if (e.PropertyName.CompareTo("BatchLocID") != 0)
            {
                return;
            }

            gridView_Modeling.BeginDataUpdate();

            foreach (ModelingDragObject _temp in _modelingDragObjectList._dragObjectList)
            {
                if (_temp.Order_Index == _data.Order_Index)
                {
                    _temp.DisplayName = _data.BatchLocID;
                    break;
                }
            }

            gridView_Modeling.EndDataUpdate();
        }

        /// <summary>
        /// Mirrors a CarrierLocID change onto the first drag object sharing the carrier's
        /// Order_Index.
        /// </summary>
        private void CarrierLoc_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            CarrierLocData _data = sender as CarrierLocData;
            if (_data == null)
            {
                return;
            }

            if (e.PropertyName.CompareTo("CarrierLocID") != 0)
            {
                return;
            }

            gridView_Modeling.BeginDataUpdate();

            foreach (ModelingDragObject _temp in _modelingDragObjectList._dragObjectList)
            {
                // The name is copied and the search stops only for carrier types Internal,
                // External, FIMS and Transfer. For any other type the loop keeps scanning, and no
                // DisplayName is changed.
                if (_temp.Order_Index == _data.Order_Index)
                {
                    if (_data.CarrierLocType == "Internal")
                    {
                        _temp.DisplayName = _data.CarrierLocID;
                        break;
                    }
                    if (_data.CarrierLocType == "External")
                    {
                        _temp.DisplayName = _data.CarrierLocID;
                        break;
                    }

                    if (_data.CarrierLocType == "FIMS")
                    {
                        _temp.DisplayName = _data.CarrierLocID;
                        break;
                    }

                    if (_data.CarrierLocType == "Transfer")
                    {
                        _temp.DisplayName = _data.CarrierLocID;
                        break;
                    }
                }
            }

            gridView_Modeling.EndDataUpdate();

        }

        /// <summary>
        /// Reacts to either an ID change or a capacity change, and copies both values each time.
        /// The matching drag object therefore stays in sync whichever of the two was edited.
        /// </summary>
        private void LoadPort_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            LoadPortData _data = sender as LoadPortData;
            if (_data == null)
            {
                return;
            }

            if (e.PropertyName.CompareTo("LoadPortLocID") != 0 && e.PropertyName.CompareTo("LoadPortCapacity") != 0)
            {
                return;
            }

            gridView_Modeling.BeginDataUpdate();

            foreach (ModelingDragObject _temp in _modelingDragObjectList._dragObjectList)
            {
                if (_temp.Order_Index == _data.Order_Index)
                {
                    _temp.DisplayName = _data.LoadPortLocID;
                    _temp.Capacity = _data.LoadPortCapacity;
                    break;
                }
            }

            gridView_Modeling.EndDataUpdate();

        }

        /// <summary>
        /// Besides renaming the partition's own drag object, this handler pushes the new PartID to
        /// every object linked to the partition.
        /// </summary>
        private void Partition_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PartitionData _data = sender as PartitionData;
            if (_data == null)
            {
                return;
            }

            if (e.PropertyName.CompareTo("PartID") != 0)
            {
                return;
            }

            gridView_Modeling.BeginDataUpdate();

            foreach (ModelingDragObject _temp in _modelingDragObjectList._dragObjectList)
            {
                if (_temp.Order_Index == _data.Order_Index)
                {
                    _temp.DisplayName = _data.PartID;
                    break;
                }
            }

            // Partition Name이 바뀔 경우 연관된 Object를 찾아서 Partiton명 바꾸어줌
            foreach (ModelingDragObject _temp in _modelingDragObjectList._dragObjectList)
            {
                // Objects are linked by PartOrder_Index, which the DragDrop handler sets when a
                // buffer is dropped onto a partition. A partition whose Order_Index is 0 never
                // updates linked objects, so unlinked objects with a PartOrder_Index of 0 are not
                // caught by it.
                if (_data.Order_Index != 0 && _data.Order_Index == _temp.PartOrder_Index)
                {
                    _temp.PartID = _data.PartID;
                }
            }

            gridView_Modeling.EndDataUpdate();
        }

        /// <summary>
        /// Mirrors a SubstrateLocID change onto the DisplayName of the first drag object with the
        /// same Order_Index.
        /// </summary>
        private void Substrate_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            SubstrateLocData _data = sender as SubstrateLocData;
            if (_data == null)
            {
                return;
            }

            if (e.PropertyName.CompareTo("SubstrateLocID") != 0)
            {
                return;
            }

            gridView_Modeling.BeginDataUpdate();

            foreach (ModelingDragObject _temp in _modelingDragObjectList._dragObjectList)
            {
                if (_temp.Order_Index == _data.Order_Index)
                {
                    _temp.DisplayName = _data.SubstrateLocID;
                    break;
                }
            }

            gridView_Modeling.EndDataUpdate();
        }

        /// <summary>
        /// Import Event
        /// </summary>
        private void ImportFile()
        {
        }

        /// <summary>
        /// Export Event
        /// </summary>
        private void ExportFile()
        {
        }      

        #region NavMove

        /// <summary>
        /// Starts a drag from the nav bar once GetHint has set _navMove and the left button is held
        /// over a pressed link. It builds the drag cursor from the link's image, then packages a
        /// new ModelingDragObject with DragType 1 and no grid position.
        /// </summary>
        private void navBarControl1_MouseMove(object sender, MouseEventArgs e)
        {
            String _initName = "";
            String _objectType = "";
            if (_navMove && e.Button == MouseButtons.Left)
            {
                NavBarControl _navControl = sender as NavBarControl;
                if (_navControl.PressedLink != null)
                {
                    // The cursor bitmap is drawn from the link's small image. The bitmap is
                    // disposed once CreateCursor2 has returned _dragCursor.
                    Image _getimage = GetModelingImage(_navControl.PressedLink.Item.SmallImageIndex);
                    Bitmap _bitmap = new Bitmap(_getimage, _getimage.Width, _getimage.Height);
                    _dragCursor = CursorCreator.CreateCursor2(_bitmap, 3, 3);
                    _bitmap.Dispose();

                    // The link's item name chooses the default location ID from InitLocIDData and
                    // the object type string. Unrecognised links leave both empty.
                    if (_navControl.PressedLink.ItemName == "navBarLoadPort")
                    {
                        _initName = _dataManager.InitLocIDData.Load_Port;
                        _objectType = "LoadPort";

                    }
                    else if (_navControl.PressedLink.ItemName == "navBarInterBuffer")
                    {
                        _initName = _dataManager.InitLocIDData.Internal_Buffer;
                        _objectType = "Carrier";
                    }
                    else if (_navControl.PressedLink.ItemName == "navBarExternalBuffer")
                    {
                        _initName = _dataManager.InitLocIDData.External_Buffer;
                        _objectType = "Carrier";
                    }
                    else if (_navControl.PressedLink.ItemName == "navBarFims")
                    {
                        _initName = _dataManager.InitLocIDData.FIMS_Location;
                        _objectType = "Carrier";
                    }
                    else if (_navControl.PressedLink.ItemName == "navBarTransfer")
                    {
                        _initName = _dataManager.InitLocIDData.Transfer;
                        _objectType = "Carrier";
                    }
                    else if (_navControl.PressedLink.ItemName == "navBarPart")
                    {
                        _initName = _dataManager.InitLocIDData.Partition;
                        _objectType = "Partition";
                    }
                    else if (_navControl.PressedLink.ItemName == "navBarSub")
                    {
                        _initName = _dataManager.InitLocIDData.Substrate;
                        _objectType = "Substrate";
                    }
                    else if (_navControl.PressedLink.ItemName == "navBarBatch")
                    {
                        _initName = _dataManager.InitLocIDData.Batch;
                        _objectType = "Batch";
                    }

                    ModelingDragObject _tempObject = new ModelingDragObject();
                    _tempObject.ImageIndex = _navControl.PressedLink.Item.SmallImageIndex;

                    // GetObjectName turns the nav-bar item name into the ModelingObjectName that
                    // the drop logic checks.
                    _tempObject.Name = GetObjectName(_navControl.PressedLink.ItemName);
                    // DragType 1 tells gridControl_Modeling_DragDrop that this is a new object.
                    // Row and Col stay -1 until it is placed on a cell.
                    _tempObject.DragType = 1;
                    _tempObject.InitName = _initName;
                    _tempObject.ObjectType = _objectType;
                    _tempObject.Col = -1;
                    _tempObject.Row = -1;

                    // DoDragDrop does not return until the drop ends. The flag reset and the
                    // cursor restore below therefore run after the whole drag.
                    _navControl.DoDragDrop(_tempObject, DragDropEffects.Copy);
                    _dragDrop = false;
                    DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Maps either a nav-bar item name, such as navBarFims, or a plain type name, such as Fims,
        /// to the same ModelingObjectName. The match is exact and case-sensitive, and any other
        /// string yields ModelingObjectName.None.
        /// </summary>
        private ModelingObjectName GetObjectName(String ctlName)
        {
            ModelingObjectName _objectName = ModelingObjectName.None;

            if (String.Compare(ctlName, "navBarLoadPort") == 0)
            {
                _objectName = ModelingObjectName.LoadPort;
            }
            else if (String.Compare(ctlName, "navBarInterBuffer") == 0)
            {
                _objectName = ModelingObjectName.InternalBuffer;
            }
            else if (String.Compare(ctlName, "navBarExternalBuffer") == 0)
            {
                _objectName = ModelingObjectName.ExternalBuffer;
            }
            else if (String.Compare(ctlName, "navBarFims") == 0)
            {
                _objectName = ModelingObjectName.FimsPort;
            }
            else if (String.Compare(ctlName, "navBarTransfer") == 0)
            {
                _objectName = ModelingObjectName.Transfer;
            }
            else if (String.Compare(ctlName, "navBarPart") == 0)
            {
                _objectName = ModelingObjectName.Partition;
            }
            else if (String.Compare(ctlName, "navBarSub") == 0)
            {
                _objectName = ModelingObjectName.SubstrateLocation;
            }
            else if (String.Compare(ctlName, "navBarBatch") == 0)
            {
                _objectName = ModelingObjectName.BatchLocation;
            }
            else if (String.Compare(ctlName, "LoadPort") == 0)
            {
                _objectName = ModelingObjectName.LoadPort;
            }
            else if (String.Compare(ctlName, "InternalBuffer") == 0)
            {
                _objectName = ModelingObjectName.InternalBuffer;
            }
            else if (String.Compare(ctlName, "ExternalBuffer") == 0)
            {
                _objectName = ModelingObjectName.ExternalBuffer;
            }
            else if (String.Compare(ctlName, "Fims") == 0)
            {
                _objectName = ModelingObjectName.FimsPort;
            }
            else if (String.Compare(ctlName, "Transfer") == 0)
            {
                _objectName = ModelingObjectName.Transfer;
            }
            else if (String.Compare(ctlName, "Partition") == 0)
            {
                _objectName = ModelingObjectName.Partition;
            }
            else if (String.Compare(ctlName, "Substrate") == 0)
            {
                _objectName = ModelingObjectName.SubstrateLocation;
            }
            else if (String.Compare(ctlName, "Batch") == 0)
            {
                _objectName = ModelingObjectName.BatchLocation;
            }

            return _objectName;
        }

        /// <summary>
        /// Hovering over a nav-bar link arms both _navMove and _dragDrop, so the next left-button
        /// move can start a drag. Hovering elsewhere clears only _navMove, and _dragDrop is cleared
        /// when a drag ends.
        /// </summary>
        private void navBarControl1_GetHint(object sender, NavBarGetHintEventArgs e)
        {
            if (e.Link != null)
            {
                _navMove = true;
                _dragDrop = true;
            }
            else
            {
                _navMove = false;
            }
        }

        /// <summary>
        /// The error cursor takes precedence whenever DragOver has judged the current cell
        /// occupied. Otherwise, while _dragDrop is set, the custom cursor built at drag start is
        /// shown.
        /// </summary>
        private void navBarControl1_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            if (_existOnDropPosition)
            {
                e.UseDefaultCursors = false;
                this.Cursor = _dragErrCursor;
                return;
            }
            if (_dragDrop)
            {
                e.UseDefaultCursors = false;
                this.Cursor = _dragCursor;
            }
        }

        #endregion NavMove

        /// <summary>
        /// Completes a drop on the modeling grid. DragType 1 places a new object in an empty cell.
        /// DragType 2 either moves the selection or, when a buffer lands on a partition, links the
        /// buffer to that partition instead of moving it.
        /// </summary>
        private void gridControl_Modeling_DragDrop(object sender, DragEventArgs e)
        {
            Boolean _result = false;
            int _count = 0;

            // The drop point arrives in screen coordinates and must be converted to grid-client
            // coordinates before hit-testing.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo _hitInfo = gridView_Modeling.CalcHitInfo(this.gridControl_Modeling.PointToClient(new System.Drawing.Point(e.X, e.Y)));
            // A drop outside any column or row, or one carrying something other than a
            // ModelingDragObject, is ignored.
            if (_hitInfo.Column == null || _hitInfo.RowHandle < 0)
                return;

            ModelingDragObject _tempobject = GetDragObject(e.Data);
            if (_tempobject == null)
            {
                return;
            }

            // Both the old and current column and row fields record the drop cell for use by other
            // parts of the viewer.
            _oldCurrentColIndex = _hitInfo.Column.ColumnHandle;
            _oldCurrentRowIndex = _hitInfo.RowHandle;

            _currentColIndex = _hitInfo.Column.ColumnHandle;
            _currentRowIndex = _hitInfo.RowHandle;

            // 새로 추가 될 경우
            if (_tempobject.DragType == 1)
            {
                // A new object is only accepted on an empty cell. Dropping it on an occupied cell
                // does nothing.
                ModelingDragObject _emptyModeling = _modelingDragObjectList.GetModelingObject(_hitInfo.RowHandle, _hitInfo.Column.ColumnHandle);
                if (_emptyModeling == null)
                {
                    // Refuses the add, with a message, when CheckVidAddPossible reports no VID
                    // room left for this object kind.
                    if (!CheckVidAddPossible(_tempobject.Name))
                    {
                        XtraMessageBox.Show(this, "You can't add Object. VID range over", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    
                    gridView_Modeling.BeginDataUpdate();
                    
                    // The image goes into the _emptyData cell at the drop row, in the column
                    // looked up by the column's string form; that cell is what the grid displays.
                    _emptyData.Rows[_hitInfo.RowHandle][_hitInfo.Column.ToString()] = GetModelingImage(_tempobject.ImageIndex);

                    gridView_Modeling.EndDataUpdate();

                    _tempobject.Row = _hitInfo.RowHandle;
                    _tempobject.Col = _hitInfo.Column.ColumnHandle;

                    // Deselects every existing object so that the newly added one becomes the only
                    // selection.
                    _modelingDragObjectList.SetAllSelectedObject(false);
                    _modelingDragObjectList.AddDragObject(_tempobject, true);
                    // NameIndex is assigned after AddDragObject, so GetLastNameIndex is called
                    // with the new object already in the list.
                    _tempobject.NameIndex = GetLastNameIndex(_tempobject.Name);

                    // Partition Command 처리
                    if (_tempobject.Name == ModelingObjectName.Partition)
                    {
                        // A new partition's PartID is its initial name followed by its index; for
                        // example, InitName "P" with NameIndex 3 gives "P3".
                        _tempobject.PartID = _tempobject.InitName + _tempobject.NameIndex;
                    }

                    Add_ModeingItem(_tempobject, true);

                    //자동 포커스
                    gridView_Modeling.Focus();

                    // Once the new item is registered, duplicate location names are rechecked, the
                    // Apply state is refreshed, and the object count is redisplayed.
                    CheckDuplicateLocName();

                    // Apply button Enable
                    UpdateAppliedState();

                    // Count
                    DisplayModelingCount();
                }
            }
            // 아이템 이동
            else if (_tempobject.DragType == 2)
            {
                // _viewHitInfo holds the cell where the drag began, recorded before
                // gridControl_Modeling_MouseMove starts the drag. Dropping back on that same cell
                // ends without changes.
                if (_hitInfo.Column == null || _hitInfo.Column.ColumnHandle < 0)
                {
                    return;
                }
                // 같은 위치 확인
                if (_viewHitInfo.Column.ColumnHandle == _hitInfo.Column.ColumnHandle && _viewHitInfo.RowHandle == _hitInfo.RowHandle)
                {//Same Location
                    return;
                }
                //1개 이상일 경우
                _count = _selectedDragObjectList.GetSelectedObjectCount();
                // With more than one object selected, the whole group moves as a block.
                // CheckSelectedObjectInArea returning true, checked against the grid size in
                // _colCount and _rowCount, cancels the drop.
                if (_count > 1)
                {
                    // 영역내 겹침 여부 확인
                    _result = _modelingDragObjectList.CheckSelectedObjectInArea(_hitInfo.Column.ColumnHandle, _hitInfo.RowHandle, _colCount, _rowCount);
                    if (_result)
                        return;
                    gridView_Modeling.BeginDataUpdate();

                    // UpdateColRowList shifts every selected object relative to the drop cell and
                    // updates the images in _emptyData.
                    _modelingDragObjectList.UpdateColRowList(_hitInfo.Column.ColumnHandle, _hitInfo.RowHandle, _emptyData);

                    gridView_Modeling.EndDataUpdate();
                    return;
                }
                //선택 객체 1개일 경우
                else
                {
                    // A single object moves only into an empty cell. UpdateColRow moves it from
                    // the origin cell to the drop cell.
                    ModelingDragObject _objectHitCheck = _modelingDragObjectList.GetModelingObject(_hitInfo.RowHandle, _hitInfo.Column.ColumnHandle);
                    // 위치 이동 가능
                    if (_objectHitCheck == null)
                    {
                        gridView_Modeling.BeginDataUpdate();

                        _modelingDragObjectList.UpdateColRow(_viewHitInfo.Column.ColumnHandle, _viewHitInfo.RowHandle,
                            _hitInfo.Column.ColumnHandle, _hitInfo.RowHandle, _emptyData);

                        gridView_Modeling.EndDataUpdate();
                        return;
                    }
                    // 이동 불가능(객체 위)
                    else
                    {
                        // 옮기려는 대상이 Buffer이고 이동할 위치에 Partition이 있으면
                        // Partition 이름을 Buffer의 PartID에 할당
                        // Partition 이름을 참조하는 Data를 수정함
                        if (_tempobject.Name == ModelingObjectName.InternalBuffer || _tempobject.Name == ModelingObjectName.ExternalBuffer)
                        {
                            // Dropping an internal or external buffer onto a partition leaves the
                            // buffer where it was. It copies the partition's PartID and records
                            // the partition's Order_Index, which lets Partition_PropertyChanged
                            // rename the link later.
                            if (_objectHitCheck.Name == ModelingObjectName.Partition)
                            {
                                _tempobject.PartID = _objectHitCheck.PartID;
                                _tempobject.PartOrder_Index = _objectHitCheck.Order_Index;

                                // Finds the carrier location whose ID equals the buffer's
                                // generated name, built as InitName plus NameIndex. Only that
                                // first match gets the new PartID, so the carrier-location grid
                                // reflects the link.
                                foreach (CarrierLocData _data in _dataManager.CarrierLocList)
                                {
                                    String _tempstr = _tempobject.InitName + _tempobject.NameIndex;
                                    if (_tempstr == _data.CarrierLocID)
                                    {
                                        gridView_CarLoc.BeginDataUpdate();
                                        _data.PartID = _tempobject.PartID;
                                        gridView_CarLoc.EndDataUpdate();
                                        break;
                                    }
                                }

                                // Invalidate is enough here because no cell images change; the
                                // grid only needs to repaint.
                                gridView_Modeling.Invalidate();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Widens the layout by five columns. The new columns are named by their one-based number,
        /// so with _colCount 10 they are "11" to "15", at indices 10 to 14.
        /// </summary>
        private void AddColumn()
        {
            gridView_Modeling.BeginUpdate();

            int _addCount = _colCount;
            DataColumn _col;

            for (int i = _addCount; i < (_colCount + 5); i++)
            {
                _col = _emptyData.Columns.Add((i + 1).ToString(), typeof(Image));

                gridView_Modeling.Columns.AddVisible(_col.ColumnName);

                // Columns are fetched by position i, which assumes the grid's column count has
                // matched _colCount before each call.
                gridView_Modeling.Columns[i].Width = _colWidth;
            }

            Image _image = global::IxveTro300.Properties.Resources.empty;
            // Existing rows get the empty placeholder image in each new column, so every cell
            // holds an image before _colCount grows.
            for (int j = 0; j < _rowCount; j++)
            {
                for (int k = _addCount; k < (_colCount + 5); k++)
                {
                    _emptyData.Rows[j][k] = _image;
                }
            }

            _colCount = _colCount + 5;

            gridView_Modeling.EndUpdate();
        }

        /// <summary>
        /// Adds five rows to _emptyData and fills every current column of each new row with the
        /// empty image, then raises _rowCount by five.
        /// </summary>
        private void AddRow()
        {
            gridView_Modeling.BeginDataUpdate();

            int _addCount = _rowCount;

            Image _image = global::IxveTro300.Properties.Resources.empty;

            for (int i = _addCount; i < (_rowCount + 5); i++)
            {
                DataRow _dr = _emptyData.NewRow();
                _emptyData.Rows.Add(_dr);
            }

            for (int i = _addCount; i < (_rowCount + 5); i++)
            {
                for (int j = 0; j < _colCount; j++)
                {
                    _emptyData.Rows[i][j] = _image;
                }
            }

            _rowCount = _rowCount + 5;

            gridView_Modeling.EndDataUpdate();
        }

        /// <summary>
        /// Returns null when the data carries no ModelingDragObject, which lets callers ignore
        /// foreign drags.
        /// </summary>
        private ModelingDragObject GetDragObject(IDataObject data)
        {
            return data.GetData(typeof(ModelingDragObject)) as ModelingDragObject;
        }

        /// <summary>
        /// Runs on every pointer move during a drag. It re-evaluates only when the cell under the
        /// pointer changes, and it updates _existOnDropPosition for the GiveFeedback handler.
        /// </summary>
        private void gridControl_Modeling_DragOver(object sender, DragEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo _hitInfo = gridView_Modeling.CalcHitInfo(this.gridControl_Modeling.PointToClient(new System.Drawing.Point(e.X, e.Y)));
            ModelingDragObject _dragObject = GetDragObject(e.Data);

            if (_hitInfo.Column == null)
                return;

            // _viewHitInfoDragOver remembers the last cell checked. It is stored only when a
            // column was hit, so its Column can be compared directly.
            if (_viewHitInfoDragOver != null)
            {
                if (_hitInfo.Column.ColumnHandle == _viewHitInfoDragOver.Column.ColumnHandle && _hitInfo.RowHandle == _viewHitInfoDragOver.RowHandle)
                    return;
                _viewHitInfoDragOver = _hitInfo;
            }
            else
            {
                _viewHitInfoDragOver = _hitInfo;
            }

            ModelingDragObject _emptyModeling = _modelingDragObjectList.GetModelingObject(_hitInfo.RowHandle, _hitInfo.Column.ColumnHandle);

            if (_dragObject == null)
                return;

            int _count = 0;
            _count = _selectedDragObjectList.GetSelectedObjectCount();
            // 1개 이상일 경우
            if (_count > 1)
            {
                Boolean _result = _modelingDragObjectList.CheckSelectedObjectInArea(_hitInfo.Column.ColumnHandle, _hitInfo.RowHandle, _colCount, _rowCount);
                if (_result)
                {
                    _existOnDropPosition = true;
                }
                else
                {
                    _existOnDropPosition = false;
                }
            }
            // 1개일 경우
            else
            {
                // 옮기고 하고자 하는 위치에 기존 객체가 있으면
                if (_emptyModeling != null)
                {
                    // DragOver 위치에 있는 객체가 Partition이고
                    // Move인 Internal이나 External Buffer이면 Partition 위로 이동가능
                    if (_emptyModeling.Name == ModelingObjectName.Partition)
                    {
                        if (_dragObject.Name == ModelingObjectName.InternalBuffer || _dragObject.Name == ModelingObjectName.ExternalBuffer)
                        {
                            if (_dragObject.DragType == 2)
                            {
                                _existOnDropPosition = false;
                            }
                            else
                            {
                                _existOnDropPosition = true;
                                // The blocked paths return before the drag effect below is
                                // assigned.
                                return;
                            }
                        }
                        else
                        {
                            _existOnDropPosition = true;
                            return;
                        }
                    }
                    else
                    {
                        _existOnDropPosition = true;
                        return;
                    }
                }
                else
                {
                    _existOnDropPosition = false;
                }
            }

            // Copy is the only effect offered, and only for ModelingDragObject payloads.
            if (e.Data.GetDataPresent(typeof(ModelingDragObject)))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Shows the hovered object's DisplayName as a hint, and starts a grid drag once the
        /// pointer leaves the system drag rectangle around the press point.
        /// </summary>
        private void gridControl_Modeling_MouseMove(object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo _hitInfo = gridView_Modeling.CalcHitInfo(e.Location);
            if (_hitInfo.Column != null)
            {
                // The hint is shown only when the pointer enters a different cell, so it is not
                // reissued on every move inside one cell.
                if (_hitInfo.RowHandle != _oldRowIndexMouseMove || _hitInfo.Column.ColumnHandle != _oldColIndexMouseMove)
                {
                    _oldRowIndexMouseMove = _hitInfo.RowHandle;
                    _oldColIndexMouseMove = _hitInfo.Column.ColumnHandle;

                    ModelingDragObject _tempHint = _modelingDragObjectList.GetModelingObject(_hitInfo.RowHandle, _hitInfo.Column.ColumnHandle);
                    if (_tempHint != null)
                    {
                        toolTipController1.ToolTipLocation = DevExpress.Utils.ToolTipLocation.RightBottom;
                        toolTipController1.ShowHint(_tempHint.DisplayName, Cursor.Position);
                    }
                }
            }

            if (_viewHitInfo == null)
                return;

            if (e.Button != System.Windows.Forms.MouseButtons.Left)
                return;

            // The drag rectangle has the system DragSize and is centred on the press point. Moving
            // past it with the left button held and the press inside a row starts the drag.
            System.Drawing.Point _point = _viewHitInfo.HitPoint;
            Rectangle _dragRect = new Rectangle(new System.Drawing.Point(_point.X - System.Windows.Forms.SystemInformation.DragSize.Width / 2,
                                                                      _viewHitInfo.HitPoint.Y - System.Windows.Forms.SystemInformation.DragSize.Height / 2), System.Windows.Forms.SystemInformation.DragSize);
            
            if (!_dragRect.Contains(new System.Drawing.Point(e.X, e.Y)) && _viewHitInfo.InRow)
            {
                int _count = _selectedDragObjectList.GetSelectedObjectCount();

                // 객체가 있는 쪽으로 드래그를 시작한 경우
                ModelingDragObject _tempobject = _modelingDragObjectList.GetModelingObject(_viewHitInfo.RowHandle, _viewHitInfo.Column.ColumnHandle);
                // When the press was on an object, that object itself becomes the drag payload.
                if (_tempobject != null)
                {
                    // 객체 이미지의 복사본을 만든다.(마우스 커서에 붙기 때문에)
                    Image _image = GetModelingImage(_tempobject.ImageIndex);
                    Bitmap _bitmap = new Bitmap(_image, _image.Width, _image.Height);
                    using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(_bitmap))
                    {
                        // With several objects selected, a 14-by-14 blue badge at (16,17) showing
                        // the selection count is drawn onto the cursor image.
                        if (_count > 1)
                        {
                            g.FillRectangle(Brushes.Blue, new Rectangle(16, 17, 14, 14));
                            g.DrawRectangle(new Pen(Color.White, 1.5f), new Rectangle(16, 17, 14, 14));
                            Font font = new Font("Arial", 9, FontStyle.Bold, GraphicsUnit.Pixel);
                            g.DrawString(_count.ToString(), font, Brushes.White, 18, 18);
                        }
                    }
                    _dragCursor = CursorCreator.CreateCursor2(_bitmap, 3, 3);
                    _bitmap.Dispose();

                    // DragType 2 marks the payload as a move, so DragOver and DragDrop treat it as
                    // repositioning rather than adding.
                    _tempobject.DragType = 2;

                    System.Console.WriteLine("Start DragDrop");
                    gridControl_Modeling.DoDragDrop(_tempobject, DragDropEffects.Copy);
                    // Clearing _viewHitInfo after DoDragDrop returns ensures that one press starts
                    // at most one drag.
                    _viewHitInfo = null;
                    DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                    this.Cursor = Cursors.Default;
                    System.Console.WriteLine("End DragDrop");
                }
                else
                {
                    // When the press was on an empty cell, a group drag can still start if
                    // CheckSelectedObjectInEmptyArea accepts that cell.
                    // GetModelingObjectInEmptyArea then supplies the object that carries the drag.
                    if (_count > 1)
                    {
                        // 현재 Start 지점이 선택된 Object에 없으면...
                        Boolean _result = _modelingDragObjectList.CheckSelectedObjectInEmptyArea(_viewHitInfo.Column.ColumnHandle, _viewHitInfo.RowHandle);
                        if (_result)
                        {
                            _tempobject = _modelingDragObjectList.GetModelingObjectInEmptyArea();
                            // This branch takes its image from the list's own GetModelingImage
                            // rather than the viewer's, but the same count badge is drawn.
                            Image _image = _modelingDragObjectList.GetModelingImage(_tempobject.ImageIndex);
                            Bitmap _bitmap = new Bitmap(_image, _image.Width, _image.Height);
                            using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(_bitmap))
                            {
                                if (_count > 1)
                                {
                                    g.FillRectangle(Brushes.Blue, new Rectangle(16, 17, 14, 14));
                                    g.DrawRectangle(new Pen(Color.White, 1.5f), new Rectangle(16, 17, 14, 14));
                                    Font font = new Font("Arial", 9, FontStyle.Bold, GraphicsUnit.Pixel);
                                    g.DrawString(_count.ToString(), font, Brushes.White, 18, 18);
                                }
                            }
                            _dragCursor = CursorCreator.CreateCursor2(_bitmap, 3, 3);
                            _bitmap.Dispose();

                            // The representative object is marked as a move, so the drop takes the
                            // group path because more than one object is selected.
                            _tempobject.DragType = 2;
                            gridControl_Modeling.DoDragDrop(_tempobject, DragDropEffects.Copy);
                            _viewHitInfo = null;
                            DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                            this.Cursor = Cursors.Default;
                        }
                    }
                }
            }
        }
    }
}
