/*
 * Records one output message and its type, stamped with the local time at construction.
 */
using System;

namespace IxveTro.DataClasses
{
    public class OutputData
    {
        public DateTime Time { get; set; }
        public eOutputType Type { get; set; }
        public string Message { get; set; }

        public OutputData()
        {
            Time = DateTime.Now;
        }
    }
}
