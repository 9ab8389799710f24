/*
 * Edits a message header (stream, function, type P/S/N and name) in one tree row as an
 * XComSecsMsg. The setter loads the four boxes and then clears the dirty flag that those loads
 * set. The getter writes the boxes back into the held message and raises EditValueChanged only
 * after an edit. Two handlers keep the type consistent with the function number: an even function,
 * zero included, allows only S, and an odd one allows only P or N. Esc, Enter, Up, Down and F2
 * (sent as Enter) go to the host through KeyInputOccured.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace IxveTro.UserCtl
{
    using DataClasses;
    using DataClasses.GemData;
    
    public partial class MsgTreeNode : XtraUserControl, IEditValue
    {
        private XComSecsMsg _editValue;
        private bool _isValueUpdated;

        #region [ Events ]

        public event EventHandler EditValueChanged;
        public event KeyEventHandler KeyInputOccured;

        #endregion

        public MsgTreeNode()
        {
            InitializeComponent();

            //Add Event Handler for TextEdit element
            this.txtStream.GotFocus += new EventHandler(textEdit_GotFocus);
            this.txtFunction.GotFocus += new EventHandler(textEdit_GotFocus);
            this.txtDesc.GotFocus += new EventHandler(textEdit_GotFocus);
        }

        void textEdit_GotFocus(object sender, EventArgs e)
        {
            (sender as TextEdit).SelectAll();
        }

        #region [ Override Properties]

        public object EditValue
        {
            get
            {
                if(_editValue == null) { return null; }

                // The masks keep the stream text within 0–127 and the function text within 0–255
                // before they are parsed here.
                _editValue.Stream = StrParser.Convert_Int(this.txtStream.Text, 1);
                _editValue.Function = StrParser.Convert_Int(this.txtFunction.Text, 1);
                _editValue.MessageType = this.cmbMsgType.EditValue.ToString();
                _editValue.MessageName = this.txtDesc.Text;

                // Raise the Event
                if (_isValueUpdated == true)
                {
                    if (EditValueChanged != null)
                        EditValueChanged(_editValue, null);

                    _isValueUpdated = false;
                }

                return _editValue;
            }

            set
            {
                XComSecsMsg tempMsgNode = value as XComSecsMsg;
                if(tempMsgNode == null) { return; }

                this.txtStream.Text = tempMsgNode.Stream.ToString();
                // Setting the function text runs txtFunction_TextChanged, which may switch the
                // type. The type assigned next then passes cmbMsgType_EditValueChanging, which
                // rejects a type that does not fit the function and keeps the switched one.
                this.txtFunction.Text = tempMsgNode.Function.ToString();
                this.cmbMsgType.EditValue = tempMsgNode.MessageType;
                this.txtDesc.Text = tempMsgNode.MessageName;

                // Every assignment above fires editor_EditValueChanged, so the flag is cleared
                // only after all four.
                _isValueUpdated = false;

                _editValue = tempMsgNode;
            }
        }


        #endregion

        #region [ Editor Event Related ]

        private void editor_EditValueChanged(object sender, EventArgs e)
        {
            _isValueUpdated = true;
        }

        private void editor_KeyDown(object sender, KeyEventArgs e)
        {
            // Esc
            if (e.KeyCode == Keys.Escape)
            {
                // Reloads all four boxes from the held message, which holds the values of the last
                // EditValue read, so typing since then is dropped.
                this.txtStream.Text = _editValue.Stream.ToString();
                this.txtFunction.Text = _editValue.Function.ToString();
                this.cmbMsgType.EditValue = _editValue.MessageType;
                this.txtDesc.Text = _editValue.MessageName;

                _isValueUpdated = false;

                if (KeyInputOccured != null)
                    KeyInputOccured(this, e);

                return;
            }

            // F2
            if (e.KeyCode == Keys.F2)
            {
                // F2 Key는 무조건 Enter 처럼..
                if( KeyInputOccured != null)
                    KeyInputOccured(this, new KeyEventArgs(Keys.Enter));

                return;
            }

            // Enter
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the type box while its drop-down is open picks an item and is not
                // forwarded.
                if (sender.Equals(this.cmbMsgType))
                {
                    if ((sender as ComboBoxEdit).IsPopupOpen)
                        return;
                }

                if (KeyInputOccured != null)
                    KeyInputOccured(this, e);

                return;
            }

            // Up/Down
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                // Up and Down stay in the type box and are not forwarded; only the text boxes pass
                // them to the host.
                if (sender.Equals(this.cmbMsgType))
                {
                    return;
                }

                if (KeyInputOccured != null)
                    KeyInputOccured(this, e);
            }
        }

        private void txtFunction_TextChanged(object sender, EventArgs e)
        {
            int iFunctionNum = StrParser.Convert_Int(this.txtFunction.Text, 1);
            string currentDir = this.cmbMsgType.Text.ToString();

            // Example: typing 4 with type P selects index 1 (S); typing 3 with type S selects
            // index 0 (P); typing 3 with type N leaves N.
            if (iFunctionNum != 0 && iFunctionNum % 2 == 0)
            {
                if (String.Compare(currentDir, "S", true) != 0)
                {
                    this.cmbMsgType.SelectedIndex = 1;
                }
            }
            else if (iFunctionNum == 0)
            {
                if (String.Compare(currentDir, "S", true) != 0)
                {
                    this.cmbMsgType.SelectedIndex = 1;
                }
            }
            else
            {
                if (String.Compare(currentDir, "P", true) != 0 && String.Compare(currentDir, "N", true) != 0)
                {
                    this.cmbMsgType.SelectedIndex = 0;
                }
            }
        }

        private void cmbMsgType_EditValueChanging(object sender, ChangingEventArgs e)
        {
            int iFunctionNum = StrParser.Convert_Int(this.txtFunction.Text, 1);
            string msgDir = e.NewValue as string;

            // && binds tighter than ||, so this is true for any even function, zero included. With
            // function 2, picking P or N is cancelled; with function 5, picking S is cancelled.
            if (iFunctionNum != 0 && iFunctionNum % 2 == 0 || iFunctionNum == 0)
            {
                if (String.Compare(msgDir, "P", true) == 0 || String.Compare(msgDir, "N", true) == 0)
                {
                    e.Cancel = true;
                }
            }
            else
            {
                if (String.Compare(msgDir, "S", true) == 0)
                {
                    e.Cancel = true;
                }
            }
        }

        #endregion
    }
}
