/*
 * Holds one typed data item, either a list of child items or an array of values of one primitive
 * kind, and converts it to and from a line-based text form. Each setter clears all state, records
 * the item type and copies the input into the one array field that type uses, while each getter
 * returns data only when asked for the stored type and otherwise falls back to null, zero or an
 * empty string. Lists keep copies of their children in an ArrayList and are walked with a cursor
 * kept on the instance through GetFirstItem and GetNextItem. ToString writes an item as a type
 * name, a colon and its values, with lists nested in braces, and LoadFromString parses that form
 * back with a recursive reader. Writer and reader both choose short or long type names from the
 * project version held by DataManager, so text is read back correctly only under the same naming
 * it was written with.
 */
using System;
using System.Collections;
using System.Text;

namespace IxveTro.DataClasses
{
    [Serializable]
    public class XValue
    {
        /// <summary>
        /// Limit on decoded ASCII text and on the token loop in ReadFromString; text that reaches
        /// this many bytes is rejected.
        /// </summary>
        private const int MAX_ASCII_SIZE = 1024;

        /// <summary>
        /// Instance returned by DataManager.GetInstance() when the value is constructed; it
        /// supplies ProjectVersion for choosing type names and SetLog for number parse errors.
        /// </summary>
        private DataManager _dataManager = DataManager.GetInstance();
        /// <summary>
        /// Child items of a LIST value, each a copy made by Add; Add and Clear keep its length
        /// equal to m_itemCount.
        /// </summary>
        private ArrayList m_list = new ArrayList(64);
        /// <summary>
        /// Read cursor for GetFirstItem and GetNextItem, -1 until the first call. Clear does not
        /// reset it, but GetNextItem treats any value of zero or less as the start of the list.
        /// </summary>
        private int m_listInd = -1;
        /// <summary>
        /// Tag telling which storage is live; it is XITEM_NONE after construction or Clear, when
        /// every getter returns its empty fallback and ToString gives "NA:".
        /// </summary>
        private XItemType m_itemType = XItemType.XITEM_NONE;
        /// <summary>
        /// Number of items: children for LIST, bytes for ASCII, array length for the rest. Index
        /// getters and ToStringEx use it as their bound rather than the array's Length.
        /// </summary>
        private int m_itemCount;

        /// <summary>
        /// Storage for ASCII (encoded bytes), BINARY and U1 values; which of the three it holds is
        /// known only from m_itemType.
        /// </summary>
        private byte[] m_byteArray;
        /// <summary>
        /// Used by both I1 and I2.
        /// </summary>
        private short[] m_shortArray;
        /// <summary>
        /// Used by both I4 and U2, so U2 values are held as signed int.
        /// </summary>
        private int[] m_intArray;
        private uint[] m_uIntArray;
        /// <summary>
        /// Used by both I8 and U8, so U8 values are held as signed long.
        /// </summary>
        private long[] m_longArray;
        private bool[] m_boolArray;
        private float[] m_floatArray;
        private double[] m_doubleArray;

        /// <summary>
        /// XITEM_NONE marks an empty, untyped value; every other member maps to one name from
        /// GetItemTypeStr and one Set/Get pair.
        /// </summary>
        public enum XItemType : int
        {
            XITEM_NONE = -1,
            XITEM_LIST = 0,
            XITEM_ASCII = 1,
            XITEM_BINARY = 2,
            XITEM_BOOL = 3,
            XITEM_I1 = 4,
            XITEM_I2 = 5,
            XITEM_I4 = 6,
            XITEM_I8 = 7,
            XITEM_F4 = 8,
            XITEM_F8 = 9,
            XITEM_U1 = 10,
            XITEM_U2 = 11,
            XITEM_U4 = 12,
            XITEM_U8 = 13,
        }

        public XValue()
        {
        }

        /// <summary>
        /// Decides which ASCII bytes ToStringEx writes literally: only space, period, ASCII letters
        /// and digits. Every other byte, punctuation included, is written as % and two hex digits,
        /// e.g. '-' becomes %2D.
        /// </summary>
        public static bool isprint(byte c)
        {
            if (c == ' ' || c == '.') return true;
            if (c >= 'a' && c <= 'z') return true;
            if (c >= 'A' && c <= 'Z') return true;
            return c >= '0' && c <= '9';
        }

        /// <summary>
        /// Every setter calls this first, so a value only ever holds one array, and switching type
        /// drops the old data.
        /// </summary>
        private void Clear()
        {
            m_list.Clear();
            m_byteArray = null;
            m_shortArray = null;
            m_intArray = null;
            m_uIntArray = null;
            m_longArray = null;
            m_boolArray = null;
            m_floatArray = null;
            m_doubleArray = null;
            m_itemCount = 0;
            m_itemType = XItemType.XITEM_NONE;
        }

        /// <summary>
        /// Makes an independent copy so that later changes to the caller's array do not reach this
        /// value; callers check for null before calling.
        /// </summary>
        private static T[] CopyArray<T>(T[] data)
        {
            T[] copy = new T[data.Length];
            Array.Copy(data, copy, data.Length);
            return copy;
        }

        public override string ToString()
        {
            return ToStringEx(0, 0);
        }

        /// <summary>
        /// Uses nIndentWidth spaces for each level of list nesting; the top level itself is never
        /// indented.
        /// </summary>
        public string ToString(int nIndentWidth)
        {
            return ToStringEx(nIndentWidth, 0);
        }

        #region Set

        /// <summary>
        /// Appends a copy of Value made through Set, so later changes to Value do not affect the
        /// list. On a value that is not LIST the call does nothing but still returns this, so a
        /// chain of calls goes on without error.
        /// </summary>
        public XValue Add(XValue Value)
        {
            if (GetItemType() != XItemType.XITEM_LIST)
                return this;

            XValue item = new XValue();
            item.Set(Value);
            m_list.Add(item);
            m_itemCount++;

            return this;
        }

