/*
 * Gives the location row classes their common fields and SetValue. Every setter here and in the
 * subclasses calls SetValue, so a PropertyChanged event fires only when the stored value really
 * changes.
 */
using System.Collections.Generic;

namespace IxveTro.DataClasses.GemData
{
    /// <summary>
    /// Fields every GEM300 location row (load port, partition, substrate, batch) has, shaped like
    /// CarrierLocData: each setter raises a change notification only on a real change.
    /// </summary>
    public abstract class LocationDataBase : GemDataBase
    {
        private int m_KeyIndex;
        private bool m_Use;
        private string m_Description = "";
        private bool m_ValidateCheck = false;
        private int m_Order_Index;

        protected void SetValue<T>(ref T field, T value, string propertyName)
        {
            // EqualityComparer<T>.Default compares null strings without throwing. With the field
            // at 3, setting 3 does nothing, while setting 4 stores it and raises the change for
            // "KeyIndex".
            if (!EqualityComparer<T>.Default.Equals(field, value))
            {
                // The field is stored before the event is raised, so a handler reading the
                // property sees the new value.
                field = value;
                this.OnPropertyChanged(propertyName);
            }
        }

        public int KeyIndex
        {
            get { return this.m_KeyIndex; }
            set { SetValue(ref m_KeyIndex, value, "KeyIndex"); }
        }

        public bool Use
        {
            get { return this.m_Use; }
            set { SetValue(ref m_Use, value, "Use"); }
        }

        public string Description
        {
            get { return this.m_Description; }
            set { SetValue(ref m_Description, value, "Description"); }
        }

        public bool ValidateCheck
        {
            get { return this.m_ValidateCheck; }
            set { SetValue(ref m_ValidateCheck, value, "ValidateCheck"); }
        }

        public int Order_Index
        {
            get { return this.m_Order_Index; }
            set { SetValue(ref m_Order_Index, value, "Order_Index"); }
        }
    }
}
