/*
 * Holds one carrier location record as properties built on GemDataBase. Most setters store a new
 * value only when it differs from the current one, then call the base class's OnPropertyChanged
 * with the property's name. CarrierLocID and Description first copy their previous value into
 * OldCarrierLocID and OldDescription, so each pair holds the current value and the one it
 * replaced. The Old properties never make a change call. PartID and PartOrder_Index are plain
 * stores with no check and no change call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using IxveTro.UserCtl;

namespace IxveTro.DataClasses.GemData
{
    public class CarrierLocData : GemDataBase
    {
        private int m_KeyIndex;
        private bool m_Use;
        /// <summary>
        /// The Old fields start empty like the current ones, so before the first change each Old
        /// property returns an empty string.
        /// </summary>
        private string m_OldCarrierLocID = "";
        private string m_CarrierLocID = "";
        private string m_CarrierLocType = "";
        private int m_CarrierLocIndex;
        private string m_Description = "";
        private string m_OldDescription = "";
        private string m_OldPartID = "";
        private string m_PartID = "";
        private int m_PartOrderIndex;
        private string m_NodeId = "";
        private bool m_ValidateCheck = false;
        private int m_Order_Index;

        public CarrierLocData()
            : base()
        {
        }

        public int KeyIndex
        {
            get { return this.m_KeyIndex; }
            set
            {
                // Ints compare by value, so setting the same index again makes no change call.
                if (this.m_KeyIndex != value)
                {
                    this.m_KeyIndex = value;
                    this.OnPropertyChanged("KeyIndex");
                }
            }
        }


        public bool Use
        {
            get { return this.m_Use; }
            set
            {
                if (this.m_Use != value)
                {
                    this.m_Use = value;
                    this.OnPropertyChanged("Use");
                }
            }
        }

        public string OldCarrierLocID
        {
            get
            {
                return this.m_OldCarrierLocID;
            }
            set
            {
                // Only stores; a listener gets no change call for this property, only for
                // CarrierLocID.
                if (this.m_OldCarrierLocID != value) // 입력 값이 현재값과 다를 때만...
                {
                    this.m_OldCarrierLocID = value;
                }
            }
        }

        public string CarrierLocID
        {
            get
            {
                return this.m_CarrierLocID;
            }
            set
            {
                // The change check runs on the raw value, before any carriage return is cut off,
                // so a value that trims down to the current one still passes it.
                if (this.m_CarrierLocID != value) // 입력 값이 현재값과 다를 때만...
                {
                    // A null value throws inside this try and the empty catch drops it, so the
                    // field and OldCarrierLocID keep their values and no change call is made.
                    try
                    {
                        // Everything from the first carriage return on is cut: "A1\r\nX" has its
                        // '\r' at index 2, and Remove(2) leaves "A1".
                        if (value.Contains('\r'))  // Error 방지를 위해 추가
                        {
                            int idx = value.IndexOf('\r');
                            value = value.Remove(idx);
                        }

                        // Old is written before the field, so it receives the value being
                        // replaced; it goes through OldCarrierLocID's setter, which skips equal
                        // values.
                        this.OldCarrierLocID = this.m_CarrierLocID;
                        this.m_CarrierLocID = value;
                        this.OnPropertyChanged("CarrierLocID");
                    }
                    catch
                    {
                    }
                }
            }
        }


        public string CarrierLocType
        {
            get
            {
                return this.m_CarrierLocType;
            }
            set
            {
                if (this.m_CarrierLocType != value) // 입력 값이 현재값과 다를 때만...
                {
                    this.m_CarrierLocType = value;
                    this.OnPropertyChanged("CarrierLocType");
                }
            }
        }

        public int CarrierLocIndex
        {
            get
            {
                return this.m_CarrierLocIndex;
            }
            set
            {
                if (this.m_CarrierLocIndex != value) // 입력 값이 현재값과 다를 때만...
                {
                    this.m_CarrierLocIndex = value;
                    this.OnPropertyChanged("CarrierLocIndex");
                }
            }
        }

        public string Description
        {
            get
            {
                return this.m_Description;
            }
            set
            {
                if (this.m_Description != value) // 입력 값이 현재값과 다를 때만...
                {
                    // The != operator accepts null on either side, so a null Description is stored
                    // without error and the previous text moves to OldDescription.
                    this.OldDescription = this.m_Description;
                    this.m_Description = value;
                    this.OnPropertyChanged("Description");
                }
            }
        }

        public string OldDescription
        {
            get
            {
                return this.m_OldDescription;
            }
            set
            {
                if (this.m_OldDescription != value) // 입력 값이 현재값과 다를 때만...
                {
                    this.m_OldDescription = value;
                }
            }
        }

        public string OldPartID
        {
            get
            {
                return this.m_OldPartID;
            }
            set
            {
                // Changes only when assigned directly; the PartID setter does not write it.
                if (this.m_OldPartID != value) // 입력 값이 현재값과 다를 때만...
                {
                    this.m_OldPartID = value;
                }
            }
        }

        public string PartID
        {
            get
            {
                return this.m_PartID;
            }
            set
            {
                // Stores unconditionally, does not update OldPartID and makes no change call, so
                // bound listeners are not told of a new PartID.
                this.m_PartID = value;
            }
        }


        public int PartOrder_Index
        {
            get
            {
                return this.m_PartOrderIndex;
            }
            set
            {
                // Assigned without a compare or a change call, unlike Order_Index below.
                this.m_PartOrderIndex = value;
            }
        }

        public string NodeId
        {
            get
            {
                return this.m_NodeId;
            }
            set
            {
                if (this.m_NodeId != value) // 입력 값이 현재값과 다를 때만...
                {
                    this.m_NodeId = value;
                    this.OnPropertyChanged("NodeId");
                }
            }
        }


        public bool ValidateCheck
        {
            get { return this.m_ValidateCheck; }
            set
            {
                // Compared by value, so setting the same flag again makes no change call.
                if (this.m_ValidateCheck != value)
                {
                    this.m_ValidateCheck = value;
                    this.OnPropertyChanged("ValidateCheck");
                }
            }
        }


        public int Order_Index
        {
            get { return this.m_Order_Index; }
            set
            {
                // Unlike PartOrder_Index, this index makes a change call when its value changes.
                if (this.m_Order_Index != value)
                {
                    this.m_Order_Index = value;
                    this.OnPropertyChanged("Order_Index");
                }
            }
        }



    }
}