        /// <summary>
        /// Turns the value into an empty list; this must come before Add, which ignores values that
        /// are not lists.
        /// </summary>
        public XValue SetList()
        {
            Clear();
            m_itemType = XItemType.XITEM_LIST;
            m_itemCount = 0;
            return this;
        }

        /// <summary>
        /// Stores the text as bytes in Encoding.Default, the same encoding that GetString and the
        /// text parser use. m_itemCount is the byte count, which can differ from the character
        /// count for non-ASCII characters. A null string yields an ASCII value with no bytes and a
        /// null array.
        /// </summary>
        public XValue SetString(string sValue)
        {
            Clear();
            m_itemType = XItemType.XITEM_ASCII;

            if (sValue != null)
            {
                m_byteArray = Encoding.Default.GetBytes(sValue);
                if (m_byteArray != null)
                    m_itemCount = m_byteArray.Length;
            }

            return this;
        }

        /// <summary>
        /// Null or empty input leaves a BINARY value with zero items and a null array; every other
        /// array setter below follows the same rule.
        /// </summary>
        public XValue SetBin(byte[] data)
        {
            Clear();
            m_itemType = XItemType.XITEM_BINARY;

            if (data != null && data.Length > 0)
            {
                m_itemCount = data.Length;
                m_byteArray = CopyArray(data);
            }

            return this;
        }

        /// <summary>
        /// Each single-value overload wraps its argument in a one-element array and goes through
        /// the matching array setter.
        /// </summary>
        public XValue SetBin(byte data)
        {
            return SetBin(new byte[] { data });
        }

        public XValue SetBool(bool[] data)
        {
            Clear();
            m_itemType = XItemType.XITEM_BOOL;

            if (data != null && data.Length > 0)
            {
                m_itemCount = data.Length;
                m_boolArray = CopyArray(data);
            }

            return this;
        }

        public XValue SetBool(bool data)
        {
            return SetBool(new bool[] { data });
        }

        public XValue SetU1(byte[] data)
        {
            Clear();
            m_itemType = XItemType.XITEM_U1;

            if (data != null && data.Length > 0)
            {
                m_itemCount = data.Length;
                m_byteArray = CopyArray(data);
            }

            return this;
        }

        public XValue SetU1(byte data)
        {
            return SetU1(new byte[] { data });
        }

        /// <summary>
        /// U2 takes int values; nothing here limits them to the 0 to 65535 range.
        /// </summary>
        public XValue SetU2(int[] data)
        {
            Clear();
            m_itemType = XItemType.XITEM_U2;

            if (data != null && data.Length > 0)
            {
                m_itemCount = data.Length;
                m_intArray = CopyArray(data);
            }

            return this;
        }

        public XValue SetU2(int data)
        {
            return SetU2(new int[] { data });
        }

        public XValue SetU4(uint[] data)
        {
            Clear();
            m_itemType = XItemType.XITEM_U4;

            if (data != null && data.Length > 0)
            {
                m_itemCount = data.Length;
                m_uIntArray = CopyArray(data);
            }

            return this;
        }

        public XValue SetU4(uint data)
        {
            return SetU4(new uint[] { data });
        }

        /// <summary>
        /// U8 takes signed long values and shares m_longArray with I8.
        /// </summary>
        public XValue SetU8(long[] data)
        {
            Clear();
            m_itemType = XItemType.XITEM_U8;

            if (data != null && data.Length > 0)
            {
                m_itemCount = data.Length;
                m_longArray = CopyArray(data);
            }

            return this;
        }

        public XValue SetU8(long data)
        {
            return SetU8(new long[] { data });
        }

        /// <summary>
        /// I1 takes short values and shares m_shortArray with I2; nothing here limits them to one
        /// byte.
        /// </summary>
        public XValue SetI1(short[] data)
        {
            Clear();
            m_itemType = XItemType.XITEM_I1;

            if (data != null && data.Length > 0)
            {
                m_itemCount = data.Length;
                m_shortArray = CopyArray(data);
            }

            return this;
        }

        public XValue SetI1(short data)
        {
            return SetI1(new short[] { data });
        }

        public XValue SetI2(short[] data)
        {
            Clear();
            m_itemType = XItemType.XITEM_I2;

            if (data != null && data.Length > 0)
            {
                m_itemCount = data.Length;
                m_shortArray = CopyArray(data);
            }

            return this;
        }

        public XValue SetI2(short data)
        {
            return SetI2(new short[] { data });
        }

        public XValue SetI4(int[] data)
        {
            Clear();
            m_itemType = XItemType.XITEM_I4;

            if (data != null && data.Length > 0)
            {
                m_itemCount = data.Length;
                m_intArray = CopyArray(data);
            }

            return this;
        }

        public XValue SetI4(int data)
        {
            return SetI4(new int[] { data });
        }

        public XValue SetI8(long[] data)
        {
            Clear();
            m_itemType = XItemType.XITEM_I8;

            if (data != null && data.Length > 0)
            {
                m_itemCount = data.Length;
                m_longArray = CopyArray(data);
            }

            return this;
        }

        public XValue SetI8(long data)
        {
            return SetI8(new long[] { data });
        }

        public XValue SetF4(float[] data)
        {
            Clear();
            m_itemType = XItemType.XITEM_F4;

            if (data != null && data.Length > 0)
            {
                m_itemCount = data.Length;
                m_floatArray = CopyArray(data);
            }

            return this;
        }

        public XValue SetF4(float data)
        {
            return SetF4(new float[] { data });
        }

        public XValue SetF8(double[] data)
        {
            Clear();
            m_itemType = XItemType.XITEM_F8;

            if (data != null && data.Length > 0)
            {
                m_itemCount = data.Length;
                m_doubleArray = CopyArray(data);
            }

            return this;
        }

