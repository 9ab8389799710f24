/*
 * Base control for screens placed directly on a tab page: it holds the main form passed to
 * SetParent, supplies empty virtual hooks that derived views may override, and keeps itself
 * enabled only while it is visible.
 */
using System;
using System.Windows.Forms;
using IxveTro.DataClasses;

namespace IxveTro.UIModules
{
    /// <summary>
    /// 화면이 TabPage에 바로 붙어있는 경우에 상속 시키는 클래스
    /// </summary>
    public class ViewerBase : DevExpress.XtraEditors.XtraUserControl

    {
        /// <summary>
        /// Stays null until SetParent is called.
        /// </summary>
        protected MainForm _mainForm = null;

        public ViewerBase()
        {
            InitializeComponent();
        }

        #region Method
        
        public void SetParent(MainForm parent)
        {
            _mainForm = parent;
        }

        public virtual void InitView()
        {
        }

        public virtual void GoToValidationError(ValidationResultData data)
        {
        }

        public virtual void CloseEditor() { 
        }

        #endregion

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ViewerBase
            // 
            this.Name = "ViewerBase";
            this.VisibleChanged += new System.EventHandler(this.ViewerBase_VisibleChanged);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Disables the control whenever it is hidden and enables it again when it is shown.
        /// </summary>
        private void ViewerBase_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                base.Enabled = true;
            }
            else
            {
                base.Enabled= false;
            }
        }
    }
}
