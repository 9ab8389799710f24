// Stand-in for the DevExpress spreadsheet API (DevExpress.Spreadsheet): the workbook, its sheets and
// built-in styles, handing on to NPOI. A new document is an .xls (HSSF) workbook; LoadDocument reads
// .xls or .xlsx; saving writes the format the file name's extension says, converting when needed.
using System;
using System.Collections.Generic;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using NpoiWorkbook = NPOI.SS.UserModel.IWorkbook;

namespace DevExpress.Spreadsheet
{
    /// <summary>
    /// Imitates the DevExpress workbook API over an NPOI workbook. Workbook holds the NPOI book,
    /// which CreateNewDocument or LoadDocument replaces, and the sheet, style and history objects
    /// read that book. Restyle reuses one derived cell style for each source style and change. Save
    /// copies the book into the other file format when the extension calls for it.
    /// </summary>
    public interface IWorkbook
    {
        WorksheetCollection Worksheets { get; }
        StyleCollection Styles { get; }
        WorkbookHistory History { get; }
        void CreateNewDocument();
        bool LoadDocument(string fileName);
        void BeginUpdate();
        void EndUpdate();
    }

    public enum BuiltInStyleId { Output, Accent1_20_PCT }

    public class WorkbookHistory
    {
        // There is no undo here: the flag is only kept.
        public bool IsEnabled { get; set; } = true;
    }

    internal sealed class Workbook : IWorkbook
    {
        // Cell styles made by changing one property of another style, keyed by the source style's
        // index and the change, so that formatting many cells alike shares one NPOI style.
        readonly Dictionary<string, ICellStyle> derived = new Dictionary<string, ICellStyle>();
        internal NpoiWorkbook Book;

        public Workbook()
        {
            CreateNewDocument();
        }

        public WorksheetCollection Worksheets { get { return new WorksheetCollection(this); } }
        public StyleCollection Styles { get; private set; }
        public WorkbookHistory History { get; } = new WorkbookHistory();

        public void CreateNewDocument()
        {
            Open(new HSSFWorkbook());
            Book.CreateSheet("Sheet1");
        }

        public bool LoadDocument(string fileName)
        {
            using (var stream = new MemoryStream(File.ReadAllBytes(fileName)))
                Open(WorkbookFactory.Create(stream));
            // Always gives true: a file that cannot be read throws, from File.ReadAllBytes or
            // WorkbookFactory.Create, instead of giving false.
            return true;
        }

        // Nothing is drawn, so there is no repainting to hold back.
        public void BeginUpdate() { }
        public void EndUpdate() { }

        void Open(NpoiWorkbook book)
        {
            Book = book;
            derived.Clear();
            Styles = new StyleCollection(book);
        }

        internal void Restyle(ICell cell, string change, Action<ICellStyle> apply)
        {
            string key = cell.CellStyle.Index + "|" + change;
            ICellStyle style;
            if (!derived.TryGetValue(key, out style))
            {
                style = Book.CreateCellStyle();
                style.CloneStyleFrom(cell.CellStyle);
                apply(style);
                derived[key] = style;
            }
            cell.CellStyle = style;
        }

