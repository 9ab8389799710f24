/*
 * Holds one SML part's sub-item name and nesting level.
 */
namespace IxveTro.DataClasses
{
    public class LSMLPart
    {
        public string m_sSubItem = "";  //物件名稱
        public int m_nLevel = 0;     //本身的結構層次
    }
}