        public XValue SetF8(double data)
        {
            return SetF8(new double[] { data });
        }

        /// <summary>
        /// Deep-copies another value. A list is rebuilt child by child through Add, which copies
        /// each child again through Set, so nested lists are copied to any depth. Typed arrays are
        /// copied by their setters, and a source of type XITEM_NONE leaves this value cleared.
        /// </summary>
        public XValue Set(XValue Value)
        {
            Clear();

            switch (Value.GetItemType())
            {
                case XItemType.XITEM_LIST:
                    SetList();
                    // The source is walked with its own cursor, which is left at the end of its
                    // list afterwards, so an iteration over Value that is in progress does not
                    // resume where it was.
                    for (XValue item = Value.GetFirstItem(); item != null; item = Value.GetNextItem())
                        Add(item);
                    break;
                case XItemType.XITEM_ASCII: SetString(Value.GetString()); break;
                case XItemType.XITEM_BINARY: SetBin(Value.GetBin()); break;
                case XItemType.XITEM_BOOL: SetBool(Value.GetBool()); break;
                case XItemType.XITEM_I1: SetI1(Value.GetI1()); break;
                case XItemType.XITEM_I2: SetI2(Value.GetI2()); break;
                case XItemType.XITEM_I4: SetI4(Value.GetI4()); break;
                case XItemType.XITEM_I8: SetI8(Value.GetI8()); break;
                case XItemType.XITEM_U1: SetU1(Value.GetU1()); break;
                case XItemType.XITEM_U2: SetU2(Value.GetU2()); break;
                case XItemType.XITEM_U4: SetU4(Value.GetU4()); break;
                case XItemType.XITEM_U8: SetU8(Value.GetU8()); break;
                case XItemType.XITEM_F4: SetF4(Value.GetF4()); break;
                case XItemType.XITEM_F8: SetF8(Value.GetF8()); break;
            }

            return this;
        }

        /// <summary>
        /// Sets the value from a short type code and an object. Accepted codes are L, BIN, BOOL, A,
        /// I1, I2, I4, U1, U2, U4, F4 and F8. Any other code, including I8, U8 and the long names,
        /// matches no case and leaves the value unchanged. For L the data is ignored; data of the
        /// wrong runtime type yields a single zero or false, or an empty string for A. The return
        /// is always 0.
        /// </summary>
        public int SetItem(string type, object data)
        {
            // ToUpper makes the code case-insensitive, e.g. "u4" matches U4.
            switch (type.ToUpper())
            {
                case "L":
                    SetList();
                    break;
                case "BIN":
                    if (data is byte) SetBin((byte)data);
                    else if (data is byte[]) SetBin((byte[])data);
                    else SetBin((byte)0);
                    break;
                case "BOOL":
                    if (data is bool) SetBool((bool)data);
                    else if (data is bool[]) SetBool((bool[])data);
                    else SetBool(false);
                    break;
                case "A":
                    if (data is string) SetString((string)data);
                    else SetString("");
                    break;
                case "I1":
                    if (data is short) SetI1((short)data);
                    else if (data is short[]) SetI1((short[])data);
                    else SetI1((short)0);
                    break;
                case "I2":
                    if (data is short) SetI2((short)data);
                    else if (data is short[]) SetI2((short[])data);
                    else SetI2((short)0);
                    break;
                case "I4":
                    if (data is int) SetI4((int)data);
                    else if (data is int[]) SetI4((int[])data);
                    else SetI4(0);
                    break;
                case "U1":
                    if (data is byte) SetU1((byte)data);
                    else if (data is byte[]) SetU1((byte[])data);
                    else SetU1((byte)0);
                    break;
                case "U2":
                    if (data is int) SetU2((int)data);
                    else if (data is int[]) SetU2((int[])data);
                    else SetU2(0);
                    break;
                case "U4":
                    if (data is uint) SetU4((uint)data);
                    else if (data is uint[]) SetU4((uint[])data);
                    else SetU4(0u);
                    break;
                case "F4":
                    if (data is float) SetF4((float)data);
                    else if (data is float[]) SetF4((float[])data);
                    else SetF4(0f);
                    break;
                case "F8":
                    if (data is double) SetF8((double)data);
                    else if (data is double[]) SetF8((double[])data);
                    else SetF8(0d);
                    break;
            }

            return 0;
        }

        /// <summary>
        /// Appends one U4 item, e.g. [3, 7] becomes [3, 7, 9] after AddU4(9). A new array one item
        /// longer is built and the old items are copied into it; Clear then resets the value and
        /// the new array is installed, so the result is always a U4 value.
        /// </summary>
        public XValue AddU4(uint data)
        {
            int oldCount = m_itemCount;
            int newCount = m_itemCount + 1;

            uint[] values = new uint[newCount];
            if (oldCount > 0)
                Array.Copy(m_uIntArray, 0, values, 0, oldCount);

            Clear();
            m_itemType = XItemType.XITEM_U4;
            m_itemCount = newCount;
            m_uIntArray = values;
            m_uIntArray[m_itemCount - 1] = data;

            return this;
        }

        /// <summary>
        /// Linear search that returns the index of the first match or -1; only the first
        /// m_itemCount entries are examined.
        /// </summary>
        private int ContainU4(uint data)
        {
            for (int i = 0; i < m_itemCount; i++)
            {
                if (m_uIntArray[i] == data)
                    return i;
            }

            return -1;
        }

