/*
 * Contract for a control that exposes an untyped edit value, with change and key-input events.
 */
using System;
using System.Windows.Forms;

namespace IxveTro.UserCtl
{
    public interface IEditValue
    {
        object EditValue { get; set; }
        
        event EventHandler EditValueChanged;
        event KeyEventHandler KeyInputOccured;

    }

}
