/*
 * Edits a list of up to ten device IDs in the range 0 to 32767. SetData seeds the list box, and
 * Add and Remove edit it. After the form closes, the caller reads Result, which is true only when
 * OK was pressed, and DeviceID, the sorted comma-joined text.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraEditors;

namespace IxveTro.Dialog
{
    public partial class FrmEditDeviceID : XtraForm
    {
        #region Properties
        public bool Result { get; set; }

        /// <summary>
        /// Items may be int (from SetData) or decimal (from the spin editor), so each one goes
        /// through Convert.ToInt32 before sorting. Items 5, 2 and 9 give "2,5,9", and an empty list
        /// gives an empty string.
        /// </summary>
        public string DeviceID
        {
            get
            {
                string deviceID = "";
                List<int> arrDeviceID = new List<int>();

                foreach (object dID in this.lstDeviceIDList.Items)
                {
                    arrDeviceID.Add(Convert.ToInt32(dID));
                }

                arrDeviceID.Sort();
                foreach (int dID in arrDeviceID)
                {
                    deviceID += string.Format("{0},", dID);
                }

                if (deviceID.EndsWith(","))
                    deviceID = deviceID.Substring(0, deviceID.Length - 1);
                return deviceID;
            }
        }
        #endregion

        public FrmEditDeviceID()
        {
            InitializeComponent();
            this.btnRemove.Enabled = false;
        }

        /// <summary>
        /// Escape closes the form without setting Result, so it reads as a cancel; the key is still
        /// passed to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                this.Close();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region 이벤트 핸들러
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The ten-item cap matches the label text. The duplicate check below compares the spin
            // value numerically, so a decimal 5 matches an int 5 loaded by SetData.
            if (lstDeviceIDList.Items.Count >= 10)
            {
                XtraMessageBox.Show(this, "Can't add Device ID", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            foreach(var item in lstDeviceIDList.Items)
            {
                int device = Convert.ToInt32(item);
                if(this.spinDeviceId.Value == device)
                {
                    XtraMessageBox.Show(this, string.Format("Device ID '{0}' is already exist", item), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            this.lstDeviceIDList.Items.Add(this.spinDeviceId.Value);
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            // Walks the selection from the end because each removal also drops the item from
            // SelectedItems, which would shift the indices of a forward loop.
            for (int i = this.lstDeviceIDList.SelectedItems.Count - 1; i >= 0; i--)
            {
                this.lstDeviceIDList.Items.Remove(this.lstDeviceIDList.SelectedItems[i]);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Result = true;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void listDeviceIDList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstDeviceIDList.SelectedItems.Count == 0)
            {
                this.btnRemove.Enabled = false;
                return;
            }
            this.btnRemove.Enabled = true;
        }
        #endregion

        #region Set Data
        /// <summary>
        /// Clears first and then skips repeats, so [3, 3, 7] loads as two items; the ten-item cap
        /// is not applied here.
        /// </summary>
        public void SetData(List<int> deviceIds)
        {
            this.lstDeviceIDList.Items.Clear();
            foreach (int id in deviceIds)
            {
                if (!lstDeviceIDList.Items.Contains(id))
                    lstDeviceIDList.Items.Add(id);
            }
        }
        #endregion
    }
}
