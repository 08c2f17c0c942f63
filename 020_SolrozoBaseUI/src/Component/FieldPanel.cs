/*
 * Lays out a vertical form of label and editor rows on a scrollable DevExpress user control. Each
 * row is a pair of panels, the left one for a label and the right one for an editor. Each Add call
 * takes the next free row from GetNextCustomPanel, which creates a new row under the last one when
 * needed, and passes both panels to ControlFactory with the bound data, the validation handler and
 * the error provider. Init has to run before any Add call, because those values are read at each
 * call. Rows are filled in call order and are never removed, and FieldPanel_SizeChanged realigns
 * every row to the control's width.
 */
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Solrozo.BaseUI.Component
{
    using System.ComponentModel;
    using System.Drawing;
    using Solrozo.BaseUI.Factory;
    using Solrozo.NetKernel.UnitConverters;

    using DevExpress.XtraEditors.DXErrorProvider;

    public partial class FieldPanel : XtraUserControl
    {
        /// <summary>
        /// Set by the first Init overload; whenever it is not null, Data returns it instead of
        /// _Data.
        /// </summary>
        private BindingSource _BindingSource;
        private object _Data;
        private CancelEventHandler Control_Validating;
        private DXErrorProvider DxErrorProvider;
        /// <summary>
        /// Rows in top-to-bottom order as (label panel, value panel) pairs; the constructor adds
        /// the first row, so the list is never empty, and GetNextCustomPanel relies on that.
        /// </summary>
        private IList<KeyValuePair<Panel, Panel>> _CustomPanel = null;
        /// <summary>
        /// Index of the next row to hand out, which equals the number of rows used so far.
        /// </summary>
        private int _NextCustomPanel = 0;

        public FieldPanel()
        {
            this.InitializeComponent();

            // Seeds the list with the two designer panels as row 0, so the first Add call reuses
            // them instead of creating panels.
            _CustomPanel = new List<KeyValuePair<Panel, Panel>>();
            _CustomPanel.Add(new KeyValuePair<Panel, Panel>(panel1, panel2));
            _NextCustomPanel = 0;
        }

        public void Init(BindingSource bindingSource, CancelEventHandler controlValidating, DXErrorProvider dxErrorProvider)
        {
            _BindingSource = bindingSource;
            this.Control_Validating = controlValidating;
            this.DxErrorProvider = dxErrorProvider;
        }
        
        /// <summary>
        /// Raw-object variant; a binding source set earlier through the other overload still wins
        /// in Data, since neither overload clears the other field.
        /// </summary>
        public void Init(object data, CancelEventHandler controlValidating, DXErrorProvider dxErrorProvider)
        {
            _Data = data;
            this.Control_Validating = controlValidating;
            this.DxErrorProvider = dxErrorProvider;
        }

        public KeyValuePair<Control, Control> AddCustomLabeledTextBox(string name, string label, string propertyName, IUnitSystemConverter unitSystemConverter)
        {
            KeyValuePair<Panel, Panel> panel = this.GetNextCustomPanel();
            // The label goes into the left panel and the editor into the right one; the pair
            // returned by the factory is passed back to the caller unchanged.
            return ControlFactory.GetLabeledTextBox(name, panel.Key, label, panel.Value, this.Data, propertyName, unitSystemConverter, this.Control_Validating, this.DxErrorProvider);
        }
        
        public KeyValuePair<Control, Control> AddCustomLabeledDateTime(string name, string label, string propertyName)
        {
            KeyValuePair<Panel, Panel> panel = this.GetNextCustomPanel();
            return ControlFactory.GetLabeledDateTime(name, panel.Key, label, panel.Value, this.Data, propertyName, this.Control_Validating, this.DxErrorProvider);
        }
        
        public KeyValuePair<Control, Control> AddCustomLabeledCheckBox(string name, string label, string propertyName)
        {
            KeyValuePair<Panel, Panel> panel = this.GetNextCustomPanel();
            return ControlFactory.GetLabeledCheckBox(name, panel.Key, label, panel.Value, this.Data, propertyName, this.Control_Validating, this.DxErrorProvider);
        }

        public KeyValuePair<Control, Control> AddCustomLabeledEnumSelector<T>(IEnumerable<KeyValuePair<T, string>> dataList, string name, string label, string propertyName)
        {
            KeyValuePair<Panel, Panel> panel = this.GetNextCustomPanel();
            return ControlFactory.GetLabeledEnumSelector<T>(dataList, name, panel.Key, label, panel.Value, this.Data, propertyName, this.Control_Validating, this.DxErrorProvider);
        }
        
        public KeyValuePair<Control, Control> AddCustomLabeledEnumSelector<T>(IEnumerable<KeyValuePair<T, KeyValuePair<string, string>>> dataList, string name, string label, string propertyName)
        {
            KeyValuePair<Panel, Panel> panel = this.GetNextCustomPanel();
            return ControlFactory.GetLabeledEnumSelector<T>(dataList, name, panel.Key, label, panel.Value, this.Data, propertyName, this.Control_Validating, this.DxErrorProvider);
        }

        public void AddEmpty()
        {
            // Consumes a row without placing anything in it, which leaves a blank gap in the form.
            this.GetNextCustomPanel();
        }

        public Control AddLabel(string name, string propertyName, IUnitSystemConverter unitSystemConverter)
        {
            KeyValuePair<Panel, Panel> panel = this.GetNextCustomPanel();
            // Only the value panel is used, so the label panel of this row stays empty.
            return ControlFactory.GetBindLabel(name, panel.Value, this.Data, propertyName, unitSystemConverter);
        }

        private object Data
        {
            get
            {
                if (_BindingSource != null)
                    return _BindingSource;
                else
                    return _Data;
            }
        }

        private KeyValuePair<Panel, Panel> GetNextCustomPanel()
        {
            // When the index is past the last row, a new pair is built by copying the previous
            // row's sizes and stacking each panel directly under its predecessor. For example,
            // panel1 at Top 8 with Height 24 gives the next label panel Top 32, then 56. The index
            // never exceeds Count, so _NextCustomPanel - 1 points at an existing row.
            if (_NextCustomPanel > _CustomPanel.Count - 1)
            {
                Panel panelOld = _CustomPanel[_NextCustomPanel - 1].Key;
                Panel panelValueOld = _CustomPanel[_NextCustomPanel - 1].Value;
                Panel panel = new Panel();
                Panel panelValue = new Panel();
                panel.Size = new Size(panelOld.Size.Width, panelOld.Size.Height);
                panel.Top = panelOld.Top + panelOld.Height;
                panel.Left = panelOld.Left;
                panelValue.Size = new Size(panelValueOld.Size.Width, panelValueOld.Size.Height);
                panelValue.Top = panelValueOld.Top + panelValueOld.Height;
                panelValue.Left = panelValueOld.Left;
                // New panels get no anchor, so their widths follow the control only through
                // FieldPanel_SizeChanged.
                this.Controls.Add(panel);
                this.Controls.Add(panelValue);
                _CustomPanel.Add(new KeyValuePair<Panel, Panel>(panel, panelValue));
            }
            // The post-increment returns the current row and moves the index to the next one.
            return _CustomPanel[_NextCustomPanel++];
        }

        private void FieldPanel_SizeChanged(object sender, System.EventArgs e)
        {
            // Any exception raised while resizing is swallowed, and the rows keep whatever
            // positions they had reached.
            try
            {
                foreach (KeyValuePair<Panel, Panel> panel in _CustomPanel)
                {
                    if (panel.Key != null)
                    {
                        // Fixed columns: labels start at x 8 and are 184 wide, and values start at
                        // x 200, after an 8-pixel gap.
                        panel.Key.Left = 8;
                        panel.Key.Width = 184;
                    }
                    if (panel.Value != null)
                    {
                        panel.Value.Left = 200;
                        // The value width fills up to the right edge, minus an 8-pixel margin and
                        // minus the scroll bar width when a vertical scroll bar shows. For
                        // example, Width 465 without a scroll bar gives 465 - 200 - 8 = 257.
                        panel.Value.Width = this.Width - panel.Value.Left - 8 - (this.VScroll ? SystemInformation.VerticalScrollBarWidth : 0);
                    }
                }
            }
            catch
            {

            }
        }
    }
}
