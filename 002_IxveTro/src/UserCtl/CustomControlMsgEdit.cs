/*
 * A DevExpress BaseEdit that hosts the editor control supplied by its CustomRepositoryItemMsgEdit
 * properties and passes EditValue straight through to it. When the inner editor reports a change,
 * the stream, function, name and message type of the XComSecsMsg it sends are written back to its
 * LinkToData, and the editor is marked modified. Key input from the inner editor is forwarded with
 * SendKey, and some keys also mark the editor modified.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Paint;
using DevExpress.Utils.Win;
using DevExpress.Data;
using IxveTro.DataClasses;
using IxveTro.DataClasses.GemData;

namespace IxveTro.UserCtl
{
    internal class CustomControlMsgEdit : BaseEdit
    {
        /// <summary>
        /// Runs once, before the first instance is built, so Register has run before any
        /// constructor reaches Properties.
        /// </summary>
        static CustomControlMsgEdit()
        {
            CustomRepositoryItemMsgEdit.Register();
        }

        public CustomControlMsgEdit()
            : base()
        {
            UpdateControls();
        }

        /// <summary>
        /// Clearing first leaves the inner editor as the only child control. Both handler
        /// subscriptions cast the editor to IEditValue, so an editor without that interface would
        /// throw here.
        /// </summary>
        void UpdateControls()
        {
            Controls.Clear();
            Controls.Add((Control)Properties.EditorControl);
            (Properties.EditorControl as IEditValue).EditValueChanged += new EventHandler(editor_EditValueChanged);
            (Properties.EditorControl as IEditValue).KeyInputOccured += new KeyEventHandler(CustomControl_KeyInputOccured);
        }

        void CustomControl_KeyInputOccured(object sender, KeyEventArgs e)
        {
            // Return, F2, Up and Down set IsModified. Every key, including these, is still passed
            // on to SendKey.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.F2 || e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                this.IsModified = true;
            }
            SendKey(e);
        }

        void editor_EditValueChanged(object sender, EventArgs e)
        {
            // The sender is treated as the message itself. Stream and Function are narrowed to
            // short before they are stored.
            XComSecsMsg msg = sender as XComSecsMsg;
            msg.LinkToData.nStr = (short)msg.Stream;
            msg.LinkToData.nFunc = (short)msg.Function;
            msg.LinkToData.sName = msg.MessageName;
            // Only "P", "S" and "N" change eMsgType. Any other value keeps the previous type, yet
            // IsModified is still set below.
            switch (msg.MessageType)
            {
                case "P":
                    msg.LinkToData.eMsgType = eMsgType.Primary;
                    break;
                case "S":
                    msg.LinkToData.eMsgType = eMsgType.Secondary;
                    break;
                case "N":
                    msg.LinkToData.eMsgType = eMsgType.NoReply;
                    break;
                default:
                    break;
            }
            this.IsModified = true;
        }

        public override string EditorTypeName { get { return "Repository Msg Edit"; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new CustomRepositoryItemMsgEdit Properties { get { return base.Properties as CustomRepositoryItemMsgEdit; } }

        /// <summary>
        /// No value is stored on this control. Both get and set go straight to the inner editor's
        /// IEditValue.
        /// </summary>
        public override object EditValue
        {
            get
            {
                return (Properties.EditorControl as IEditValue).EditValue;
            }
            set
            {
                (Properties.EditorControl as IEditValue).EditValue = value;
            }
        }

    }
}
