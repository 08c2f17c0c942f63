// Stand-in for DevExpress (DevExpress.XtraEditors editors), written for this project on plain WinForms.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>One-line text editor: shows the formatted EditValue; what the user types goes to EditValue
    /// through Properties.ParseEditValue.</summary>
    public class TextEdit : BaseEdit
    {
        protected readonly TextBox box = new TextBox();
        bool showing;

        public TextEdit()
        {
            SetInner(box);
            Height = box.PreferredHeight;
            box.TextChanged += (s, e) =>
            {
                if (!showing) SetValueFromUser(box.Text);
                OnTextChanged(e);
            };
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;

        protected override void ApplyProperties()
        {
            var p = base.Properties as RepositoryItemTextEdit;
            box.ReadOnly = base.Properties.ReadOnly;
            if (p != null)
            {
                box.PasswordChar = p.PasswordChar;
                // A MaxLength of 0, which DevExpress takes as no limit, becomes the TextBox's own
                // default cap of 32767 characters here.
                box.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
                box.CharacterCasing = p.CharacterCasing;
            }
            base.ApplyProperties();
        }

        public override string Text { get { return box.Text; } set { box.Text = value ?? ""; } }
        public int SelectionStart { get { return box.SelectionStart; } set { box.SelectionStart = value; } }
        public int SelectionLength { get { return box.SelectionLength; } set { box.SelectionLength = value; } }
        public string SelectedText { get { return box.SelectedText; } set { box.SelectedText = value; } }
        public void ScrollToCaret() { box.ScrollToCaret(); }

        protected override void UpdateDisplay()
        {
            string text = GetDisplayText(EditValue);
            if (text == box.Text) return;
            showing = true;
            try { box.Text = text; }
            finally { showing = false; }
        }
    }

    /// <summary>Multi-line text editor.</summary>
    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            box.Multiline = true;
            box.AcceptsReturn = true;
            box.ScrollBars = ScrollBars.Vertical;
            Height = 96;
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoEdit(); }
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;

        protected override void ApplyProperties()
        {
            if (base.Properties is RepositoryItemMemoEdit p)
            {
                box.WordWrap = p.WordWrap;
                box.ScrollBars = p.ScrollBars;
                box.AcceptsTab = p.AcceptsTab;
            }
            base.ApplyProperties();
        }
    }

    /// <summary>Row of the editor buttons of a ButtonEdit or LookUpEdit, kept in line with Properties.Buttons.</summary>
    class EditorButtonStrip : FlowLayoutPanel
    {
        readonly List<EditorButton> shown = new List<EditorButton>();
        readonly ToolTip toolTips = new ToolTip();

        public EditorButtonStrip() { Dock = DockStyle.Right; AutoSize = true; WrapContents = false; Margin = Padding.Empty; Padding = Padding.Empty; }

        public void Sync(RepositoryItemButtonEdit p, bool skipCombo)
        {
            var wanted = new List<EditorButton>();
            foreach (var b in p.Buttons) if (b.Visible && !(skipCombo && b.Kind == ButtonPredefines.Combo)) wanted.Add(b);
            bool same = wanted.Count == shown.Count;
            for (int i = 0; same && i < wanted.Count; i++) same = wanted[i] == shown[i];
            if (!same)
            {
                Controls.Clear();
                shown.Clear();
                foreach (var b in wanted)
                {
                    var button = new Button { Width = 24, Margin = Padding.Empty, FlatStyle = FlatStyle.Flat, Tag = b, TabStop = false };
                    button.Click += (s, e) => p.RaiseButtonClick((EditorButton)((Control)s).Tag);
                    Controls.Add(button);
                    shown.Add(b);
                }
            }
            foreach (Button button in Controls)
            {
                var b = (EditorButton)button.Tag;
                button.Height = Math.Max(Parent?.Height ?? 20, 20);
                // Only DisplayText and Image reach the button, so a button with just a predefined
                // Kind such as Ellipsis shows empty here, unlike DevExpress, which draws a glyph
                // for each Kind.
                button.Text = b.DisplayText;
                button.Image = b.Image;
                button.Enabled = b.Enabled && !p.ReadOnly;
                toolTips.SetToolTip(button, b.ToolTip);
            }
        }
    }

    /// <summary>Text editor with buttons; a click raises ButtonPressed/ButtonClick and the button's Click.</summary>
    public class ButtonEdit : TextEdit
    {
        readonly EditorButtonStrip strip = new EditorButtonStrip();

        public ButtonEdit()
        {
            Controls.Add(strip);
            box.BringToFront();
            ApplyProperties();
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemButtonEdit(); }
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;

        public event ButtonPressedEventHandler ButtonPressed { add { Properties.ButtonPressed += value; } remove { Properties.ButtonPressed -= value; } }
        public event ButtonPressedEventHandler ButtonClick { add { Properties.ButtonClick += value; } remove { Properties.ButtonClick -= value; } }

        protected override void ApplyProperties()
        {
            if (strip != null && base.Properties is RepositoryItemButtonEdit p)
            {
                strip.Sync(p, false);
                box.Visible = p.TextEditStyle != TextEditStyles.HideTextEditor;
                base.ApplyProperties();
                if (p.TextEditStyle == TextEditStyles.DisableTextEditor) box.ReadOnly = true;
                return;
            }
            base.ApplyProperties();
        }
    }

    /// <summary>What a LookUpEdit gives as its popup window: the width of its list.</summary>
    public class PopupBaseForm
    {
        internal PopupBaseForm(ComboBox list) { List = list; }
        internal ComboBox List { get; }
    }
}

