/*
 * Builds a tree of SECS item definitions. Each node keeps its children in m_lstSubItem and a
 * Parent that is either another LSecsItem or an LSecsMessage. AddSubItem, InsertSubItem and
 * RemoveItem change the child list and then reset nListCount to the number of children. GetClone
 * copies a node's own fields but not its children.
 */
using System.Collections.Generic;

using System.Windows.Forms;

namespace IxveTro.DataClasses
{
    //Secs Item Definition
    public class LSecsItem
    {
        private bool m_bRoot;
        private bool m_bLinkItem;
        private bool m_bListItem;
        private bool m_bIndefinite;
        private int m_nListCount;
        private int m_nOpen;
        private object m_Parent;

        
        private string m_sLinkName = "";
        private string m_sDescription = "";

        public bool bRoot
        {
            get
            {
                return m_bRoot;
            }
            set
            {
                m_bRoot = value;
            }
        }

        public string sLinkName//linking item name if m_bLinkItem is set
        {
            get
            {
                return m_sLinkName;
            }
            set
            {
                m_sLinkName = value;
            }
        }

        public bool bLinkItem
        {
            get
            {
                return m_bLinkItem;
            }
            set
            {
                m_bLinkItem = value;
            }
        }

        public bool bListItem
        {
            get
            {
                return m_bListItem;
            }
            set
            {
                m_bListItem = value;
            }
        }

        public bool bIndefinite //member count is indefinite. real count is m_nListCount+X...
        {
            get
            {
                return m_bIndefinite;
            }
            set
            {
                m_bIndefinite = value;
            }
        }

        /// <summary>
        /// List count which need seperate conditional statements
        /// </summary>
        public int nListCount
        {
            get
            {
                if (bIndefinite)
                    return -1;

                return m_nListCount;
            }
            set
            {
                // Only counts of 2 or more clear the flag; setting 0 or 1 leaves an indefinite
                // list indefinite. Because the add and insert methods route through this setter,
                // adding a second child to an indefinite list makes it definite.
                if (value > 1)
                    bIndefinite = false;
                m_nListCount = value;
            }
        }

        public string sDescription
        {
            get
            {
                return m_sDescription;
            }
            set
            {
                m_sDescription = value;
            }
        }

        /// <summary>
        /// Public, so code that edits this list directly skips the Parent and nListCount upkeep
        /// done by the methods below.
        /// </summary>
        public List<LSecsItem> m_lstSubItem = new List<LSecsItem>();

        public int nOpen
        {
            get
            {
                return m_nOpen;
            }
            set
            {
                m_nOpen = value;
            }
        }

        public object Parent//item or message || refer to LSecsItem and LSecsMessage
        {
            get
            {
                return m_Parent;
            }
            set
            {
                m_Parent = value;
            }
        }

        public void AddSubItem(LSecsItem item)
        {
            m_lstSubItem.Add(item);
            // The child is pointed at this node after it is added; an item already placed under
            // another parent is not removed from there.
            item.Parent = this;

            this.nListCount = m_lstSubItem.Count;
        }

        public void InsertSubItem(int index, LSecsItem item)
        {
            m_lstSubItem.Insert(index, item);
            item.Parent = this;
            this.nListCount = m_lstSubItem.Count;
        }

        public void RemoveItem(LSecsItem item)
        {
            // The removed item keeps its Parent reference. If the item is not in the list, nothing
            // is removed, but the count is still recomputed.
            m_lstSubItem.Remove(item);
            this.nListCount = m_lstSubItem.Count;
        }

        public LSecsItem GetClone()
        {
            LSecsItem si;
            // MemberwiseClone copies Parent and the stored list count as they are. The clone
            // therefore points at the same parent without being in that parent's list, and it
            // keeps the old count until a child is added to it.
            si = MemberwiseClone() as LSecsItem;
            si.m_lstSubItem = new List<LSecsItem>();
            return si;
        }
    }

}