        /// <summary>
        /// Removes only the first occurrence: [5, 8, 5] with data 5 finds index 0 and becomes [8,
        /// 5]. It returns false and leaves the value untouched when nothing matches.
        /// </summary>
        public bool RemoveU4(uint data)
        {
            int index = ContainU4(data);
            if (index == -1)
                return false;

            int oldCount = m_itemCount;
            int newCount = m_itemCount - 1;

            uint[] remaining = new uint[newCount];
            // Copies the items before the match, then the items after it shifted down by one. For
            // index 1 of [4, 6, 9] the first copy moves 4 and the second moves 9, giving [4, 9].
            Array.Copy(m_uIntArray, 0, remaining, 0, index);
            Array.Copy(m_uIntArray, index + 1, remaining, index, oldCount - index - 1);

            Clear();
            m_itemType = XItemType.XITEM_U4;
            m_itemCount = newCount;
            m_uIntArray = remaining;

            return true;
        }

        #endregion

        #region Get

        public XItemType GetItemType()
        {
            return m_itemType;
        }

        public int GetCount()
        {
            return m_itemCount;
        }

        /// <summary>
        /// Starts iteration at the first child and leaves the cursor at 1; returns null for a value
        /// that is not a list, or for an empty list.
        /// </summary>
        public XValue GetFirstItem()
        {
            if (GetItemType() != XItemType.XITEM_LIST || m_itemCount <= 0)
                return null;

            m_listInd = 0;
            return (XValue)m_list[m_listInd++];
        }

        /// <summary>
        /// Returns the child at the cursor and advances the cursor, or null once the cursor reaches
        /// m_itemCount. Called before GetFirstItem, it moves the cursor from -1 to 0, so the first
        /// child comes back. The cursor belongs to the instance, so two loops over the same list at
        /// once disturb each other; ToStringEx iterates m_list directly and leaves the cursor
        /// alone.
        /// </summary>
        public XValue GetNextItem()
        {
            if (GetItemType() != XItemType.XITEM_LIST || m_itemCount <= 0)
                return null;

            if (m_listInd >= m_itemCount)
                return null;

            if (m_listInd <= 0)
                m_listInd = 0;

            return (XValue)m_list[m_listInd++];
        }

        /// <summary>
        /// Decodes the stored bytes with Encoding.Default; returns an empty string for any other
        /// type or when no bytes are stored.
        /// </summary>
        public string GetString()
        {
            if (GetItemType() != XItemType.XITEM_ASCII || m_itemCount == 0)
                return "";

            return Encoding.Default.GetString(m_byteArray);
        }

        /// <summary>
        /// Each array getter returns the stored array itself, not a copy, so writing into it
        /// changes this value. It returns null for any other type, and also when the type matches
        /// but no items were set.
        /// </summary>
        public byte[] GetBin()
        {
            return GetItemType() == XItemType.XITEM_BINARY ? m_byteArray : null;
        }

        /// <summary>
        /// Each index getter returns the item when the type matches and 0 &lt;= nInd &lt;
        /// m_itemCount, and otherwise the type's zero (false for bool), so a missing item and a
        /// stored zero look the same.
        /// </summary>
        public byte GetBin(int nInd)
        {
            if (GetItemType() == XItemType.XITEM_BINARY && nInd >= 0 && nInd < m_itemCount)
                return m_byteArray[nInd];
            return 0;
        }

        public bool[] GetBool()
        {
            return GetItemType() == XItemType.XITEM_BOOL ? m_boolArray : null;
        }

        public bool GetBool(int nInd)
        {
            return GetItemType() == XItemType.XITEM_BOOL && nInd >= 0 && nInd < m_itemCount && m_boolArray[nInd];
        }

        public short[] GetI1()
        {
            return GetItemType() == XItemType.XITEM_I1 ? m_shortArray : null;
        }

        public short GetI1(int nInd)
        {
            if (GetItemType() == XItemType.XITEM_I1 && nInd >= 0 && nInd < m_itemCount)
                return m_shortArray[nInd];
            return 0;
        }

        public short[] GetI2()
        {
            return GetItemType() == XItemType.XITEM_I2 ? m_shortArray : null;
        }

        public short GetI2(int nInd)
        {
            if (GetItemType() == XItemType.XITEM_I2 && nInd >= 0 && nInd < m_itemCount)
                return m_shortArray[nInd];
            return 0;
        }

        public int[] GetI4()
        {
            return GetItemType() == XItemType.XITEM_I4 ? m_intArray : null;
        }

        public int GetI4(int nInd)
        {
            if (GetItemType() == XItemType.XITEM_I4 && nInd >= 0 && nInd < m_itemCount)
                return m_intArray[nInd];
            return 0;
        }

        public long[] GetI8()
        {
            return GetItemType() == XItemType.XITEM_I8 ? m_longArray : null;
        }

        public long GetI8(int nInd)
        {
            if (GetItemType() == XItemType.XITEM_I8 && nInd >= 0 && nInd < m_itemCount)
                return m_longArray[nInd];
            return 0L;
        }

        public byte[] GetU1()
        {
            return GetItemType() == XItemType.XITEM_U1 ? m_byteArray : null;
        }

        public byte GetU1(int nInd)
        {
            if (GetItemType() == XItemType.XITEM_U1 && nInd >= 0 && nInd < m_itemCount)
                return m_byteArray[nInd];
            return 0;
        }

        public int[] GetU2()
        {
            return GetItemType() == XItemType.XITEM_U2 ? m_intArray : null;
        }

        public int GetU2(int nInd)
        {
            if (GetItemType() == XItemType.XITEM_U2 && nInd >= 0 && nInd < m_itemCount)
                return m_intArray[nInd];
            return 0;
        }

        public uint[] GetU4()
        {
            return GetItemType() == XItemType.XITEM_U4 ? m_uIntArray : null;
        }

        public uint GetU4(int nInd)
        {
            if (GetItemType() == XItemType.XITEM_U4 && nInd >= 0 && nInd < m_itemCount)
                return m_uIntArray[nInd];
            return 0u;
        }

        public long[] GetU8()
        {
            return GetItemType() == XItemType.XITEM_U8 ? m_longArray : null;
        }

