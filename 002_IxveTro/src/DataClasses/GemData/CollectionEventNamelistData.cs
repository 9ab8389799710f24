/*
 * Describes one link between a collection event (CEID and its name) and a variable (VID and its
 * name), with a condition flag, a description and a classification that starts as "DVVAL". Every
 * property is a plain get and set with no change notification, so callers must watch for edits
 * themselves. GetClone gives an independent copy.
 */
using System;
using System.ComponentModel;

namespace IxveTro.DataClasses.GemData
{
    public class CollectionEventNamelistData : GemDataBase
    {
        int _keyIndex;
        UInt32 _ceid;
        UInt32 _vid;
        string _ceid_name = string.Empty;
        string _vid_name = string.Empty;

        bool _condition = true;
        string _description = string.Empty;
        /// <summary>
        /// New rows get this classification until it is set to another value.
        /// </summary>
        string _classification = "DVVAL";

        public CollectionEventNamelistData()
        {
        }

        public int KeyIndex
        {
            get { return _keyIndex; }
            set { _keyIndex = value; }
        }

        public UInt32 CEID
        {
            get { return _ceid; }
            set { _ceid = value; }
        }

        public string CeidName
        {
            get { return _ceid_name; }
            set { _ceid_name = value; }
        }

        public UInt32 VID
        {
            get { return _vid; }
            set { _vid = value; }
        }

        public string VidName
        {
            get { return _vid_name; }
            set { _vid_name = value; }
        }

        public bool Condition
        {
            get { return _condition; }
            set { _condition = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public string Classification
        {
            get
            {
                return _classification;
            }
            set
            {
                if (_classification != value)
                {
                    _classification = value;
                }
            }
        }

        /// <summary>
        /// A shallow MemberwiseClone is enough here because every field declared in this class is a
        /// value type or an immutable string, so the copy shares nothing that can change under it.
        /// </summary>
        public CollectionEventNamelistData GetClone()
        {
            CollectionEventNamelistData ceData = this.MemberwiseClone() as CollectionEventNamelistData;
            return ceData;
        }
    }
}
