// Stand-in for the DevExpress spreadsheet API (DevExpress.Spreadsheet): a range of cells and its
// formatting (style, alignment, outside borders), handing on to NPOI cell styles. Formatting a range
// creates its cells, as a formatted empty cell must exist in the file.
using System;
using System.Drawing;
using NPOI.HSSF.Record;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace DevExpress.Spreadsheet
{
    public enum SpreadsheetHorizontalAlignment { Center }
    public enum SpreadsheetVerticalAlignment { Center }
    public enum BorderLineStyle { Thin }

    public class Range
    {
        internal readonly Worksheet Worksheet;
        internal readonly CellRangeAddress Area;

        internal Range(Worksheet worksheet, CellRangeAddress area)
        {
            Worksheet = worksheet;
            Area = area;
        }

        // The index-th cell of the range, counted row by row.
        public Range this[int index]
        {
            get
            {
                int width = Area.LastColumn - Area.FirstColumn + 1;
                int row = Area.FirstRow + index / width, column = Area.FirstColumn + index % width;
                return new Range(Worksheet, new CellRangeAddress(row, row, column, column));
            }
        }

        // Gives every cell the style's format, replacing the format it had.
        public Style Style
        {
            set { ForEachCell((cell, row, column) => cell.CellStyle = value.CellStyle); }
        }

        public Alignment Alignment { get { return new Alignment(this); } }
        public Borders Borders { get { return new Borders(this); } }

        internal void ForEachCell(Action<ICell, int, int> action)
        {
            for (int row = Area.FirstRow; row <= Area.LastRow; row++)
                for (int column = Area.FirstColumn; column <= Area.LastColumn; column++)
                    action(Worksheet.Cell(row, column), row, column);
        }

        internal void Restyle(string change, Action<ICellStyle> apply)
        {
            ForEachCell((cell, row, column) => Worksheet.Workbook.Restyle(cell, change, apply));
        }
    }

    public class Alignment
    {
        readonly Range range;

        internal Alignment(Range range)
        {
            this.range = range;
        }

        // The DevExpress and NPOI alignments share their names.
        public SpreadsheetHorizontalAlignment Horizontal
        {
            set
            {
                var alignment = (HorizontalAlignment)Enum.Parse(typeof(HorizontalAlignment), value.ToString());
                range.Restyle("H" + alignment, style => style.Alignment = alignment);
            }
        }

        public SpreadsheetVerticalAlignment Vertical
        {
            set
            {
                var alignment = (VerticalAlignment)Enum.Parse(typeof(VerticalAlignment), value.ToString());
                range.Restyle("V" + alignment, style => style.VerticalAlignment = alignment);
            }
        }
    }

    public class Borders
    {
        // The standard colour palette that both .xls and .xlsx cell styles index.
        static readonly HSSFPalette Palette = new HSSFPalette(new PaletteRecord());
        readonly Range range;

        internal Borders(Range range)
        {
            this.range = range;
        }

        // Draws the range's outer edges: the top edge of its first row, the left edge of its first
        // column, and so on.
        public void SetOutsideBorders(Color color, BorderLineStyle style)
        {
            var line = (BorderStyle)Enum.Parse(typeof(BorderStyle), style.ToString());
            short index = Palette.FindSimilarColor(color.R, color.G, color.B).Indexed;
            CellRangeAddress area = range.Area;
            range.ForEachCell((cell, row, column) =>
            {
                bool top = row == area.FirstRow, bottom = row == area.LastRow;
                bool left = column == area.FirstColumn, right = column == area.LastColumn;
                if (!(top || bottom || left || right))
                    return;
                string change = string.Format("B{0}{1}{2}{3}{4}{5}", top, bottom, left, right, line, index);
                range.Worksheet.Workbook.Restyle(cell, change, cellStyle =>
                {
                    if (top) { cellStyle.BorderTop = line; cellStyle.TopBorderColor = index; }
                    if (bottom) { cellStyle.BorderBottom = line; cellStyle.BottomBorderColor = index; }
                    if (left) { cellStyle.BorderLeft = line; cellStyle.LeftBorderColor = index; }
                    if (right) { cellStyle.BorderRight = line; cellStyle.RightBorderColor = index; }
                });
            });
        }
    }
}