        public long GetU8(int nInd)
        {
            if (GetItemType() == XItemType.XITEM_U8 && nInd >= 0 && nInd < m_itemCount)
                return m_longArray[nInd];
            return 0L;
        }

        public float[] GetF4()
        {
            return GetItemType() == XItemType.XITEM_F4 ? m_floatArray : null;
        }

        public float GetF4(int nInd)
        {
            if (GetItemType() == XItemType.XITEM_F4 && nInd >= 0 && nInd < m_itemCount)
                return m_floatArray[nInd];
            return 0f;
        }

        public double[] GetF8()
        {
            return GetItemType() == XItemType.XITEM_F8 ? m_doubleArray : null;
        }

        public double GetF8(int nInd)
        {
            if (GetItemType() == XItemType.XITEM_F8 && nInd >= 0 && nInd < m_itemCount)
                return m_doubleArray[nInd];
            return 0d;
        }

        public string GetItemTypeStr()
        {
            bool shortNames = _dataManager.ProjectVersion.CompareTo("3.3.0.0") < 0;

            switch (GetItemType())
            {
                case XItemType.XITEM_LIST: return shortNames ? "L" : "LIST";
                case XItemType.XITEM_BINARY: return shortNames ? "BIN" : "BINARY";
                case XItemType.XITEM_BOOL: return "BOOL";
                case XItemType.XITEM_ASCII: return shortNames ? "A" : "ASCII";
                case XItemType.XITEM_I1: return shortNames ? "I1" : "INT1";
                case XItemType.XITEM_I2: return shortNames ? "I2" : "INT2";
                case XItemType.XITEM_I4: return shortNames ? "I4" : "INT4";
                case XItemType.XITEM_I8: return shortNames ? "I8" : "INT8";
                case XItemType.XITEM_U1: return shortNames ? "U1" : "UINT1";
                case XItemType.XITEM_U2: return shortNames ? "U2" : "UINT2";
                case XItemType.XITEM_U4: return shortNames ? "U4" : "UINT4";
                case XItemType.XITEM_U8: return shortNames ? "U8" : "UINT8";
                case XItemType.XITEM_F4: return shortNames ? "F4" : "FLOAT4";
                case XItemType.XITEM_F8: return shortNames ? "F8" : "FLOAT8";
                default: return "NA";
            }
        }

        #endregion

        #region Text

        /// <summary>
        /// Writes the first count values separated by single spaces. string.Format uses the current
        /// culture, so a culture with a comma decimal separator writes 1.5 as 1,5.
        /// </summary>
        private static void AppendValues<T>(StringBuilder builder, T[] values, int count)
        {
            for (int i = 0; i < count; i++)
            {
                if (i > 0) builder.Append(' ');
                builder.Append(string.Format("{0}", values[i]));
            }
        }

        /// <summary>
        /// Recursive renderer. With indent width 2 and short names, a list holding A "a b" and U4
        /// [1, 2] becomes L:{, then the lines "  A:a b" and "  U4:1 2", then }. Every child goes on
        /// its own line, and non-list items end without a newline. ReadFromString depends on this
        /// layout, since it reads a scalar up to the end of its line.
        /// </summary>
        private string ToStringEx(int nIndentWidth, int nLevel)
        {
            string indent = "";
            // No indentation is added at level 0, or when the width is zero or negative.
            if (nLevel > 0 && nIndentWidth > 0)
                indent = new string(' ', nLevel * nIndentWidth);

            if (GetItemType() == XItemType.XITEM_LIST)
            {
                // An empty list still prints its braces, on two lines.
                string result = indent + GetItemTypeStr() + ":{\n";

                if (m_itemCount > 0)
                {
                    foreach (XValue item in m_list)
                        result = result + item.ToStringEx(nIndentWidth, nLevel + 1) + "\n";
                }

                return result + indent + "}";
            }

            StringBuilder builder = new StringBuilder(indent);
            builder.Append(GetItemTypeStr()).Append(':');

            int count = GetCount();

            switch (GetItemType())
            {
                // Bytes are written as two uppercase hex digits, e.g. 10 and 255 as "0A FF", the
                // form ConvertBinary reads back.
                case XItemType.XITEM_BINARY:
                    for (int i = 0; i < count; i++)
                    {
                        if (i > 0) builder.Append(' ');
                        builder.Append(string.Format("{0:X2}", m_byteArray[i]));
                    }
                    break;
                // Bools are written as 1 or 0.
                case XItemType.XITEM_BOOL:
                    for (int i = 0; i < count; i++)
                    {
                        if (i > 0) builder.Append(' ');
                        builder.Append(m_boolArray[i] ? '1' : '0');
                    }
                    break;
                case XItemType.XITEM_ASCII:
                    for (int i = 0; i < count; i++)
                    {
                        byte ch = m_byteArray[i];
                        // Bytes outside isprint's set are escaped as % and two hex digits. A
                        // newline, carriage return or zero byte, which would end the reader's
                        // line, and a '%', which starts an escape, therefore never appear raw;
                        // e.g. "50%" is written as 50%25.
                        if (ch != '%' && ch != '\'' && isprint(ch))
                            builder.Append((char)ch);
                        else
                            builder.Append(string.Format("%{0:X2}", ch));
                    }
                    break;
                // I1 and I2 share the short array, I4 and U2 the int array, and I8 and U8 the long
                // array.
                case XItemType.XITEM_I1:
                case XItemType.XITEM_I2:
                    AppendValues(builder, m_shortArray, count);
                    break;
                case XItemType.XITEM_I4:
                case XItemType.XITEM_U2:
                    AppendValues(builder, m_intArray, count);
                    break;
                case XItemType.XITEM_I8:
                case XItemType.XITEM_U8:
                    AppendValues(builder, m_longArray, count);
                    break;
                case XItemType.XITEM_U1:
                    AppendValues(builder, m_byteArray, count);
                    break;
                case XItemType.XITEM_U4:
                    AppendValues(builder, m_uIntArray, count);
                    break;
                case XItemType.XITEM_F4:
                    AppendValues(builder, m_floatArray, count);
                    break;
                case XItemType.XITEM_F8:
                    AppendValues(builder, m_doubleArray, count);
                    break;
            }

            return builder.ToString();
        }

