/*
 * Plain property bag naming an object, its element type, and the event name and ID tied to it.
 */
namespace IxveTro.DataClasses.GemData
{
    public class EPT_PROPERTY
    {
        public EPT_PROPERTY()
        {
        }

        public string ObjectType { get; set; }
        public string ObjectId { get; set; }
        public int ElementType { get; set; }
        public string EventName { get; set; }
        public uint EventId { get; set; }
    }
}
