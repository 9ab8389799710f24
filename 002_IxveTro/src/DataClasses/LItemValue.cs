/*
 * Holds the value side of an item: a link flag and an LLinkSet, two combo-box row indexes, a value
 * count, and an untyped ArrayList of values. SetInfo copies these settings from another instance
 * field by field, so the two objects do not end up sharing a link set.
 */
using System;

using System.Collections;

namespace IxveTro.DataClasses
{
    public class LItemValue
    {
        private bool m_bLinkVar;
        private int m_nTypeIndex;
        private int m_nSecondIndex;
        private int m_nValueCount;

        /// <summary>
        /// This field is public and assigned at construction. SetInfo writes into this existing
        /// object rather than replacing it.
        /// </summary>
        public LLinkSet m_olinkSet = new LLinkSet();
        public ArrayList m_arValue = new ArrayList();

        public bool bLinkVar
        {
            get
            {
                return m_bLinkVar;
            }
            set
            {
                this.m_bLinkVar = value;
            }
        }

        public int nTypeIndex
        {
            get
            {
                return m_nTypeIndex;
            }
            set
            {
                m_nTypeIndex = value;
            }
        }

        public int nSecondIndex
        {
            get
            {
                return m_nSecondIndex;
            }
            set
            {
                m_nSecondIndex = value;
            }
        }

        public int nValueCount
        {
            get
            {
                return m_nValueCount;
            }
            set
            {
                m_nValueCount = value;
            }
        }

        /// <summary>
        /// A null sender is ignored, leaving every field unchanged. The link set's two fields are
        /// copied into this instance's own LLinkSet, so later changes to the sender's link set do
        /// not show up here.
        /// </summary>
        public void SetInfo(LItemValue osender)
        {
            if (osender == null)
                return;

            //up to now, changeable values are one which value
            //row index of Item combo box
            //row index of Type combo box
            //valueCount

            //and array lists will be cloned

            this.bLinkVar = osender.bLinkVar;
            this.m_olinkSet.bSet = osender.m_olinkSet.bSet;
            this.m_olinkSet.nLinkId = osender.m_olinkSet.nLinkId;
            this.nTypeIndex = osender.nTypeIndex;
            this.nSecondIndex = osender.nSecondIndex;
            this.nValueCount = osender.nValueCount;
            // ArrayList.Clone is shallow: this gets a new list, so adding to or removing from one
            // list does not touch the other, but both lists refer to the same element objects.
            object o = osender.m_arValue.Clone();
            this.m_arValue = (ArrayList)o;
        }

    }

}
