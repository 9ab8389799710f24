/*
 * Adds a partition ID, index, type and capacity to the shared location fields, and remembers the
 * ID held before the last rename.
 */
namespace IxveTro.DataClasses.GemData
{
    /// <summary>
    /// One partition row. OldPartID keeps the previous PartID, so carrier locations that refer to
    /// the partition can be found again after a rename.
    /// </summary>
    public class PartitionData : LocationDataBase
    {
        private string m_PartID = "";
        private string m_OldPartID = "";
        private int m_PartitionIndex;
        private string m_PartType = "";
        private int m_Capacity;

        public string PartID
        {
            get { return this.m_PartID; }
            set
            {
                // Renaming "P1" to "P2" stores "P1" in OldPartID, then SetValue stores "P2" and
                // raises "PartID". Setting the same ID leaves OldPartID as it was.
                if (this.m_PartID != value)
                {
                    this.OldPartID = this.m_PartID;
                    SetValue(ref m_PartID, value, "PartID");
                }
            }
        }

        public string OldPartID
        {
            get { return this.m_OldPartID; }
            // A plain setter with no change event; the PartID setter is what fills it on a rename.
            set { this.m_OldPartID = value; }
        }

        public int PartitionIndex
        {
            get { return this.m_PartitionIndex; }
            set { SetValue(ref m_PartitionIndex, value, "PartitionIndex"); }
        }

        public string PartType
        {
            get { return this.m_PartType; }
            set { SetValue(ref m_PartType, value, "PartType"); }
        }

        public int Capacity
        {
            get { return this.m_Capacity; }
            set { SetValue(ref m_Capacity, value, "Capacity"); }
        }
    }
}
