// Stand-in for DevExpress (DevExpress.XtraEditors base classes, containers and dialogs), written for this project on plain WinForms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }
    public enum SplitFixedPanel { None, Panel1, Panel2 }

    public class XtraForm : Form
    {
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
    }

    public class XtraUserControl : UserControl
    {
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
    }

    /// <summary>Base of the editors and containers: a user control with a tooltip.</summary>
    public class BaseControl : UserControl
    {
        static readonly ToolTip toolTips = new ToolTip();
        string toolTip = "";

        public string ToolTip
        {
            get { return toolTip; }
            set { toolTip = value ?? ""; toolTips.SetToolTip(this, toolTip); foreach (Control c in Controls) toolTips.SetToolTip(c, toolTip); }
        }

        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public object StyleController { get; set; }
    }

    /// <summary>Base of every editor: EditValue with its change event (bindable by DataBindings), and the
    /// settings and events of Properties, raised with the editor as sender.</summary>
    public class BaseEdit : BaseControl
    {
        object editValue;
        RepositoryItem properties;
        Control inner;
        static readonly ToolTip errorTips = new ToolTip { ShowAlways = true };
        PictureBox errorIcon;
        string errorText = "";
        /// <summary>True while the value typed is refused (it can't be converted, or the bound object refused it).</summary>
        bool refused;
        /// <summary>True while the value comes from the user's typing: the text is then left as typed.</summary>
        protected bool userEditing;

        /// <summary>Mono's bindings don't follow the bound object's PropertyChanged: the editor reads its value again when the object reports a change of it.</summary>
        public BaseEdit()
        {
            DataBindings.CollectionChanged += (s, e) =>
            {
                if (e.Action == CollectionChangeAction.Add && e.Element is Binding b && b.DataSource is INotifyPropertyChanged source)
                    source.PropertyChanged += (o, a) =>
                    {
                        if (DataBindings[b.PropertyName] != b || !string.IsNullOrEmpty(a.PropertyName) && a.PropertyName != b.BindingMemberInfo.BindingField) return;
                        var mode = b.DataSourceUpdateMode;
                        b.DataSourceUpdateMode = DataSourceUpdateMode.Never; // the value read is not written back
                        try { b.ReadValue(); } finally { b.DataSourceUpdateMode = mode; }
                    };
            };
        }

        protected virtual RepositoryItem CreateRepositoryItem() { return new RepositoryItem(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItem Properties { get { return properties ?? SetProperties(CreateRepositoryItem()); } }

        /// <summary>Makes this editor work with the given settings (used by in-place editors of grids).</summary>
        public RepositoryItem SetProperties(RepositoryItem item)
        {
            if (properties != null) properties.Changed -= PropertiesChanged;
            properties = item;
            item.OwnerEdit = this;
            item.Changed += PropertiesChanged;
            ApplyProperties();
            return item;
        }

        void PropertiesChanged(object sender, EventArgs e) { if (properties.OwnerEdit == this) ApplyProperties(); }

        /// <summary>Brings the inner control in line with Properties (read-only state, appearance, texts).</summary>
        protected virtual void ApplyProperties()
        {
            if (inner == null) return;
            var a = properties.Appearance;
            if (a.Options.UseBackColor && !(a.BackColor == Color.Transparent && !inner.GetStyleSupportsTransparent())) inner.BackColor = a.BackColor;
            if (a.Options.UseForeColor) inner.ForeColor = a.ForeColor;
            if (a.Options.UseFont && a.Font != null) inner.Font = a.Font;
            UpdateDisplay();
        }

        /// <summary>Puts the control that shows and edits the value inside the editor and passes its input events on.</summary>
        protected void SetInner(Control control)
        {
            inner = control;
            control.Dock = DockStyle.Fill;
            Controls.Add(control);
            control.KeyDown += (s, e) => { OnKeyDown(e); if (e.Handled) e.SuppressKeyPress = true; };
            control.KeyUp += (s, e) => OnKeyUp(e);
            control.KeyPress += (s, e) => OnKeyPress(e);
            control.MouseDown += (s, e) => { Properties.RaiseMouseDown(e); OnMouseDown(e); };
            control.MouseUp += (s, e) => OnMouseUp(e);
            control.Click += (s, e) => OnClick(e);
            control.DoubleClick += (s, e) => OnDoubleClick(e);
        }

        protected Control Inner => inner;

        [Bindable(true)]
        public virtual object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                if (!userEditing) UpdateDisplay();
                OnEditValueChanged(EventArgs.Empty);
            }
        }

        public event EventHandler EditValueChanged;
        public event CustomDisplayTextEventHandler CustomDisplayText { add { Properties.CustomDisplayText += value; UpdateDisplay(); } remove { Properties.CustomDisplayText -= value; } }

        protected virtual void OnEditValueChanged(EventArgs e)
        {
            EditValueChanged?.Invoke(this, e);
            Properties.RaiseEditValueChanged(e);
        }

        /// <summary>Shows EditValue in the inner control.</summary>
        protected virtual void UpdateDisplay() { }

        public bool ReadOnly { get { return Properties.ReadOnly; } set { Properties.ReadOnly = value; } }
        public BorderStyles BorderStyle { get; set; }
        public bool IsModified { get; set; }

        /// <summary>Stores a value entered by the user, converted by Properties.ParseEditValue. A value that can't be
        /// converted yet (partly typed) leaves EditValue as it was. A value that the bound field can't take, or that the
        /// bound object refuses (Mono's binding throws ArgumentException or the setter's own exception, .NET wraps it),
        /// is not written: EditValue keeps the old value and the error is shown until the user corrects the text.</summary>
        protected void SetValueFromUser(object raw)
        {
            object value, old = editValue;
            try { value = Properties.ParseText(raw); }
            catch (FormatException) { return; }
            catch (InvalidCastException) { return; }
            catch (OverflowException) { return; }
            userEditing = true;
            try
            {
                var b = DataBindings["EditValue"];
                var field = b?.BindingManagerBase?.GetItemProperties().Find(b.BindingMemberInfo.BindingField, true);
                if (field != null) ConvertTo(value, field.PropertyType, false, true);
                EditValue = value;
                IsModified = true;
                if (refused) { refused = false; ErrorText = ""; }
            }
            catch (Exception e)
            {
                editValue = old;
                refused = true;
                ErrorText = ErrorMessage(e);
            }
            finally { userEditing = false; }
        }

        /// <summary>The error shown inside the editor: an icon at its right, with the text as its tooltip; empty hides it.</summary>
        public string ErrorText
        {
            get { return errorText; }
            set
            {
                errorText = value ?? "";
                if (errorIcon == null)
                    errorIcon = new PictureBox { Dock = DockStyle.Right, Width = 18, SizeMode = PictureBoxSizeMode.Zoom, Image = SystemIcons.Error.ToBitmap(), BackColor = inner?.BackColor ?? SystemColors.Window };
                // Added and removed rather than hidden: Mono would give the focus back to a hidden icon.
                if (errorText.Length == 0) Controls.Remove(errorIcon);
                else if (errorIcon.Parent != this) { Controls.Add(errorIcon); inner?.BringToFront(); }
                errorTips.SetToolTip(errorIcon, errorText);
            }
        }

        /// <summary>The message of an error for the user: a setter's own exception rather than its wrapper, first line only.</summary>
        internal static string ErrorMessage(Exception e)
        {
            while (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
            return e.Message.Split('\n')[0].Trim();
        }

        /// <summary>A value converted to a field's type (a null to DBNull for a data row). A value that can't be converted
        /// is given back as it is, or with strict refused by an ArgumentException.</summary>
        internal static object ConvertTo(object value, Type type, bool dataRow, bool strict = false)
        {
            if (value == null || value is DBNull)
                return dataRow ? DBNull.Value : (type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null);
            if (type.IsInstanceOfType(value)) return value;
            var t = Nullable.GetUnderlyingType(type) ?? type;
            try
            {
                if (t.IsEnum) return value is string s ? Enum.Parse(t, s) : Enum.ToObject(t, value);
                var converter = TypeDescriptor.GetConverter(t);
                if (converter.CanConvertFrom(value.GetType())) return converter.ConvertFrom(null, CultureInfo.CurrentCulture, value);
                return Convert.ChangeType(value, t, CultureInfo.CurrentCulture);
            }
            catch (Exception e) when (strict) { throw new ArgumentException(ErrorMessage(e), e); }
            catch { return value; }
        }

        /// <summary>Text shown for the value, through Properties.FormatEditValue and the display format.</summary>
        public virtual string GetDisplayText(object value) { return Properties.GetDisplayText(value); }

        /// <summary>A refused value keeps the focus in the editor; a value that the bound object refuses when it is
        /// written here (bindings updated on validation) is refused the same way.</summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            if (refused) { e.Cancel = true; return; }
            Properties.RaiseValidating(e);
            try { base.OnValidating(e); }
            catch (Exception x)
            {
                refused = true;
                ErrorText = ErrorMessage(x);
                e.Cancel = true;
            }
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            if (!refused) UpdateDisplay(); // a refused text stays for the user to correct
        }

        /// <summary>After a cancelled validation Mono may leave the editor that kept the focus as this one's active
        /// control; the focus that comes here then goes to the inner control.</summary>
        protected override void WndProc(ref Message m)
        {
            const int WM_SETFOCUS = 7;
            if (m.Msg == WM_SETFOCUS && ActiveControl != null && !Contains(ActiveControl)) { ActiveControl = null; inner?.Focus(); return; }
            base.WndProc(ref m);
        }

        public virtual void SelectAll() { (inner as TextBoxBase)?.SelectAll(); }
        public void DoValidate() { ValidateChildren(); }
    }

    static class ControlStyleExtensions
    {
        public static bool GetStyleSupportsTransparent(this Control c) { return !(c is TextBoxBase) && !(c is ComboBox) && !(c is NumericUpDown); }
    }

    public class SimpleButton : Button
    {
        static readonly ToolTip toolTips = new ToolTip();
        string toolTip = "";

        public SimpleButton()
        {
            Appearance.Changed += (s, e) =>
            {
                if (Appearance.Options.UseFont && Appearance.Font != null) Font = Appearance.Font;
                if (Appearance.Options.UseForeColor) ForeColor = Appearance.ForeColor;
                if (Appearance.Options.UseBackColor) BackColor = Appearance.BackColor;
            };
            ImageOptions.Changed += (s, e) => base.Image = ImageOptions.Image;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
        public new Image Image { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
        public BorderStyles ButtonStyle { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();

        public ImageLocation ImageLocation
        {
            get { return ImageOptions.Location; }
            set
            {
                ImageOptions.Location = value;
                ImageAlign = value == ImageLocation.MiddleLeft || value == ImageLocation.Default ? ContentAlignment.MiddleLeft : value == ImageLocation.MiddleRight ? ContentAlignment.MiddleRight : ContentAlignment.MiddleCenter;
                TextImageRelation = value == ImageLocation.MiddleRight ? TextImageRelation.TextBeforeImage : value == ImageLocation.MiddleCenter ? TextImageRelation.Overlay : TextImageRelation.ImageBeforeText;
            }
        }

        public string ToolTip { get { return toolTip; } set { toolTip = value ?? ""; toolTips.SetToolTip(this, toolTip); } }
    }

    public class SimpleButtonImageOptions
    {
        Image image;
        public event EventHandler Changed;
        public Image Image { get { return image; } set { image = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public ImageLocation Location { get; set; }
    }

    /// <summary>A text; sized to it when AutoSize is on.</summary>
    public class LabelControl : BaseControl
    {
        public LabelControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            BackColor = Color.Transparent;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Appearance.Changed += (s, e) =>
            {
                if (Appearance.Options.UseFont && Appearance.Font != null) Font = Appearance.Font;
                if (Appearance.Options.UseForeColor) ForeColor = Appearance.ForeColor;
                if (Appearance.Options.UseBackColor) BackColor = Appearance.BackColor;
                Invalidate();
            };
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        [Browsable(true), Bindable(true)]
        public override string Text { get { return base.Text; } set { base.Text = value; } }

        [Browsable(true)]
        public override bool AutoSize { get { return base.AutoSize; } set { base.AutoSize = value; } }

        TextFormatFlags Flags
        {
            get
            {
                var flags = TextFormatFlags.NoPrefix;
                if (Appearance.TextOptions.WordWrap == WordWrap.Wrap) flags |= TextFormatFlags.WordBreak;
                if (Appearance.TextOptions.HAlignment == HorzAlignment.Center) flags |= TextFormatFlags.HorizontalCenter;
                else if (Appearance.TextOptions.HAlignment == HorzAlignment.Far) flags |= TextFormatFlags.Right;
                if (Appearance.TextOptions.VAlignment == VertAlignment.Center) flags |= TextFormatFlags.VerticalCenter;
                else if (Appearance.TextOptions.VAlignment == VertAlignment.Bottom) flags |= TextFormatFlags.Bottom;
                return flags;
            }
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            var size = TextRenderer.MeasureText(string.IsNullOrEmpty(Text) ? " " : Text, Font, new Size(int.MaxValue, int.MaxValue), Flags);
            return new Size(size.Width + Padding.Horizontal, size.Height + Padding.Vertical);
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); if (AutoSize) Size = GetPreferredSize(Size.Empty); Invalidate(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); if (AutoSize) Size = GetPreferredSize(Size.Empty); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var r = new Rectangle(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);
            TextRenderer.DrawText(e.Graphics, Text, Font, r, Enabled ? ForeColor : SystemColors.GrayText, Flags);
        }
    }

    /// <summary>A horizontal line.</summary>
    public class SeparatorControl : Control, ISupportInitialize
    {
        int lineThickness = 1;
        public SeparatorControl() { Height = 20; Padding = new Padding(9); SetStyle(ControlStyles.ResizeRedraw, true); }
        public int LineThickness { get { return lineThickness; } set { lineThickness = value; Invalidate(); } }
        public Color LineColor { get; set; } = SystemColors.ControlDark;
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int y = Padding.Top + (Height - Padding.Vertical) / 2;
            using (var pen = new Pen(LineColor, lineThickness)) e.Graphics.DrawLine(pen, Padding.Left, y, Width - Padding.Right, y);
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl() { Appearance.Changed += (s, e) => { if (Appearance.Options.UseBackColor) BackColor = Appearance.BackColor; }; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public new BorderStyles BorderStyle
        {
            get { return base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Default; }
            set { base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A panel with a caption.</summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SplitGroupPanel : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Two panels side by side (or one above the other when Horizontal is false) with a movable splitter.</summary>
    public class SplitContainerControl : Control, ISupportInitialize
    {
        readonly SplitContainer split = new SplitContainer();

        public SplitContainerControl()
        {
            split.Dock = DockStyle.Fill;
            Panel1 = new SplitGroupPanel { Dock = DockStyle.Fill };
            Panel2 = new SplitGroupPanel { Dock = DockStyle.Fill };
            split.Panel1.Controls.Add(Panel1);
            split.Panel2.Controls.Add(Panel2);
            Controls.Add(split);
        }

        public SplitGroupPanel Panel1 { get; }
        public SplitGroupPanel Panel2 { get; }

        public bool Horizontal
        {
            get { return split.Orientation == Orientation.Vertical; }
            set { split.Orientation = value ? Orientation.Vertical : Orientation.Horizontal; }
        }

        public int SplitterPosition
        {
            get { return split.SplitterDistance; }
            // The inner split takes this control's size first: under SuspendLayout (designer code) it is not docked yet.
            set { split.Size = ClientSize; try { split.SplitterDistance = value; } catch (InvalidOperationException) { } catch (ArgumentException) { } }
        }

        public SplitFixedPanel FixedPanel
        {
            get { return (SplitFixedPanel)(int)split.FixedPanel; }
            set { split.FixedPanel = (FixedPanel)(int)value; }
        }

        public bool IsSplitterFixed { get { return split.IsSplitterFixed; } set { split.IsSplitterFixed = value; } }

        public bool Collapsed { get { return split.Panel2Collapsed; } set { split.Panel2Collapsed = value; } }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Shows a control in a modal dialog with the standard buttons and returns the button pressed.</summary>
    public static class XtraDialog
    {
        public static DialogResult Show(Control content, string caption) { return Show(null, content, caption, MessageBoxButtons.OKCancel); }
        public static DialogResult Show(Control content, string caption, MessageBoxButtons buttons) { return Show(null, content, caption, buttons); }
        public static DialogResult Show(IWin32Window owner, Control content, string caption) { return Show(owner, content, caption, MessageBoxButtons.OKCancel); }

        public static DialogResult Show(IWin32Window owner, Control content, string caption, MessageBoxButtons buttons)
        {
            using (var form = new XtraForm())
            {
                form.Text = caption;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.MinimizeBox = form.MaximizeBox = false;
                form.ShowInTaskbar = false;
                form.StartPosition = owner == null ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent;

                var bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true, Padding = new Padding(6) };
                var results = ButtonResults(buttons);
                for (int i = results.Length - 1; i >= 0; i--)
                {
                    var b = new SimpleButton { Text = results[i].ToString(), DialogResult = results[i] };
                    bar.Controls.Add(b);
                    if (i == 0) form.AcceptButton = b;
                    if (results[i] == DialogResult.Cancel || results[i] == DialogResult.No || results.Length == 1) form.CancelButton = b;
                }

                Size size = content.Size;
                DockStyle dock = content.Dock;
                Control parent = content.Parent;
                content.Dock = DockStyle.Fill;
                form.Controls.Add(content);
                form.Controls.Add(bar);
                form.ClientSize = new Size(Math.Max(size.Width, bar.PreferredSize.Width), size.Height + bar.PreferredSize.Height);
                try
                {
                    return owner == null ? form.ShowDialog() : form.ShowDialog(owner);
                }
                finally
                {
                    form.Controls.Remove(content);
                    content.Dock = dock;
                    content.Size = size;
                    if (parent != null) parent.Controls.Add(content);
                }
            }
        }

        static DialogResult[] ButtonResults(MessageBoxButtons buttons)
        {
            switch (buttons)
            {
                case MessageBoxButtons.OK: return new[] { DialogResult.OK };
                case MessageBoxButtons.OKCancel: return new[] { DialogResult.OK, DialogResult.Cancel };
                case MessageBoxButtons.YesNo: return new[] { DialogResult.Yes, DialogResult.No };
                case MessageBoxButtons.YesNoCancel: return new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                case MessageBoxButtons.RetryCancel: return new[] { DialogResult.Retry, DialogResult.Cancel };
                default: return new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
            }
        }
    }

    /// <summary>Progress bar editor: EditValue is the position.</summary>
    public class ProgressBarControl : BaseEdit
    {
        protected readonly ProgressBar bar = new ProgressBar();

        public ProgressBarControl() { SetInner(bar); Height = 18; }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemProgressBar(); }
        public new RepositoryItemProgressBar Properties => (RepositoryItemProgressBar)base.Properties;

        public int Position { get { return bar.Value; } set { EditValue = value; } }
        public void Increment(int value) { Position = bar.Value + value; }

        protected override void ApplyProperties()
        {
            bar.Minimum = Properties.Minimum;
            bar.Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
            base.ApplyProperties();
        }

        protected override void UpdateDisplay()
        {
            int v = 0;
            if (EditValue != null && !(EditValue is DBNull)) v = Convert.ToInt32(EditValue);
            bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, v));
        }
    }

    /// <summary>Progress bar that runs continuously.</summary>
    public class MarqueeProgressBarControl : BaseEdit
    {
        readonly ProgressBar bar = new ProgressBar { Style = ProgressBarStyle.Marquee };

        public MarqueeProgressBarControl() { SetInner(bar); Height = 18; }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMarqueeProgressBar(); }
        public new RepositoryItemMarqueeProgressBar Properties => (RepositoryItemMarqueeProgressBar)base.Properties;

        protected override void ApplyProperties()
        {
            bar.MarqueeAnimationSpeed = Properties.MarqueeAnimationSpeed;
            base.ApplyProperties();
        }
    }
}

namespace DevExpress.XtraWaitForm
{
    /// <summary>A small form telling that work is going on; SetCaption and SetDescription change its texts.</summary>
    public class WaitForm : DevExpress.XtraEditors.XtraForm
    {
        public virtual void SetCaption(string caption) { Text = caption; }
        public virtual void SetDescription(string description) { }
        public virtual void ProcessCommand(Enum cmd, object arg) { }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical, User1, User2, User3, User4, User5, User6, User7, User8, User9 }

    /// <summary>Shows an error icon with its text: inside an editor, beside another control.</summary>
    public class DXErrorProvider : ErrorProvider
    {
        readonly HashSet<Control> withError = new HashSet<Control>();

        public DXErrorProvider() { }
        public DXErrorProvider(IContainer container) : base(container) { }
        public DXErrorProvider(ContainerControl parentControl) : base(parentControl) { }

        public new void SetError(Control control, string errorText) { SetError(control, errorText, ErrorType.Default); }

        /// <summary>An editor shows the error inside itself (visible where it fills its panel); another control beside it.</summary>
        public void SetError(Control control, string errorText, ErrorType errorType)
        {
            if (control is BaseEdit edit) edit.ErrorText = errorText; else base.SetError(control, errorText ?? "");
            if (string.IsNullOrEmpty(errorText) || errorType == ErrorType.None) withError.Remove(control); else withError.Add(control);
        }

        public new string GetError(Control control) { return control is BaseEdit edit ? edit.ErrorText : base.GetError(control); }

        public bool HasErrors { get { return withError.Count > 0; } }

        public void ClearErrors()
        {
            foreach (var c in new List<Control>(withError)) SetError(c, "", ErrorType.None);
            withError.Clear();
        }
    }
}
