using System.Windows.Forms;
using XLog_C40_01_32;

namespace IxveTro.DataClasses.GemData
{
    /// <summary>
    /// Kinds of element that make up the equipment model.
    /// </summary>
    public enum EPT_ELEMENT_TYPE
    {
        EQUIPMENT,
        PRODUCTION,
        EFEM_LOADPORT,
    }
}
