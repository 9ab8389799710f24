/*
 * Adds a substrate location ID and an event flag to the shared location fields, both set through
 * SetValue so repeats raise no change.
 */
namespace IxveTro.DataClasses.GemData
{
    /// <summary>
    /// One substrate location row.
    /// </summary>
    public class SubstrateLocData : LocationDataBase
    {
        private string m_SubstrateLocID = "";
        private bool m_DisableEvent;

        public string SubstrateLocID
        {
            get { return this.m_SubstrateLocID; }
            set { SetValue(ref m_SubstrateLocID, value, "SubstrateLocID"); }
        }

        public bool DisableEvent
        {
            get { return this.m_DisableEvent; }
            set { SetValue(ref m_DisableEvent, value, "DisableEvent"); }
        }
    }
}
