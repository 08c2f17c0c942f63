// Stand-in for DevExpress (DevExpress.XtraEditors.Repository), written for this project on plain WinForms.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings and events of an editor, shared by a standalone editor and by grid cells.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;
        string nullText = "";
        public event EventHandler Changed;
        protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        public RepositoryItem() { Appearance.Changed += (s, e) => OnChanged(); }

        public string Name { get; set; }
        public object Tag { get; set; }
        /// <summary>The editor that currently uses these settings; the sender of their events.</summary>
        public BaseEdit OwnerEdit { get; set; }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnChanged(); } }
        public string NullText { get { return nullText; } set { nullText = value ?? ""; OnChanged(); } }
        public int BestFitWidth { get; set; } = -1;
        public bool AutoHeight { get; set; } = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();

        public event CancelEventHandler Validating;
        public event ConvertEditValueEventHandler FormatEditValue;
        public event ConvertEditValueEventHandler ParseEditValue;
        public event MouseEventHandler MouseDown;
        public event EventHandler EditValueChanged;
        public event CustomDisplayTextEventHandler CustomDisplayText;

        object Sender => OwnerEdit ?? (object)this;
        public void RaiseFormatEditValue(ConvertEditValueEventArgs e) { FormatEditValue?.Invoke(Sender, e); }
        public void RaiseParseEditValue(ConvertEditValueEventArgs e) { ParseEditValue?.Invoke(Sender, e); }
        public void RaiseValidating(CancelEventArgs e) { Validating?.Invoke(Sender, e); }
        public void RaiseMouseDown(MouseEventArgs e) { MouseDown?.Invoke(Sender, e); }
        public void RaiseEditValueChanged(EventArgs e) { EditValueChanged?.Invoke(Sender, e); }

        /// <summary>Text shown for a value: FormatEditValue, then the display format, then CustomDisplayText.</summary>
        public virtual string GetDisplayText(object value)
        {
            var e = new ConvertEditValueEventArgs(value);
            RaiseFormatEditValue(e);
            string text = FormatValue(e.Value);
            if (CustomDisplayText != null)
            {
                var c = new CustomDisplayTextEventArgs(value, text);
                CustomDisplayText(Sender, c);
                text = c.DisplayText;
            }
            return text;
        }

        protected virtual string FormatValue(object value) { return DisplayFormat.GetDisplayText(value); }

        /// <summary>Value for a text typed by the user, through ParseEditValue.</summary>
        public object ParseText(object text)
        {
            var e = new ConvertEditValueEventArgs(text);
            RaiseParseEditValue(e);
            return e.Value;
        }

        protected virtual BaseEdit CreateEditorInstance() { return new TextEdit(); }

        /// <summary>Creates an editor working with these very settings and events (in-place editing).</summary>
        public BaseEdit CreateEditor()
        {
            var edit = CreateEditorInstance();
            edit.SetProperties(this);
            return edit;
        }

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, so changes between them are not batched
        /// and each raises Changed at once, unlike DevExpress, which defers updates until EndInit.
        /// </summary>
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }

    public class MaskProperties
    {
        public string EditMask { get; set; } = "";
        public Mask.MaskType MaskType { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        char passwordChar;
        public MaskProperties Mask { get; } = new MaskProperties();
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnChanged(); } }
        /// <summary>
        /// In this stub the flag is just PasswordChar set to '*' or cleared, so reading it reports
        /// whether any password character is set; DevExpress keeps it as a separate setting that
        /// uses the system's own mask character.
        /// </summary>
        public bool UseSystemPasswordChar { get { return passwordChar != '\0'; } set { PasswordChar = value ? '*' : '\0'; } }
        public int MaxLength { get; set; }
        public CharacterCasing CharacterCasing { get; set; }
        protected override BaseEdit CreateEditorInstance() { return new TextEdit(); }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        bool wordWrap = true, acceptsTab;
        ScrollBars scrollBars = ScrollBars.Vertical;
        public bool WordWrap { get { return wordWrap; } set { wordWrap = value; OnChanged(); } }
        public bool AcceptsTab { get { return acceptsTab; } set { acceptsTab = value; OnChanged(); } }
        public ScrollBars ScrollBars { get { return scrollBars; } set { scrollBars = value; OnChanged(); } }
        public Padding Padding { get; set; }
        protected override BaseEdit CreateEditorInstance() { return new MemoEdit(); }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit()
        {
            Buttons.Add(new EditorButton(DefaultButtonKind));
            Buttons.CollectionChanged += (s, e) => OnChanged();
        }
        protected virtual ButtonPredefines DefaultButtonKind => ButtonPredefines.Ellipsis;
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get; set; } = TextEditStyles.Standard;
        public event ButtonPressedEventHandler ButtonPressed;
        public event ButtonPressedEventHandler ButtonClick;
        public void RaiseButtonClick(EditorButton button)
        {
            var e = new ButtonPressedEventArgs(button);
            // Both events are raised together for one click here, while DevExpress raises
            // ButtonPressed when the button is pressed and ButtonClick only when it is clicked.
            ButtonPressed?.Invoke(OwnerEdit ?? (object)this, e);
            ButtonClick?.Invoke(OwnerEdit ?? (object)this, e);
            button.PerformClick();
        }
        protected override BaseEdit CreateEditorInstance() { return new ButtonEdit(); }
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        protected override ButtonPredefines DefaultButtonKind => ButtonPredefines.Combo;
        public DateTime NullDate { get; set; } = DateTime.MinValue;
        public DefaultBoolean CalendarTimeEditing { get; set; } = DefaultBoolean.Default;
        public DateTime MinValue { get; set; } = DateTime.MinValue;
        public DateTime MaxValue { get; set; } = DateTime.MaxValue;
        protected override BaseEdit CreateEditorInstance() { return new DateEdit(); }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        protected override ButtonPredefines DefaultButtonKind => ButtonPredefines.Combo;
        protected override BaseEdit CreateEditorInstance() { return new TimeEdit(); }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public bool IsFloatValue { get; set; } = true;
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal Increment { get; set; } = 1;
        protected override BaseEdit CreateEditorInstance() { return new SpinEdit(); }
    }

    public class RepositoryItemColorEdit : RepositoryItemButtonEdit
    {
        protected override ButtonPredefines DefaultButtonKind => ButtonPredefines.Combo;
        public bool ShowSystemColors { get; set; } = true;
        public bool ShowWebColors { get; set; } = true;
        protected override string FormatValue(object value)
        {
            if (value is Color c) return c.IsNamedColor ? c.Name : c.R + "; " + c.G + "; " + c.B;
            return base.FormatValue(value);
        }
        protected override BaseEdit CreateEditorInstance() { return new ColorEdit(); }
    }

    /// <summary>Lookup settings: the list (DataSource), the member shown and the member stored.</summary>
    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        object dataSource;
        string displayMember = "", valueMember = "";

        protected override ButtonPredefines DefaultButtonKind => ButtonPredefines.Combo;
        public object DataSource { get { return dataSource; } set { dataSource = value; OnChanged(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; OnChanged(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; OnChanged(); } }
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowFooter { get; set; } = true;
        public bool ShowHeader { get; set; } = true;
        public int DropDownRows { get; set; } = 7;
        public int PopupWidth { get; set; }
        public bool ValidateOnEnterKey { get; set; }
        public event ClosedEventHandler Closed;
        public event GetNotInListValueEventHandler GetNotInListValue;

        public void RaiseClosed(ClosedEventArgs e) { Closed?.Invoke(OwnerEdit ?? (object)this, e); }

        /// <summary>The records of the data source (rows of a table, items of a list).</summary>
        public IList GetRecords()
        {
            object ds = dataSource;
            if (ds is DataTable table) return table.DefaultView;
            if (ds is DataSet set && set.Tables.Count > 0) return set.Tables[0].DefaultView;
            if (ds is IListSource source) return source.GetList();
            if (ds is IList list) return list;
            if (ds is IEnumerable items) { var l = new ArrayList(); foreach (var i in items) l.Add(i); return l; }
            return new ArrayList();
        }

        /// <summary>Value of a field of a record; a field the record lacks is asked for by GetNotInListValue.</summary>
        public object GetFieldValue(IList records, int index, string field)
        {
            object record = records[index];
            if (string.IsNullOrEmpty(field)) return record;
            var prop = TypeDescriptor.GetProperties(record).Find(field, true);
            if (prop != null) return prop.GetValue(record);
            var e = new GetNotInListValueEventArgs(field, index);
            GetNotInListValue?.Invoke(OwnerEdit ?? (object)this, e);
            return e.Value;
        }

        public int FindRecord(object value)
        {
            if (value == null || value is DBNull) return -1;
            var records = GetRecords();
            for (int i = 0; i < records.Count; i++)
                if (SameValue(GetFieldValue(records, i, valueMember), value)) return i;
            return -1;
        }

        internal static bool SameValue(object a, object b)
        {
            if (Equals(a, b)) return true;
            if (a == null || b == null || a is DBNull || b is DBNull) return false;
            if (a.GetType().IsEnum || b.GetType().IsEnum || a is IConvertible && b is IConvertible && !(a is string) && !(b is string))
            {
                try { return Convert.ToDecimal(a) == Convert.ToDecimal(b); } catch { }
            }
            return (a is string || b is string) && a.ToString() == b.ToString();
        }

        /// <summary>Display text of the record whose value member equals the value; NullText if none.</summary>
        public override string GetDisplayText(object value)
        {
            // This override skips FormatEditValue and CustomDisplayText, which the base method
            // raises; DevExpress still raises CustomDisplayText for lookup editors.
            int index = FindRecord(value);
            if (index < 0) return NullText;
            var records = GetRecords();
            return Convert.ToString(GetFieldValue(records, index, displayMember));
        }

        protected override BaseEdit CreateEditorInstance() { return new LookUpEdit(); }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public string Caption { get; set; } = "";
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public event EventHandler CheckedChanged;
        public void RaiseCheckedChanged(EventArgs e) { CheckedChanged?.Invoke(OwnerEdit ?? (object)this, e); }
        protected override BaseEdit CreateEditorInstance() { return new CheckEdit(); }
    }

    public class RepositoryItemToggleSwitch : RepositoryItemCheckEdit
    {
        string onText = "On", offText = "Off";
        public string OnText { get { return onText; } set { onText = value; OnChanged(); } }
        public string OffText { get { return offText; } set { offText = value; OnChanged(); } }
        protected override BaseEdit CreateEditorInstance() { return new ToggleSwitch(); }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        PictureSizeMode sizeMode;
        public PictureSizeMode SizeMode { get { return sizeMode; } set { sizeMode = value; OnChanged(); } }
        public ContentAlignment PictureAlignment { get; set; } = ContentAlignment.MiddleCenter;
        protected override BaseEdit CreateEditorInstance() { return new PictureEdit(); }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        int minimum, maximum = 100;
        public int Minimum { get { return minimum; } set { minimum = value; OnChanged(); } }
        public int Maximum { get { return maximum; } set { maximum = value; OnChanged(); } }
        public ProgressViewStyle ProgressViewStyle { get; set; }
        protected override BaseEdit CreateEditorInstance() { return new ProgressBarControl(); }
    }

    public class RepositoryItemMarqueeProgressBar : RepositoryItem
    {
        int speed = 100;
        public int MarqueeAnimationSpeed { get { return speed; } set { speed = value; OnChanged(); } }
        public int MarqueeWidth { get; set; }
        public ProgressViewStyle ProgressViewStyle { get; set; }
        protected override BaseEdit CreateEditorInstance() { return new MarqueeProgressBarControl(); }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>The repository items held by a grid or tree.</summary>
    public class RepositoryItemCollection : System.Collections.ObjectModel.Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
    }
}
