// Stand-in for DevExpress (DevExpress.XtraBars.Alerter, DevExpress.XtraBars.ToastNotifications, ShellHelper), written
// for this project on plain WinForms: alerts are small top-most forms at the bottom right of the screen.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Alerter
{
    public enum AlertFormShowingEffect { FadeIn, SlideHorizontal, SlideVertical, MoveHorizontal, MoveVertical }

    public class AlertButton
    {
        public AlertButton() { }
        public AlertButton(Image image) { Image = image; }
        public Image Image { get; set; }
        public string Hint { get; set; } = "";
        public string Name { get; set; } = "";
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
    }

    public class AlertButtonCollection : Collection<AlertButton>
    {
        public AlertButton this[string name] => this.FirstOrDefault(b => b.Name == name);
    }

    /// <summary>What an alert shows, with the caller's Tag.</summary>
    public class AlertInfo
    {
        public AlertInfo(string caption, string text, string hotTrackedText, Image image, object tag) { Caption = caption; Text = text; HotTrackedText = hotTrackedText; Image = image; Tag = tag; }
        public string Caption { get; set; }
        public string Text { get; set; }
        public string HotTrackedText { get; set; }
        public Image Image { get; set; }
        public object Tag { get; set; }
    }

    /// <summary>The small form of one alert; closes itself after the control's AutoFormDelay.</summary>
    public class AlertForm : Form
    {
        readonly Timer timer = new Timer();
        internal AlertForm(AlertControl control, AlertInfo info, int width)
        {
            Info = info;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            Text = "";
            BackColor = SystemColors.Info;
            var layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 3, AutoSize = true, Padding = new Padding(6) };
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            if (info.Image != null) { var picture = new PictureBox { Image = info.Image, SizeMode = PictureBoxSizeMode.Zoom, Size = new Size(32, 32) }; layout.Controls.Add(picture, 0, 0); layout.SetRowSpan(picture, 2); }
            var caption = new Label { Text = info.Caption, AutoSize = true, MaximumSize = new Size(width - 60, 0), Font = control.AppearanceCaption.Font ?? new Font(Font, FontStyle.Bold) };
            var text = new Label { Text = info.Text, AutoSize = true, MaximumSize = new Size(width - 60, 0), Font = control.AppearanceText.Font ?? Font, Cursor = Cursors.Hand };
            if (control.AppearanceText.Options.UseForeColor) text.ForeColor = control.AppearanceText.ForeColor;
            layout.Controls.Add(caption, 1, 0);
            layout.Controls.Add(text, 1, 1);
            var buttons = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Fill };
            var tips = new ToolTip();
            foreach (var b in control.Buttons.Where(b => b.Visible))
            {
                var button = new Button { Image = b.Image, Text = b.Image == null ? b.Name : "", Size = new Size(26, 26), Enabled = b.Enabled, FlatStyle = FlatStyle.Flat };
                tips.SetToolTip(button, b.Hint);
                var ab = b;
                button.Click += (s, e) => control.RaiseButtonClick(this, ab);
                buttons.Controls.Add(button);
            }
            layout.Controls.Add(buttons, 1, 2);
            Controls.Add(layout);
            EventHandler click = (s, e) => control.RaiseAlertClick(this);
            text.Click += click; caption.Click += click; layout.Click += click;
            layout.MouseMove += (s, e) => OnMouseMove(e);
            ClientSize = new Size(width, Math.Max(80, layout.PreferredSize.Height));
            var area = Screen.PrimaryScreen.WorkingArea;
            Location = new Point(area.Right - Width - 8, area.Bottom - Height - 8 - Application.OpenForms.OfType<AlertForm>().Count() * (Height + 4));
            if (control.AutoFormDelay > 0) { timer.Interval = control.AutoFormDelay; timer.Tick += (s, e) => { if (Enabled) { timer.Stop(); Close(); } else timer.Interval = 200; }; } // Mono ignores Close while a modal form disables this one: closes once it is enabled again
            Shown += (s, e) => { if (control.AutoFormDelay > 0) timer.Start(); };
        }

        public AlertInfo Info { get; }
        protected override bool ShowWithoutActivation => true;
        protected override void Dispose(bool disposing) { if (disposing) timer.Dispose(); base.Dispose(disposing); }
    }

    public class AlertFormEventArgs : EventArgs
    {
        public AlertFormEventArgs(AlertForm form) { AlertForm = form; }
        public AlertForm AlertForm { get; }
    }
    public delegate void AlertFormEventHandler(object sender, AlertFormEventArgs e);

    public class AlertFormClosingEventArgs : AlertFormEventArgs
    {
        public AlertFormClosingEventArgs(AlertForm form, CloseReason reason) : base(form) { CloseReason = reason; }
        public CloseReason CloseReason { get; }
        public bool Cancel { get; set; }
    }
    public delegate void AlertFormClosingEventHandler(object sender, AlertFormClosingEventArgs e);

    public class AlertFormWidthEventArgs : EventArgs
    {
        public AlertFormWidthEventArgs(int width) { Width = width; }
        public int Width { get; set; }
    }
    public delegate void GetDesiredFormWidthEventHandler(object sender, AlertFormWidthEventArgs e);

    public class AlertButtonClickEventArgs : EventArgs
    {
        public AlertButtonClickEventArgs(AlertButton button, AlertInfo info, AlertForm form) { Button = button; Info = info; AlertForm = form; }
        public AlertButton Button { get; }
        public string ButtonName => Button.Name;
        public AlertInfo Info { get; }
        public AlertForm AlertForm { get; }
    }
    public delegate void AlertButtonClickEventHandler(object sender, AlertButtonClickEventArgs e);

    public class AlertClickEventArgs : EventArgs
    {
        public AlertClickEventArgs(AlertInfo info, AlertForm form) { Info = info; AlertForm = form; }
        public AlertInfo Info { get; }
        public AlertForm AlertForm { get; }
    }
    public delegate void AlertClickEventHandler(object sender, AlertClickEventArgs e);

    /// <summary>Shows alerts (Show) and raises the events of their forms.</summary>
    public class AlertControl : Component
    {
        internal readonly List<AlertForm> OpenForms = new List<AlertForm>();

        public AlertControl() { }
        public AlertControl(IContainer container) { container?.Add(this); }

        public bool AutoHeight { get; set; }
        /// <summary>
        /// This stub only stores ShowPinButton and ShowCloseButton and draws neither button on its
        /// alert form, while a DevExpress alert window shows a pin and a close button by default.
        /// </summary>
        public bool ShowPinButton { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
        public int AutoFormDelay { get; set; } = 7000;
        /// <summary>
        /// Ignored here: the form just appears, where DevExpress animates it with the chosen effect
        /// (FadeIn by default).
        /// </summary>
        public AlertFormShowingEffect FormShowingEffect { get; set; }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceText { get; } = new AppearanceObject();
        /// <summary>
        /// This stub never shows the hot-tracked text or this appearance, unlike DevExpress, which
        /// displays HotTrackedText while the pointer is over the alert's text.
        /// </summary>
        public AppearanceObject AppearanceHotTrackedText { get; } = new AppearanceObject();
        public AlertButtonCollection Buttons { get; } = new AlertButtonCollection();

        public event AlertFormEventHandler BeforeFormShow;
        public event AlertFormClosingEventHandler FormClosing;
        public event GetDesiredFormWidthEventHandler GetDesiredAlertFormWidth;
        public event AlertButtonClickEventHandler ButtonClick;
        public event AlertClickEventHandler AlertClick;

        public void Show(Form owner, string caption, string text) { Show(owner, caption, text, "", null, null); }
        public void Show(Form owner, string caption, string text, Image image) { Show(owner, caption, text, "", image, null); }
        public void Show(Form owner, string caption, string text, string hotTrackedText, Image image, object tag) { Show(owner, new AlertInfo(caption, text, hotTrackedText, image, tag)); }

        public void Show(Form owner, AlertInfo info)
        {
            var widthArgs = new AlertFormWidthEventArgs(250);
            GetDesiredAlertFormWidth?.Invoke(this, widthArgs);
            var form = new AlertForm(this, info, widthArgs.Width);
            form.FormClosing += (s, e) =>
            {
                var args = new AlertFormClosingEventArgs(form, e.CloseReason);
                FormClosing?.Invoke(this, args);
                e.Cancel = args.Cancel;
            };
            form.FormClosed += (s, e) => { OpenForms.Remove(form); form.Dispose(); };
            BeforeFormShow?.Invoke(this, new AlertFormEventArgs(form));
            OpenForms.Add(form);
            // Mono disables the forms already shown when a modal loop starts, after the owner's Shown event: a modal owner shows the alert from its loop.
            if (owner != null && owner.Modal && owner.IsHandleCreated) owner.BeginInvoke((Action)(() => form.Show(owner)));
            else form.Show(owner);
        }

        internal void RaiseButtonClick(AlertForm form, AlertButton button) { ButtonClick?.Invoke(this, new AlertButtonClickEventArgs(button, form.Info, form)); }
        internal void RaiseAlertClick(AlertForm form) { AlertClick?.Invoke(this, new AlertClickEventArgs(form.Info, form)); }
    }
}

