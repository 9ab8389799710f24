/*
 * Renders a single row or a single cell of a DevExpress grid view into a bitmap and turns that
 * bitmap into a drag cursor. Each bitmap method works in two passes. First it paints the whole
 * view area into an off-screen bitmap, with the row or cell at its on-screen position. Then it
 * copies just that rectangle into a bitmap of its own size. GetDragCursor picks the row or cell
 * variant and hands the image to CursorCreator, with an offset taken from the first column's cell.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Grid.Drawing;
using DevExpress.Skins;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;

namespace IxveTro.DataClasses
{
    /// <summary>
    /// Deriving from GridPainter lets the view's own DrawRow and DrawRowCell painting be reused
    /// against a private bitmap instead of the screen.
    /// </summary>
    public class DragGridImageHelper : GridPainter
    {
        private readonly GridView _view;

        public DragGridImageHelper(GridView view)
            : base(view)
        {
            _view = view;
        }

        /// <summary>
        /// isRow true gives an image of the whole row; false gives only the row's cell in the first
        /// column listed in ColumnsInfo. The offset is that cell's X with Y 0, so a first cell
        /// starting at X 30 gives (30, 0).
        /// </summary>
        public Cursor GetDragCursor(int rowHandle, System.Drawing.Point e, bool isRow)
        {
            GridViewInfo vi = this._view.GetViewInfo() as GridViewInfo;
            GridCellInfo cellInfo = vi.GetGridCellInfo(rowHandle, vi.ColumnsInfo[0].Column);
            System.Drawing.Bitmap bt = null;
            if (isRow)
            {
                bt = GetRowDragBitmap(rowHandle);
            }
            else
            {
                bt = GetRowDragBitmap(rowHandle, cellInfo.Column);
            }

            Point offset = new Point(cellInfo.Bounds.X, 0);
            return CursorCreator.CreateCursor(bt, 100, offset);
        }

        /// <summary>
        /// Returns an image the size of the cell at rowHandle and column. Any exception in the
        /// drawing steps is swallowed, so the result is null if it fails before target is created.
        /// </summary>
        public System.Drawing.Bitmap GetRowDragBitmap(int rowHandle, GridColumn column)
        {
            System.Drawing.Bitmap source = null, target = null;
            GridViewInfo vi = this._view.GetViewInfo() as GridViewInfo;
            Rectangle clientBounds = vi.Bounds;

            GridCellInfo cellInfo = vi.GetGridCellInfo(rowHandle, column);

            // Destination at the origin with the cell's size; the cell's view bounds are the
            // source. A cell at (120, 40) sized 80x20 maps source (120, 40, 80, 20) onto (0, 0,
            // 80, 20).
            Rectangle cellRect = new Rectangle(
                new Point(0, 0),
                cellInfo.Bounds.Size);

            try
            {
                // The scratch bitmap covers the whole view, so the cell can be drawn at its real
                // view coordinates without shifting the draw args.
                source = new System.Drawing.Bitmap(clientBounds.Width, clientBounds.Height);
                using (Graphics g = Graphics.FromImage(source))
                {
                    using (XtraBufferedGraphics buff = XtraBufferedGraphicsManager.Current.Allocate(g, new System.Drawing.Rectangle(Point.Empty, source.Size)))
                    {
                        {
                            // A transparent back color is replaced with white, so the background
                            // of the drag image is opaque.
                            Color cellColor = cellInfo.Appearance.BackColor == Color.Transparent ? Color.White : cellInfo.Appearance.BackColor;
                            buff.Graphics.Clear(cellColor);
                            GridViewDrawArgs args = new GridViewDrawArgs(new GraphicsCache(buff.Graphics), vi, clientBounds);
                            DrawRowCell(args, cellInfo);
                            buff.Graphics.FillRectangle(args.Cache.GetSolidBrush(Color.Transparent), cellInfo.Bounds);
                            // Render copies the buffered drawing into source; this has to happen
                            // before DrawImage below reads source.
                            buff.Render();
                        }

                        // Crop pass: a second buffer draws only the cell's region of source into
                        // target, cleared first by the same back-color rule.
                        target = new Bitmap(cellInfo.Bounds.Width, cellInfo.Bounds.Height);
                        using (Graphics gg = Graphics.FromImage(target))
                        {
                            using (XtraBufferedGraphics targetBuff = XtraBufferedGraphicsManager.Current.Allocate(gg, new System.Drawing.Rectangle(Point.Empty, target.Size)))
                            {
                                targetBuff.Graphics.Clear(cellInfo.Appearance.BackColor == Color.Transparent ? Color.White : cellInfo.Appearance.BackColor);
                                targetBuff.Graphics.DrawImage(source, cellRect, cellInfo.Bounds, GraphicsUnit.Pixel);
                                targetBuff.Render();
                            }
                        }
                    }
                }
            }
            catch
            {
            }

            return target;
        }

        /// <summary>
        /// Whole-row counterpart of the cell overload: the same two passes, using the row's info,
        /// DrawRow and the row bounds.
        /// </summary>
        public System.Drawing.Bitmap GetRowDragBitmap(int rowHandle)
        {
            System.Drawing.Bitmap source = null, target = null;
            GridViewInfo vi = this._view.GetViewInfo() as GridViewInfo;
            Rectangle clientBounds = vi.Bounds;

            GridRowInfo rowInfo = vi.GetGridRowInfo(rowHandle);

            // A row at (0, 60) sized 400x20 maps source (0, 60, 400, 20) onto (0, 0, 400, 20) in
            // the result.
            Rectangle rowRect = new Rectangle(
                new Point(0, 0),
                rowInfo.Bounds.Size);


            try
            {
                source = new System.Drawing.Bitmap(clientBounds.Width, clientBounds.Height);
                using (Graphics g = Graphics.FromImage(source))
                {
                    using (XtraBufferedGraphics buff = XtraBufferedGraphicsManager.Current.Allocate(g, new System.Drawing.Rectangle(Point.Empty, source.Size)))
                    {

                        {
                            Color rowColor = rowInfo.Appearance.BackColor == Color.Transparent ? Color.White : rowInfo.Appearance.BackColor;
                            buff.Graphics.Clear(rowColor);
                            GridViewDrawArgs args = new GridViewDrawArgs(new GraphicsCache(buff.Graphics), vi, clientBounds);
                            DrawRow(args, rowInfo);
                            buff.Graphics.FillRectangle(args.Cache.GetSolidBrush(Color.Transparent), rowInfo.Bounds);
                            buff.Render();
                        }

                        target = new Bitmap(rowInfo.Bounds.Width, rowInfo.Bounds.Height);
                        using (Graphics gg = Graphics.FromImage(target))
                        {
                            using (XtraBufferedGraphics targetBuff = XtraBufferedGraphicsManager.Current.Allocate(gg, new System.Drawing.Rectangle(Point.Empty, target.Size)))
                            {
                                targetBuff.Graphics.Clear(rowInfo.Appearance.BackColor == Color.Transparent ? Color.White : rowInfo.Appearance.BackColor);
                                targetBuff.Graphics.DrawImage(source, rowRect, rowInfo.Bounds, GraphicsUnit.Pixel);
                                targetBuff.Render();
                            }
                        }
                    }
                }
            }
            catch
            {
            }

            return target;
        }
    }
}
