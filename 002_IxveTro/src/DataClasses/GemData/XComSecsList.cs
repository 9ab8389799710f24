/*
 * Wraps an LSecsItem list node for display, showing a count string and a description. After
 * LinkToData is assigned, and again whenever that item's children change, RefreshListCount must be
 * called so that Count matches the item; Count is never updated automatically. ToString then
 * renders the count and description as one line of text.
 */
using System;
using System.Linq;
using System.Windows;
using IxveTro.DataClasses;

namespace IxveTro.DataClasses.GemData
{
    class XComSecsList
    {

        public XComSecsList()
        {
            
        }

        /// <summary>
        /// 연결되는 데이터 LIST : ITEM
        /// </summary>
        public LSecsItem LinkToData
        {
            get;
            set;
        }

        /// <summary>
        /// Kept as a string so that it can hold either digits or the letter "n".
        /// </summary>
        private string _count = "";
        public string Count
        {
            get
            {
                return _count;
            }
            set
            {
                _count = value;
                
            }
        }

        public string Description
        {
            get { return SecsItemDescription; }
            set { SecsItemDescription = value; }
        }
        
        private string SecsItemDescription="";

        public bool IsCut //SecsItem_CutRow에 잘리운 후 붙혀학 위해 사용
        {
            get;
            set;
        }

        /// <summary>
        /// LinkToData must be set first, or the property access throws. nListCount reports -1
        /// whenever the linked item is indefinite, so a list with 3 children shows "3" and an
        /// indefinite one shows "n".
        /// </summary>
        public void RefreshListCount()
        {
            //LIST COUNT 갱신
            if (this.LinkToData.nListCount != -1)
            {
                this.Count = this.LinkToData.nListCount.ToString();
            }
            else
            {
                this.Count = "n";
            }
        }

        public override string ToString()
        {
            // For example, Count "3" with description "Lots" gives " 3    Lots": one leading
            // space, then four spaces between the parts.
            return String.Format(" {0}    {1}", this.Count, this.Description);
        }
    }
}
