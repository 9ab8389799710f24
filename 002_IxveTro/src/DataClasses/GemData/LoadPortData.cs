/*
 * Adds a load port ID, index and capacity to the shared location fields; each setter raises a
 * change only when the value differs.
 */
namespace IxveTro.DataClasses.GemData
{
    /// <summary>
    /// One load port location row.
    /// </summary>
    public class LoadPortData : LocationDataBase
    {
        private string m_LoadPortLocID = "";
        /// <summary>
        /// Index and capacity start at 0 and the ID starts empty, and no change is raised until one
        /// of them is first set to something else.
        /// </summary>
        private int m_LoadPortLocIndex;
        private int m_LoadPortCapacity;

        public string LoadPortLocID
        {
            get { return this.m_LoadPortLocID; }
            set { SetValue(ref m_LoadPortLocID, value, "LoadPortLocID"); }
        }

        public int LoadPortLocIndex
        {
            get { return this.m_LoadPortLocIndex; }
            set { SetValue(ref m_LoadPortLocIndex, value, "LoadPortLocIndex"); }
        }

        public int LoadPortCapacity
        {
            get { return this.m_LoadPortCapacity; }
            set { SetValue(ref m_LoadPortCapacity, value, "LoadPortCapacity"); }
        }
    }
}
