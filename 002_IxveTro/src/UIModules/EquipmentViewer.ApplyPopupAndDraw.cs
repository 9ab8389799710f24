/*
 * Handles context menus and cell painting for the equipment viewer's E40, E87, E90 and E94 CEID
 * and VID grids. Five PopupMenuShowing handlers strip sorting commands from column header menus.
 * For row and User menus they set the shared Apply and RollBack buttons from the GemApply flag of
 * a selected row, then show the single shared popupMenu_Apply at the click point. Eight
 * CustomDrawCell handlers find the row being painted in a matching list field (_e40_Ceid,
 * _e87_SvDvval and so on) and tint it AntiqueWhite while its GemApply is false. All popup handlers
 * write the same two buttons, so each showing overwrites what the previous grid set.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using GemData = IxveTro.DataClasses.GemData;

namespace IxveTro.UIModules
{
    public partial class EquipmentViewer : ViewerBase
    {
        #region ==================== Apply 설정 ====================
        /// <summary>
        /// Column, Row and User menus are handled; any other menu type passes through unchanged.
        /// The selection and rows below are read from gridView_E87VID directly rather than from the
        /// sender.
        /// </summary>
        private void gridView_E87VID_PopupMenuShowing_1(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == GridMenuType.Column)
            {
                // Items are walked backwards so that removing one does not shift the index of
                // items still to be visited. Only items tagged as sort descending, sort ascending
                // or clear sorting are removed; every other column menu item stays.
                for (int i = ((DXSubMenuItem)e.Menu).Items.Count - 1; i >= 0; i--)
                {
                    DXMenuItem item = ((DXSubMenuItem)e.Menu).Items[i];
                    if (object.Equals(item.Tag, GridStringId.MenuColumnSortDescending) ||
                        object.Equals(item.Tag, GridStringId.MenuColumnSortAscending) ||
                        object.Equals(item.Tag, GridStringId.MenuColumnClearSorting))
                    {
                        ((DXSubMenuItem)e.Menu).Items.Remove(item);
                    }
                }
            }
            if (e.MenuType == GridMenuType.Row)
            {
                // With nothing selected, right-clicking a row would leave the selection empty, so
                // the clicked row is selected to give the button logic a row to read. If rows are
                // already selected, the clicked row is not added.
                if ((sender as GridView).SelectedRowsCount == 0)
                {
                    (sender as GridView).SelectRow(e.HitInfo.RowHandle);
                }

                int[] idx = gridView_E87VID.GetSelectedRows();

                // Both branches break, so only the first handle returned by GetSelectedRows
                // decides the buttons. Example: if the first row has GemApply false and a second
                // has true, Apply is enabled and RollBack disabled, and the second row is never
                // read.
                for (int i = 0; i < idx.Length; i++)
                {
                    int id = idx[i];

                    IxveTro.DataClasses.GemData.VIDData row = gridView_E87VID.GetRow(id) as IxveTro.DataClasses.GemData.VIDData;

                    if (row.GemApply == false)
                    {
                        btnContextMenu_Apply.Enabled = true;
                        btnContextMenu_RollBack.Enabled = false;
                        break;
                    }
                    else
                    {
                        btnContextMenu_Apply.Enabled = false;
                        btnContextMenu_RollBack.Enabled = true;
                        break;
                    }
                }
                // The menu is placed by converting the grid-relative e.Point to screen coordinates
                // through the view's GridControl.
                popupMenu_Apply.ShowPopup(((sender as GridView).GridControl).PointToScreen(e.Point));
            }
            else if (e.MenuType == GridMenuType.User)
            {
                // 버튼 설정반대다
                (sender as GridView).ClearSelection();

                // The selection was cleared just above, so this array is expected to be empty. The
                // loop then does not run, and Apply and RollBack keep the state left by the
                // previous popup.
                int[] idx = gridView_E87VID.GetSelectedRows();

                for (int i = 0; i < idx.Length; i++)
                {
                    int id = idx[i];

                    IxveTro.DataClasses.GemData.VIDData row = gridView_E87VID.GetRow(id) as IxveTro.DataClasses.GemData.VIDData;

                    if (row.GemApply == false)
                    {
                        btnContextMenu_Apply.Enabled = true;
                        btnContextMenu_RollBack.Enabled = false;
                        break;
                    }
                    else
                    {
                        btnContextMenu_Apply.Enabled = false;
                        btnContextMenu_RollBack.Enabled = true;
                        break;
                    }
                }

                popupMenu_Apply.ShowPopup(((sender as GridView).GridControl).PointToScreen(e.Point));
            }
        }
        /// <summary>
        /// Same flow as the E87 VID handler, using gridView_E90CEID and reading its rows as
        /// CEIDData.
        /// </summary>
        private void gridView_E90CEID_PopupMenuShowing_1(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == GridMenuType.Column)
            {
                for (int i = ((DXSubMenuItem)e.Menu).Items.Count - 1; i >= 0; i--)
                {
                    DXMenuItem item = ((DXSubMenuItem)e.Menu).Items[i];
                    if (object.Equals(item.Tag, GridStringId.MenuColumnSortDescending) ||
                        object.Equals(item.Tag, GridStringId.MenuColumnSortAscending) ||
                        object.Equals(item.Tag, GridStringId.MenuColumnClearSorting))
                    {
                        ((DXSubMenuItem)e.Menu).Items.Remove(item);
                    }
                }
            }
            if (e.MenuType == GridMenuType.Row)
            {
                if ((sender as GridView).SelectedRowsCount == 0)
                {
                    (sender as GridView).SelectRow(e.HitInfo.RowHandle);
                }

                // Selection is read from gridView_E90CEID itself, so when this handler runs for
                // that grid it includes the row just selected above.
                int[] idx = gridView_E90CEID.GetSelectedRows();

                for (int i = 0; i < idx.Length; i++)
                {
                    int id = idx[i];

                    // The grid's rows are expected to be CEIDData, because GemApply is read
                    // through this cast.
                    IxveTro.DataClasses.GemData.CEIDData row = gridView_E90CEID.GetRow(id) as IxveTro.DataClasses.GemData.CEIDData;

                    // A not-yet-applied first row enables only Apply and an applied one enables
                    // only RollBack, so this code never leaves both buttons enabled together.
                    if (row.GemApply == false)
                    {
                        btnContextMenu_Apply.Enabled = true;
                        btnContextMenu_RollBack.Enabled = false;
                        break;
                    }
                    else
                    {
                        btnContextMenu_Apply.Enabled = false;
                        btnContextMenu_RollBack.Enabled = true;
                        break;
                    }
                }
                popupMenu_Apply.ShowPopup(((sender as GridView).GridControl).PointToScreen(e.Point));
            }
            else if (e.MenuType == GridMenuType.User)
            {
                // 버튼 설정반대다
                (sender as GridView).ClearSelection();

                // As in the other User branches, the selection was just cleared, so this loop
                // normally finds no rows.
                int[] idx = gridView_E90CEID.GetSelectedRows();

                for (int i = 0; i < idx.Length; i++)
                {
                    int id = idx[i];

                    IxveTro.DataClasses.GemData.CEIDData row = gridView_E90CEID.GetRow(id) as IxveTro.DataClasses.GemData.CEIDData;

                    if (row.GemApply == false)
                    {
                        btnContextMenu_Apply.Enabled = true;
                        btnContextMenu_RollBack.Enabled = false;
                        break;
                    }
                    else
                    {
                        btnContextMenu_Apply.Enabled = false;
                        btnContextMenu_RollBack.Enabled = true;
                        break;
                    }
                }

                popupMenu_Apply.ShowPopup(((sender as GridView).GridControl).PointToScreen(e.Point));
            }
        }
        /// <summary>
        /// VID counterpart for E90: the same logic on gridView_E90VID, casting its rows to VIDData.
        /// </summary>
        private void gridView_E90VID_PopupMenuShowing_1(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == GridMenuType.Column)
            {
                for (int i = ((DXSubMenuItem)e.Menu).Items.Count - 1; i >= 0; i--)
                {
                    DXMenuItem item = ((DXSubMenuItem)e.Menu).Items[i];
                    if (object.Equals(item.Tag, GridStringId.MenuColumnSortDescending) ||
                        object.Equals(item.Tag, GridStringId.MenuColumnSortAscending) ||
                        object.Equals(item.Tag, GridStringId.MenuColumnClearSorting))
                    {
                        ((DXSubMenuItem)e.Menu).Items.Remove(item);
                    }
                }
            }
            if (e.MenuType == GridMenuType.Row)
            {
                if ((sender as GridView).SelectedRowsCount == 0)
                {
                    (sender as GridView).SelectRow(e.HitInfo.RowHandle);
                }

                int[] idx = gridView_E90VID.GetSelectedRows();

                for (int i = 0; i < idx.Length; i++)
                {
                    int id = idx[i];

                    // Only GemApply is consulted on the VIDData row; no other field affects the
                    // buttons.
                    IxveTro.DataClasses.GemData.VIDData row = gridView_E90VID.GetRow(id) as IxveTro.DataClasses.GemData.VIDData;

                    if (row.GemApply == false)
                    {
                        btnContextMenu_Apply.Enabled = true;
                        btnContextMenu_RollBack.Enabled = false;
                        break;
                    }
                    else
                    {
                        btnContextMenu_Apply.Enabled = false;
                        btnContextMenu_RollBack.Enabled = true;
                        break;
                    }
                }
                popupMenu_Apply.ShowPopup(((sender as GridView).GridControl).PointToScreen(e.Point));
            }
            else if (e.MenuType == GridMenuType.User)
            {
                // 버튼 설정반대다
                (sender as GridView).ClearSelection();

                int[] idx = gridView_E90VID.GetSelectedRows();

                for (int i = 0; i < idx.Length; i++)
                {
                    int id = idx[i];

                    IxveTro.DataClasses.GemData.VIDData row = gridView_E90VID.GetRow(id) as IxveTro.DataClasses.GemData.VIDData;

                    if (row.GemApply == false)
                    {
                        btnContextMenu_Apply.Enabled = true;
                        btnContextMenu_RollBack.Enabled = false;
                        break;
                    }
                    else
                    {
                        btnContextMenu_Apply.Enabled = false;
                        btnContextMenu_RollBack.Enabled = true;
                        break;
                    }
                }

                popupMenu_Apply.ShowPopup(((sender as GridView).GridControl).PointToScreen(e.Point));
            }
        }
        /// <summary>
        /// E94 CEID handler, following the same steps as the other popup handlers but reading
        /// gridView_E94CEID and CEIDData rows.
        /// </summary>
        private void gridView_E94CEID_PopupMenuShowing_1(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == GridMenuType.Column)
            {
                for (int i = ((DXSubMenuItem)e.Menu).Items.Count - 1; i >= 0; i--)
                {
                    DXMenuItem item = ((DXSubMenuItem)e.Menu).Items[i];
                    // Matching compares each item's Tag with GridStringId values, not caption
                    // text, so items with other or missing tags remain in the menu.
                    if (object.Equals(item.Tag, GridStringId.MenuColumnSortDescending) ||
                        object.Equals(item.Tag, GridStringId.MenuColumnSortAscending) ||
                        object.Equals(item.Tag, GridStringId.MenuColumnClearSorting))
                    {
                        ((DXSubMenuItem)e.Menu).Items.Remove(item);
                    }
                }
            }
            if (e.MenuType == GridMenuType.Row)
            {
                // SelectedRowsCount is checked on the sender, while the selection read next comes
                // from gridView_E94CEID.
                if ((sender as GridView).SelectedRowsCount == 0)
                {
                    (sender as GridView).SelectRow(e.HitInfo.RowHandle);
                }

                int[] idx = gridView_E94CEID.GetSelectedRows();

                for (int i = 0; i < idx.Length; i++)
                {
                    int id = idx[i];

                    IxveTro.DataClasses.GemData.CEIDData row = gridView_E94CEID.GetRow(id) as IxveTro.DataClasses.GemData.CEIDData;

                    if (row.GemApply == false)
                    {
                        btnContextMenu_Apply.Enabled = true;
                        btnContextMenu_RollBack.Enabled = false;
                        break;
                    }
                    else
                    {
                        btnContextMenu_Apply.Enabled = false;
                        btnContextMenu_RollBack.Enabled = true;
                        break;
                    }
                }
                popupMenu_Apply.ShowPopup(((sender as GridView).GridControl).PointToScreen(e.Point));
            }
            else if (e.MenuType == GridMenuType.User)
            {
                // 버튼 설정반대다
                (sender as GridView).ClearSelection();

                int[] idx = gridView_E94CEID.GetSelectedRows();

                for (int i = 0; i < idx.Length; i++)
                {
                    int id = idx[i];

                    IxveTro.DataClasses.GemData.CEIDData row = gridView_E94CEID.GetRow(id) as IxveTro.DataClasses.GemData.CEIDData;

                    if (row.GemApply == false)
                    {
                        btnContextMenu_Apply.Enabled = true;
                        btnContextMenu_RollBack.Enabled = false;
                        break;
                    }
                    else
                    {
                        btnContextMenu_Apply.Enabled = false;
                        btnContextMenu_RollBack.Enabled = true;
                        break;
                    }
                }

                popupMenu_Apply.ShowPopup(((sender as GridView).GridControl).PointToScreen(e.Point));
            }
        }
        /// <summary>
        /// E94 VID handler, the last of the five popup handlers built on this structure.
        /// </summary>
        private void gridView_E94VID_PopupMenuShowing_1(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == GridMenuType.Column)
            {
                for (int i = ((DXSubMenuItem)e.Menu).Items.Count - 1; i >= 0; i--)
                {
                    DXMenuItem item = ((DXSubMenuItem)e.Menu).Items[i];
                    if (object.Equals(item.Tag, GridStringId.MenuColumnSortDescending) ||
                        object.Equals(item.Tag, GridStringId.MenuColumnSortAscending) ||
                        object.Equals(item.Tag, GridStringId.MenuColumnClearSorting))
                    {
                        ((DXSubMenuItem)e.Menu).Items.Remove(item);
                    }
                }
            }
            if (e.MenuType == GridMenuType.Row)
            {
                if ((sender as GridView).SelectedRowsCount == 0)
                {
                    (sender as GridView).SelectRow(e.HitInfo.RowHandle);
                }

                // If GetSelectedRows returns nothing, neither button is touched before the menu
                // opens.
                int[] idx = gridView_E94VID.GetSelectedRows();

                for (int i = 0; i < idx.Length; i++)
                {
                    int id = idx[i];

                    IxveTro.DataClasses.GemData.VIDData row = gridView_E94VID.GetRow(id) as IxveTro.DataClasses.GemData.VIDData;

                    if (row.GemApply == false)
                    {
                        btnContextMenu_Apply.Enabled = true;
                        btnContextMenu_RollBack.Enabled = false;
                        break;
                    }
                    else
                    {
                        btnContextMenu_Apply.Enabled = false;
                        btnContextMenu_RollBack.Enabled = true;
                        break;
                    }
                }
                popupMenu_Apply.ShowPopup(((sender as GridView).GridControl).PointToScreen(e.Point));
            }
            else if (e.MenuType == GridMenuType.User)
            {
                // 버튼 설정반대다
                (sender as GridView).ClearSelection();

                int[] idx = gridView_E94VID.GetSelectedRows();

                for (int i = 0; i < idx.Length; i++)
                {
                    int id = idx[i];

                    IxveTro.DataClasses.GemData.VIDData row = gridView_E94VID.GetRow(id) as IxveTro.DataClasses.GemData.VIDData;

                    if (row.GemApply == false)
                    {
                        btnContextMenu_Apply.Enabled = true;
                        btnContextMenu_RollBack.Enabled = false;
                        break;
                    }
                    else
                    {
                        btnContextMenu_Apply.Enabled = false;
                        btnContextMenu_RollBack.Enabled = true;
                        break;
                    }
                }

                // The menu is shown even when no row was inspected, so it can open with buttons
                // set by an earlier grid.
                popupMenu_Apply.ShowPopup(((sender as GridView).GridControl).PointToScreen(e.Point));
            }
        }
        #endregion ===================================================

        #region ==================== Custom Data설정 ====================
        /// <summary>
        /// Runs for each painted cell and tints every cell of a row whose _e40_Ceid entry at
        /// position e.RowHandle has GemApply false. The match assumes the grid's row handle equals
        /// the item's position in the list.
        /// </summary>
        private void gridView_E40CEID_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            int iRow = 0;
            // IndexOf gives the position of the first equal entry, so if an item appears twice,
            // both iterations report the first index.
            foreach (var row in _e40_Ceid)
            {
                iRow = _e40_Ceid.IndexOf(row);

                // Negative handles, such as those of group or new-item rows, never equal a list
                // position, so those rows keep their default colour.
                if (iRow == e.RowHandle)
                {
                    // The loop breaks only after tinting; for an applied row the scan continues,
                    // but a later match is possible only if the list holds duplicates.
                    if (row.GemApply == false)
                    {
                        // Only the background is changed; other appearance settings are left as
                        // the grid set them.
                        e.Appearance.BackColor = Color.AntiqueWhite;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same colouring rule for the E40 VID grid, reading positions and GemApply from
        /// _e40_SvDvval.
        /// </summary>
        private void gridView_E40VID_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            int iRow = 0;
            foreach (var row in _e40_SvDvval)
            {
                iRow = _e40_SvDvval.IndexOf(row);

                if (iRow == e.RowHandle)
                {
                    if (row.GemApply == false)
                    {
                        e.Appearance.BackColor = Color.AntiqueWhite;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// E87 CEID grid: rows whose _e87_Ceid entry has GemApply false are drawn AntiqueWhite, and
        /// applied rows keep the appearance the grid already set.
        /// </summary>
        private void gridView_E87CEID_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            int iRow = 0;
            foreach (var row in _e87_Ceid)
            {
                iRow = _e87_Ceid.IndexOf(row);

                if (iRow == e.RowHandle)
                {
                    if (row.GemApply == false)
                    {
                        e.Appearance.BackColor = Color.AntiqueWhite;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// E87 VID grid, matched against _e87_SvDvval by list position.
        /// </summary>
        private void gridView_E87VID_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            int iRow = 0;
            foreach (var row in _e87_SvDvval)
            {
                iRow = _e87_SvDvval.IndexOf(row);

                if (iRow == e.RowHandle)
                {
                    if (row.GemApply == false)
                    {
                        e.Appearance.BackColor = Color.AntiqueWhite;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// E90 CEID grid, matched against _e90_Ceid. The popup handler for this grid enables Apply
        /// for the same GemApply-false rows that are tinted here.
        /// </summary>
        private void gridView_E90CEID_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            int iRow = 0;
            foreach (var row in _e90_Ceid)
            {
                iRow = _e90_Ceid.IndexOf(row);

                if (iRow == e.RowHandle)
                {
                    if (row.GemApply == false)
                    {
                        e.Appearance.BackColor = Color.AntiqueWhite;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// E90 VID grid, matched against _e90_SvDvval by list position.
        /// </summary>
        private void gridView_E90VID_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            int iRow = 0;
            foreach (var row in _e90_SvDvval)
            {
                iRow = _e90_SvDvval.IndexOf(row);

                if (iRow == e.RowHandle)
                {
                    if (row.GemApply == false)
                    {
                        e.Appearance.BackColor = Color.AntiqueWhite;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// E94 CEID grid, matched against _e94_Ceid; an empty list leaves every row undecorated.
        /// </summary>
        private void gridView_E94CEID_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            int iRow = 0;
            foreach (var row in _e94_Ceid)
            {
                iRow = _e94_Ceid.IndexOf(row);

                if (iRow == e.RowHandle)
                {
                    if (row.GemApply == false)
                    {
                        e.Appearance.BackColor = Color.AntiqueWhite;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// E94 VID grid, matched against _e94_SvDvval. A row handle past the end of the list finds
        /// no match, and that row is drawn normally.
        /// </summary>
        private void gridView_E94VID_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            int iRow = 0;
            foreach (var row in _e94_SvDvval)
            {
                iRow = _e94_SvDvval.IndexOf(row);

                if (iRow == e.RowHandle)
                {
                    if (row.GemApply == false)
                    {
                        e.Appearance.BackColor = Color.AntiqueWhite;
                        break;
                    }
                }
            }
        }
        #endregion ===================================================
    }
}