namespace DevExpress.XtraEditors.Popup
{
    public class PopupLookUpEditForm : PopupBaseForm
    {
        internal PopupLookUpEditForm(System.Windows.Forms.ComboBox list) : base(list) { }
        public int DefaultPopupWidth => List.DropDownWidth;
    }
}

namespace DevExpress.Utils.Win
{
    public interface IPopupControl
    {
        DevExpress.XtraEditors.PopupBaseForm PopupWindow { get; }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>Drop-down list of the records of Properties.DataSource: shows DisplayMember, stores ValueMember in EditValue.</summary>
    public class LookUpEdit : BaseEdit, DevExpress.Utils.Win.IPopupControl
    {
        readonly ComboBox combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DrawMode = DrawMode.OwnerDrawFixed };
        readonly EditorButtonStrip strip = new EditorButtonStrip();
        bool showing;

        public LookUpEdit()
        {
            SetInner(combo);
            Controls.Add(strip);
            combo.BringToFront();
            Height = combo.PreferredHeight;
            combo.DrawItem += DrawItem;
            combo.DropDown += (s, e) => { if (Properties.PopupWidth > 0) combo.DropDownWidth = Properties.PopupWidth; RebuildItems(); };
            combo.SelectionChangeCommitted += (s, e) =>
            {
                if (showing || combo.SelectedIndex < 0 || Properties.ReadOnly) return;
                var records = Properties.GetRecords();
                int index = (int)((object[])combo.SelectedItem)[0];
                if (index < records.Count) { EditValue = Properties.GetFieldValue(records, index, Properties.ValueMember); IsModified = true; }
            };
            // Closing the list always reports PopupCloseMode.Normal in this stub, even when it is
            // dismissed with Escape, which DevExpress reports as Cancel.
            combo.DropDownClosed += (s, e) => Properties.RaiseClosed(new ClosedEventArgs(PopupCloseMode.Normal));
            ApplyProperties();
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEdit(); }
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;

        public PopupBaseForm PopupWindow => new Popup.PopupLookUpEditForm(combo);

        public override string Text { get { return GetDisplayText(EditValue); } set { } }

        public object GetColumnValue(string fieldName)
        {
            int index = Properties.FindRecord(EditValue);
            return index < 0 ? null : Properties.GetFieldValue(Properties.GetRecords(), index, fieldName);
        }

        void DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            string text = e.Index < 0 ? (combo.SelectedIndex < 0 ? Properties.NullText : "") : (string)((object[])combo.Items[e.Index])[1];
            TextRenderer.DrawText(e.Graphics, text, e.Font, e.Bounds, (e.State & DrawItemState.Selected) != 0 ? SystemColors.HighlightText : combo.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            e.DrawFocusRectangle();
        }