namespace DevExpress.XtraBars.ToastNotifications
{
    public enum ToastNotificationDuration { Default, Long }
    public enum ToastNotificationTemplate { Text01, Text02, Text03, Text04, ImageAndText01, ImageAndText02, ImageAndText03, ImageAndText04 }

    public class ToastNotification
    {
        public ToastNotification() { }
        public ToastNotification(string id, Image image, string header, string body, ToastNotificationTemplate template) { ID = id; Image = image; Header = header; Body = body; Template = template; }
        public object ID { get; set; }
        public ToastNotificationDuration Duration { get; set; }
        public string Header { get; set; }
        public string Body { get; set; }
        public string Body2 { get; set; }
        public ToastNotificationTemplate Template { get; set; }
        public Image Image { get; set; }
    }

    /// <summary>There is no desktop toast service here: a notification is shown as an alert form instead.</summary>
    public class ToastNotificationsManager : Component
    {
        readonly Alerter.AlertControl alerts = new Alerter.AlertControl();
        public ToastNotificationsManager() { }
        public ToastNotificationsManager(IContainer container) { container?.Add(this); }
        public string ApplicationName { get; set; }
        /// <summary>
        /// ApplicationName, ApplicationId and CreateApplicationShortcut are only stored here.
        /// DevExpress uses them to register the application with the Windows notification platform
        /// and may create its shortcut for native toasts.
        /// </summary>
        public string ApplicationId { get; set; }
        public DefaultBoolean CreateApplicationShortcut { get; set; }
        public List<ToastNotification> Notifications { get; } = new List<ToastNotification>();

        public void ShowNotification(ToastNotification notification)
        {
            if (!Notifications.Contains(notification)) Notifications.Add(notification);
            alerts.AutoFormDelay = notification.Duration == ToastNotificationDuration.Long ? 25000 : 7000;
            // Only Header, Body and Image reach the alert, whatever the Template. Body2 and
            // Template, which shape a native toast in DevExpress, are ignored. The notification's
            // ID becomes the alert's Tag.
            alerts.Show(null, notification.Header, notification.Body, "", notification.Image, notification.ID);
        }

        public void ShowNotification(object id) { var n = Notifications.FirstOrDefault(x => Equals(x.ID, id)); if (n != null) ShowNotification(n); }
        protected override void Dispose(bool disposing) { if (disposing) alerts.Dispose(); base.Dispose(disposing); }
    }
}

namespace DevExpress.Data
{
    /// <summary>There is no Windows shell here to hold a start-menu shortcut: nothing is created.</summary>
    public static class ShellHelper
    {
        /// <summary>
        /// All three arguments are ignored, so callers always get false. DevExpress writes the
        /// shortcut and reports whether that worked.
        /// </summary>
        public static bool TryCreateShortcut(string applicationId, string name, string iconPath) { return false; }
    }
}
