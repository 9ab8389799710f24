// Stand-in for the DevExpress spreadsheet API (DevExpress.Spreadsheet): a worksheet, its rows and
// columns, importing a DataTable and reading a range back into one, handing on to an NPOI ISheet.
// Sizes are in the DevExpress default document unit, 1/300 inch.
using System;
using System.Data;
using DevExpress.Spreadsheet.Export;
using NPOI.SS;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace DevExpress.Spreadsheet
{
    public class Worksheet
    {
        internal readonly Workbook Workbook;
        internal readonly ISheet Sheet;

        internal Worksheet(Workbook workbook, ISheet sheet)
        {
            Workbook = workbook;
            Sheet = sheet;
        }

        public string Name
        {
            get { return Sheet.SheetName; }
            set { Workbook.Book.SetSheetName(Workbook.Book.GetSheetIndex(Sheet), value); }
        }

        public WorksheetRangeAccessor Range { get { return new WorksheetRangeAccessor(this); } }

        // Every cell of the sheet; its indexer counts them row by row.
        public Range Cells
        {
            get
            {
                SpreadsheetVersion version = Workbook.Book.SpreadsheetVersion;
                return new Range(this, new CellRangeAddress(0, version.LastRowIndex, 0, version.LastColumnIndex));
            }
        }

        public RowCollection Rows { get { return new RowCollection(Sheet); } }
        public ColumnCollection Columns { get { return new ColumnCollection(Sheet); } }

        internal ICell Cell(int row, int column)
        {
            IRow r = Sheet.GetRow(row) ?? Sheet.CreateRow(row);
            return r.GetCell(column) ?? r.CreateCell(column);
        }

        // Writes the column names (when addHeader) and then the rows, from the given top-left cell.
        // Numbers and booleans keep their type; other values are written as text.
        public void Import(DataTable dataTable, bool addHeader, int firstRowIndex, int firstColumnIndex)
        {
            int row = firstRowIndex;
            if (addHeader)
            {
                for (int c = 0; c < dataTable.Columns.Count; c++)
                    Cell(row, firstColumnIndex + c).SetCellValue(dataTable.Columns[c].ColumnName);
                row++;
            }
            foreach (DataRow dataRow in dataTable.Rows)
            {
                for (int c = 0; c < dataTable.Columns.Count; c++)
                {
                    object value = dataRow[c];
                    if (value is DBNull)
                        continue;
                    ICell cell = Cell(row, firstColumnIndex + c);
                    TypeCode type = Type.GetTypeCode(value.GetType());
                    if (type == TypeCode.Boolean)
                        cell.SetCellValue((bool)value);
                    else if (type >= TypeCode.SByte && type <= TypeCode.Decimal)
                        cell.SetCellValue(Convert.ToDouble(value));
                    else // a leading apostrophe only marks the cell as text, as in a typed cell
                        cell.SetCellValue(value is string s && s.StartsWith("'") ? s.Substring(1) : value.ToString());
                }
                row++;
            }
        }

        // The smallest range holding every cell that exists on the sheet; A1 on an empty sheet.
        public Range GetUsedRange()
        {
            int firstRow = -1, lastRow = 0, firstColumn = int.MaxValue, lastColumn = 0;
            foreach (IRow row in Sheet)
            {
                if (row.FirstCellNum < 0)
                    continue;
                if (firstRow < 0)
                    firstRow = row.RowNum;
                lastRow = row.RowNum;
                firstColumn = Math.Min(firstColumn, row.FirstCellNum);
                lastColumn = Math.Max(lastColumn, row.LastCellNum - 1);
            }
            if (firstRow < 0)
                return new Range(this, new CellRangeAddress(0, 0, 0, 0));
            return new Range(this, new CellRangeAddress(firstRow, lastRow, firstColumn, lastColumn));
        }

        // One text column per column of the range, named from the range's first row when it holds
        // headers, else Column1, Column2, ...
        public DataTable CreateDataTable(Range range, bool rangeHasHeaders)
        {
            var table = new DataTable();
            for (int c = range.Area.FirstColumn; c <= range.Area.LastColumn; c++)
            {
                string name = rangeHasHeaders ? DataTableExporter.Text(Sheet.GetRow(range.Area.FirstRow)?.GetCell(c)) : null;
                table.Columns.Add(string.IsNullOrEmpty(name) ? "Column" + (c - range.Area.FirstColumn + 1) : name, typeof(string));
            }
            return table;
        }

        public DataTableExporter CreateDataTableExporter(Range range, DataTable dataTable, bool rangeHasHeaders)
        {
            return new DataTableExporter(range, dataTable, rangeHasHeaders);
        }
    }

    public class WorksheetRangeAccessor
    {
        readonly Worksheet worksheet;

        internal WorksheetRangeAccessor(Worksheet worksheet)
        {
            this.worksheet = worksheet;
        }

        // A reference such as "A1:L1" or "B2".
        public Range this[string reference]
        {
            get { return new Range(worksheet, CellRangeAddress.ValueOf(reference)); }
        }
    }

    public class Row
    {
        readonly ISheet sheet;
        readonly int index;

        internal Row(ISheet sheet, int index)
        {
            this.sheet = sheet;
            this.index = index;
        }

        public double Height
        {
            set { (sheet.GetRow(index) ?? sheet.CreateRow(index)).HeightInPoints = (float)(value * 72 / 300); }
        }
    }

    public class RowCollection
    {
        readonly ISheet sheet;

        internal RowCollection(ISheet sheet)
        {
            this.sheet = sheet;
        }

        public Row this[int index] { get { return new Row(sheet, index); } }
    }

    public class Column
    {
        readonly ISheet sheet;
        readonly int index;

        internal Column(ISheet sheet, int index)
        {
            this.sheet = sheet;
            this.index = index;
        }

        // 1/300 inch to pixels at 96 dpi, then to 1/256ths of a 7-pixel character.
        public double Width
        {
            set { sheet.SetColumnWidth(index, (int)Math.Min(255 * 256, value * 96 / 300 / 7 * 256)); }
        }
    }

    public class ColumnCollection
    {
        readonly ISheet sheet;

        internal ColumnCollection(ISheet sheet)
        {
            this.sheet = sheet;
        }

        public Column this[int index] { get { return new Column(sheet, index); } }
    }
}