        void RebuildItems()
        {
            showing = true;
            try
            {
                combo.BeginUpdate();
                combo.Items.Clear();
                var records = Properties.GetRecords();
                for (int i = 0; i < records.Count; i++)
                    combo.Items.Add(new object[] { i, Convert.ToString(Properties.GetFieldValue(records, i, Properties.DisplayMember)) });
                combo.EndUpdate();
                combo.SelectedIndex = Math.Min(Properties.FindRecord(EditValue), combo.Items.Count - 1);
            }
            finally { showing = false; }
        }

        protected override void ApplyProperties()
        {
            if (base.Properties is RepositoryItemLookUpEdit p)
            {
                combo.MaxDropDownItems = Math.Max(1, p.DropDownRows);
                combo.Enabled = !p.ReadOnly;
                strip.Sync(p, true);
            }
            base.ApplyProperties();
        }

        protected override void UpdateDisplay() { RebuildItems(); combo.Invalidate(); }
    }

    /// <summary>Check box editor: EditValue is ValueChecked or ValueUnchecked (true/false by default).</summary>
    public class CheckEdit : BaseEdit
    {
        protected readonly CheckBox check = new CheckBox { AutoSize = false };
        bool showing;

        public CheckEdit()
        {
            SetInner(check);
            Height = 20;
            check.CheckedChanged += (s, e) =>
            {
                if (showing) return;
                if (Properties.ReadOnly) { UpdateDisplay(); return; }
                EditValue = check.Checked ? Properties.ValueChecked : Properties.ValueUnchecked;
                IsModified = true;
            };
            ApplyProperties();
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckEdit(); }
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;

        public bool Checked
        {
            get { return RepositoryItemLookUpEdit.SameValue(EditValue, Properties.ValueChecked); }
            set { EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked; }
        }

        /// <summary>
        /// Any state other than Checked sets the unchecked value, so Indeterminate is lost here,
        /// while DevExpress's CheckEdit can hold a grayed state through ValueGrayed when
        /// AllowGrayed is set.
        /// </summary>
        public CheckState CheckState { get { return check.CheckState; } set { Checked = value == CheckState.Checked; } }

        public override string Text { get { return Properties.Caption; } set { Properties.Caption = value ?? ""; ApplyProperties(); } }

        public event EventHandler CheckedChanged;

        protected override void OnEditValueChanged(EventArgs e)
        {
            base.OnEditValueChanged(e);
            CheckedChanged?.Invoke(this, e);
            Properties.RaiseCheckedChanged(e);
        }

        protected virtual string CaptionText => Properties.Caption;

        protected override void ApplyProperties()
        {
            check.Text = CaptionText;
            check.AutoCheck = true;
            base.ApplyProperties();
        }

        protected override void UpdateDisplay()
        {
            showing = true;
            try { check.Checked = Checked; check.Text = CaptionText; }
            finally { showing = false; }
        }
    }

