// Stand-in for DevExpress (DevExpress.XtraEditors.Controls), written for this project on plain WinForms.
using System;
using System.Collections.ObjectModel;
using System.Drawing;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Ellipsis, Glyph, Combo, Close, Right, Left, Up, Down, OK, Plus, Minus, Redo, Undo, Delete, Search, Clear }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
    public enum ProgressViewStyle { Broken, Solid }
    public enum PopupCloseMode { Normal, Cancel, Immediate, ButtonClick, CloseUpKey }

    public class EditorButtonImageOptions
    {
        public Image Image { get; set; }
    }

    /// <summary>A button beside the text of a ButtonEdit or LookUpEdit.</summary>
    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; } = "";
        public string ToolTip { get; set; } = "";
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
        public EditorButtonImageOptions ImageOptions { get; } = new EditorButtonImageOptions();
        public Image Image { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
        public event EventHandler Click;
        public void PerformClick() { Click?.Invoke(this, EventArgs.Empty); }

        public string DisplayText
        {
            get
            {
                if (!string.IsNullOrEmpty(Caption)) return Caption;
                switch (Kind)
                {
                    case ButtonPredefines.Combo: case ButtonPredefines.Down: return "\u25BE";
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "-";
                    case ButtonPredefines.Delete: case ButtonPredefines.Close: case ButtonPredefines.Clear: return "x";
                    case ButtonPredefines.Glyph: return Image == null ? "..." : "";
                    default: return "...";
                }
            }
        }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public event EventHandler CollectionChanged;
        protected override void InsertItem(int index, EditorButton item) { base.InsertItem(index, item); Changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed(); }
        protected override void SetItem(int index, EditorButton item) { base.SetItem(index, item); Changed(); }
        protected override void ClearItems() { base.ClearItems(); Changed(); }
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }
        void Changed() { CollectionChanged?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>A column of a lookup's drop-down list.</summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName) : this(fieldName, fieldName, 0) { }
        public LookUpColumnInfo(string fieldName, string caption) : this(fieldName, caption, 0) { }
        public LookUpColumnInfo(string fieldName, string caption, int width) { FieldName = fieldName; Caption = caption; Width = width; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
    {
        public LookUpColumnInfo this[string fieldName] { get { foreach (var c in this) if (c.FieldName == fieldName) return c; return null; } }
        public void AddRange(LookUpColumnInfo[] columns) { foreach (var c in columns) Add(c); }
    }

    public class ConvertEditValueEventArgs : EventArgs
    {
        public ConvertEditValueEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void ConvertEditValueEventHandler(object sender, ConvertEditValueEventArgs e);

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText) { Value = value; DisplayText = displayText; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);

    /// <summary>Asks for the value of a field that the lookup's data source does not hold.</summary>
    public class GetNotInListValueEventArgs : EventArgs
    {
        public GetNotInListValueEventArgs(string fieldName, int recordIndex) { FieldName = fieldName; RecordIndex = recordIndex; }
        public string FieldName { get; }
        public int RecordIndex { get; }
        public object Value { get; set; }
    }
    public delegate void GetNotInListValueEventHandler(object sender, GetNotInListValueEventArgs e);

    public class ClosedEventArgs : EventArgs
    {
        public ClosedEventArgs(PopupCloseMode closeMode) { CloseMode = closeMode; }
        public PopupCloseMode CloseMode { get; }
    }
    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);

    /// <summary>Lets a handler check (and replace) the value an in-place editor is about to store.</summary>
    public class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; } = "";
    }
    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);
}
