/*
 * Names four element categories as plain enum values numbered from zero.
 */
using System.Windows.Forms;

namespace IxveTro.DataClasses.GemData
{
    public enum EPT_ELEMENT_TYPE
    {
        EQUIPMENT,
        PRODUCTION,
        EFEM_LOADPORT,
        TASKS,
    }
}
