using DevExpress.XtraSpreadsheet;

namespace IxveTro.DataClasses
{
    /// <summary>
    /// The one spreadsheet document that every Excel import and export shares. It is never shown:
    /// callers reset it with Document.CreateNewDocument, fill or load it, and save it.
    /// </summary>
    public class ExcelSheetExport : SpreadsheetControl
    {
        private static ExcelSheetExport _instance;

        public static ExcelSheetExport Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new ExcelSheetExport();
                return _instance;
            }
        }

        private ExcelSheetExport()
        {
        }
    }
}
