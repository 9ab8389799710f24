// Stand-in for the DevExpress spreadsheet API (DevExpress.XtraSpreadsheet): the spreadsheet control,
// here without a view, owning one document that hands on to NPOI. The other namespaces are ones the
// project only names in using lines; a namespace needs a type to exist in an assembly.
using System.Windows.Forms;
using DevExpress.Spreadsheet;

namespace DevExpress.XtraSpreadsheet
{
    public class SpreadsheetControl : Control
    {
        readonly Workbook document = new Workbook();

        public IWorkbook Document { get { return document; } }

        // The file format follows the extension: .xlsx, else .xls.
        public void SaveDocument(string fileName)
        {
            document.Save(fileName);
        }
    }
}

namespace DevExpress.XtraSpreadsheet.Commands { internal static class SpreadsheetNamespace { } }
namespace DevExpress.XtraSpreadsheet.Commands.Internal { internal static class SpreadsheetNamespace { } }
namespace DevExpress.XtraSpreadsheet.Commands.Runtime { internal static class SpreadsheetNamespace { } }
namespace DevExpress.XtraSpreadsheet.Localization { internal static class SpreadsheetNamespace { } }
