/*
 * Marks rows of the carrier and load-port location VID grids whose entries are not applied,
 * renumbers carrier link variables, and releases designer components. Both draw handlers assume
 * grid row handles line up with positions in the matching _dataManager lists.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Spreadsheet;
using IxveTro.DataClasses;
using IxveTro.DataClasses.GemData;

namespace IxveTro.UIModules
{
    public partial class ModelingViewer : ViewerBase
    {
        #region Grid View Custom Draw Event

        private void gridView_CarLocVID_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            int index;
            // Finds the list entry whose position equals the drawn row handle and tints the cell
            // AntiqueWhite only when that entry has GemApply false.
            foreach (VIDData vidData in this._dataManager.GEM300_LinkCarList)
            {
                index = this._dataManager.GEM300_LinkCarList.IndexOf(vidData);
                if (index == e.RowHandle && vidData.GemApply == false)
                {
                    e.Appearance.BackColor = Color.AntiqueWhite;
                    break;
                }
            }
        }

        private void gridView_LPLocVID_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            int index;
            // Same row-to-list matching as the carrier handler, applied to the load-port list.
            foreach (VIDData vidData in this._dataManager.GEM300_LinkLPList)
            {
                index = this._dataManager.GEM300_LinkLPList.IndexOf(vidData);
                if (index == e.RowHandle && vidData.GemApply == false)
                {
                    e.Appearance.BackColor = Color.AntiqueWhite;
                    break;
                }
            }
        }

        #endregion

        private void Rename_CarrierVariable()
        {
            // Numbering starts after the load ports, so with 2 load ports the first carrier suffix
            // is 3.
            int carCount = this._dataManager.LoadPortList.Count + 1;
            int updateCount = 0;

            // Batches the renames so the grid refreshes once, at EndDataUpdate.
            this.gridView_CarLocVID.BeginDataUpdate();
            for (int i = 0; i < this._dataManager.GEM300_LinkCarList.Count; i++)
            {
                for (int j = 0; j < _updateDataManager.GEM300_Carrier_LinkSvList.Count; j++)
                {
                    var vidData = _updateDataManager.GEM300_Carrier_LinkSvList[j];
                    // Any template name contained in the entry's name replaces it with that
                    // template name plus the current suffix.
                    if (this._dataManager.GEM300_LinkCarList[i].Name.Contains(vidData.Name))
                    {
                        this._dataManager.GEM300_LinkCarList[i].SetName(vidData.Name + carCount);
                        updateCount++;
                    }
                }
                // The count carries over between entries until it equals the template count. With
                // 2 templates, after 2 renames the suffix advances, e.g. from 3 to 4.
                if (updateCount == _updateDataManager.GEM300_Carrier_LinkSvList.Count)
                {
                    updateCount = 0;
                    carCount++;
                }
            }

            this.gridView_CarLocVID.EndDataUpdate();
        }

        #region Using Code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit dispose, not during finalization.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
