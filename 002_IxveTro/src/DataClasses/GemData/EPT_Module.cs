/*
 * Describes one element tracked by an EPT tracker: its type and event name, its numbering, the
 * CEID, report ID and base VID it uses, and a bindable list of task entries.
 */
using System.ComponentModel;


namespace IxveTro.DataClasses.GemData
{
    public class EPT_MODULE : GemDataBase
    {
        public string ObjectType { get; set; }
        public int ElementType { get; set; }
        public string EventName { get; set; }

        public int No { get; set; }
        public string Name { get; set; }
        public BindingList<EPT_TASK_INFO> lstTaskInfo = new BindingList<EPT_TASK_INFO>();
        public uint Ceid { get; set; }
        public uint ReportId { get; set; }
        public uint BaseVid  { get; set; }

        public EPT_MODULE()
        {
            ObjectType = "EPTTracker";
        }

        /// <summary>
        /// Only EQUIPMENT gets full defaults (No 1, the three IDs 500, a fixed event name).
        /// PRODUCTION and any other value set only ElementType.
        /// </summary>
        public EPT_MODULE(EPT_ELEMENT_TYPE EPT_TYPE)
        {
            ObjectType = "EPTTracker";

            if (EPT_TYPE == EPT_ELEMENT_TYPE.EQUIPMENT)
            {
                No = 1;
                Name = "Equipment";
                Ceid = 500;
                ReportId = 500;
                BaseVid = 500;

                ElementType = (int)EPT_ELEMENT_TYPE.EQUIPMENT;
                EventName = "EPTStateChanged0";
            }
            else if (EPT_TYPE == EPT_ELEMENT_TYPE.PRODUCTION)
            {
                ElementType = (int)EPT_ELEMENT_TYPE.PRODUCTION;
            }
            else
            {
                ElementType = (int)EPT_ELEMENT_TYPE.TASKS;
            }
        }

        /// <summary>
        /// MemberwiseClone is shallow: the clone shares the same lstTaskInfo list object, so adding
        /// or removing tasks through either one affects both.
        /// </summary>
        public EPT_MODULE GetClone()
        {
            EPT_MODULE eptModule = this.MemberwiseClone() as EPT_MODULE;

            return eptModule;
        }
    }
}
