/*
 * Holds the display fields of one item: name, data type, size and description, plus a linked
 * LSecsItem and a cut flag. ToString turns it into a one-line label.
 */
namespace IxveTro.DataClasses.GemData
{
    internal class XComSecsItem
    {
        public XComSecsItem()
        {
        }

        public LSecsItem LinkToData { get; set; }

        /// <summary>
        /// The backing fields start as empty strings, so a new item prints as "[Unknown Item]"
        /// until Name is set.
        /// </summary>
        private string _name = "";
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        private string _dataType = "";
        public string DataType
        {
            get { return _dataType; }
            set { _dataType = value; }
        }

        private string _dataSize = "";
        public string DataSize
        {
            get { return _dataSize; }
            set { _dataSize = value; }
        }

        private string _description = "";
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public bool IsCut { get; set; }

        public override string ToString()
        {
            // A name that is null, empty or only whitespace gives the placeholder even when type
            // and size are filled.
            if (string.IsNullOrWhiteSpace(Name))
            {
                return "[Unknown Item]";
            }

            // For example, Name "ID", DataType "U4" and DataSize "1" give "ID   <U4 [1]>".
            return $"{Name}   <{DataType} [{DataSize}]>";
        }
    }
}