        internal void Save(string fileName)
        {
            bool xlsx = string.Equals(Path.GetExtension(fileName), ".xlsx", StringComparison.OrdinalIgnoreCase);
            NpoiWorkbook book = (Book is XSSFWorkbook) == xlsx ? Book
                : Copy(Book, xlsx ? (NpoiWorkbook)new XSSFWorkbook() : new HSSFWorkbook());
            using (var file = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                book.Write(file);
        }

        // Copies sheets, values, row heights, column widths and cell formats into a workbook of the
        // other file format.
        static NpoiWorkbook Copy(NpoiWorkbook from, NpoiWorkbook to)
        {
            var styles = new Dictionary<short, ICellStyle>();
            for (int i = 0; i < from.NumberOfSheets; i++)
            {
                ISheet source = from.GetSheetAt(i), sheet = to.CreateSheet(source.SheetName);
                int columns = 0;
                foreach (IRow row in source)
                {
                    IRow newRow = sheet.CreateRow(row.RowNum);
                    if (row.Height != source.DefaultRowHeight)
                        newRow.Height = row.Height;
                    columns = Math.Max(columns, row.LastCellNum);
                    foreach (ICell cell in row)
                    {
                        ICell newCell = newRow.CreateCell(cell.ColumnIndex);
                        ICellStyle style;
                        if (!styles.TryGetValue(cell.CellStyle.Index, out style))
                            styles[cell.CellStyle.Index] = style = CopyStyle(cell.CellStyle, from, to);
                        newCell.CellStyle = style;
                        // Formulas are copied only as their last result, so a workbook saved in
                        // the other format holds plain values where the source had formulas,
                        // unlike DevExpress, which writes the formulas themselves.
                        switch (cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType)
                        {
                            case CellType.String: newCell.SetCellValue(cell.StringCellValue); break;
                            case CellType.Numeric: newCell.SetCellValue(cell.NumericCellValue); break;
                            case CellType.Boolean: newCell.SetCellValue(cell.BooleanCellValue); break;
                            case CellType.Error: newCell.SetCellErrorValue(cell.ErrorCellValue); break;
                        }
                    }
                }
                for (int c = 0; c < columns; c++)
                    if (source.GetColumnWidth(c) != source.DefaultColumnWidth * 256)
                        sheet.SetColumnWidth(c, source.GetColumnWidth(c));
            }
            return to;
        }

        static ICellStyle CopyStyle(ICellStyle from, NpoiWorkbook fromBook, NpoiWorkbook toBook)
        {
            ICellStyle to = toBook.CreateCellStyle();
            to.Alignment = from.Alignment;
            to.VerticalAlignment = from.VerticalAlignment;
            to.WrapText = from.WrapText;
            to.BorderTop = from.BorderTop;
            to.BorderBottom = from.BorderBottom;
            to.BorderLeft = from.BorderLeft;
            to.BorderRight = from.BorderRight;
            to.TopBorderColor = from.TopBorderColor;
            to.BottomBorderColor = from.BottomBorderColor;
            to.LeftBorderColor = from.LeftBorderColor;
            to.RightBorderColor = from.RightBorderColor;
            to.FillPattern = from.FillPattern;
            to.FillForegroundColor = from.FillForegroundColor;
            to.FillBackgroundColor = from.FillBackgroundColor;
            to.DataFormat = toBook.CreateDataFormat().GetFormat(from.GetDataFormatString());
            IFont font = from.GetFont(fromBook), copy = toBook.CreateFont();
            copy.FontName = font.FontName;
            copy.FontHeight = font.FontHeight;
            copy.IsBold = font.IsBold;
            copy.IsItalic = font.IsItalic;
            copy.Color = font.Color;
            to.SetFont(copy);
            return to;
        }
    }

    public class WorksheetCollection
    {
        readonly Workbook workbook;

        internal WorksheetCollection(Workbook workbook)
        {
            this.workbook = workbook;
        }

        public int Count { get { return workbook.Book.NumberOfSheets; } }

        public Worksheet this[int index] { get { return new Worksheet(workbook, workbook.Book.GetSheetAt(index)); } }

        public Worksheet Add()
        {
            int n = Count + 1;
            while (workbook.Book.GetSheet("Sheet" + n) != null)
                n++;
            return new Worksheet(workbook, workbook.Book.CreateSheet("Sheet" + n));
        }

        public void RemoveAt(int index)
        {
            workbook.Book.RemoveSheetAt(index);
        }
    }

    public class Style
    {
        internal readonly ICellStyle CellStyle;

        internal Style(ICellStyle cellStyle)
        {
            CellStyle = cellStyle;
        }
    }

    public class StyleCollection
    {
        readonly NpoiWorkbook book;
        readonly Dictionary<BuiltInStyleId, Style> styles = new Dictionary<BuiltInStyleId, Style>();

        internal StyleCollection(NpoiWorkbook book)
        {
            this.book = book;
        }

        public Style this[BuiltInStyleId id]
        {
            get
            {
                Style style;
                if (!styles.TryGetValue(id, out style))
                    styles[id] = style = new Style(Create(id));
                return style;
            }
        }

        // Output: bold dark text on a light grey fill inside thin grey borders. Accent1_20_PCT: a
        // light blue fill.
        ICellStyle Create(BuiltInStyleId id)
        {
            ICellStyle style = book.CreateCellStyle();
            style.FillPattern = FillPattern.SolidForeground;
            if (id == BuiltInStyleId.Output)
            {
                IFont font = book.CreateFont();
                font.IsBold = true;
                font.Color = IndexedColors.Grey80Percent.Index;
                style.SetFont(font);
                style.FillForegroundColor = IndexedColors.Grey25Percent.Index;
                style.BorderTop = style.BorderBottom = style.BorderLeft = style.BorderRight = BorderStyle.Thin;
                style.TopBorderColor = style.BottomBorderColor = IndexedColors.Grey50Percent.Index;
                style.LeftBorderColor = style.RightBorderColor = IndexedColors.Grey50Percent.Index;
            }
            else
            {
                style.FillForegroundColor = IndexedColors.PaleBlue.Index;
            }
            return style;
        }
    }
}
