/*
 * Holds one task entry's number, name and type.
 */
namespace IxveTro.DataClasses.GemData
{
    public class EPT_TASK_INFO : GemDataBase
    {
        public EPT_TASK_INFO()
        {
        }

        public int No { get; set; }
        public string TaskName { get; set; }
        public string TaskType { get; set; }

        /// <summary>
        /// Shallow copy via MemberwiseClone of every field, including any inherited from
        /// GemDataBase.
        /// </summary>
        public EPT_TASK_INFO GetClone()
        {
            EPT_TASK_INFO eptModule = this.MemberwiseClone() as EPT_TASK_INFO;

            return eptModule;
        }
    }
}