        /// <summary>
        /// Parses the form produced by ToString into this value and replaces its contents. Returns
        /// 0 on success and -1 on a null string or a parse error. After a failure inside a list,
        /// the list keeps the children already parsed, because ReadFromString clears the value
        /// first and then fills it as it goes.
        /// </summary>
        public int LoadFromString(string sValue)
        {
            if (sValue == null)
                return -1;

            // The string is encoded with Encoding.Default and parsed byte by byte from position 0.
            // Only the first item is read, and any text after it is ignored.
            byte[] bytes = Encoding.Default.GetBytes(sValue);
            int start = 0;

            return ReadFromString(bytes, ref start);
        }

        /// <summary>
        /// Skips spaces and tabs but stops at a line end, a zero byte or the end of the buffer, so
        /// a scalar never runs into the next line.
        /// </summary>
        private void REMOVESPACE(byte[] s, ref int nStart)
        {
            while (nStart < s.Length && s[nStart] != 0 && (s[nStart] == ' ' || s[nStart] == '\t'))
                nStart++;
        }

        /// <summary>
        /// Also skips line ends; it is used before each item, so the children of a list can sit on
        /// separate lines.
        /// </summary>
        private void REMOVESPACERETURN(byte[] s, ref int nStart)
        {
            while (nStart < s.Length && s[nStart] != 0 &&
                   (s[nStart] == ' ' || s[nStart] == '\t' || s[nStart] == '\n' || s[nStart] == '\r'))
                nStart++;
        }

        /// <summary>
        /// Reads exactly two hex digits of either case at nStart and moves past them, e.g. "2D"
        /// gives 2, then 2 * 16 + 13 = 45. At the first byte that is not a hex digit it returns -1,
        /// leaving value unchanged and nStart past any digit already read. Bytes after the two
        /// digits are not examined.
        /// </summary>
        private int ReadHex(byte[] s, ref int nStart, ref byte value)
        {
            int result = 0;

            for (int i = 0; i < 2; i++)
            {
                int digit;
                byte ch = s[nStart];

                if (ch >= '0' && ch <= '9') digit = ch - '0';
                else if (ch >= 'A' && ch <= 'F') digit = ch - 'A' + 10;
                else if (ch >= 'a' && ch <= 'f') digit = ch - 'a' + 10;
                else return -1;

                result = (result << 4) + digit;
                nStart++;
            }

            value = (byte)result;
            return 0;
        }

        /// <summary>
        /// Turns each token into one byte from its first two hex digits, so "0A" gives 10 and "ABC"
        /// gives 171 from "AB". A one-digit token such as "A" fails, because the byte after it is
        /// the zero terminator. On failure nError is set and a partly filled array is returned,
        /// which the caller discards.
        /// </summary>
        private byte[] ConvertBinary(ArrayList dataList, ref bool nError)
        {
            nError = false;
            if (dataList.Count == 0)
                return null;

            byte[] result = new byte[dataList.Count];
            byte value = 0;

            for (int i = 0; i < dataList.Count; i++)
            {
                int pos = 0;
                if (ReadHex((byte[])dataList[i], ref pos, ref value) < 0)
                {
                    nError = true;
                    break;
                }
                result[i] = value;
            }

            return result;
        }

        /// <summary>
        /// A token is false only when it is exactly "0", a '0' followed by the zero terminator.
        /// Anything else, such as "1", "00" or "false", is true. An empty token list gives null.
        /// </summary>
        private bool[] ConvertBool(ArrayList dataList, ref bool nError)
        {
            nError = false;
            if (dataList.Count == 0)
                return null;

            bool[] result = new bool[dataList.Count];

            for (int i = 0; i < dataList.Count; i++)
            {
                byte[] token = (byte[])dataList[i];
                result[i] = !(token[0] == '0' && token[1] == 0);
            }

            return result;
        }

        /// <summary>
        /// Shared by all numeric converters: the bytes of each token are decoded with
        /// Encoding.Default and passed to parse. The first exception is logged through SetLog with
        /// convertName and stops the conversion, returning null with nError set. An empty token
        /// list returns null without error, which the setters turn into an empty value.
        /// </summary>
        private T[] ConvertNumbers<T>(ArrayList dataList, string convertName, Func<string, T> parse, ref bool nError)
        {
            nError = false;
            if (dataList.Count == 0)
                return null;

            T[] result = new T[dataList.Count];

            for (int i = 0; i < dataList.Count; i++)
            {
                try
                {
                    // Each token is decoded from its whole 64-byte buffer, so the zero bytes after
                    // the text are part of the string handed to parse.
                    result[i] = parse(Encoding.Default.GetString((byte[])dataList[i]));
                }
                catch (Exception ex)
                {
                    nError = true;
                    _dataManager.SetLog(string.Format("[Exception] XValue {0} : {1}", convertName, ex.Message));
                    return null;
                }
            }

            return result;
        }

        /// <summary>
        /// U1 text is parsed as a short and then cast to byte.
        /// </summary>
        private byte[] ConvertU1(ArrayList dataList, ref bool nError)
        {
            return ConvertNumbers(dataList, "ConvertU1", text => (byte)short.Parse(text), ref nError);
        }

        private int[] ConvertU2(ArrayList dataList, ref bool nError)
        {
            return ConvertNumbers(dataList, "ConvertU2", text => int.Parse(text), ref nError);
        }