    /// <summary>On/off switch: a check box showing OnText or OffText.</summary>
    public class ToggleSwitch : CheckEdit
    {
        public ToggleSwitch() { check.Appearance = Appearance.Button; check.TextAlign = ContentAlignment.MiddleCenter; }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemToggleSwitch(); }
        public new RepositoryItemToggleSwitch Properties => (RepositoryItemToggleSwitch)base.Properties;
        public bool IsOn { get { return Checked; } set { Checked = value; } }
        protected override string CaptionText => base.Properties is RepositoryItemToggleSwitch p ? (Checked ? p.OnText : p.OffText) : "";
    }

    /// <summary>Date editor on a DateTimePicker; EditValue is a DateTime, or null shown as NullText.</summary>
    public class DateEdit : BaseEdit
    {
        protected readonly DateTimePicker picker = new DateTimePicker { Format = DateTimePickerFormat.Custom };
        bool showing;

        public DateEdit()
        {
            SetInner(picker);
            Height = picker.PreferredHeight;
            picker.ValueChanged += (s, e) =>
            {
                if (showing || Properties.ReadOnly) return;
                EditValue = picker.Value;
                IsModified = true;
            };
            ApplyProperties();
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemDateEdit(); }
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;

        public DateTime DateTime
        {
            get { return EditValue is DateTime d ? d : Properties.NullDate; }
            set { EditValue = value; }
        }

        public override string Text { get { return IsNull ? Properties.NullText : picker.Text; } set { if (DateTime.TryParse(value, out var d)) EditValue = d; } }

        bool IsNull => !(EditValue is DateTime d) || d == Properties.NullDate;

        /// <summary>The picker's pattern from DisplayFormat (a standard letter such as "G" or a custom pattern).</summary>
        protected virtual string Pattern
        {
            get
            {
                var f = CultureInfo.CurrentCulture.DateTimeFormat;
                string format = Properties.DisplayFormat.FormatString;
                if (string.IsNullOrEmpty(format)) format = Properties.CalendarTimeEditing == DefaultBoolean.True ? "G" : "d";
                switch (format)
                {
                    case "d": return f.ShortDatePattern;
                    case "D": return f.LongDatePattern;
                    case "g": return f.ShortDatePattern + " " + f.ShortTimePattern;
                    case "G": return f.ShortDatePattern + " " + f.LongTimePattern;
                    case "t": return f.ShortTimePattern;
                    case "T": return f.LongTimePattern;
                    default: return format;
                }
            }
        }

        protected override void ApplyProperties()
        {
            picker.Enabled = !base.Properties.ReadOnly;
            base.ApplyProperties();
        }

        protected override void UpdateDisplay()
        {
            showing = true;
            try
            {
                // A null date shows as an empty picker, not as NullText, which DevExpress's
                // DateEdit draws in the box; in this stub only the Text property returns NullText.
                if (IsNull) picker.CustomFormat = " ";
                else
                {
                    picker.CustomFormat = Pattern;
                    var d = (DateTime)EditValue;
                    picker.Value = d < picker.MinDate ? picker.MinDate : d > picker.MaxDate ? picker.MaxDate : d;
                }
            }
            finally { showing = false; }
        }
    }

    /// <summary>Time editor: a DateEdit showing the time with up/down buttons.</summary>
    public class TimeEdit : DateEdit
    {
        public TimeEdit() { picker.ShowUpDown = true; }
        public DateTime Time { get { return DateTime; } set { DateTime = value; } }
        protected override string Pattern => string.IsNullOrEmpty(Properties.DisplayFormat.FormatString) ? CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern : base.Pattern;
    }

    /// <summary>Colour editor: shows the colour and its text; a click opens the colour dialog.</summary>
    public class ColorEdit : BaseEdit
    {
        readonly Button button = new Button { TextAlign = ContentAlignment.MiddleLeft, ImageAlign = ContentAlignment.MiddleLeft, TextImageRelation = TextImageRelation.ImageBeforeText, FlatStyle = FlatStyle.Flat };

        public ColorEdit()
        {
            SetInner(button);
            Height = 22;
            button.Click += (s, e) =>
            {
                if (Properties.ReadOnly) return;
                // A click opens the Windows colour dialog here, where DevExpress's ColorEdit drops
                // down its own palette popup.
                using (var dialog = new ColorDialog { Color = Color, FullOpen = true })
                    if (dialog.ShowDialog(FindForm()) == DialogResult.OK)
                    {
                        EditValue = dialog.Color;
                        IsModified = true;
                    }
            };
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemColorEdit(); }
        public new RepositoryItemColorEdit Properties => (RepositoryItemColorEdit)base.Properties;

        public Color Color
        {
            get { return EditValue is Color c ? c : EditValue is int i ? Color.FromArgb(i) : Color.Empty; }
            set { EditValue = value; }
        }

        public override string Text { get { return GetDisplayText(EditValue); } set { } }

        protected override void UpdateDisplay()
        {
            var swatch = new Bitmap(16, 12);
            using (var g = Graphics.FromImage(swatch))
            {
                g.Clear(Color.IsEmpty ? SystemColors.Window : Color);
                g.DrawRectangle(Pens.Gray, 0, 0, 15, 11);
            }
            var old = button.Image;
            button.Image = swatch;
            old?.Dispose();
            button.Text = GetDisplayText(Color.IsEmpty ? null : (object)Color);
        }
    }

    /// <summary>Number editor with up/down buttons; EditValue is a decimal.</summary>
    public class SpinEdit : BaseEdit
    {
        readonly NumericUpDown spin = new NumericUpDown();
        bool showing;

        public SpinEdit()
        {
            SetInner(spin);
            Height = spin.PreferredHeight;
            spin.ValueChanged += (s, e) =>
            {
                if (showing) return;
                EditValue = spin.Value;
                IsModified = true;
            };
            // Mono's NumericUpDown does not apply every typed number: the typed text is taken when the box is left.
            spin.Leave += (s, e) =>
            {
                if (!showing && decimal.TryParse(spin.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out decimal typed))
                {
                    typed = Clamped(typed);
                    if (typed != spin.Value) spin.Value = typed;
                }
            };
            ApplyProperties();
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSpinEdit(); }
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;

        public decimal Value { get { return EditValue == null || EditValue is DBNull ? 0 : Convert.ToDecimal(EditValue); } set { EditValue = value; } }

        protected override void ApplyProperties()
        {
            if (base.Properties is RepositoryItemSpinEdit p)
            {
                bool limited = p.MinValue != 0 || p.MaxValue != 0;
                spin.Minimum = limited ? p.MinValue : decimal.MinValue;
                spin.Maximum = limited ? Math.Max(p.MinValue, p.MaxValue) : decimal.MaxValue;
                // Decimal places are fixed at two for float values and none otherwise, while
                // DevExpress takes the shown precision from the editor's mask or display format.
                spin.DecimalPlaces = p.IsFloatValue ? 2 : 0;
                spin.Increment = p.Increment;
                spin.ReadOnly = p.ReadOnly;
                spin.Enabled = !p.ReadOnly;
            }
            base.ApplyProperties();
        }

        /// <summary>A number brought within the box's limits.</summary>
        decimal Clamped(decimal value) { return Math.Max(spin.Minimum, Math.Min(spin.Maximum, value)); }

        protected override void UpdateDisplay()
        {
            showing = true;
            try { spin.Value = Clamped(Value); }
            finally { showing = false; }
        }
    }

    /// <summary>Shows the image held in EditValue (an Image or its bytes).</summary>
    public class PictureEdit : BaseEdit
    {
        readonly PictureBox picture = new PictureBox();

        public PictureEdit() { SetInner(picture); ApplyProperties(); }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPictureEdit(); }
        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;

        public Image Image { get { return picture.Image; } set { EditValue = value; } }

        protected override void ApplyProperties()
        {
            if (base.Properties is RepositoryItemPictureEdit p)
            {
                switch (p.SizeMode)
                {
                    // Squeeze maps to Zoom, so small images are enlarged too, unlike DevExpress's
                    // Squeeze, which shrinks only images too big for the box.
                    case PictureSizeMode.Zoom: case PictureSizeMode.Squeeze: picture.SizeMode = PictureBoxSizeMode.Zoom; break;
                    // StretchHorizontal and StretchVertical stretch both ways here, while in
                    // DevExpress each stretches along its one axis only.
                    case PictureSizeMode.Stretch: case PictureSizeMode.StretchHorizontal: case PictureSizeMode.StretchVertical: picture.SizeMode = PictureBoxSizeMode.StretchImage; break;
                    default: picture.SizeMode = p.PictureAlignment == ContentAlignment.MiddleCenter ? PictureBoxSizeMode.CenterImage : PictureBoxSizeMode.Normal; break;
                }
            }
            base.ApplyProperties();
        }

        protected override void UpdateDisplay()
        {
            var value = EditValue;
            if (value is byte[] bytes && bytes.Length > 0)
            {
                try { picture.Image = Image.FromStream(new System.IO.MemoryStream(bytes)); } catch (ArgumentException) { picture.Image = null; }
            }
            else picture.Image = value as Image;
        }
    }
}
