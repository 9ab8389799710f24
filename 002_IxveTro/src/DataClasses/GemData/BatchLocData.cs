/*
 * Adds a batch location ID, a slot count and an event flag to the shared location fields, each set
 * through SetValue.
 */
namespace IxveTro.DataClasses.GemData
{
    /// <summary>
    /// One batch location row.
    /// </summary>
    public class BatchLocData : LocationDataBase
    {
        private string m_BatchLocID = "";
        private int m_SlotCount;
        private bool m_DisableEvent;

        public string BatchLocID
        {
            get { return this.m_BatchLocID; }
            // Setting the same ID again raises no PropertyChanged; a new ID raises it under
            // "BatchLocID".
            set { SetValue(ref m_BatchLocID, value, "BatchLocID"); }
        }

        public int SlotCount
        {
            get { return this.m_SlotCount; }
            set { SetValue(ref m_SlotCount, value, "SlotCount"); }
        }

        public bool DisableEvent
        {
            get { return this.m_DisableEvent; }
            set { SetValue(ref m_DisableEvent, value, "DisableEvent"); }
        }
    }
}
