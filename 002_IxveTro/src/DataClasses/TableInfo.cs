/*
 * Pairs a key index with a table name.
 */
namespace IxveTro.DataClasses
{
    internal class TableInfo
    {
        public int KeyIndex { get; set; }
        public string TableName { get; set; }
    }
}
