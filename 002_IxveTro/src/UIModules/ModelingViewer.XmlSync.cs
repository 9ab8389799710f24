/*
 * Keeps the modeling grid of drag objects in step with the data manager's location lists, and
 * handles the grid's popup copy, paste, delete and save commands and its Shift key state.
 * SyncEqModelingXmlWithData rebuilds the grid from the load port, carrier, batch, substrate and
 * partition lists when the diagram page does not match it. EqModelingXml_Validation then copies
 * data fields onto drag objects matched by Order_Index and marks both sides with ValidateCheck.
 * LocationInfo_Validation adds a data entry for each drag object still unmarked, so it depends on
 * the flags the earlier pass sets. Paste and delete change _modelingDragObjectList and the cell
 * images in _emptyData together, so the list and the grid show the same layout.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using IxveTro.DataClasses;
using IxveTro.DataClasses.GemData;
using IxveTro.DataClasses.Helper;
using static IxveTro.DataClasses.Manager.XMLHandler;
using IxveTro.UIModules;

namespace IxveTro.UIModules
{
    public partial class ModelingViewer : ViewerBase
    {
        #region PUBLIC METHOD
        /// <summary>
        /// Rebuilds _modelingDragObjectList from the data manager lists when diagramPage is null,
        /// holds no objects, or holds a different number of objects than the drag list. Otherwise
        /// it only logs and returns, leaving the existing layout untouched. A rebuild sets _save
        /// and writes Order_Index and PartOrder_Index values back into the source data objects.
        /// </summary>
        public void SyncEqModelingXmlWithData(DiagramPage diagramPage)
        {
            // nameIndex, row and col are a running layout cursor shared by every category loop
            // below. nameIndex restarts at zero for each category, but row keeps growing, so each
            // category begins on its own row.
            int nameIndex = 0;
            int row = 0;
            int col = 0;
            
            // A count mismatch alone also triggers a full rebuild, so any difference between the
            // page and the drag list throws away the current grid positions.
            if (diagramPage == null || diagramPage._objectList.Count == 0 || _modelingDragObjectList._dragObjectList.Count != diagramPage._objectList.Count)
            {
                _dataManager.SetLog(string.Format("[Modeling] Diagram Data is null"));
                // The drag list is emptied before refilling, so no object from the old layout
                // survives the rebuild.
                _modelingDragObjectList._dragObjectList.Clear();
                // Flags that the rebuilt layout differs from what was stored, so it will be saved.
                _save = true;

                //Load Port 정보를 Dragobject로 만드는 과정.
                foreach (var loadPortData in _dataManager.LoadPortList)
                {
                    // Every load port becomes one drag object, whatever its contents. NameIndex
                    // numbers them 1, 2, 3 in list order.
                    var newDragObject = new ModelingDragObject();
                    newDragObject.Name = ModelingObjectName.LoadPort;
                    newDragObject.DisplayName = loadPortData.LoadPortLocID;
                    newDragObject.DragType = 1;
                    newDragObject.ImageIndex = 0;
                    newDragObject.InitName = _dataManager.InitLocIDData.Load_Port;
                    
                    newDragObject.NameIndex = ++nameIndex;
                    newDragObject.Capacity = loadPortData.LoadPortCapacity;
                    
                    // Zero is treated as "no order yet". The new index from GetLastOrderIndex is
                    // written back into the data object as well, so EqModelingXml_Validation can
                    // later pair the two by Order_Index.
                    if (loadPortData.Order_Index == 0)
                    {
                        loadPortData.Order_Index = GetLastOrderIndex();
                        newDragObject.Order_Index = loadPortData.Order_Index;
                        
                    }
                    newDragObject.Order_Index = loadPortData.Order_Index;

                  
                    newDragObject.ObjectType = "LoadPort";
                    newDragObject.Row = row;
                    newDragObject.Col = col;
                   
                    
                    // Objects fill a row left to right and wrap at _colCount. With _colCount 4,
                    // six load ports land at (0,0)…(0,3) and then at (1,0) and (1,1).
                    if (col == _colCount - 1)
                    {
                        row++;
                        col = 0;
                    }
                    else
                    {
                        col++;
                    }
                    
                   
                    _modelingDragObjectList.AddDragObject(newDragObject,false); 
                }

                // Starts the next category on a fresh row. When a category exactly fills its last
                // row, the wrap above has already advanced row, so this increment leaves one blank
                // row. An empty category also leaves a blank row.
                nameIndex = 0;
                col = 0;
                row++;

                //carriel Loc Data 에서 Internal Buffer 로  드래그 오브젝트를 만든다. 
                foreach (var carrierLocData in _dataManager.CarrierLocList)
                {
                    var newDragObject = new ModelingDragObject();
                    // CarrierLocList is scanned once per carrier type. An entry whose
                    // CarrierLocType is none of Internal, External, FIMS or Transfer gets no drag
                    // object, and the object created for it is discarded.
                    if (carrierLocData.CarrierLocType == "Internal")
                    {
                        newDragObject.Name = ModelingObjectName.InternalBuffer;
                        newDragObject.DisplayName = carrierLocData.CarrierLocID;
                        newDragObject.ImageIndex = 1;
                        if (carrierLocData.Order_Index == 0)
                        {
                            carrierLocData.Order_Index = GetLastOrderIndex();
                            newDragObject.Order_Index = carrierLocData.Order_Index;
                        }
                        newDragObject.Order_Index = carrierLocData.Order_Index;
                        
                        newDragObject.InitName = _dataManager.InitLocIDData.Internal_Buffer;
                        newDragObject.Row = row;
                        newDragObject.Col = col;
                       

                        if (col == _colCount - 1)
                        {
                            row++;
                            col = 0;
                        }
                        else
                        {
                            col++;
                        }

                        // NameIndex counts only the entries of this type, so an internal buffer
                        // after three non-internal entries still gets index 1.
                        newDragObject.NameIndex = ++nameIndex;
                        newDragObject.ObjectType = "Carrier";
                        newDragObject.DragType = 1;
                         newDragObject.Description = carrierLocData.Description;
                        _modelingDragObjectList.AddDragObject(newDragObject,false); 
                    }
                }

                

                // External buffers start on their own row, with NameIndex counted from 1 again.
                nameIndex = 0;
                col = 0;
                row++;

                //carrier Loc Data 에서 External Buffer 만드는 과정.
                foreach (var carrierLocData in _dataManager.CarrierLocList)
                {
                    var newDragObject = new ModelingDragObject();
                    if (carrierLocData.CarrierLocType == "External")
                    {
                        // The carrier categories differ only in Name, ImageIndex and InitName. All
                        // of them share ObjectType "Carrier", which is the value the validation
                        // passes switch on.
                        newDragObject.Name = ModelingObjectName.ExternalBuffer;
                        newDragObject.DisplayName = carrierLocData.CarrierLocID;
                        newDragObject.ImageIndex = 2;
                         if (carrierLocData.Order_Index == 0)
                        {
                            carrierLocData.Order_Index = GetLastOrderIndex();
                            newDragObject.Order_Index = carrierLocData.Order_Index;
                        }
                        newDragObject.Order_Index = carrierLocData.Order_Index;
                        newDragObject.InitName = _dataManager.InitLocIDData.External_Buffer;
                        newDragObject.Row = row;
                        newDragObject.Col = col;
                        
                        if (col == _colCount - 1)
                        {
                            row++;
                            col = 0;
                        }
                        else
                        {
                            col++;
                        }

                        newDragObject.NameIndex = ++nameIndex;
                        newDragObject.ObjectType = "Carrier";
                        newDragObject.DragType = 1;
                        newDragObject.Description = carrierLocData.Description;

                        _modelingDragObjectList.AddDragObject(newDragObject,false); 
                    }
                }

               
                // FIMS locations get their own row block.
                nameIndex = 0;
                col = 0;
                row++;

                //Carrier Loc Data 에서 Fims Port 만드는 과정.
                foreach (var carrierLocData in _dataManager.CarrierLocList)
                {
                    var newDragObject = new ModelingDragObject();
                    if (carrierLocData.CarrierLocType == "FIMS")
                    {
                        newDragObject.Name = ModelingObjectName.FimsPort;
                        newDragObject.DisplayName = carrierLocData.CarrierLocID;
                        newDragObject.ImageIndex = 3;
                        newDragObject.InitName = _dataManager.InitLocIDData.FIMS_Location;
                       
                         if (carrierLocData.Order_Index == 0)
                        {
                            carrierLocData.Order_Index = GetLastOrderIndex();
                            newDragObject.Order_Index = carrierLocData.Order_Index;
                        }
                        newDragObject.Order_Index = carrierLocData.Order_Index;

                        
                        newDragObject.Row = row;
                        newDragObject.Col = col;
                        
                        if (col == _colCount - 1)
                        {
                            row++;
                            col = 0;
                        }
                        else
                        {
                            col++;
                        }

                        newDragObject.NameIndex = ++nameIndex;
                        newDragObject.ObjectType = "Carrier";
                        newDragObject.DragType = 1;
                        newDragObject.Description = carrierLocData.Description;
                        _modelingDragObjectList.AddDragObject(newDragObject,false); 
                    }
                }

               
                // Transfer locations get their own row block.
                nameIndex = 0;
                col = 0;
                row++;

                //carrier Loc Data 에서 Transfer Buffer 만드는 과정.
                foreach (var carrierLocData in _dataManager.CarrierLocList)
                {
                    var newDragObject = new ModelingDragObject();
                    if (carrierLocData.CarrierLocType == "Transfer")
                    {
                        newDragObject.Name = ModelingObjectName.Transfer;
                        newDragObject.DisplayName = carrierLocData.CarrierLocID;
                        newDragObject.ImageIndex = 4;
                        newDragObject.InitName = _dataManager.InitLocIDData.Transfer;
                         if (carrierLocData.Order_Index == 0)
                        {
                            carrierLocData.Order_Index = GetLastOrderIndex();
                            newDragObject.Order_Index = carrierLocData.Order_Index;
                        }
                        newDragObject.Order_Index = carrierLocData.Order_Index;

                        newDragObject.Row = row;
                        newDragObject.Col = col;
                        if (col == _colCount - 1)
                        {
                            row++;
                            col = 0;
                        }
                        else
                        {
                            col++;
                        }

                        newDragObject.NameIndex = ++nameIndex;
                        newDragObject.ObjectType = "Carrier";
                        newDragObject.DragType = 1;
                        newDragObject.Description = carrierLocData.Description;
                        _modelingDragObjectList.AddDragObject(newDragObject,false); 
                    }
                }

                
                nameIndex = 0;
                col = 0;
                row++;

                // Batch locations are laid out the same way. Only here and in the other
                // non-carrier loops is ObjectType set to the value the validation passes use for
                // the type.
                foreach (var batchLocData in _dataManager.BatchLocList)
                {
                    var newDragObject = new ModelingDragObject();
                    newDragObject.Name = ModelingObjectName.BatchLocation;
                    newDragObject.DisplayName = batchLocData.BatchLocID;                    
                    newDragObject.DragType = 1;
                    newDragObject.ImageIndex = 7;
                    newDragObject.InitName = _dataManager.InitLocIDData.Batch;
                    if (batchLocData.Order_Index == 0)
                    {
                        batchLocData.Order_Index = GetLastOrderIndex();
                        newDragObject.Order_Index = batchLocData.Order_Index;
                    }
                    newDragObject.Order_Index = batchLocData.Order_Index;
                    
                    newDragObject.NameIndex = ++nameIndex;
                    newDragObject.ObjectType = "Batch";
                    newDragObject.Row = row;
                    newDragObject.Col = col;
                    if (col == _colCount - 1)
                    {
                        row++;
                        col = 0;
                    }
                    else
                    {
                        col++;
                    }

                    _modelingDragObjectList.AddDragObject(newDragObject,false); 
                }                   

           
                nameIndex = 0;
                col = 0;
                row++;

                // Substrate locations follow with their own row block and ImageIndex 6.
                foreach (var newSubstrateLocData in _dataManager.SubstrateLocList)
                {
                    var newDragObject = new ModelingDragObject();
                    newDragObject.DisplayName = newSubstrateLocData.SubstrateLocID;
                    newDragObject.Name = ModelingObjectName.SubstrateLocation;
                    newDragObject.ImageIndex = 6;
                    newDragObject.InitName = _dataManager.InitLocIDData.Substrate;
                    if (newSubstrateLocData.Order_Index == 0)
                    {
                        newSubstrateLocData.Order_Index = GetLastOrderIndex();
                        newDragObject.Order_Index = newSubstrateLocData.Order_Index;
                    }
                    newDragObject.Order_Index = newSubstrateLocData.Order_Index;

                    newDragObject.NameIndex = ++nameIndex;
                    newDragObject.DragType = 1;
                    newDragObject.ObjectType = "Substrate";
                    newDragObject.Row = row;
                    newDragObject.Col = col;
                    
                    if (col == _colCount - 1)
                    {
                        row++;
                        col = 0;
                    }
                    else
                    {
                        col++;
                    }

                    _modelingDragObjectList.AddDragObject(newDragObject,false); 
                }


                nameIndex = 0;
                col = 0;
                row++;
               
                // Partitions are placed last. Their PartID is also copied onto the drag object,
                // because the carrier-to-partition link below matches on it.
                foreach (var partitionData in _dataManager.PartitionList)
                {
                    var newDragObject = new ModelingDragObject();
                    newDragObject.Name = ModelingObjectName.Partition;
                    newDragObject.DisplayName = partitionData.PartID;
                    newDragObject.PartID = partitionData.PartID; 
                    newDragObject.ImageIndex = 5;
                    newDragObject.InitName = _dataManager.InitLocIDData.Partition;
                     if (partitionData.Order_Index == 0)
                     {
                         partitionData.Order_Index = GetLastOrderIndex();
                         newDragObject.Order_Index = partitionData.Order_Index;
                     }
                     newDragObject.Order_Index = partitionData.Order_Index;
                    
                    newDragObject.NameIndex = ++nameIndex;
                    newDragObject.DragType = 1;
                    newDragObject.ObjectType = "Partition";
                    newDragObject.Row = row;
                    newDragObject.Col = col;

                    if (col == _colCount - 1)
                    {
                        row++;
                        col = 0;
                    }
                    else
                    {
                        col++;
                    }

                    _modelingDragObjectList.AddDragObject(newDragObject,false); 
                }


                // After every partition has a nonzero Order_Index, each internal or external
                // carrier stores the Order_Index of the partition whose PartID equals its own. A
                // carrier with no matching partition keeps its previous PartOrder_Index.
                foreach (var newCarrierLocData in _dataManager.CarrierLocList)
                {
                    if (newCarrierLocData.CarrierLocType == "Internal" || newCarrierLocData.CarrierLocType == "External")
                    {
                        foreach (var newPartitionData in _dataManager.PartitionList)
                        {
                            if (newCarrierLocData.PartID == newPartitionData.PartID)
                            {
                                // Only the first partition with a matching PartID is used.
                                newCarrierLocData.PartOrder_Index = newPartitionData.Order_Index;
                                break;
                            }
                        }
                    }
                }
            }

            else
            {
                // Any existing, matching diagram is kept as is. No drag object is created and
                // _save is left unchanged.
                _dataManager.SetLog(string.Format("[Modeling] Diagram Data is not null"));
                return;

            }

        }


        /// <summary>
        /// Pulls the current data-list values onto each drag object that shares its Order_Index, so
        /// the data lists win over the grid. Every match sets ValidateCheck on both sides. Nothing
        /// here sets the flag false, so a drag object that was unmarked before and finds no match
        /// stays unmarked for LocationInfo_Validation.
        /// </summary>
        public void EqModelingXml_Validation()
        {
            // Dispatch is by ObjectType, and each type is compared only with its own data list. A
            // drag object with any other ObjectType is left untouched.
            foreach (var newDragObject in _modelingDragObjectList._dragObjectList)
            {
                if (newDragObject.ObjectType == "Batch")
                {
                    foreach (var batchLocData in _dataManager.BatchLocList)
                    {
                        // Unlike the other branches, batch matching does not skip Order_Index 0. A
                        // batch entry and a drag object that both have 0 are therefore paired.
                        if (batchLocData.Order_Index == newDragObject.Order_Index)
                        {
                            if (batchLocData.BatchLocID != newDragObject.DisplayName)
                            {
                                newDragObject.DisplayName = batchLocData.BatchLocID;
                            }

                            if (batchLocData.Description != newDragObject.Description)
                            {
                                newDragObject.Description = batchLocData.Description;
                            }

                            if (batchLocData.DisableEvent != newDragObject.DisableEvent)
                            {
                                newDragObject.DisableEvent = batchLocData.DisableEvent;
                            }

                            if (batchLocData.SlotCount != newDragObject.SlotCount)
                            {
                                newDragObject.SlotCount = batchLocData.SlotCount;
                            }
                            
                            // Marks both sides as present, so LocationInfo_Validation will not add
                            // a duplicate data entry for this object.
                            batchLocData.ValidateCheck = true;
                            newDragObject.ValidateCheck = true;   
                        }
                    }
                }
                else if (newDragObject.ObjectType == "Carrier")
                {
                    foreach (var carrierLocData in _dataManager.CarrierLocList)
                    {
                        // Order_Index 0 means the entry has no order yet, and it never pairs with
                        // anything. If several entries share one Order_Index, each is applied in
                        // turn and the last one's values remain.
                        if (carrierLocData.Order_Index != 0 && carrierLocData.Order_Index == newDragObject.Order_Index)
                        {
                            if (carrierLocData.CarrierLocID != newDragObject.DisplayName)
                            {
                                newDragObject.DisplayName = carrierLocData.CarrierLocID;
                            }

                            // For existing layouts the drag object's NameIndex is overwritten with
                            // the carrier's own CarrierLocIndex, not kept from layout order.
                            if (carrierLocData.CarrierLocIndex != newDragObject.NameIndex)
                            {
                                newDragObject.NameIndex = carrierLocData.CarrierLocIndex;
                            }

                            if (carrierLocData.CarrierLocType != newDragObject.CarrierType)
                            {
                                newDragObject.CarrierType = carrierLocData.CarrierLocType;
                            }

                            if (carrierLocData.Description != newDragObject.Description)
                            {
                                newDragObject.Description = carrierLocData.Description;
                            } 

                            if (carrierLocData.Order_Index != newDragObject.Order_Index)
                            {
                                newDragObject.Order_Index = carrierLocData.Order_Index;
                            }              
                            
                            // Only buffers belong to a partition. When the PartID changes, the
                            // partition's Order_Index is copied to both sides. If no partition has
                            // the new PartID, the old PartOrder_Index values remain.
                            if (carrierLocData.CarrierLocType == "Internal" || carrierLocData.CarrierLocType == "External")
                            {
                                if (carrierLocData.PartID != newDragObject.PartID)
                                {
                                    newDragObject.PartID = carrierLocData.PartID;
                                    foreach (var newPartitionData in _dataManager.PartitionList)
                                    {
                                        if (newPartitionData.PartID == carrierLocData.PartID)
                                        {
                                            carrierLocData.PartOrder_Index = newPartitionData.Order_Index;
                                            newDragObject.PartOrder_Index = newPartitionData.Order_Index;
                                            break;
                                        }
                                    }
                                }
                            }
                            
                            // Both sides are flagged only after all fields are copied.
                            carrierLocData.ValidateCheck = true;
                            newDragObject.ValidateCheck = true;
                        }
                    }
                }
                else if (newDragObject.ObjectType == "LoadPort")
                {
                    foreach (var loadPortLocData in _dataManager.LoadPortList)
                    {
                        // Load ports match on a nonzero Order_Index, and the data's capacity and
                        // index override the drag object.
                        if (loadPortLocData.Order_Index != 0 && loadPortLocData.Order_Index == newDragObject.Order_Index)
                        {
                            if (loadPortLocData.LoadPortLocID != newDragObject.DisplayName)
                            {
                                newDragObject.DisplayName = loadPortLocData.LoadPortLocID;
                            }

                            if (loadPortLocData.LoadPortLocIndex != newDragObject.NameIndex)
                            {
                                newDragObject.NameIndex = loadPortLocData.LoadPortLocIndex;
                            }

                            if (loadPortLocData.Description != newDragObject.Description)
                            {
                                newDragObject.Description = loadPortLocData.Description;
                            }

                            if (loadPortLocData.Order_Index != newDragObject.Order_Index)
                            {
                                newDragObject.Order_Index = loadPortLocData.Order_Index;
                            }
                            if (loadPortLocData.LoadPortCapacity != newDragObject.Capacity)
                            {
                                newDragObject.Capacity = loadPortLocData.LoadPortCapacity;
                            }

                            loadPortLocData.ValidateCheck = true;
                            newDragObject.ValidateCheck = true;
                        }
                    }                   
                }
                

                // This is a separate if rather than an else-if. Since ObjectType holds one value,
                // at most one branch of either chain runs for a given object.
                if (newDragObject.ObjectType == "Partition")
                {
                    foreach (var newPartitionData in _dataManager.PartitionList)
                    {
                        // Partitions take PartID, PartitionIndex, PartType and Capacity from the
                        // data list.
                        if (newPartitionData.Order_Index != 0 && newPartitionData.Order_Index == newDragObject.Order_Index)
                        {
                            if (newPartitionData.PartID != newDragObject.PartID)
                            {
                                newDragObject.PartID = newPartitionData.PartID;
                            }

                            if (newPartitionData.PartitionIndex != newDragObject.NameIndex)
                            {
                                newDragObject.NameIndex = newPartitionData.PartitionIndex;
                            }

                            if (newPartitionData.PartType != newDragObject.PartType)
                            {
                                newDragObject.PartType = newPartitionData.PartType;
                            }

                            if (newPartitionData.Capacity != newDragObject.Capacity)
                            {
                                newDragObject.Capacity = newPartitionData.Capacity;
                            }

                            if (newPartitionData.Order_Index != newDragObject.Order_Index)
                            {
                                newDragObject.Order_Index = newPartitionData.Order_Index;
                            }

                            newPartitionData.ValidateCheck = true;
                            newDragObject.ValidateCheck = true;
                        }
                    }
                }
                else if (newDragObject.ObjectType == "Substrate")
                {
                    foreach (var newSubstrateLocData in _dataManager.SubstrateLocList)
                    {
                        // Substrates copy their ID, description and DisableEvent flag from the
                        // matched entry.
                        if (newSubstrateLocData.Order_Index != 0 && newSubstrateLocData.Order_Index == newDragObject.Order_Index)
                        {
                            if (newSubstrateLocData.SubstrateLocID != newDragObject.DisplayName)
                            {
                                newDragObject.DisplayName = newSubstrateLocData.SubstrateLocID;
                            }

                            if (newSubstrateLocData.Description != newDragObject.Description)
                            {
                                newDragObject.Description = newSubstrateLocData.Description;
                            }

                            if (newSubstrateLocData.DisableEvent != newDragObject.DisableEvent)
                            {
                                newDragObject.DisableEvent = newSubstrateLocData.DisableEvent;
                            }

                            if (newSubstrateLocData.Order_Index != newDragObject.Order_Index)
                            {
                                newDragObject.Order_Index = newSubstrateLocData.Order_Index;
                            }

                            newSubstrateLocData.ValidateCheck = true;
                            newDragObject.ValidateCheck = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds one data-list entry for every drag object that EqModelingXml_Validation left
        /// unmarked, built from that object's fields. It then marks both sides, so a second call
        /// adds nothing new.
        /// </summary>
        public void LocationInfo_Validation()
        {
            foreach (var dragObject in _modelingDragObjectList._dragObjectList)
            {
                // Any unmarked object sets _save, even one whose ObjectType matches none of the
                // branches below and so adds no entry.
                if (dragObject.ValidateCheck == false)
                {
                    _save = true;
                    if (dragObject.ObjectType == "Batch")
                    {
                        var newBatchLocData = new BatchLocData();
                        newBatchLocData.BatchLocID = dragObject.DisplayName;
                        newBatchLocData.Description = dragObject.Description;
                        newBatchLocData.DisableEvent = dragObject.DisableEvent;
                        newBatchLocData.SlotCount = dragObject.SlotCount;
                        newBatchLocData.Order_Index = dragObject.Order_Index;
                        newBatchLocData.ValidateCheck = true;
                        dragObject.ValidateCheck = true;                        

                        // The new entry is appended to the manager's list. Later matching relies
                        // on Order_Index, which is copied from the drag object.
                        _dataManager.BatchLocList.Add(newBatchLocData);                     
                    }
                    else if (dragObject.ObjectType == "Carrier")
                    {
                        var newCarrierLocData = new CarrierLocData();

                        newCarrierLocData.CarrierLocID = dragObject.DisplayName;
                        newCarrierLocData.CarrierLocIndex = dragObject.NameIndex;
                        // CarrierType supplies the carrier type string stored in CarrierLocType
                        // for the new entry.
                        newCarrierLocData.CarrierLocType = dragObject.CarrierType;
                        newCarrierLocData.Description = dragObject.Description;
                        newCarrierLocData.Order_Index = dragObject.Order_Index;
                        // Only internal and external buffers carry a partition link, so other
                        // carrier kinds keep the default PartID and PartOrder_Index.
                        if (dragObject.Name == ModelingObjectName.InternalBuffer || dragObject.Name == ModelingObjectName.ExternalBuffer)
                        {
                            newCarrierLocData.PartID = dragObject.PartID;
                            newCarrierLocData.PartOrder_Index = dragObject.PartOrder_Index;
                        }
                        newCarrierLocData.ValidateCheck = true;
                        dragObject.ValidateCheck = true;                       

                        _dataManager.CarrierLocList.Add(newCarrierLocData);

                       
                    }
                    else if (dragObject.ObjectType == "LoadPort")
                    {
                        var newLoadPortLocData = new LoadPortData();

                        newLoadPortLocData.LoadPortLocID = dragObject.DisplayName;
                        newLoadPortLocData.LoadPortLocIndex = dragObject.NameIndex;
                        newLoadPortLocData.Description = dragObject.Description;
                        newLoadPortLocData.Order_Index = dragObject.Order_Index;
                        newLoadPortLocData.LoadPortCapacity = dragObject.Capacity;
                        newLoadPortLocData.ValidateCheck = true;
                        dragObject.ValidateCheck = true;                       
                        

                        _dataManager.LoadPortList.Add(newLoadPortLocData);
                    }
                    
                    // As above, this separate if acts as part of the same dispatch, because
                    // ObjectType holds only one value.
                    if (dragObject.ObjectType == "Partition")
                    {
                        var newPartitionData = new PartitionData();

                        // A partition's PartID is taken from the drag object's DisplayName, not
                        // from its PartID field.
                        newPartitionData.PartID = dragObject.DisplayName;
                        newPartitionData.PartitionIndex = dragObject.NameIndex;
                        newPartitionData.PartType = dragObject.PartType;
                        newPartitionData.Capacity = dragObject.Capacity;
                        newPartitionData.Order_Index = dragObject.Order_Index;
                        newPartitionData.ValidateCheck = true;
                        dragObject.ValidateCheck = true;                      

                        _dataManager.PartitionList.Add(newPartitionData);
                    }
                    else if (dragObject.ObjectType == "Substrate")
                    {
                        var newSubstrateLocData = new SubstrateLocData();

                        newSubstrateLocData.Description = dragObject.Description;
                        newSubstrateLocData.DisableEvent = dragObject.DisableEvent;
                        newSubstrateLocData.SubstrateLocID = dragObject.DisplayName;
                        newSubstrateLocData.Order_Index = dragObject.Order_Index;
                        newSubstrateLocData.ValidateCheck = true;
                        dragObject.ValidateCheck = true;                      

                        _dataManager.SubstrateLocList.Add(newSubstrateLocData);
                    }
                }
            }
        }

        #endregion PUBLIC METHOD

        #region Event

        /// <summary>
        ///   copy all or one selected item if more one item selected item copy all item 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barButtonItem_Copy_ItemClick(object sender, ItemClickEventArgs e)
        {
            _dataManager.SetLog(string.Format("[Modeling] Copy Button of popup Menu is clicked!"));
            // More than one selected object copies the whole selection. Otherwise the single
            // object under the current cell is copied.
            var selectedObjectCount = _selectedDragObjectList.GetSelectedObjectCount();
            _dataManager.SetLog(string.Format("[Modeling] Selected object count : {0}", selectedObjectCount));
            
            // Both copy holders are cleared first, so afterward at most one of them holds data.
            // Paste checks the list before the single object.
            _copyDragObject = null;
            _copyDragObjectList.Clear();

            if (selectedObjectCount > 1)
            {
                // The drag list is walked rather than the selection, so copied objects are the
                // live drag objects. They are paired with selection entries by identical row and
                // column.
                foreach (var lDragObject in _modelingDragObjectList._dragObjectList)
                {
                    if (lDragObject.SelectedObject)
                    {
                        foreach (var lSelectedObject in _selectedDragObjectList.SelectedObjectList)
                        {
                            if (lDragObject.Col == lSelectedObject.Col && lDragObject.Row == lSelectedObject.Row)
                            {
                                // GapCol and GapRow are the offsets recorded in the selection
                                // entry. Paste adds them to the target cell to keep the copied
                                // shape.
                                lDragObject.GapCol = lSelectedObject.GapCol;
                                lDragObject.GapRow = lSelectedObject.GapRow;
                                _copyDragObjectList.Add(lDragObject);
                                break;
                            }
                        }
                    }
                }
            }
            else
            {
                // If the current cell is empty, _copyDragObject stays null and a later paste does
                // nothing.
                var selectedObj = _modelingDragObjectList.GetModelingObject(_currentRowIndex, _currentColIndex);
                if (selectedObj != null)
                {
                    _copyDragObject = selectedObj;
                }
            }
        }

        /// <summary>
        ///   paste  copyed Equipment Modeling  Object to empty area 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barButtonItem_Paste_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Pastes either the copied block or the single copied object into the first free place
            // found by a scan of the grid.
            _dataManager.SetLog(string.Format("[Modeling] Paste Button of popup Menu is clicked!"));
            bool areaFound = false;

            var newModelingList = new List<ModelingDragObject>();

            if (_copyDragObjectList.GetCount() > 0)
            {
                // The scan starts on the block's first row, in its rightmost column. Candidate
                // areas are ColSize + 1 columns wide and RowSize + 1 rows tall.
                var startSearchRow = _copyDragObjectList.MinRow;
                var startSearchCol = _copyDragObjectList.MaxCol;
                var colSize = _copyDragObjectList.ColSize + 1;
                var rowSize = _copyDragObjectList.RowSize + 1;
                
                var pasteCol= 0;
                var pasteRow = 0;

                // Rows advance by a whole block height. With rowSize 2 and startSearchRow 1, the
                // rows tried are 1, 3, 5 and so on, and only as long as the block still fits above
                // _rowCount.
                for (var row = startSearchRow; row <= _rowCount - rowSize; row = row + rowSize)
                {
                    // Columns advance one at a time, up to the last start where the block still
                    // fits. With _colCount 10 and colSize 3, the last start tried is column 7.
                    for (var col = startSearchCol; col <= _colCount - colSize; col++)
                    {
                        var areaHavingObject = _modelingDragObjectList.CheckPasteObjectInArea(col, row, colSize, rowSize);

                        if (areaHavingObject == false)
                        {
                            pasteRow = row;
                            pasteCol = col;
                            areaFound = true;
                            break;
                        }
                    }

                    // Only the first scanned row starts at the source's column. Every later row is
                    // scanned from column 0.
                    startSearchCol = 0;

                    if (areaFound)
                    {
                        break;
                    }
                }

                // If no free area exists, nothing is pasted and no message is shown.
                if (areaFound)
                {
                    foreach (var lCopyObj in _copyDragObjectList._copyDragObjectList)
                    {
                        if (lCopyObj != null)
                        {
                            var dragObj = new ModelingDragObject();

                            dragObj.Capacity = lCopyObj.Capacity;
                            dragObj.CarrierType = lCopyObj.CarrierType;
                            // Each copy keeps its offset from the block origin. With the area at
                            // (row 4, col 2), an object with GapRow 1 and GapCol 0 lands at (5,
                            // 2).
                            dragObj.Col = pasteCol + lCopyObj.GapCol;
                            dragObj.Row = pasteRow + lCopyObj.GapRow;
                            dragObj.Description = lCopyObj.Description;
                            dragObj.DisableEvent = lCopyObj.DisableEvent;
                            dragObj.DragType = lCopyObj.DragType;
                            dragObj.ImageIndex = lCopyObj.ImageIndex;
                            dragObj.InitName = lCopyObj.InitName;
                            
                            // This index is computed before any copy is added, so every copy of
                            // one Name gets the same value here. The loop below recomputes it.
                            dragObj.NameIndex = GetLastNameIndex(lCopyObj.Name) + 1;
                            dragObj.Name = lCopyObj.Name;
                            dragObj.ObjectType = lCopyObj.ObjectType;
                            // A pasted partition gets a fresh PartID made of InitName with this
                            // NameIndex appended. Buffers and other objects keep the source's
                            // PartID.
                            if (lCopyObj.Name == ModelingObjectName.Partition)
                            {
                              dragObj.PartID =  lCopyObj.InitName + dragObj.NameIndex;
                            }
                            else if (lCopyObj.Name == ModelingObjectName.InternalBuffer || lCopyObj.Name == ModelingObjectName.ExternalBuffer )
                            {
                                dragObj.PartID = lCopyObj.PartID;
                            }
                            else
                            {
                                dragObj.PartID = lCopyObj.PartID;
                            }
                            dragObj.PartType = lCopyObj.PartType;
                            dragObj.SlotCount = lCopyObj.SlotCount;
                            dragObj.ValidateCheck = lCopyObj.ValidateCheck;
                            newModelingList.Add(dragObj);
                        }
                    }
                
                    // Clears the current selection, so that only the existing selection state is
                    // reset before new objects are added.
                    foreach (var lDragObject in _modelingDragObjectList._dragObjectList)
                    {
                        if (lDragObject.SelectedObject)
                        {
                            _modelingDragObjectList.SetSelectedObject(lDragObject.Col, lDragObject.Row, false, "");
                        }
                    }

                    // BeginDataUpdate and EndDataUpdate bracket the batch so the grid view
                    // refreshes once, after all cells are set.
                    gridView_Modeling.BeginDataUpdate();

                    bool addVidOverFlag = false;

                   

                    for (var i = 0; i < newModelingList.Count; i++)
                    {
                        // Copies whose Name fails CheckVidAddPossible are skipped one by one. The
                        // rest are still added, so the paste can be partial.
                        if (CheckVidAddPossible(newModelingList[i].Name))
                        {
                            var dragObject = newModelingList[i];
                             // Recomputed at insertion so that each copy follows the one added
                             // just before it. Two pasted objects of one Name then get consecutive
                             // indexes, for example 5 and 6.
                             dragObject.NameIndex = GetLastNameIndex(dragObject.Name) + 1;
                             _modelingDragObjectList.AddDragObject(dragObject, true);            
                             // The grid cell shows the object's image, indexed by ImageIndex. This
                             // keeps _emptyData in line with the drag list.
                             _emptyData.Rows[dragObject.Row][dragObject.Col] = GetModelingImage(dragObject.ImageIndex);

                            Add_ModeingItem(dragObject, false);
                        }                        
                        else
                        {
                            addVidOverFlag = true;
                        }
                    }

                    gridView_Modeling.EndDataUpdate();
                    
                    // Duplicate-name checks, applied state and counts are refreshed once for the
                    // whole batch.
                    CheckDuplicateLocName();
                    UpdateAppliedState();
                    DisplayModelingCount();
                    // The error message is shown only after all other copies are placed, and the
                    // method then returns.
                    if (addVidOverFlag)
                    {
                        XtraMessageBox.Show(this, "You can't add Object. VID range over", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        _dataManager.SetLog(string.Format("[Modeling] You can't add object. VID range over"));
                        return;
                    }               
                }
            }
            else
            {
                // With neither a copied block nor a copied object, paste does nothing.
                if (_copyDragObject == null)
                {
                    return;
                }

                // The range check runs before the search, so a rejected single paste changes
                // nothing, not even the selection.
                if (CheckVidAddPossible(_copyDragObject.Name) == false)
                {
                    XtraMessageBox.Show(this, "You can't add Object. VID range over", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The search begins in the cell right after the source object. If the source is in
                // the last column, its row yields no candidates and the scan moves to the next
                // row.
                var startSearchRow = _copyDragObject.Row;
                var startSearchCol = _copyDragObject.Col + 1;
                
                foreach (var lDragObject in _modelingDragObjectList._dragObjectList)
                {
                    if (lDragObject.SelectedObject)
                    {
                        _modelingDragObjectList.SetSelectedObject(lDragObject.Col, lDragObject.Row, false, "");
                    }
                }

                // Row-major scan over the rest of the grid. The first cell with no object gets the
                // copy. If every later cell is occupied, nothing is pasted and no message is
                // shown.
                for (var row = startSearchRow; row <= _rowCount - 1; row++)
                {
                    for (var col = startSearchCol; col <= _colCount - 1; col++)
                    {
                        var dragedObj = _modelingDragObjectList.GetModelingObject(row, col);
                        
                        if (dragedObj == null)
                        {                           
                        
                            // The cell image is set inside its own update bracket, before the drag
                            // object is created.
                            gridView_Modeling.BeginDataUpdate();
                            _emptyData.Rows[row][col] = GetModelingImage(_copyDragObject.ImageIndex);
                            gridView_Modeling.EndDataUpdate();

                            var newModeing = new ModelingDragObject();
                            
                            newModeing.Capacity = _copyDragObject.Capacity;
                            newModeing.CarrierType = _copyDragObject.CarrierType;
                            newModeing.Col = col;
                            newModeing.Row = row;
                            newModeing.Description = _copyDragObject.Description;
                            newModeing.DisableEvent = _copyDragObject.DisableEvent;
                            newModeing.DragType = _copyDragObject.DragType;
                            newModeing.ImageIndex = _copyDragObject.ImageIndex;
                            newModeing.InitName = _copyDragObject.InitName;
                            newModeing.Name = _copyDragObject.Name;
                            // The index is one past the highest index in use for this Name, so
                            // repeated pastes of one object number up in sequence.
                            newModeing.NameIndex = GetLastNameIndex(_copyDragObject.Name) + 1;
                            
                            newModeing.ObjectType = _copyDragObject.ObjectType;

                            if (_copyDragObject.Name == ModelingObjectName.Partition)
                            {
                                // As in the block paste, a partition copy gets InitName with its
                                // new NameIndex appended as its PartID.
                                newModeing.PartID = _copyDragObject.InitName + newModeing.NameIndex;
                            }
                            else if (_copyDragObject.Name == ModelingObjectName.InternalBuffer || _copyDragObject.Name == ModelingObjectName.ExternalBuffer)
                            {
                                newModeing.PartID = _copyDragObject.PartID;
                            }
                            else
                            {
                                newModeing.PartID = _copyDragObject.PartID;
                            }

                            newModeing.PartType = _copyDragObject.PartType;
                            newModeing.SlotCount = _copyDragObject.SlotCount;
                            newModeing.ValidateCheck = _copyDragObject.ValidateCheck;     
                           
                            _modelingDragObjectList.AddDragObject(newModeing,true);

                            // Unlike the block paste, the refresh calls run here right after the
                            // single insertion.
                            Add_ModeingItem(newModeing, true);
                            CheckDuplicateLocName();
                            UpdateAppliedState();
                            DisplayModelingCount();
                            // areaFound ends both loops, so exactly one copy is placed per paste.
                            areaFound = true;
                            break;
                        }
                    }

                    startSearchCol = 0;

                    if (areaFound)
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        ///   delete all selected items
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barButtonItem_Delete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Removes every selected object that Delete_ModeingItem accepts. Its cell is reset to
            // the empty image and it is dropped from the drag list.
            _dataManager.SetLog(string.Format("[Modeling] Delete Button of popup Menu is clicked!"));
            gridView_Modeling.BeginDataUpdate();
            var dragObjectCount = _modelingDragObjectList._dragObjectList.Count;

            // The early return still ends the data update opened above, keeping BeginDataUpdate
            // and EndDataUpdate paired.
            if (dragObjectCount == 0)
            {
                gridView_Modeling.EndDataUpdate();
                return;
            }

            // Walking backward keeps the remaining indexes valid while DelDragObject removes items
            // from the list being indexed.
            for (var objectIndex = dragObjectCount - 1; objectIndex >= 0; objectIndex--)
            {
                var info = _modelingDragObjectList._dragObjectList[objectIndex];
           
                if (info.SelectedObject)
                {
                    // Objects for which Delete_ModeingItem returns false stay in the list and on
                    // the grid.
                    if (Delete_ModeingItem(info, false))
                    {
                        Image image = IxveTro300.Properties.Resources.empty;
                        _emptyData.Rows[info.Row][info.Col] = image;
                        _modelingDragObjectList.DelDragObject(info);                      
                    }
                }
            }
            
            gridView_ParLoc.RefreshData();
            gridView_Modeling.EndDataUpdate();
            // The selection is cleared even if some selected objects were kept.
            _selectedDragObjectList.Clear();
            CheckDuplicateLocName();
            UpdateAppliedState();
            DisplayModelingCount();
            // -1 means no current cell, so a following single-object copy finds nothing at that
            // position.
            _currentColIndex = -1;
            _currentRowIndex = -1;
        }

        private void gridView_Modeling_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // While Control is held, Shift is not recorded, so Ctrl+Shift leaves _shiftKeyDown
            // unchanged.
            if (e.Control)
            {
                return;
            }

            if (e.Shift)
            {
                _shiftKeyDown = true;
            }
        }

        private void gridView_Modeling_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // The flags are cleared only on a key-up that reports neither Control nor Shift still
            // held.
            if (e.Control || e.Shift)
            {
                return;
            }

            // Both flags are cleared together; _controlKeyDown is only ever set to false in this
            // code.
            _controlKeyDown = false;
            _shiftKeyDown = false;
        }

        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            _dataManager.SetLog(string.Format("[Modeling] Save Button of popup Menu is clicked!"));
            // CloseEditor runs before SaveDataToDB, so the save happens after the grid editor is
            // handled.
            CloseEditor();
            SaveDataToDB();
        }

        #endregion Event
        #region UTIL


        /// <summary>
        /// Reports whether any drag object lies inside the selection-sized rectangle that starts at
        /// (col, row). Both ends are inclusive, so with col 2 and ColSize 1, columns 2 and 3 are
        /// checked.
        /// </summary>
        private bool ExistModelingObjectInSelectedPos(int col, int row)
        {
            var ret = false;
            var fromCol = col;
            var toCol = col + _selectedDragObjectList.ColSize;
            var fromRow = row;
            var toRow = row + _selectedDragObjectList.RowSize;

            foreach (var modelingDragObject in _modelingDragObjectList._dragObjectList)
            {
                // Every drag object counts, including the currently selected ones themselves. The
                // loop stops at the first hit.
                if (modelingDragObject.Col >= fromCol && modelingDragObject.Col <= toCol && modelingDragObject.Row >= fromRow &&
                    modelingDragObject.Row <= toRow)
                {
                    ret = true;
                    break;
                }
            }

            return ret;
        }
        #endregion
    }
}