        private uint[] ConvertU4(ArrayList dataList, ref bool nError)
        {
            return ConvertNumbers(dataList, "ConvertU4", text => uint.Parse(text), ref nError);
        }

        private long[] ConvertU8(ArrayList dataList, ref bool nError)
        {
            return ConvertNumbers(dataList, "ConvertU8", text => long.Parse(text), ref nError);
        }

        private short[] ConvertI2(ArrayList dataList, ref bool nError)
        {
            return ConvertNumbers(dataList, "ConvertI2", text => short.Parse(text), ref nError);
        }

        private int[] ConvertI4(ArrayList dataList, ref bool nError)
        {
            return ConvertNumbers(dataList, "ConvertI4", text => int.Parse(text), ref nError);
        }

        private long[] ConvertI8(ArrayList dataList, ref bool nError)
        {
            return ConvertNumbers(dataList, "ConvertI8", text => long.Parse(text), ref nError);
        }

        /// <summary>
        /// float.Parse and double.Parse use the current culture, as does the string.Format used
        /// when writing.
        /// </summary>
        private float[] ConvertF4(ArrayList dataList, ref bool nError)
        {
            return ConvertNumbers(dataList, "ConvertF4", text => float.Parse(text), ref nError);
        }

        private double[] ConvertF8(ArrayList dataList, ref bool nError)
        {
            return ConvertNumbers(dataList, "ConvertF8", text => double.Parse(text), ref nError);
        }

        /// <summary>
        /// Reads the type name at nStart and leaves nStart just after it. With long names only the
        /// first letter and the letters of BIN or BOOL are checked, and the rest are skipped by a
        /// fixed count; INT4, for example, is read as 'I', two skipped bytes, then the digit '4'.
        /// The naming must match the text, because under long names a short "L:" would have ':' and
        /// the next bytes skipped as if they were "IST".
        /// </summary>
        private XItemType ReadItemType(byte[] s, ref int nStart, bool longNames)
        {
            char ch = (char)s[nStart++];

            switch (ch)
            {
                case 'L':
                case 'l':
                    if (longNames) nStart += 3;
                    return XItemType.XITEM_LIST;

                // B begins both BOOL and BIN, and the second letter decides which. Under long
                // names, BINARY has BIN checked and ARY skipped.
                case 'B':
                case 'b':
                    ch = (char)s[nStart++];
                    if (ch == 'O' || ch == 'o')
                    {
                        ch = (char)s[nStart++];
                        if (ch != 'O' && ch != 'o') return XItemType.XITEM_NONE;

                        ch = (char)s[nStart++];
                        if (ch != 'L' && ch != 'l') return XItemType.XITEM_NONE;

                        return XItemType.XITEM_BOOL;
                    }

                    if (ch != 'I' && ch != 'i') return XItemType.XITEM_NONE;

                    ch = (char)s[nStart++];
                    if (ch != 'N' && ch != 'n') return XItemType.XITEM_NONE;

                    if (longNames) nStart += 3;
                    return XItemType.XITEM_BINARY;

                case 'A':
                case 'a':
                    if (longNames) nStart += 4;
                    return XItemType.XITEM_ASCII;

                case 'I':
                case 'i':
                    if (longNames) nStart += 2;
                    ch = (char)s[nStart++];
                    if (ch == '1') return XItemType.XITEM_I1;
                    if (ch == '2') return XItemType.XITEM_I2;
                    if (ch == '4') return XItemType.XITEM_I4;
                    if (ch == '8') return XItemType.XITEM_I8;
                    return XItemType.XITEM_NONE;

                case 'U':
                case 'u':
                    // Under long names the three bytes after 'U' are skipped, so UINT8 reaches its
                    // digit '8'.
                    if (longNames) nStart += 3;
                    ch = (char)s[nStart++];
                    if (ch == '1') return XItemType.XITEM_U1;
                    if (ch == '2') return XItemType.XITEM_U2;
                    if (ch == '4') return XItemType.XITEM_U4;
                    if (ch == '8') return XItemType.XITEM_U8;
                    return XItemType.XITEM_NONE;

                case 'F':
                case 'f':
                    if (longNames) nStart += 4;
                    ch = (char)s[nStart++];
                    if (ch == '4') return XItemType.XITEM_F4;
                    if (ch == '8') return XItemType.XITEM_F8;
                    return XItemType.XITEM_NONE;

                default:
                    return XItemType.XITEM_NONE;
            }
        }

