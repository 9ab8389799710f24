/*
 * Shows a progress window on its own STA thread with its own dispatcher loop, driven from other
 * threads through static methods. ShowProcessingWindow stores the title, weight and cancel flag in
 * static fields and starts a thread that builds the window and runs Dispatcher.Run. SetState and
 * CloseForm wait until that window exists, then pass the work to its dispatcher.
 * ShowProcessingWindow must come first; until it does, both return without effect. SetMgState
 * starts a BackgroundWorker that moves the bar toward the target in 0.5 steps. A newer call makes
 * an older animation snap to its own target and stop.
 */
using System;
using System.Windows;
using System.Windows.Threading;
using System.Windows.Forms;
using System.Threading;
using System.ComponentModel;

namespace IxveTro.UserCtl
{
    /// <summary>
    /// ProcessingWndEx.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class ProcessingWndEx : Window, INotifyPropertyChanged
    {
        #region INotify
        /// <summary>
        /// Backing delegate list for PropertyChanged.
        /// </summary>
        private PropertyChangedEventHandler al;
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler HandlerUpdated;
                PropertyChangedEventHandler handler;
                // Reads the current list, builds the new one and swaps it in only if no other
                // thread changed the field meanwhile; otherwise it retries, so concurrent
                // subscriptions are not lost.
                do
                {
                    HandlerUpdated = al;
                    PropertyChangedEventHandler UpdatedList = (PropertyChangedEventHandler)Delegate.Combine(HandlerUpdated, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref al, UpdatedList, HandlerUpdated);

                } while (handler != HandlerUpdated);
            }
            remove
            {
                PropertyChangedEventHandler HandlerUpdated;
                PropertyChangedEventHandler handler;
                // Same retry loop as add, using Delegate.Remove.
                do
                {
                    HandlerUpdated = al;
                    PropertyChangedEventHandler UpdatedList = (PropertyChangedEventHandler)Delegate.Remove(HandlerUpdated, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref al, UpdatedList, HandlerUpdated);

                } while (handler != HandlerUpdated);
            }
        }
        public virtual void OnPropertyChanged(string propertyName)
        {
            try
            {
                // Copying to a local keeps a concurrent unsubscribe between the null check and the
                // call from leaving a null delegate; exceptions thrown by handlers are swallowed.
                PropertyChangedEventHandler handler = this.al;
                if (handler != null)
                {
                    handler(this, new PropertyChangedEventArgs(propertyName));
                }
            }
            catch { }
        }
        #endregion INotify

        public System.Windows.Forms.Form OwnerForm { get; set; }
        #region Property

        /// <summary>
        /// targetPecentage is the latest clamped target, nowPercentage the animated value, and step
        /// counts SetMgState calls so a running animation can tell it has been superseded.
        /// </summary>
        private int targetPecentage;
        private float nowPercentage;
        private int step;

        private string _caption;
        public string Caption
        {
            get
            {
                return _caption;
            }
            set
            {
                _caption = value;
                OnPropertyChanged("Caption");
            }
        }

        public string _nowProcess;
        public string NowProcess
        {
            get
            {
                return _nowProcess;
            }
            set
            {
                _nowProcess = value;
                OnPropertyChanged("NowProcess");
            }
        }
         
        /// <summary>
        /// Milliseconds paused per 0.5 step. With Light, 0 to 100 takes 200 steps of 5 ms (about 1
        /// s); with Heavy it takes about 20 s.
        /// </summary>
        private int Sleep
        {
            get
            {
                switch (me_ProcessWeight)
                {
                    case eProcessWeight.Light:
                        return 5;
                    case eProcessWeight.Midium:
                        return 50;
                    case eProcessWeight.Heavy:
                        return 100;
                    default:
                        return 10;
                }
            }
        }
        #endregion Property

        #region 윈도우 표출 및 종료

        //강제로 프로세스대기창 표출
        private static bool ms_isWatingForWindowActivate = false;
        /// <summary>
        /// Static state shared by every caller, so only one window exists at a time.
        /// </summary>
        private static bool ms_bCancelEnabled = false;

        static Thread ms_oThread = null;
        static IxveTro.UserCtl.ProcessingWndEx ms_frmProcessing = null;

        static string ms_sTitle;
        static eProcessWeight me_ProcessWeight;

        public static ProcessingWndEx ProcessingWindow
        {
            get
            {
                return ms_frmProcessing;
            }
        }

        public static void ShowProcessingWindow(string Title, eProcessWeight weight, bool cancelEnabled)
        {
            // A second call while a window exists is ignored and keeps the first title and weight.
            if (ms_frmProcessing != null)
                return;

            ms_sTitle = Title;
            me_ProcessWeight = weight;
            ms_bCancelEnabled = cancelEnabled;

            ms_oThread = new Thread(new ThreadStart(ShowForm));
            // A background thread does not keep the process alive, and WPF windows need an STA
            // thread.
            ms_oThread.IsBackground = true;
            ms_oThread.SetApartmentState(ApartmentState.STA);
            ms_oThread.Start();
            // Set after Start, so the window may not exist yet; SetState and CloseForm poll for
            // it.
            ms_isWatingForWindowActivate = true;
        }

        private static void ShowForm()
        {
            ms_frmProcessing = new IxveTro.UserCtl.ProcessingWndEx(ms_sTitle, ms_bCancelEnabled);
            // Dispatcher.Run blocks this thread; shutting the dispatcher down on Closed lets the
            // thread end.
            ms_frmProcessing.Closed += (s, e) => ((Window)s).Dispatcher.BeginInvokeShutdown(DispatcherPriority.Background);
            ms_frmProcessing.Show();
            System.Windows.Threading.Dispatcher.Run();
        }

        public static void SetState(int percentage, string text)
        {
            if (ms_isWatingForWindowActivate == false)
                return;

            // Polls every 10 ms until ShowForm on the other thread has assigned the field.
            while (ms_frmProcessing == null)
            {
                Thread.Sleep(10);
            }
            ms_frmProcessing.SetMgState(percentage, text);
        }

        public static void CloseForm(System.Windows.Forms.Form ownerForm )
        {
            if (ms_isWatingForWindowActivate == false)
                return;

            while (ms_frmProcessing == null)
            {
                Thread.Sleep(10);
            }
            // Set before closing so OnClosing can reactivate the form.
            ms_frmProcessing.OwnerForm = ownerForm;
            ms_frmProcessing.CloseWnd();
            // Statics are cleared at once, while Close runs asynchronously, so a new window can be
            // requested immediately.
            ms_oThread = null;
            ms_frmProcessing = null;
            ms_isWatingForWindowActivate = false;
            ms_bCancelEnabled = false;
        }

        #endregion 윈도우 표출 및 종료

        #region 생성자 및 이벤트 처리
        public enum eProcessWeight
        {
            Light = 0,
            Midium = 1,
            Heavy = 2
        }

        public ProcessingWndEx(string title, bool cancelEnabled)
        {
            this.InitializeComponent();
            DataContext = this;

            Caption = title;

            if (cancelEnabled)
                btnCancel.Visibility = System.Windows.Visibility.Visible;
            else
                btnCancel.Visibility = System.Windows.Visibility.Hidden;
        }

        public void SetMgState(int percentage, string text)
        {
            // Clamps to 0..100, e.g. 130 becomes 100 and -5 becomes 0.
            int nPercentage = percentage;
            if (nPercentage < 0)
                nPercentage = 0;
            else if (nPercentage > 100)
                nPercentage = 100;

            // Incremented on the calling thread before dispatch, so an already running worker sees
            // a mismatch and stops.
            step++;

            this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal,
                new System.Windows.Threading.DispatcherOperationCallback(delegate(object o)
            {

                BackgroundWorker bgw = new BackgroundWorker();
                bgw.DoWork += new DoWorkEventHandler(bgw_DoWork);
                this.targetPecentage = nPercentage;
                bgw.RunWorkerAsync(new RunArgs { BeginStep = this.step, TargetPercentage = nPercentage });

                this.NowProcess = text;

                return null;
            }), null);
        }

        private void bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            RunArgs args = e.Argument as RunArgs; 
            // Runs only while the target exceeds the current value, so a lower percentage never
            // moves the bar back; clearing ms_frmProcessing also ends it.
            while (this.targetPecentage > this.nowPercentage && ms_frmProcessing != null)
            {
                // The worker thread cannot touch UI elements, so the full width is read through
                // the dispatcher.
                double dMaxWidth = (double)this.Dispatcher.Invoke(new Func<double>(() => rect_Empty.ActualWidth));
                // A newer call was made: jump to this call's own target and end this worker.
                if (args.BeginStep != this.step)
                {
                    this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal,
                    new System.Windows.Threading.DispatcherOperationCallback(delegate(object o)
                    {
                        nowPercentage = args.TargetPercentage;
                        rect_DonePecentage.Width = dMaxWidth / 100.0 * nowPercentage;

                        return null;
                    }), null);

                    return;
                }

                this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal,
                    new System.Windows.Threading.DispatcherOperationCallback(delegate(object o)
                    {
                        // Each pass queues a 0.5 increase; with a full width of 300 at 10%, the
                        // bar is 300 / 100 * 10 = 30 wide after 20 passes.
                        nowPercentage += 0.5f;
                        rect_DonePecentage.Width = dMaxWidth / 100.0 * nowPercentage;

                        return null;
                    }), null);

                Thread.Sleep(this.Sleep);
            }
        }

        
        /// <summary>
        /// Called from another thread, so Close is queued on the window's own dispatcher.
        /// </summary>
        private void CloseWnd()
        {
            this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal,
            new System.Windows.Threading.DispatcherOperationCallback(delegate(object o)
            {
                Close();
                return null;
            }), null);
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // The button is visible only when cancelEnabled was true.
            Global.DoCancelProcessing();
        }
         
        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            // After a close that was not cancelled, activates the owner form on its own thread;
            // errors are ignored.
            if (!e.Cancel && OwnerForm != null)
            {
                try
                {
                    OwnerForm.Invoke((MethodInvoker)(() => OwnerForm.Activate()));
                }
                catch { }
            }
        }
        #endregion 생성자 및 이벤트 처리
    }
     
}
