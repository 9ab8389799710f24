/*
 * Builds a DevExpress editor that hosts the UserControl made by its CustomRepositoryItemListEdit
 * and passes EditValue reads and writes straight to that control. The static constructor registers
 * the editor type before the first instance exists. When the hosted control reports a value change
 * or certain keys, the editor sets IsModified. On a value change it also copies the list count and
 * description into the linked data object.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Controls;
using DevExpress.Utils.Base;
using DevExpress.Utils.Internal;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Controls;
using GemData = IxveTro.DataClasses.GemData;
using IxveTro.DataClasses;

namespace IxveTro.UserCtl 
{
    class CustomControlListEdit : BaseEdit 
    {
        static CustomControlListEdit() 
        {
            CustomRepositoryItemListEdit.Register();
        }
        public CustomControlListEdit()
        {
            UpdateControls();
        }

        /// <summary>
        /// Puts the repository item's editor control in as the only child and subscribes to its
        /// value-change and key events; the constructor calls this once.
        /// </summary>
        void UpdateControls() 
        {
            this.Controls.Clear();
            this.Controls.Add(Properties.EditorControl);
            (Properties.EditorControl as IEditValue).EditValueChanged +=
                new EventHandler(editor_EditValueChanged);
            (Properties.EditorControl as IEditValue).KeyInputOccured +=
                new KeyEventHandler(CustomControl_KeyInputOccured);
        }



        /// <summary>
        /// Return, F2, Up and Down mark the editor modified; every key, these included, is then
        /// passed on through SendKey.
        /// </summary>
        void CustomControl_KeyInputOccured(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return ||
                e.KeyCode == Keys.F2 ||
                e.KeyCode == Keys.Up ||
                e.KeyCode == Keys.Down)
            {
                this.IsModified = true;
            }

            SendKey(e);

        }

        /// <summary>
        /// A count of "n" means indefinite: nListCount becomes -1 and bIndefinite true. Any other
        /// text is parsed with StrParser.Convert_Int, so "3" gives nListCount 3 and bIndefinite
        /// false.
        /// </summary>
        void editor_EditValueChanged(object sender, EventArgs e)
        {
            DataClasses.GemData.XComSecsList customControl = sender as DataClasses.GemData.XComSecsList;
            customControl.LinkToData.nListCount = customControl.Count == "n" ? 
                -1 : StrParser.Convert_Int(customControl.Count,0);
            customControl.LinkToData.bIndefinite = customControl.Count == "n" ? 
                true : false;
            customControl.LinkToData.sDescription = customControl.Description;
            
            this.IsModified = true;
        }
        public override string EditorTypeName
        {
            get { return CustomRepositoryItemListEdit.EditorName; }
        }
        /// <summary>
        /// Hides the base Properties with the typed repository item. Content serialization makes
        /// the designer save the item's own settings.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new CustomRepositoryItemListEdit Properties
        {
            get { return base.Properties as CustomRepositoryItemListEdit; }
        }

        /// <summary>
        /// This editor keeps no value of its own; it reads and writes the hosted control's value.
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
