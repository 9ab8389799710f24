/*
 * Holds one data-item dictionary entry whose setters enforce linked rules: ItemName is frozen
 * while CreateMode is set, and DataTypeString accepts only types listed in SupportTypeList (one
 * type or several, depending on MultiDataType). An accepted type containing "ANY" switches the
 * entry to a variable size. NotFixedDataSize and DataSize keep each other in step: setting the
 * flag writes "n" or "1", while a fixed-size entry accepts a DataSize and turns "-1" or "n" into
 * the flag. SupportTypeList must be filled before DataTypeString is set, or nothing matches and
 * the type becomes empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace IxveTro.DataClasses.GemData
{
    public class DataItemDicData : GemDataBase
    {
        private int _keyIndex;
        private bool _multiDataType;
        private bool _createMode;
        private bool _notFixedDataSize;

        private string _itemName = "";
        private string _dataType = string.Empty;
        private List<string> _supportTypeList = new List<string>();
        private string _desc = "";
        private string _dataSize = "";

        private string _ModuleInfo = string.Empty;


        public int KeyIndex
        {
            get { return _keyIndex; }
            set { _keyIndex = value; }
        }

        public string ItemName
        {
            get { return _itemName; }
            set 
            {
                // While CreateMode is true the new name is silently dropped, so clear CreateMode
                // before renaming.
                if (CreateMode == true)
                    return;

                _itemName = value;
            }
        }
        public bool MultiDataType
        {
            get { return _multiDataType; }
            set
            {
                _multiDataType = value;
            }
        }

        /// <summary>
        /// 會帶多個值
        /// </summary>
        public string DataTypeString
        {
            get { return _dataType; }
            set
            {
                if(_dataType == value)
                {
                    return;
                }

                string dataTypeString = "";
                string[] dataTypes = value.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                // In single-type mode, if any listed entry already equals the current type, the
                // type is kept. Otherwise the first entry found in SupportTypeList wins. Example:
                // with current "U4", the value "I2,U4" leaves "U4"; with current "" and only "I2"
                // supported, "X,I2" gives "I2". If no entry is supported, the type becomes "".
                if (MultiDataType == false)
                {
                    foreach (string dataItem in dataTypes)
                    {
                        if (dataItem.Trim() == _dataType)
                            return;
                    }

                    foreach (string dataItem in dataTypes)
                    {
                        if (SupportTypeList.Contains(dataItem.Trim()) == true)
                        {
                            dataTypeString = dataItem.Trim();
                            break;
                        }
                    }

                    
                }
                else
                {
                    // Multi-type mode keeps every supported entry in input order. Entries are
                    // matched trimmed but appended as written, so "I2, U4" with both supported
                    // yields "I2, U4".
                    foreach (string dataItem in dataTypes)
                    {
                        if (SupportTypeList.Contains(dataItem.Trim()) == true)
                        {
                            dataTypeString = dataTypeString + dataItem + ",";
                        }
                    }

                    // Drops the trailing comma; with no matches the length is 0 and the result
                    // stays empty.
                    dataTypeString = dataTypeString.Substring(0, dataTypeString.Length>0 ? dataTypeString.Length-1 : 0);
                }

                


                // Contains is a substring test, so any accepted type containing "ANY" sets the
                // flag; nothing here clears it again.
                if (dataTypeString.Contains("ANY") == true)
                    this.NotFixedDataSize = true;

                this._dataType = dataTypeString;
            }
        }

        public List<string> SupportTypeList
        {
            get { return _supportTypeList; }
            set { _supportTypeList = value; }
        }

        public string Desc
        {
            get { return _desc; }
            set 
            { 
                _desc = value; 
            }
        }

        /// <summary>
        /// 在 Create Mode 狀態下，下面的 Name, Dim. 的 PropertyGrid 狀態會不同
        /// </summary>
        public bool CreateMode
        {
            get { return _createMode; }
            set 
            { 
                _createMode = value; 
            }
        }

        public bool NotFixedDataSize
        {
            get { return _notFixedDataSize; }
            set
            {
                _notFixedDataSize = value;

                // Setting the flag always overwrites DataSize, so assign DataSize after the flag.
                if (_notFixedDataSize == true)
                    _dataSize = "n";
                else
                    _dataSize = "1";
            }
        }

        
        public string DataSize
        {
            get { return _dataSize; }
            set 
            {
                // Once the size is variable, writes are ignored; clear NotFixedDataSize first,
                // which resets the size to "1".
                if (NotFixedDataSize == true)
                    return;
                _dataSize = value;
                if (_dataSize == "-1")
                    _dataSize = "n";
                // Sets the backing field directly so the flag setter does not rewrite _dataSize.
                if (_dataSize == "n")
                    _notFixedDataSize = true;
            }
            
        }

        public string ModuleInfo
        {
            get { return this._ModuleInfo; }
            set
            {
                if (this._ModuleInfo != value)
                {
                    this._ModuleInfo = value;
                }
            }
        }

        public DataItemDicData GetClone()
        {
            // MemberwiseClone shares the list reference, so a new list holding the same strings
            // replaces it in the copy.
            DataItemDicData copyObj = MemberwiseClone() as DataItemDicData;
            copyObj.SupportTypeList = new List<string>();
            foreach (string dataType in this.SupportTypeList)
            {
                copyObj.SupportTypeList.Add(dataType);
            }

            return copyObj;
        }
    }
}
