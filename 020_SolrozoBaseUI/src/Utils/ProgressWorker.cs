/*
 * Runs a caller's work delegate in one of three ways: behind a modal dialog, in the background
 * while the calling thread pumps messages, or directly on the calling thread. The constructor
 * starts the work and returns only after it finishes. Text the work writes to its message object
 * travels through the worker into the dialog, where a timer copies it to the label and advances a
 * time-based bar. The dialog refuses to close until the completion handler allows it.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Solrozo.BaseUI.EOMCustomisation;
using Solrozo.NetKernel.DllManager;
using DevExpress.XtraWaitForm;
using DevExpress.XtraEditors;
using System.Drawing;
using Timer = System.Windows.Forms.Timer;

namespace Solrozo.BaseUI.Utils
{
    /// <summary>
    /// Console runs the work on the calling thread with no message object; Marquee runs it in the
    /// background with no dialog; ProgressBar shows a dialog whose bar style depends on the
    /// estimate.
    /// </summary>
    public enum ProgressWorkerType
    {
        ProgressBar,
        Marquee,
        Console
    }

    internal class ProgressDialogForm : WaitForm
    {
        private DateTime _StartTime;
        private int _EstimateTime = 0;

        public bool ShouldCloseNow = false;

        public string Message = "";

        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.Label lbMessage;
        private ProgressBarControl ProgressBarControl;
        private MarqueeProgressBarControl MarqueeProgressBarControl;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// A positive estimateTime, in seconds, shows a bar whose maximum is counted in tenths of a
        /// second and ends one second before the estimate, so 5 gives 40. Zero or less shows the
        /// moving marquee bar instead.
        /// </summary>
        public ProgressDialogForm(int estimateTime)
        {
            InitializeComponent();
            GraphicStyleHelper.ApplySkin(EOMCustomisation.EOMCustomisation.GetSkinName());
            lbMessage.ForeColor = EOMCustomisation.EOMCustomisation.ControlDefaultForeColor;

            _EstimateTime = estimateTime;
            if (_EstimateTime > 0)
            {
                ProgressBarControl.Visible = true;
                ProgressBarControl.Properties.Minimum = 0;
                ProgressBarControl.Properties.Maximum = (estimateTime - 1) * 10;

                MarqueeProgressBarControl.Visible = false;
            }
            else
            {
                ProgressBarControl.Visible = false;
                MarqueeProgressBarControl.Visible = true;
            }
        }
        private void timer_Tick(object sender, EventArgs e)
        {
            if (lbMessage.Text != Message)
                lbMessage.Text = Message;

            if (_EstimateTime > 0)
            {
                try
                {
                    Int32 TimeSpan = Convert.ToInt32((DateTime.Now - _StartTime).TotalMilliseconds);
                    // Elapsed milliseconds divided by 100 give tenths of a second, capped at the
                    // maximum: with estimateTime 5, 2.5 s shows 25 of 40 and 6 s stays at 40. The
                    // conversion would overflow after about 24.8 days, and the catch then leaves
                    // the bar as it was.
                    ProgressBarControl.EditValue = Math.Min((_EstimateTime - 1) * 10, TimeSpan / 100);
                }
                catch { }
            }
        }

        private void ProgressDialogForm_Load(object sender, EventArgs e)
        {
            if (_EstimateTime > 0)
            {
                ProgressBarControl.EditValue = 0;
                // The clock starts when the dialog loads, not when it is built, so the bar
                // measures the time the dialog has been shown.
                _StartTime = DateTime.Now;
            }

            ShouldCloseNow = false;
            timer.Start();
        }

        private void ProgressDialogForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every close, the user's included, is cancelled until the completion handler sets
            // ShouldCloseNow; only then is the timer detached and stopped.
            if (!ShouldCloseNow)
            {
                e.Cancel = true;
            }
            else
            {
                timer.Tick -= timer_Tick;
                timer.Stop();
            }
        }

        [SuppressMessage( "Microsoft.Usage" ,"CA1806:DoNotIgnoreMethodResults" ,MessageId = "System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(System.Boolean)" )]
        protected override void Dispose(Boolean disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.timer = new Timer();
            this.lbMessage = new System.Windows.Forms.Label();
            this.ProgressBarControl = new ProgressBarControl();
            this.MarqueeProgressBarControl = new MarqueeProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.ProgressBarControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MarqueeProgressBarControl.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // timer
            // 
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // lbMessage
            // 
            this.lbMessage.AutoSize = true;
            this.lbMessage.BackColor = System.Drawing.Color.Transparent;
            this.lbMessage.Location = new System.Drawing.Point(8, 8);
            this.lbMessage.Name = "lbMessage";
            this.lbMessage.Size = new System.Drawing.Size(35, 13);
            this.lbMessage.TabIndex = 3;
            this.lbMessage.Text = "label1";
            // 
            // ProgressBarControl
            // 
            this.ProgressBarControl.Enabled = false;
            this.ProgressBarControl.Location = new System.Drawing.Point(8, 32);
            this.ProgressBarControl.Name = "ProgressBarControl";
            this.ProgressBarControl.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.ProgressBarControl.Properties.Appearance.BorderColor = System.Drawing.SystemColors.Control;
            this.ProgressBarControl.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.ProgressBarControl.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ProgressBarControl.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
            this.ProgressBarControl.Size = new System.Drawing.Size(464, 18);
            this.ProgressBarControl.TabIndex = 4;
            // 
            // MarqueeProgressBarControl
            // 
            this.MarqueeProgressBarControl.EditValue = 0;
            this.MarqueeProgressBarControl.Enabled = false;
            this.MarqueeProgressBarControl.Location = new System.Drawing.Point(8, 32);
            this.MarqueeProgressBarControl.Name = "MarqueeProgressBarControl";
            this.MarqueeProgressBarControl.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.MarqueeProgressBarControl.Properties.Appearance.BorderColor = System.Drawing.SystemColors.Control;
            this.MarqueeProgressBarControl.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.MarqueeProgressBarControl.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MarqueeProgressBarControl.Properties.MarqueeAnimationSpeed = 80;
            this.MarqueeProgressBarControl.Properties.MarqueeWidth = 150;
            this.MarqueeProgressBarControl.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
            this.MarqueeProgressBarControl.Size = new System.Drawing.Size(464, 18);
            this.MarqueeProgressBarControl.TabIndex = 5;
            // 
            // ProgressDialogForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(483, 59);
            this.Controls.Add(this.MarqueeProgressBarControl);
            this.Controls.Add(this.ProgressBarControl);
            this.Controls.Add(this.lbMessage);
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProgressDialogForm";
            this.ShowIcon = false;
            this.Text = "ProgressDialog";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProgressDialogForm_FormClosing);
            this.Load += new System.EventHandler(this.ProgressDialogForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ProgressBarControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MarqueeProgressBarControl.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }

    public class ProgressWorker<TParameter> : IProgressWorker
    {
        public string Message
        {
            get
            {
                return message;
            }
            set
            {
                // Null is stored as an empty string, and the dialog is updated only when the text
                // changes and a dialog exists at that moment.
                if( value == null )
                    value = "";
                if (message != value)
                {
                    message = value;
                    if( progressDialogForm != null)
                        SetDisplayedMessage(message);
                }
            }
        }

        private bool ProgressBar
        {
            // Outside an interactive session this always reads false, so no dialog is created and
            // Execute waits by pumping messages instead.
            get { return MessageBoxEx.UserInteractive && progressBar; }
            set { progressBar = value; }
        }
        private ProgressDialogForm progressDialogForm;

        public static IProgressWorker Create(TParameter parameter, ProgressWorkerAction<TParameter> work)
        {
            return new ProgressWorker<TParameter>(parameter, work, ProgressWorkerType.ProgressBar, 0);
        }

        public static IProgressWorker Create(TParameter parameter, ProgressWorkerAction<TParameter> work, bool showProgressBar)
        {
            ProgressWorkerType progressWorkerType = showProgressBar ? ProgressWorkerType.ProgressBar : ProgressWorkerType.Console;
            return new ProgressWorker<TParameter>(parameter, work, progressWorkerType, 0);
        }

        public static IProgressWorker Create(TParameter parameter, ProgressWorkerAction<TParameter> work, ProgressWorkerType progressWorkerType)
        {
            return new ProgressWorker<TParameter>(parameter, work, progressWorkerType, 0);
        }

        public static IProgressWorker Create(TParameter parameter, ProgressWorkerAction<TParameter> work, int estimateTime)
        {
            return new ProgressWorker<TParameter>(parameter, work, ProgressWorkerType.ProgressBar, estimateTime);
        }

        private string message = "";
        private bool progressBar = false;
        private readonly int estimateTime = 0;

        private ProgressWorker( TParameter parameter ,ProgressWorkerAction<TParameter> work ,ProgressWorkerType progressWorkerType ,int estimateTime)
        {
            this.estimateTime = estimateTime;
            switch (progressWorkerType)
            {
                case ProgressWorkerType.ProgressBar:
                    ProgressBar = true;
                    Execute(work,parameter);
                    break;
                case ProgressWorkerType.Marquee:
                    ProgressBar = false;
                    Execute(work, parameter);
                    break;
                case ProgressWorkerType.Console:
                    // Console work runs synchronously on the calling thread and receives null
                    // instead of a message object.
                    work.Invoke(parameter, null);
                    break;
                default:
                    throw new NotSupportedException("Unknown worker type");
            }
        }

        private void Execute(ProgressWorkerAction<TParameter> work, TParameter parameter)
        {
            BackgroundWorker worker = new BackgroundWorker();
            Exception workError = null;
            worker.DoWork += (sender, e)=>
            {
                ProgressWorkerMessage progressWorkerMessage = new ProgressWorkerMessage(this);
                try
                {
                    work(parameter, progressWorkerMessage);
                }
                catch (Exception ex)
                {
                    workError = ex;
                }
            };
            if (ProgressBar)
            {
                progressDialogForm = new ProgressDialogForm(estimateTime);
                // When the starting thread has a Windows Forms synchronization context, completion
                // is raised back on that thread, inside the modal dialog's message loop.
                // ShouldCloseNow must be set before Close, or the closing handler cancels the
                // close.
                worker.RunWorkerCompleted += (sender, e)=>
                {
                    if (progressDialogForm != null)
                    {
                        progressDialogForm.ShouldCloseNow = true;
                        progressDialogForm.Close();
                        progressDialogForm.Dispose();
                        progressDialogForm = null;
                    }
                };
            }
            worker.RunWorkerAsync(parameter);
            if (ProgressBar)
            {
                // ShowDialog blocks until the completion handler closes the dialog, and this is
                // what keeps the constructor from returning early.
                progressDialogForm.ShowDialog();
            }
            else
            {
                // Without a dialog, the calling thread loops and processes window messages until
                // the background work is done.
                while ( worker.IsBusy ) 
                {
                    Application.DoEvents();
                }
            }
            if (workError != null)
                ExceptionDispatchInfo.Capture(workError).Throw();
        }

        private void SetDisplayedMessage(string message)
        {
            // Message writes come from the background thread, so they are passed by a blocking
            // Invoke to the dialog's thread before the field is set.
            if (progressDialogForm.InvokeRequired)
                progressDialogForm.Invoke(new Action<string>(SetDisplayedMessage), new object[] { message });
            else
                progressDialogForm.Message = message;
        }
    }

    /// <summary>
    /// Given to the work delegate as its only link back to the worker; reading or writing Message
    /// goes straight to the worker's Message property, and only this assembly can create one.
    /// </summary>
    public class ProgressWorkerMessage
    {
        private readonly IProgressWorker ProgressWorker;

        internal ProgressWorkerMessage(IProgressWorker progressWorker)
        {
            ProgressWorker = progressWorker;
        }

        [GET]
        public string Message { get => ProgressWorker.Message;
            set
            {
                ProgressWorker.Message = value;
            }
        }
    }
}