        /// <summary>
        /// Recursive parser for one item starting at nStart; it advances nStart past what it
        /// consumed, so a parent list can continue from there. The expected layout is optional
        /// whitespace and line ends, the type name, optional spaces and ':'. A list follows with
        /// optional spaces, '{', children separated by whitespace or line ends, and '}'; any other
        /// type takes the rest of the line. Returns 0 or -1.
        /// </summary>
        private int ReadFromString(byte[] s, ref int nStart)
        {
            // Same version test as GetItemTypeStr, so the names read are the ones the writer would
            // produce.
            bool longNames = _dataManager.ProjectVersion.CompareTo("3.3.0.0") >= 0;

            Clear();

            if (s == null)
                return -1;

            if (nStart >= s.Length)
                return -1;

            // Line ends are skipped here, so each child inside a list may begin on a new line.
            REMOVESPACERETURN(s, ref nStart);

            XItemType itemType = ReadItemType(s, ref nStart, longNames);
            if (itemType == XItemType.XITEM_NONE)
                return -1;

            REMOVESPACE(s, ref nStart);
            // Spaces, but not line ends, may come between the type name and ':'; the same holds
            // before '{'.
            if (s[nStart++] != ':')
                return -1;

            if (itemType == XItemType.XITEM_LIST)
            {
                REMOVESPACE(s, ref nStart);
                if (s[nStart++] != '{')
                    return -1;

                SetList();

                while (true)
                {
                    REMOVESPACERETURN(s, ref nStart);

                    // A '}' ends the list, so it must start its own line or follow whitespace
                    // after a child list. A scalar child on the same line would read it as one of
                    // its values.
                    if (s[nStart] == '}')
                    {
                        nStart++;
                        break;
                    }

                    XValue item = new XValue();
                    // Each child is parsed in place by a new XValue that shares s and nStart, and
                    // a failure anywhere ends the whole parse with -1.
                    if (item.ReadFromString(s, ref nStart) < 0)
                        return -1;

                    // Add stores a further copy of the parsed child.
                    Add(item);
                }
            }
            else if (itemType == XItemType.XITEM_ASCII)
            {
                // ASCII text runs from just after ':' to the end of the line with no spaces
                // trimmed, so "A: x" holds " x". Each %XX escape is decoded into a single byte.
                byte[] buffer = new byte[MAX_ASCII_SIZE];
                int length = 0;

                while (nStart < s.Length && s[nStart] != 0 && s[nStart] != '\n' && s[nStart] != '\r' && length < MAX_ASCII_SIZE)
                {
                    if (s[nStart] == '%')
                    {
                        byte value = 0;
                        nStart++;

                        if (ReadHex(s, ref nStart, ref value) < 0)
                            return -1;

                        buffer[length++] = value;
                    }
                    else
                    {
                        buffer[length++] = s[nStart++];
                    }
                }

                // Text of 1024 decoded bytes or more is rejected, so the longest string accepted
                // is 1023 bytes.
                if (length == MAX_ASCII_SIZE)
                    return -1;

                // The decoded bytes are turned back into a string and encoded again by SetString,
                // both times with Encoding.Default.
                SetString(Encoding.Default.GetString(buffer, 0, length));
            }
            else
            {
                // For the other types, the rest of the line is split on spaces and tabs into
                // tokens, which the type's converter then parses.
                ArrayList tokens = new ArrayList(256);
                // Scratch buffer reused for each token; it holds 64 bytes, one of which is taken
                // by the zero written after the text.
                byte[] token = new byte[64];
                int tokenLength = 0;

                while (nStart < s.Length && s[nStart] != 0 && s[nStart] != '\n' && s[nStart] != '\r' && tokenLength < MAX_ASCII_SIZE)
                {
                    // Spaces before each token are skipped. If the line ends in spaces, the inner
                    // loop reads nothing and an empty token is still added.
                    REMOVESPACE(s, ref nStart);

                    tokenLength = 0;
                    while (nStart < s.Length && s[nStart] != 0 && s[nStart] != '\n' && s[nStart] != '\r' &&
                           s[nStart] != ' ' && s[nStart] != '\t' && tokenLength < MAX_ASCII_SIZE)
                    {
                        token[tokenLength++] = s[nStart++];
                    }

                    if (tokenLength == MAX_ASCII_SIZE)
                        return -1;

                    // The zero terminator lets ConvertBool and ReadHex see where a short token
                    // ends. Cloning copies the whole 64-byte buffer, so every token has that
                    // length.
                    token[tokenLength] = 0;
                    tokens.Add(token.Clone());

                    tokenLength = 0;
                    // The buffer is zeroed so that bytes left by a longer earlier token do not
                    // follow a shorter one.
                    Array.Clear(token, 0, token.Length);
                }

                // A line with no tokens makes the converter return null without error, and the
                // setter leaves a typed value with zero items. That matches what ToStringEx writes
                // for such a value, e.g. "U4:".
                bool isError = false;

                switch (itemType)
                {
                    case XItemType.XITEM_BINARY:
                        byte[] binValues = ConvertBinary(tokens, ref isError);
                        if (!isError) SetBin(binValues);
                        break;
                    case XItemType.XITEM_BOOL:
                        bool[] boolValues = ConvertBool(tokens, ref isError);
                        if (!isError) SetBool(boolValues);
                        break;
                    // I1 is parsed with the same short converter that I2 uses.
                    case XItemType.XITEM_I1:
                        short[] i1Values = ConvertI2(tokens, ref isError);
                        if (!isError) SetI1(i1Values);
                        break;
                    case XItemType.XITEM_I2:
                        short[] i2Values = ConvertI2(tokens, ref isError);
                        if (!isError) SetI2(i2Values);
                        break;
                    case XItemType.XITEM_I4:
                        int[] i4Values = ConvertI4(tokens, ref isError);
                        if (!isError) SetI4(i4Values);
                        break;
                    case XItemType.XITEM_I8:
                        long[] i8Values = ConvertI8(tokens, ref isError);
                        if (!isError) SetI8(i8Values);
                        break;
                    case XItemType.XITEM_U1:
                        byte[] u1Values = ConvertU1(tokens, ref isError);
                        if (!isError) SetU1(u1Values);
                        break;
                    case XItemType.XITEM_U2:
                        int[] u2Values = ConvertU2(tokens, ref isError);
                        if (!isError) SetU2(u2Values);
                        break;
                    case XItemType.XITEM_U4:
                        uint[] u4Values = ConvertU4(tokens, ref isError);
                        if (!isError) SetU4(u4Values);
                        break;
                    case XItemType.XITEM_U8:
                        long[] u8Values = ConvertU8(tokens, ref isError);
                        if (!isError) SetU8(u8Values);
                        break;
                    case XItemType.XITEM_F4:
                        float[] f4Values = ConvertF4(tokens, ref isError);
                        if (!isError) SetF4(f4Values);
                        break;
                    case XItemType.XITEM_F8:
                        double[] f8Values = ConvertF8(tokens, ref isError);
                        if (!isError) SetF8(f8Values);
                        break;
                }

                // Any converter error fails the parse, and the value stays cleared with type
                // XITEM_NONE.
                if (isError)
                    return -1;
            }

            return 0;
        }

        #endregion
    }
}
