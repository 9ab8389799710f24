/*
 * Stores the state of one modelling object: its type, image index, name data, current grid cell
 * (Col, Row), a previous cell (OldCol, OldRow), gap sizes, capacity and slot count, part and
 * carrier text, and selection and check flags. Every public member is a get/set property over its
 * own private field, with no validation or change notification. The class therefore keeps no rules
 * between values, and callers decide what they mean and keep related values in step.
 */
namespace IxveTro.DataClasses.Helper
{
    /// <summary>
    /// Defaults differ by type: the int fields start at 0 and the bools at false. ObjectType,
    /// InitName and DisplayName start as null, while Description, PartID, PartType and CarrierType
    /// start as the empty string.
    /// </summary>
    public class ModelingDragObject
    {
        private string[] _modelingName = new string[] { "LoadPort", "Internal", "External", "Fims", "Transfer", "Partition", "Substrate", "Batch" };

        /// <summary>
        /// Sets nothing itself; the starting values come from the field initialisers and the
        /// language's zero values.
        /// </summary>
        public ModelingDragObject()
        {
        }
        private int _dragType;
        private string _objectType;
        private int _imageIndex;
        private ModelingObjectName _name;
        private string _initName;
        private string _displayName;
        /// <summary>
        /// Col and Row hold the current cell, and OldCol and OldRow hold a previous one. Nothing
        /// here copies one pair into the other, so a caller that moves the object must set both
        /// pairs itself.
        /// </summary>
        private int _col;
        private int _row;
        private int _oldCol;
        private int _oldRow;
        private int _nameIndex;    // for number of naming
        private int _capacity;
        /// <summary>
        /// Only stored. This class raises no events, so the flag has an effect only where other
        /// code reads it.
        /// </summary>
        private bool _disableEvent;
        private int _slotCount;
        /// <summary>
        /// These four start as "", so they can be read as text without a null check until a caller
        /// assigns null.
        /// </summary>
        private string _description = "";
        private string _partID = "";
        private string _partType = "";
        private string _carrierType = "";
        private bool _validateCheck;
        private bool _selectedObject;
        /// <summary>
        /// GapCol and GapRow are stored apart from Col and Row and are not added to them here; any
        /// spacing they describe is applied by the caller.
        /// </summary>
        private int _gapCol;
        private int _gapRow;

        public int DragType
        {
            get
            {
                return _dragType;
            }
            set
            {
                _dragType = value;
            }
        }
        public string ObjectType
        {
            get
            {
                return _objectType;
            }
            set
            {
                _objectType = value;
            }
        }

        public int ImageIndex
        {
            get
            {
                return _imageIndex;
            }
            set
            {
                _imageIndex = value;
            }
        }

        public ModelingObjectName Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        public string InitName
        {
            get
            {
                return _initName;
            }
            set
            {
                _initName = value;
            }
        }

        /// <summary>
        /// DisplayName and InitName are separate values, and setting one never changes the other;
        /// both read null until assigned.
        /// </summary>
        public string DisplayName
        {
            get
            {
                return _displayName;
            }
            set
            {
                _displayName = value;
            }
        }

        public int Col
        {
            get
            {
                return _col;
            }
            set
            {
                _col = value;
            }
        }

        public int Row
        {
            get
            {
                return _row;
            }
            set
            {
                _row = value;
            }
        }

        public int OldCol
        {
            get
            {
                return _oldCol;
            }
            set
            {
                _oldCol = value;
            }
        }

        public int OldRow
        {
            get
            {
                return _oldRow;
            }
            set
            {
                _oldRow = value;
            }
        }

        public int NameIndex
        {
            get
            {
                return _nameIndex;
            }
            set
            {
                _nameIndex = value;
            }
        }

        public int Capacity
        {
            get
            {
                return _capacity;
            }
            set
            {
                _capacity = value;
            }
        }

        public bool DisableEvent
        {
            get
            {
                return _disableEvent;
            }
            set
            {
                _disableEvent = value;
            }
        }

        public int SlotCount
        {
            get
            {
                return _slotCount;
            }
            set
            {
                _slotCount = value;
            }
        }

        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
            }
        }

        public string PartID
        {
            get
            {
                return _partID;
            }
            set
            {
                _partID = value;
            }
        }

        public string PartType
        {
            get
            {
                return _partType;
            }
            set
            {
                _partType = value;
            }
        }

        public string CarrierType
        {
            get
            {
                return _carrierType;
            }
            set
            {
                _carrierType = value;
            }
        }

        public bool ValidateCheck
        {
            get
            {
                return _validateCheck;
            }
            set
            {
                _validateCheck = value;
            }
        }

        public bool SelectedObject
        {
            get
            {
                return _selectedObject;
            }
            set
            {
                _selectedObject = value;
            }
        }

        public int GapCol
        {
            get
            {
                return _gapCol;
            }
            set
            {
                _gapCol = value;
            }
        }

        public int GapRow
        {
            get
            {
                return _gapRow;
            }
            set
            {
                _gapRow = value;
            }
        }


        int m_Order_Index;
        /// <summary>
        /// Assigns only when the value differs. No event is raised either way, so the result is the
        /// same as a plain assignment.
        /// </summary>
        public int Order_Index
        {
            get { return m_Order_Index; }
            set
            {
                if (m_Order_Index != value)
                {
                    m_Order_Index = value;
                }
            }
        }


        int m_PartOrder_Index;
        /// <summary>
        /// Same compare-then-assign pattern as Order_Index, held in its own field so the two orders
        /// can differ.
        /// </summary>
        public int PartOrder_Index
        {
            get { return m_PartOrder_Index; }
            set
            {
                if (m_PartOrder_Index != value)
                {
                    m_PartOrder_Index = value;
                }
            }
        }
    }
}
