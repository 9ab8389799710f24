/*
 * Defines one SECS message: its id, its nStr and nFunc numbers, a message type, a name, a
 * description, a Notify string, and its top-level items in m_lstItem. Adding or inserting an item
 * sets that item's Parent to this message. Unlike LSecsItem, no list count is kept here, and
 * GetClone copies only the header fields.
 */
using System.Collections.Generic;

using System.Windows.Forms;

namespace IxveTro.DataClasses
{
    //Secs message definition
    public class LSecsMessage
    {
        private int m_nId;
        private bool m_bHeaderOnly;
        private bool m_bUndefine;
        private short m_nStr;
        private short m_nFunc;
        private eMsgType m_eMsgType;

        private string m_sName = "";
        private string m_sDescript = "";
        private string _notify = "";

        public int nId
        {
            get
            {
                return m_nId;
            }
            set
            {
                m_nId = value;
            }
        }

        public bool bHeaderOnly//"{empty}" is always false,if false, 1 sub item(list) will be added at file loading
        {
            get
            {
                return m_bHeaderOnly;
            }
            set
            {
                m_bHeaderOnly = value;
            }
        }

        public bool bUndefine//"{undefined}" is always false ,if true, no sub item will be added at file loading
        {
            get
            {
                return m_bUndefine;
            }
            set
            {
                m_bUndefine = value;
            }
        }

        public short nStr
        {
            get
            {
                return m_nStr;
            }
            set
            {
                m_nStr = value;
            }
        }

        public short nFunc
        {
            get
            {
                return m_nFunc;
            }
            set
            {
                m_nFunc = value;
            }
        }

        public eMsgType eMsgType
        {
            get
            {
                return m_eMsgType;
            }
            set
            {
                m_eMsgType = value;
            }
        }

        public string sName
        {
            get
            {
                return m_sName;
            }
            set
            {
                m_sName = value;
            }
        }

        public string sDescript
        {
            get
            {
                return m_sDescript;
            }
            set
            {
                m_sDescript = value;
            }
        }

        /// <summary>
        /// Notify 문
        /// </summary>
        public string Notify
        {
            get { return _notify; }
            set { _notify = value; }
        }

        /// <summary>
        /// Public, so items added to this list directly do not get their Parent set.
        /// </summary>
        public List<LSecsItem> m_lstItem = new List<LSecsItem>();

        public void AddSubItem(LSecsItem item)
        {
            m_lstItem.Add(item);
            // Parent is typed as object, so an item's parent can be either this message or another
            // LSecsItem.
            item.Parent = this;
        }

        public void InsertSubItem(int index, LSecsItem item)
        {
            m_lstItem.Insert(index, item);
            item.Parent = this;
        }

        public void RemoveSubItem(LSecsItem item)
        {
            // The removed item still refers to this message as its Parent.
            m_lstItem.Remove(item);
        }

        public LSecsMessage GetClone()
        {
            LSecsMessage sm;
            // The clone shares name, ids and strings with the source but starts with an empty item
            // list, so any items must be cloned and added again.
            sm = this.MemberwiseClone() as LSecsMessage;
            sm.m_lstItem = new List<LSecsItem>();
            return sm;
        }
    }


}
