// Stand-in for the DevExpress spreadsheet API (DevExpress.Spreadsheet.Export): copies a range of an
// NPOI sheet into a DataTable. Each cell comes as text: numbers as the shortest decimal (whole
// numbers without ".0"), booleans as TRUE/FALSE, formulas as their last result; an empty cell is
// DBNull and a row without values is skipped.
using System;
using System.Data;
using System.Globalization;
using NPOI.SS.UserModel;

namespace DevExpress.Spreadsheet.Export
{
    public class DataTableExporter
    {
        readonly Range range;
        readonly DataTable table;
        readonly bool rangeHasHeaders;

        internal DataTableExporter(Range range, DataTable table, bool rangeHasHeaders)
        {
            this.range = range;
            this.table = table;
            this.rangeHasHeaders = rangeHasHeaders;
        }

        public void Export()
        {
            int columns = Math.Min(table.Columns.Count, range.Area.LastColumn - range.Area.FirstColumn + 1);
            table.BeginLoadData();
            for (int r = range.Area.FirstRow + (rangeHasHeaders ? 1 : 0); r <= range.Area.LastRow; r++)
            {
                IRow row = range.Worksheet.Sheet.GetRow(r);
                var values = new object[table.Columns.Count];
                bool empty = true;
                for (int c = 0; c < values.Length; c++)
                {
                    string text = c < columns ? Text(row?.GetCell(range.Area.FirstColumn + c)) : null;
                    values[c] = text ?? (object)DBNull.Value;
                    empty &= text == null;
                }
                if (!empty)
                    table.Rows.Add(values);
            }
            table.EndLoadData();
        }

        internal static string Text(ICell cell)
        {
            if (cell == null)
                return null;
            switch (cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType)
            {
                case CellType.String:
                    return cell.StringCellValue;
                case CellType.Numeric:
                    return DateUtil.IsCellDateFormatted(cell) ? cell.DateCellValue.ToString()
                        : cell.NumericCellValue.ToString(CultureInfo.InvariantCulture);
                case CellType.Boolean:
                    return cell.BooleanCellValue ? "TRUE" : "FALSE";
                case CellType.Error:
                    return FormulaError.ForInt(cell.ErrorCellValue).String;
                default:
                    return null;
            }
        }
    }
}
