/*
 * Customises a DevExpress find panel for a grid column view. The constructor that takes a view
 * shrinks the layout paddings, sets the height to 25 and fixes the find and clear button sizes. It
 * then disables the search box and uses a timer to re-enable it about 100 ms later. The
 * parameterless constructor does none of this.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraEditors.Repository;
using System.Timers;

namespace IxveTro.UserCtl
{
    public partial class CustomFindControl : FindControl
    {
        /// <summary>
        /// This is System.Timers.Timer, so Elapsed runs on a thread-pool thread rather than the UI
        /// thread.
        /// </summary>
        System.Timers.Timer tmrAllowFindEnabled = new System.Timers.Timer();
        /// <summary>
        /// Write-only: it sets the grey hint text shown while the search box is empty.
        /// </summary>
        public string EmptyPrompt
        {
            set
            {
                this.teFind.Properties.NullValuePrompt = value;
            }
        }

        public CustomFindControl()
            : base()
        {
        }

        public CustomFindControl(ColumnView view, object properties)
            :base(view, properties)
        {
            // BeginInit and EndInit bracket the padding and size changes so the layout items apply
            // them together.
            this.lciFind.BeginInit();
            this.lciFindButton.BeginInit();
            this.lciClearButton.BeginInit();
            this.lcGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
            this.Size = new System.Drawing.Size(this.Size.Width, 25);
            this.lciFind.Padding = new DevExpress.XtraLayout.Utils.Padding(1);
            this.lciFindButton.Padding = new DevExpress.XtraLayout.Utils.Padding(1);
            this.lciClearButton.Padding = new DevExpress.XtraLayout.Utils.Padding(1);
            this.btFind.MinimumSize = new System.Drawing.Size(30, 0);
            this.btClear.MinimumSize = new System.Drawing.Size(34, 0);
            this.btFind.Size = new System.Drawing.Size(30, 22);
            this.btClear.Size = new System.Drawing.Size(34, 22);
            this.lciFind.EndInit();
            this.lciFindButton.EndInit();
            this.lciClearButton.EndInit();
            this.teFind.Properties.NullValuePromptShowForEmptyValue = true;
            // The box starts disabled; only the timer handler below turns it back on.
            this.teFind.Enabled = false;
            this.tmrAllowFindEnabled.Interval = 100;
            this.tmrAllowFindEnabled.Start();
            this.tmrAllowFindEnabled.Elapsed += (sender, e) =>
                {
                    // Invoke moves the work onto the control's UI thread. Stop is called first
                    // because the timer would otherwise keep firing every 100 ms.
                    this.Invoke((MethodInvoker)(() =>
                        {
                            this.tmrAllowFindEnabled.Stop();
                            this.teFind.Enabled = true;
                        }));
                };

        }
    }
}
