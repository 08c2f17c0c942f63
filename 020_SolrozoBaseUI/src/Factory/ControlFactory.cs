using Solrozo.NetKernel.ObjectPropertiesSaver;
using Solrozo.NetKernel.UnitConverters;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Solrozo.BaseUI.Factory
{
    /// <summary>
    /// Factory of controls
    /// </summary>
    public static class ControlFactory
    {
        #region GetLabeledTextBox
        /// <summary>
        /// Return labeled panel containing a textbox with label
        /// </summary>
        /// <param name="name">name</param>
        /// <param name="labelPanel">label panel</param>
        /// <param name="label">label</param>
        /// <param name="panel">panel</param>
        /// <param name="data">data</param>
        /// <param name="propertyName">property name</param>
        /// <param name="unitSystemConverter">unit system converter</param>
        /// <param name="validatingMethod">validating method</param>
        /// <param name="errorProvider">error provider</param>
        /// <param name="readOnly">read only flag</param>
        /// <param name="dataSourceUpdateMode">bind data source update mode</param>
        /// <returns>labeled panel</returns>
        public static KeyValuePair<Control, Control> GetLabeledTextBox(string name, Panel labelPanel, string label, Panel panel, object data, string propertyName, IUnitSystemConverter unitSystemConverter = null,
            CancelEventHandler validatingMethod = null, DXErrorProvider errorProvider = null, bool readOnly = false, DataSourceUpdateMode dataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged)
        {
            var resultPanel = GetTextBox(name, panel, data, propertyName, unitSystemConverter, validatingMethod, errorProvider, readOnly, dataSourceUpdateMode);

            var resultLabel = GetLabel(label, labelPanel, unitSystemConverter);

            return new KeyValuePair<Control, Control>(resultPanel, resultLabel);
        }

        /// <summary>
        /// Return panel containing a textbox
        /// </summary>
        /// <param name="name">name</param>
        /// <param name="panel">panel</param>
        /// <param name="data">data</param>
        /// <param name="propertyName">property name</param>
        /// <param name="unitSystemConverter">unit system converter</param>
        /// <param name="validatingMethod">validating method</param>
        /// <param name="errorProvider">error provider</param>
        /// <param name="readOnly">read only flag</param>
        /// <param name="dataSourceUpdateMode">bind data source update mode</param>
        /// <returns>panel</returns>
        public static Control GetTextBox(string name, Panel panel, object data, string propertyName, IUnitSystemConverter unitSystemConverter = null,
            CancelEventHandler validatingMethod = null, DXErrorProvider errorProvider = null, bool readOnly = false, DataSourceUpdateMode dataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged)
        {
            TextEdit result = new TextEdit();
            result.Name = name;
            result.Dock = DockStyle.Top;
            
            if (panel != null)
            {
                panel.Controls.Clear();
                panel.Controls.Add(result);
                panel.Visible = true;
            }

            BuildEdit(result, "EditValue", data, propertyName, unitSystemConverter, validatingMethod, errorProvider, dataSourceUpdateMode, readOnly);

            return result;
        }

        /// <summary>
        /// Return panel containing a textbox
        /// </summary>
        /// <param name="name">name</param>
        /// <param name="data">data</param>
        /// <param name="propertyName">property name</param>
        /// <param name="unitSystemConverter">unit system converter</param>
        /// <param name="validatingMethod">validating method</param>
        /// <param name="errorProvider">error provider</param>
        /// <param name="readOnly">read only flag</param>
        /// <returns>panel</returns>
        public static Control GetTextBox(string name, object data, string propertyName, IUnitSystemConverter unitSystemConverter = null,
            CancelEventHandler validatingMethod = null, DXErrorProvider errorProvider = null, bool readOnly = false)
        {
            TextEdit result = new TextEdit();
            result.Name = name;

            BuildEdit(result, "EditValue", data, propertyName, unitSystemConverter, validatingMethod, errorProvider, DataSourceUpdateMode.OnPropertyChanged, readOnly);

            return result;
        }

        /// <summary>
        /// Return labeled panel containing a button textbox with label
        /// </summary>
        /// <param name="name">name</param>
        /// <param name="labelPanel">label panel</param>
        /// <param name="label">label</param>
        /// <param name="panel">panel</param>
        /// <param name="data">data</param>
        /// <param name="propertyName">property name</param>
        /// <param name="unitSystemConverter">unit system converter</param>
        /// <param name="validatingMethod">validating method</param>
        /// <param name="errorProvider">error provider</param>
        /// <param name="customEvent">custom event</param>
        /// <param name="buttonImage">button image</param>
        /// <param name="toolTip">tooltip</param>
        /// <param name="readOnly">read only flag</param>
        /// <param name="dataSourceUpdateMode">bind data source update mode</param>
        /// <returns>labeled panel</returns>
        public static KeyValuePair<Control, Control> GetLabeledButtonTextBox(string name, Panel labelPanel, string label, Panel panel, object data, string propertyName, IUnitSystemConverter unitSystemConverter,
            CancelEventHandler validatingMethod, DXErrorProvider errorProvider, Image buttonImage, string toolTip, EventHandler customEvent, bool readOnly = false, DataSourceUpdateMode dataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged)
        {
            var resultPanel = GetButtonTextBox(name, panel, data, propertyName, unitSystemConverter, validatingMethod, errorProvider, buttonImage, toolTip, customEvent, readOnly, dataSourceUpdateMode);

            var resultLabel = GetLabel(label, labelPanel, unitSystemConverter);

            return new KeyValuePair<Control, Control>(resultPanel, resultLabel);
        }

        /// <summary>
        /// Return panel containing a button textbox
        /// </summary>
        /// <param name="name">name</param>
        /// <param name="panel">panel</param>
        /// <param name="data">data</param>
        /// <param name="propertyName">property name</param>
        /// <param name="unitSystemConverter">unit system converter</param>
        /// <param name="validatingMethod">validating method</param>
        /// <param name="errorProvider">error provider</param>
        /// <param name="customEvent">custom event</param>
        /// <param name="buttonImage">button image</param>
        /// <param name="toolTip">tooltip</param>
        /// <param name="readOnly">read only flag</param>
        /// <param name="dataSourceUpdateMode">bind data source update mode</param>
        /// <returns>panel</returns>
        public static Control GetButtonTextBox(string name, Panel panel, object data, string propertyName, IUnitSystemConverter unitSystemConverter,
            CancelEventHandler validatingMethod, DXErrorProvider errorProvider, Image buttonImage, string toolTip, EventHandler customEvent, bool readOnly = false, DataSourceUpdateMode dataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged)
        {
            ButtonEdit result = new ButtonEdit();
            result.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(customEvent);
            result.Name = name;
            result.Dock = DockStyle.Top;
            result.ToolTip = toolTip;
            
            if (panel != null)
            {
                panel.Controls.Clear();
                panel.Controls.Add(result);
                panel.Visible = true;
            }

            BuildEdit(result, "EditValue", data, propertyName, unitSystemConverter, validatingMethod, errorProvider, dataSourceUpdateMode, readOnly);

            if (buttonImage != null)
            {
                result.Properties.Buttons[0].Kind =  DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
                result.Properties.Buttons[0].Image = buttonImage;
            }

            return result;
        }

        /// <summary>
        /// Return panel containing a label
        /// </summary>
        /// <param name="label">label</param>
        /// <param name="panel">panel</param>
        /// <returns>panel</returns>
        public static Control GetLabel(string label, Panel panel, IUnitSystemConverter unitSystemConverter = null)
        {
            LabelControl result = new LabelControl();
            result.Text = label;
            if (unitSystemConverter != null) 
                result.Text = result.Text + (unitSystemConverter.Caption != "" ? " (" + unitSystemConverter.Caption + ")" : "");
            else
                result.Text = result.Text;

            result.Dock = DockStyle.Left;
            result.Padding = new Padding(0, 3, 0, 0);
            if (panel != null)
            {
                panel.Controls.Clear();
                panel.Controls.Add(result);
                panel.Visible = true;
            }

            return result;
        }

        /// <summary>
        /// Return panel containing a binding label
        /// </summary>
        /// <param name="name">name</param>
        /// <param name="panel">panel</param>
        /// <param name="data">data</param>
        /// <param name="propertyName">property name</param>
        /// <returns>panel</returns>
        public static Control GetBindLabel(string name, Panel panel, object data, string propertyName, IUnitSystemConverter unitSystemConverter)
        {
            LabelControl result = new LabelControl();
            result.Name = name;
            
            if (panel != null)
            {
                panel.Controls.Clear();
                panel.Controls.Add(result);
                panel.Visible = true;
            }

            BuildEdit(result, "Text", data, propertyName, unitSystemConverter, null, null, DataSourceUpdateMode.OnPropertyChanged, false);
            if (panel != null) panel.AutoSize = true;
            return result;
        }
        #endregion GetLabeledTextBox

        #region GetLabeledMultiLineTextBox
        /// <summary>
        /// Return labeled panel containing a multi line textbox with label
        /// </summary>
        /// <param name="name">name</param>
        /// <param name="labelPanel">label panel</param>
        /// <param name="label">label</param>
        /// <param name="panel">panel</param>
        /// <param name="data">data</param>
        /// <param name="propertyName">property name</param>
        /// <param name="validatingMethod">validating method</param>
        /// <param name="errorProvider">error provider</param>
        /// <param name="readOnly">read only flag</param>
        /// <returns>labeled panel</returns>
        public static KeyValuePair<Control, Control> GetLabeledMultiLineTextBox(string name, Panel labelPanel, string label, Panel panel, object data, string propertyName,
            CancelEventHandler validatingMethod = null, DXErrorProvider errorProvider = null, bool readOnly = false)
        {
            var resultPanel = GetMultiLineTextBox(name, panel, data, propertyName, validatingMethod, errorProvider, readOnly);

            var resultLabel = GetLabel(label, labelPanel, null);

            return new KeyValuePair<Control, Control>(resultPanel, resultLabel);
        }

        /// <summary>
        /// Return panel containing a multi line textbox
        /// </summary>
        /// <param name="name">name</param>
        /// <param name="panel">panel</param>
        /// <param name="data">data</param>
        /// <param name="propertyName">property name</param>
        /// <param name="validatingMethod">validating method</param>
        /// <param name="errorProvider">error provider</param>
        /// <param name="readOnly">read only flag</param>
        /// <returns>panel</returns>
        public static Control GetMultiLineTextBox(string name, Panel panel, object data, string propertyName,
            CancelEventHandler validatingMethod = null, DXErrorProvider errorProvider = null, bool readOnly = false)
        {
            MemoEdit result = new MemoEdit();
            result.Name = name;
            result.Dock = DockStyle.Fill;

            if (panel != null)
            {
                panel.Controls.Clear();
                panel.Controls.Add(result);
                panel.Visible = true;
            }

            BuildEdit(result, "EditValue", data, propertyName, null, validatingMethod, errorProvider, DataSourceUpdateMode.OnPropertyChanged, readOnly);

            return result;
        }
        #endregion getLabeledMultiLineTextBox

        #region GetLabeledCheckBox
        /// <summary>
        /// Return labeled panel containing a checkBox with label
        /// </summary>
        /// <param name="name">name</param>
        /// <param name="labelPanel">label panel</param>
        /// <param name="label">label</param>
        /// <param name="panel">panel</param>
        /// <param name="data">data</param>
        /// <param name="propertyName">property name</param>
        /// <param name="validatingMethod">validating method</param>
        /// <param name="errorProvider">error provider</param>
        /// <param name="readOnly">read only flag</param>
        /// <returns>labeled panel</returns>
        public static KeyValuePair<Control, Control> GetLabeledCheckBox(string name, Panel labelPanel, string label, Panel panel, object data, string propertyName,
            CancelEventHandler validatingMethod = null, DXErrorProvider errorProvider = null, bool readOnly = false)
        {
            var resultPanel = GetCheckBox(name, panel, data, propertyName, validatingMethod, errorProvider, readOnly);

            var resultLabel = GetLabel(label, labelPanel, null);

            return new KeyValuePair<Control, Control>(resultPanel, resultLabel);
        }

        /// <summary>
        /// Return panel containing a checkbox
        /// </summary>
        /// <param name="name">name</param>
        /// <param name="panel">panel</param>
        /// <param name="data">data</param>
        /// <param name="propertyName">property name</param>
        /// <param name="validatingMethod">validating method</param>
        /// <param name="errorProvider">error provider</param>
        /// <param name="readOnly">read only flag</param>
        /// <returns>panel</returns>
        public static Control GetCheckBox(string name, Panel panel, object data, string propertyName,
            CancelEventHandler validatingMethod = null, DXErrorProvider errorProvider = null, bool readOnly = false)
        {
            CheckEdit result = new CheckEdit();
            result.Name = name;
            result.Dock = DockStyle.Top;
            result.Text = "";
            result.CheckedChanged += new EventHandler(CheckBox_CheckedChanged);
            if (panel != null)
            {
                panel.Controls.Clear();
                panel.Controls.Add(result);
                panel.Visible = true;
            }

            BuildEdit(result, "EditValue", data, propertyName, null, validatingMethod, errorProvider, DataSourceUpdateMode.OnPropertyChanged, readOnly);

            return result;
        }

        /// <summary>
        /// Check box event
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private static void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                (sender as CheckEdit).FindForm().Validate();
            }
            catch
            {
                //Do nothing...
            }
        }

        /// <summary>
        /// Return panel containing a checkbox
        /// </summary>
        /// <param name="name">name</param>
        /// <param name="data">data</param>
        /// <param name="propertyName">property name</param>
        /// <param name="validatingMethod">validating method</param>
        /// <param name="errorProvider">error provider</param>
        /// <param name="readOnly">read only flag</param>
        /// <returns>panel</returns>
        public static Control GetCheckBox(string name, object data, string propertyName,
            CancelEventHandler validatingMethod = null, DXErrorProvider errorProvider = null, bool readOnly = false)
        {
            CheckEdit result = new CheckEdit();
            result.Name = name;
            result.Dock = DockStyle.Top;
            result.Text = "";

            BuildEdit(result, "EditValue", data, propertyName, null, validatingMethod, errorProvider, DataSourceUpdateMode.OnPropertyChanged, readOnly);

            return result;
        }

        /// <summary>
        /// Return panel containing a checkbox
        /// </summary>
        /// <param name="name">name</param>
        /// <param name="panel">panel</param>
        /// <param name="label">label</param>
        /// <param name="data">data</param>
        /// <param name="propertyName">property name</param>
        /// <param name="validatingMethod">validating method</param>
        /// <param name="errorProvider">error provider</param>
        /// <param name="readOnly">read only flag</param>
        /// <returns>panel</returns>
        public static Control GetCheckBox(string name, Panel panel, string label, object data, string propertyName,
            CancelEventHandler validatingMethod = null, DXErrorProvider errorProvider = null, bool readOnly = false)
        {
            CheckEdit result = new CheckEdit();
            result.Name = name;
            result.Dock = DockStyle.Top;
            result.Text = label;
            if (panel != null)
            {
                panel.Controls.Clear();
                panel.Controls.Add(result);
                panel.Visible = true;
            }

            BuildEdit(result, "EditValue", data, propertyName, null, validatingMethod, errorProvider, DataSourceUpdateMode.OnPropertyChanged, readOnly);

            return result;
        }
        #endregion

        #region GetLabeledToggleSwitch
        /// <summary>
        /// Return labeled panel containing a ToggleSwitch with label
        /// </summary>
        /// <param name="name">name</param>
        /// <param name="labelPanel">label panel</param>
        /// <param name="label">label</param>
        /// <param name="panel">panel</param>
        /// <param name="data">data</param>
        /// <param name="propertyName">property name</param>
        /// <param name="validatingMethod">validating method</param>
        /// <param name="errorProvider">error provider</param>
        /// <param name="readOnly">read only flag</param>
        /// <returns>labeled panel</returns>
        public static Tuple<Control, Control, Control> GetLabeledToggleSwitch(string name, Panel onLabelPanel, string onLabel, Panel offLabelPanel, string offLabel, Panel panel, object data, string propertyName,
            CancelEventHandler validatingMethod = null, DXErrorProvider errorProvider = null, bool readOnly = false)
        {
            var resultPanel = GetToggleSwitch(name, "", "", panel, data, propertyName, validatingMethod, errorProvider, readOnly);

            var resultLabeOn = GetLabel(onLabel, onLabelPanel, null);
            resultLabeOn.Dock = DockStyle.Right;
            var resultLabeOff = GetLabel(offLabel, offLabelPanel, null);

            return new Tuple<Control, Control, Control>(resultPanel, resultLabeOn, resultLabeOff);
        }

        /// <summary>
        /// Return labeled panel containing a ToggleSwitch with label
        /// </summary>
        /// <param name="name">name</param>
        /// <param name="labelPanel">label panel</param>
        /// <param name="label">label</param>
        /// <param name="panel">panel</param>
        /// <param name="data">data</param>
        /// <param name="propertyName">property name</param>
        /// <param name="validatingMethod">validating method</param>
        /// <param name="errorProvider">error provider</param>
        /// <param name="readOnly">read only flag</param>
        /// <returns>labeled panel</returns>
        public static KeyValuePair<Control, Control> GetSimpleLabeledToggleSwitch(string name, Panel labelPanel, string label, Panel panel, object data, string propertyName,
            CancelEventHandler validatingMethod = null, DXErrorProvider errorProvider = null, bool readOnly = false)
        {
            var resultPanel = GetToggleSwitch(name, "", "", panel, data, propertyName, validatingMethod, errorProvider, readOnly);

            var resultLabel = GetLabel(label, labelPanel, null);
            resultLabel.Dock = DockStyle.Right;

            return new KeyValuePair<Control, Control>(resultPanel, resultLabel);
        }

        /// <summary>
        /// Return panel containing a checkbox
        /// </summary>
        /// <param name="name">name</param>
        /// <param name="onText">onText</param>
        /// <param name="offText">offText</param>
        /// <param name="panel">panel</param>
        /// <param name="data">data</param>
        /// <param name="propertyName">property name</param>
        /// <param name="validatingMethod">validating method</param>
        /// <param name="errorProvider">error provider</param>
        /// <param name="readOnly">read only flag</param>
        /// <returns>panel</returns>
        public static Control GetToggleSwitch(string name, string onText, string offText, Panel panel, object data, string propertyName,
            CancelEventHandler validatingMethod = null, DXErrorProvider errorProvider = null, bool readOnly = false)
        {
            ToggleSwitch result = new ToggleSwitch();
            result.Name = name;
            result.Dock = DockStyle.Top;
            result.Properties.OnText = onText;
            result.Properties.OffText = offText;
            if (panel != null) result.Size = panel.Size;
            result.EditValueChanged += new EventHandler(ToggleSwitch_EditValueChanged);
            if (panel != null)
            {
                panel.Controls.Clear();
                panel.Controls.Add(result);
                panel.Visible = true;
            }

            BuildEdit(result, "EditValue", data, propertyName, null, validatingMethod, errorProvider, DataSourceUpdateMode.OnPropertyChanged, readOnly);

            return result;
        }

        /// <summary>
        /// ToggleSwitch event
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private static void ToggleSwitch_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                (sender as ToggleSwitch).FindForm().Validate();
            }
            catch
            {
                //Do nothing...
            }
        }
        #endregion GetLabeledToggleSwitch

        #region GetLabeledTime
        /// <summary>
        /// Return labeled panel containing a time selector
        /// </summary>
        /// <param name="name">name</param>
        /// <param name="labelPanel">label panel</param>
        /// <param name="label">label</param>
        /// <param name="panel">panel</param>
        /// <param name="data">data</param>
        /// <param name="propertyName">property name</param>
        /// <param name="validatingMethod">validating method</param>
        /// <param name="errorProvider">error provider</param>
        /// <param name="readOnly">read only flag</param>
        /// <returns>labeled panel</returns>
        public static KeyValuePair<Control, Control> GetLabeledTime(string name, Panel labelPanel, string label, Panel panel, object data, string propertyName,
             CancelEventHandler validatingMethod = null, DXErrorProvider errorProvider = null, bool readOnly = false)
        {
            var resultPanel = GetTime(name, panel, data, propertyName, validatingMethod, errorProvider, readOnly);

            var resultLabel = GetLabel(label, labelPanel, null);

            return new KeyValuePair<Control, Control>(resultPanel, resultLabel);
        }

        /// <summary>
        /// Return panel containing a time selector
        /// </summary>
        /// <param name="name">name</param>
        /// <param name="panel">panel</param>
        /// <param name="data">data</param>
        /// <param name="propertyName">property name</param>
        /// <param name="validatingMethod">validating method</param>
        /// <param name="errorProvider">error provider</param>
        /// <param name="readOnly">read only flag</param>
        /// <returns>panel</returns>
        public static Control GetTime(string name, Panel panel, object data, string propertyName,
            CancelEventHandler validatingMethod = null, DXErrorProvider errorProvider = null, bool readOnly = false)
        {
            TimeEdit result = new TimeEdit();
            result.Name = name;
            result.Dock = DockStyle.Top;
            result.Text = "";
            result.Properties.NullText = "";
            if (panel != null)
            {
                panel.Controls.Clear();
                panel.Controls.Add(result);
                panel.Visible = true;
            }

            BuildEdit(result, "EditValue", data, propertyName, null, validatingMethod, errorProvider, DataSourceUpdateMode.OnPropertyChanged, readOnly);

            return result;
        }
        #endregion GetLabeledTime

        #region GetLabeledDate
        /// <summary>
        /// Return labeled panel containing a date selector
        /// </summary>
        /// <param name="name">name</param>
        /// <param name="labelPanel">label panel</param>
        /// <param name="label">label</param>
        /// <param name="panel">panel</param>
        /// <param name="data">data</param>
        /// <param name="propertyName">property name</param>
        /// <param name="validatingMethod">validating method</param>
        /// <param name="errorProvider">error provider</param>
        /// <param name="readOnly">read only flag</param>
        /// <returns>labeled panel</returns>
        public static KeyValuePair<Control, Control> GetLabeledDateTime(string name, Panel labelPanel, string label, Panel panel, object data, string propertyName,
            CancelEventHandler validatingMethod = null, DXErrorProvider errorProvider = null, bool readOnly = false)
        {
            var resultPanel = GetDateTime(name, panel, data, propertyName, validatingMethod, errorProvider, readOnly);

            var resultLabel = GetLabel(label, labelPanel, null);

            return new KeyValuePair<Control, Control>(resultPanel, resultLabel);
        }

        /// <summary>
        /// Return labeled panel containing a date and time selector
        /// </summary>
        /// <param name="name">name</param>
        /// <param name="labelPanel">label panel</param>
        /// <param name="label">label</param>
        /// <param name="panel">panel</param>
        /// <param name="data">data</param>
        /// <param name="propertyName">property name</param>
        /// <param name="validatingMethod">validating method</param>
        /// <param name="errorProvider">error provider</param>
        /// <param name="readOnly">read only flag</param>
        /// <returns>labeled panel</returns>
        public static KeyValuePair<Control, Control> GetLabeledDateTimeWithTime(string name, Panel labelPanel, string label, Panel panel, object data, string propertyName,
            CancelEventHandler validatingMethod = null, DXErrorProvider errorProvider = null, bool readOnly = false)
        {
            var resultPanel = GetDateTimeWithTime(name, panel, data, propertyName, validatingMethod, errorProvider, readOnly);

            var resultLabel = GetLabel(label, labelPanel, null);

            return new KeyValuePair<Control, Control>(resultPanel, resultLabel);
        }

        /// <summary>
        /// Return panel containing a date selector
        /// </summary>
        /// <param name="name">name</param>
        /// <param name="panel">panel</param>
        /// <param name="data">data</param>
        /// <param name="propertyName">property name</param>
        /// <param name="validatingMethod">validating method</param>
        /// <param name="errorProvider">error provider</param>
        /// <param name="readOnly">read only flag</param>
        /// <returns>panel</returns>
        public static Control GetDateTime(string name, Panel panel, object data, string propertyName,
            CancelEventHandler validatingMethod = null, DXErrorProvider errorProvider = null, bool readOnly = false)
        {
            DateEdit result = new DateEdit();
            result.Name = name;
            result.Dock = DockStyle.Top;
            result.Text = "";
            result.Properties.NullDate = new DateTime();
            result.Properties.NullText = "";
            if (panel != null)
            {
                panel.Controls.Clear();
                panel.Controls.Add(result);
                panel.Visible = true;
            }

            BuildEdit(result, "EditValue", data, propertyName, null, validatingMethod, errorProvider, DataSourceUpdateMode.OnPropertyChanged, readOnly);

            return result;
        }

        /// <summary>
        /// Return panel containing a date and time selector
        /// </summary>
        /// <param name="name">name</param>
        /// <param name="panel">panel</param>
        /// <param name="data">data</param>
        /// <param name="propertyName">property name</param>
        /// <param name="validatingMethod">validating method</param>
        /// <param name="errorProvider">error provider</param>
        /// <param name="readOnly">read only flag</param>
        /// <returns>panel</returns>
        public static Control GetDateTimeWithTime(string name, Panel panel, object data, string propertyName,
            CancelEventHandler validatingMethod = null, DXErrorProvider errorProvider = null, bool readOnly = false)
        {
            DateEdit result = new DateEdit();
            result.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            result.Properties.Mask.EditMask = "G";
            result.Properties.DisplayFormat.FormatString = "G";
            result.Name = name;
            result.Dock = DockStyle.Top;
            result.Text = "";
            if (panel != null)
            {
                panel.Controls.Clear();
                panel.Controls.Add(result);
                panel.Visible = true;
            }

            BuildEdit(result, "EditValue", data, propertyName, null, validatingMethod, errorProvider, DataSourceUpdateMode.OnPropertyChanged, readOnly);

            return result;
        }
        #endregion GetLabeledDate

        #region GetLabeledColor
        /// <summary>
        /// Return labeled panel containing a color selector
        /// </summary>
        /// <param name="name">name</param>
        /// <param name="labelPanel">label panel</param>
        /// <param name="label">label</param>
        /// <param name="panel">panel</param>
        /// <param name="data">data</param>
        /// <param name="propertyName">property name</param>
        /// <param name="validatingMethod">validating method</param>
        /// <param name="errorProvider">error provider</param>
        /// <param name="readOnly">read only flag</param>
        /// <returns>labeled panel</returns>
        public static KeyValuePair<Control, Control> GetLabeledColor(string name, Panel labelPanel, string label, Panel panel, object data, string propertyName,
           CancelEventHandler validatingMethod = null, DXErrorProvider errorProvider = null, bool readOnly = false)
        {
            var resultPanel = GetColor(name, panel, data, propertyName, validatingMethod, errorProvider, readOnly);

            var resultLabel = GetLabel(label, labelPanel, null);

            return new KeyValuePair<Control, Control>(resultPanel, resultLabel);
        }

        /// <summary>
        /// Return panel containing a color selector
        /// </summary>
        /// <param name="name">name</param>
        /// <param name="panel">panel</param>
        /// <param name="data">data</param>
        /// <param name="propertyName">property name</param>
        /// <param name="validatingMethod">validating method</param>
        /// <param name="errorProvider">error provider</param>
        /// <param name="readOnly">read only flag</param>
        /// <returns>panel</returns>
        public static Control GetColor(string name, Panel panel, object data, string propertyName,
            CancelEventHandler validatingMethod = null, DXErrorProvider errorProvider = null, bool readOnly = false)
        {
            ColorEdit result = new ColorEdit();
            result.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(CustomDisplayText);
            result.Name = name;
            result.Dock = DockStyle.Top;
            result.Text = "";
            if (panel != null)
            {
                panel.Controls.Clear();
                panel.Controls.Add(result);
                panel.Visible = true;
            }

            BuildEdit(result, "EditValue", data, propertyName, null, validatingMethod, errorProvider, DataSourceUpdateMode.OnPropertyChanged, readOnly);

            return result;
        }

        /// <summary>
        /// Color event
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private static void CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            e.DisplayText = "";
        }
        #endregion GetLabeledColor

        #region GetLabeledSpinEdit
        /// <summary>
        /// Return labeled panel containing a spin selector
        /// </summary>
        /// <param name="name">name</param>
        /// <param name="labelPanel">label panel</param>
        /// <param name="label">label</param>
        /// <param name="panel">panel</param>
        /// <param name="data">data</param>
        /// <param name="propertyName">property name</param>
        /// <param name="validatingMethod">validating method</param>
        /// <param name="errorProvider">error provider</param>
        /// <param name="readOnly">read only flag</param>
        /// <returns>labeled panel</returns>
        public static KeyValuePair<Control, Control> GetLabeledSpinEdit(string name, Panel labelPanel, string label, Panel panel, object data, string propertyName,
           CancelEventHandler validatingMethod = null, DXErrorProvider errorProvider = null, bool readOnly = false)
        {
            var resultPanel = GetSpinEdit(name, panel, data, propertyName, validatingMethod, errorProvider, readOnly);

            var resultLabel = GetLabel(label, labelPanel, null);

            return new KeyValuePair<Control, Control>(resultPanel, resultLabel);
        }

        /// <summary>
        /// Return panel containing a spin selector
        /// </summary>
        /// <param name="name">name</param>
        /// <param name="panel">panel</param>
        /// <param name="data">data</param>
        /// <param name="propertyName">property name</param>
        /// <param name="validatingMethod">validating method</param>
        /// <param name="errorProvider">error provider</param>
        /// <param name="readOnly">read only flag</param>
        /// <returns>panel</returns>
        public static Control GetSpinEdit(string name, Panel panel, object data, string propertyName,
            CancelEventHandler validatingMethod = null, DXErrorProvider errorProvider = null, bool readOnly = false)
        {
            SpinEdit result = new SpinEdit();
            result.Name = name;
            result.Properties.IsFloatValue = false;
            result.Dock = DockStyle.Top;
            if (panel != null)
            {
                panel.Controls.Clear();
                panel.Controls.Add(result);
                panel.Visible = true;
            }

            BuildEdit(result, "EditValue", data, propertyName, null, validatingMethod, errorProvider, DataSourceUpdateMode.OnPropertyChanged, readOnly);

            return result;
        }
        #endregion GetLabeledSpinEdit

        #region GetLabeledFileSelector
        /// <summary>
        /// Return labeled panel containing a file selector
        /// </summary>
        /// <param name="name">name</param>
        /// <param name="labelPanel">label panel</param>
        /// <param name="label">label</param>
        /// <param name="panel">panel</param>
        /// <param name="data">data</param>
        /// <param name="propertyName">property name</param>
        /// <param name="validatingMethod">validating method</param>
        /// <param name="errorProvider">error provider</param>
        /// <param name="filter">filter</param>
        /// <param name="readOnly">read only flag</param>
        /// <returns>labeled panel</returns>
        public static KeyValuePair<Control, Control> GetLabeledFileSelector(string name, Panel labelPanel, string label, Panel panel, object data, string propertyName,
            CancelEventHandler validatingMethod, DXErrorProvider errorProvider,string filter, bool readOnly = false)
        {
            var resultPanel = GetFileSelector(name, panel, data, propertyName, validatingMethod, errorProvider, filter, readOnly);

            var resultLabel = GetLabel(label, labelPanel, null);

            return new KeyValuePair<Control, Control>(resultPanel, resultLabel);
        }

        /// <summary>
        /// Return panel containing a file selector
        /// </summary>
        /// <param name="name">name</param>
        /// <param name="panel">panel</param>
        /// <param name="data">data</param>
        /// <param name="propertyName">property name</param>
        /// <param name="validatingMethod">validating method</param>
        /// <param name="errorProvider">error provider</param>
        /// <param name="filter">filter</param>
        /// <param name="readOnly">read only flag</param>
        /// <returns>panel</returns>
        public static Control GetFileSelector(string name, Panel panel, object data, string propertyName,
            CancelEventHandler validatingMethod, DXErrorProvider errorProvider, string filter, bool readOnly = false)
        {
            ButtonEdit result = new ButtonEdit();
            if (!readOnly) result.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(FileSelector_ButtonPressed);
            result.Name = name;
            result.Dock = DockStyle.Top;
            if (panel != null)
            {
                panel.Controls.Clear();
                panel.Controls.Add(result);
                panel.Visible = true;
            }

            BuildEdit(result, "EditValue", data, propertyName, null, validatingMethod, errorProvider, DataSourceUpdateMode.OnPropertyChanged, readOnly);
            var controlInfo =result.Tag as ControlInfo;
            if(controlInfo!=null)
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Multiselect = false;
                openFileDialog.Filter = filter;
                controlInfo.OpenFileDialog = openFileDialog;
            }

            return result;
        }

        /// <summary>
        /// Check file selector event
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private static void FileSelector_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var controlInfo = (sender as ButtonEdit).Tag as ControlInfo;
            if (controlInfo != null)
            {
                var openFileDialog = controlInfo.OpenFileDialog;
                if (openFileDialog != null)
                {
                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                        ((sender as ButtonEdit)).Text = openFileDialog.FileName;
                }
            }
        }
        #endregion GetLabeledFileSelector

        #region GetLabeledDirectorySelector
        /// <summary>
        /// Return labeled panel containing a file selector
        /// </summary>
        /// <param name="name">name</param>
        /// <param name="labelPanel">label panel</param>
        /// <param name="label">label</param>
        /// <param name="panel">panel</param>
        /// <param name="data">data</param>
        /// <param name="propertyName">property name</param>
        /// <param name="validatingMethod">validating method</param>
        /// <param name="errorProvider">error provider</param>
        /// <param name="readOnly">read only flag</param>
        /// <returns>labeled panel</returns>
        public static KeyValuePair<Control, Control> GetLabeledDirectorySelector(string name, Panel labelPanel, string label, Panel panel, object data, string propertyName,
            CancelEventHandler validatingMethod = null, DXErrorProvider errorProvider = null, bool readOnly = false)
        {
            var resultPanel = GetDirectorySelector(name, panel, data, propertyName, validatingMethod, errorProvider, readOnly);

            var resultLabel = GetLabel(label, labelPanel, null);

            return new KeyValuePair<Control, Control>(resultPanel, resultLabel);
        }

        /// <summary>
        /// Return panel containing a DirectorySelector selector
        /// </summary>
        /// <param name="name">name</param>
        /// <param name="panel">panel</param>
        /// <param name="data">data</param>
        /// <param name="propertyName">property name</param>
        /// <param name="validatingMethod">validating method</param>
        /// <param name="errorProvider">error provider</param>
        /// <param name="readOnly">read only flag</param>
        /// <returns>panel</returns>
        public static Control GetDirectorySelector(string name, Panel panel, object data, string propertyName,
            CancelEventHandler validatingMethod = null, DXErrorProvider errorProvider = null, bool readOnly = false)
        {
            ButtonEdit result = new ButtonEdit();
            if (!readOnly) result.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(DirectorySelector_ButtonPressed);
            result.Name = name;
            result.Dock = DockStyle.Top;
            if (panel != null)
            {
                panel.Controls.Clear();
                panel.Controls.Add(result);
                panel.Visible = true;
            }

            BuildEdit(result, "EditValue", data, propertyName, null, validatingMethod, errorProvider, DataSourceUpdateMode.OnPropertyChanged, readOnly);
            var controlInfo = result.Tag as ControlInfo;
            if (controlInfo != null)
            {
                FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
                folderBrowserDialog.Description = Solrozo.NetKernel.TranslationManager.Translate.Format("Solrozo.NetTools", "320", "Selectionner un dossier");
                controlInfo.FolderBrowserDialog = folderBrowserDialog;
            }

            return result;
        }

        /// <summary>
        /// File DirectorySelector event
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private static void DirectorySelector_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var controlInfo = (sender as ButtonEdit).Tag as ControlInfo;
            if (controlInfo != null)
            {
                var folderBrowserDialog = controlInfo.FolderBrowserDialog;
                if (folderBrowserDialog != null)
                {
                    folderBrowserDialog.SelectedPath = (sender as ButtonEdit)?.Text;
                    if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                        ((sender as ButtonEdit)).Text = folderBrowserDialog.SelectedPath;
                }
            }
        }
        #endregion GetLabeledDirectorySelector

        #region GetLabeledPrintSelector
        /// <summary>
        /// Return labeled panel containing a print selector
        /// </summary>
        /// <param name="name">name</param>
        /// <param name="labelPanel">label panel</param>
        /// <param name="label">label</param>
        /// <param name="panel">panel</param>
        /// <param name="data">data</param>
        /// <param name="propertyName">property name</param>
        /// <param name="validatingMethod">validating method</param>
        /// <param name="errorProvider">error provider</param>
        /// <param name="readOnly">read only flag</param>
        /// <returns>labeled panel</returns>
        public static KeyValuePair<Control, Control> GetLabeledPrintSelector(string name, Panel labelPanel, string label, Panel panel, object data, string propertyName,
            CancelEventHandler validatingMethod = null, DXErrorProvider errorProvider = null, bool readOnly = false)
        {
            var resultPanel = GetPrintSelector(name, panel, data, propertyName, validatingMethod, errorProvider, readOnly);

            var resultLabel = GetLabel(label, labelPanel, null);

            return new KeyValuePair<Control, Control>(resultPanel, resultLabel);
        }

        /// <summary>
        /// Return panel containing a print selector
        /// </summary>
        /// <param name="name">name</param>
        /// <param name="panel">panel</param>
        /// <param name="data">data</param>
        /// <param name="propertyName">property name</param>
        /// <param name="validatingMethod">validating method</param>
        /// <param name="errorProvider">error provider</param>
        /// <param name="readOnly">read only flag</param>
        /// <returns>panel</returns>
        public static Control GetPrintSelector(string name, Panel panel, object data, string propertyName,
            CancelEventHandler validatingMethod = null, DXErrorProvider errorProvider = null, bool readOnly = false)
        {
            ButtonEdit result = new ButtonEdit();
            if (!readOnly) result.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(PrintSelector_ButtonPressed);
            result.Name = name;
            result.Dock = DockStyle.Top;

            if (panel != null)
            {
                panel.Controls.Clear();
                panel.Controls.Add(result);
                panel.Visible = true;
            }

            BuildEdit(result, "EditValue", data, propertyName, null, validatingMethod, errorProvider, DataSourceUpdateMode.OnPropertyChanged, readOnly);
            var controlInfo = result.Tag as ControlInfo;
            if (controlInfo != null)
            {
                PrintDialog printDialog = new PrintDialog();
                controlInfo.PrintDialog = printDialog;
            }

            return result;
        }

        /// <summary>
        /// Print selector event
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private static void PrintSelector_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var controlInfo = (sender as ButtonEdit).Tag as ControlInfo;
            if (controlInfo != null)
            {
                var printDialog = controlInfo.PrintDialog;
                if (printDialog != null)
                {
                    printDialog.PrinterSettings = BaseUI.Utils.PrintHelper.GetPrinter(((sender as ButtonEdit)).Text);
                    if (printDialog.ShowDialog() == DialogResult.OK)
                    {
                        ((sender as ButtonEdit)).Text = printDialog.PrinterSettings.PrinterName;
                    }
                }
            }
        }
        #endregion GetLabeledPrintSelector

        #region Separator
        /// <summary>
        /// Return separtor in panel
        /// </summary>
        /// <param name="panel">panel</param>
        /// <returns>panel</returns>
        public static Control GetSeparator(Panel panel)
        {
            SeparatorControl result = new SeparatorControl();
            result.Dock = DockStyle.Fill;
            if (panel != null) result.Size = new Size(panel.Size.Width, 24);
            if (panel != null)
            {
                panel.Controls.Clear();
                panel.Controls.Add(result);
                panel.Visible = true;
            }

            return result;
        }
        #endregion Separator

        #region GetImage
        /// <summary>
        /// Return image in panel
        /// </summary>
        /// <param name="name">name</param>
        /// <param name="panel">panel</param>
        /// <param name="data">data</param>
        /// <param name="propertyName">property name</param>
        /// <param name="validatingMethod">validating method</param>
        /// <param name="errorProvider">error provider</param>
        /// <param name="readOnly">read only flag</param>
        /// <returns>panel</returns>
        public static Control GetImage(string name, Panel panel, object data, string propertyName,
            CancelEventHandler validatingMethod = null, DXErrorProvider errorProvider = null, bool readOnly = false)
        {
            PictureEdit result = new PictureEdit();
            result.Name = name;
            result.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            result.Properties.PictureAlignment = ContentAlignment.MiddleCenter;
            result.BackColor = Color.Transparent;
            result.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            result.MaximumSize = new Size(0, 240);
            result.MinimumSize = new Size(0, 240);
            result.Dock = DockStyle.Top;
            result.Text = "";
            if (panel != null)
            {
                panel.Controls.Clear();
                panel.Controls.Add(result);
                panel.Visible = true;
            }

            BuildEdit(result, "EditValue", data, propertyName, null, validatingMethod, errorProvider, DataSourceUpdateMode.OnPropertyChanged, readOnly);

            return result;
        }

        #endregion GetImage

        #region GetLabeledEnumSelector
        /// <summary>
        /// Return labeled panel containing an Enum selector
        /// </summary>
        /// <param name="dataList">dataList</param>
        /// <param name="name">name</param>
        /// <param name="labelPanel">panel</param>
        /// <param name="label">label</param>
        /// <param name="panel">panel</param>
        /// <param name="data">data</param>
        /// <param name="propertyName">property name</param>
        /// <param name="validatingMethod">validating method</param>
        /// <param name="errorProvider">error provider</param>
        /// <param name="readOnly">read only flag</param>
        /// <param name="dataSourceUpdateMode">bind data source update mode</param>
        /// <param name="refreshEvent">refresh event</param>
        /// <returns>labeled panel</returns>
        public static KeyValuePair<Control, Control> GetLabeledEnumSelector<T>(IEnumerable<KeyValuePair<T, string>> dataList,
            string name, Panel labelPanel, string label, Panel panel, object data, string propertyName,
            CancelEventHandler validatingMethod = null, DXErrorProvider errorProvider = null, bool readOnly = false, DataSourceUpdateMode dataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged,
            EventHandler refreshEvent = null)
        {
            var resultPanel = GetEnumSelector(dataList, name, panel, data, propertyName, validatingMethod, errorProvider, readOnly, dataSourceUpdateMode, refreshEvent);

            var resultLabel = GetLabel(label, labelPanel, null);

            return new KeyValuePair<Control, Control>(resultPanel, resultLabel);
        }

        /// <summary>
        /// Return panel containing a Enum selector
        /// </summary>
        /// <param name="dataList">dataList</param>
        /// <param name="name">name</param>
        /// <param name="panel">panel</param>
        /// <param name="data">data</param>
        /// <param name="propertyName">property name</param>
        /// <param name="validatingMethod">validating method</param>
        /// <param name="errorProvider">error provider</param>
        /// <param name="readOnly">read only flag</param>
        /// <param name="dataSourceUpdateMode">bind data source update mode</param>
        /// <param name="refreshEvent">refresh event</param>
        /// <returns>panel</returns>
        public static Control GetEnumSelector<T>(IEnumerable<KeyValuePair<T, string>> dataList,
            string name, Panel panel, object data, string propertyName,
            CancelEventHandler validatingMethod = null, DXErrorProvider errorProvider = null, bool readOnly = false, DataSourceUpdateMode dataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged,
            EventHandler refreshEvent = null)
        {
            LookUpEdit result = new LookUpEdit();
            result.Name = name;
            result.Dock = DockStyle.Top;
            if (panel != null)
            {
                panel.Controls.Clear();
                panel.Controls.Add(result);
                panel.Visible = true;
            }

            BuildEdit(result, "EditValue", data, propertyName, null, validatingMethod, errorProvider, dataSourceUpdateMode, readOnly);

            GraphicFieldTools.DoLookup(result.Properties, dataList);
            if (refreshEvent != null) AddRefreshButton(result, refreshEvent);
            return result;
        }
        /// <summary>
        /// Return panel containing a Enum selector
        /// </summary>
        /// <param name="dataList">dataList</param>
        /// <param name="name">name</param>
        /// <param name="data">data</param>
        /// <param name="propertyName">property name</param>
        /// <param name="validatingMethod">validating method</param>
        /// <param name="errorProvider">error provider</param>
        /// <param name="readOnly">read only flag</param>
        /// <param name="dataSourceUpdateMode">bind data source update mode</param>
        /// <param name="refreshEvent">refresh event</param>
        /// <returns>panel</returns>
        public static Control GetEnumSelector<T>(IEnumerable<KeyValuePair<T, string>> dataList,
            string name, object data, string propertyName,
            CancelEventHandler validatingMethod = null, DXErrorProvider errorProvider = null, bool readOnly = false, DataSourceUpdateMode dataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged,
            EventHandler refreshEvent = null)
        {
            return GetEnumSelector(dataList, name, null, data, propertyName, validatingMethod, errorProvider, readOnly, dataSourceUpdateMode, refreshEvent);
        }

        /// <summary>
        /// Return labeled panel containing an Enum selector
        /// </summary>
        /// <param name="dataList">dataList</param>
        /// <param name="name">name</param>
        /// <param name="labelPanel">label panel</param>
        /// <param name="label">label</param>
        /// <param name="panel">panel</param>
        /// <param name="data">data</param>
        /// <param name="propertyName">property name</param>
        /// <param name="validatingMethod">validating method</param>
        /// <param name="errorProvider">error provider</param>
        /// <param name="readOnly">read only flag</param>
        /// <param name="dataSourceUpdateMode">bind data source update mode</param>
        /// <param name="refreshEvent">refresh event</param>
        /// <returns>labeled panel</returns>
        public static KeyValuePair<Control, Control> GetLabeledEnumSelector<T>(IEnumerable<KeyValuePair<T, KeyValuePair<string, string>>> dataList,
            string name, Panel labelPanel, string label, Panel panel, object data, string propertyName,
            CancelEventHandler validatingMethod = null, DXErrorProvider errorProvider = null, bool readOnly = false, DataSourceUpdateMode dataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged,
            EventHandler refreshEvent = null)
        {
            var resultPanel = GetEnumSelector(dataList, name, panel, data, propertyName, validatingMethod, errorProvider, readOnly, dataSourceUpdateMode, refreshEvent);

            var resultLabel = GetLabel(label, labelPanel, null);

            return new KeyValuePair<Control, Control>(resultPanel, resultLabel);
        }

        /// <summary>
        /// Return panel containing a Enum selector
        /// </summary>
        /// <param name="dataList">dataList</param>
        /// <param name="name">name</param>
        /// <param name="panel">panel</param>
        /// <param name="data">data</param>
        /// <param name="propertyName">property name</param>
        /// <param name="validatingMethod">validating method</param>
        /// <param name="errorProvider">error provider</param>
        /// <param name="readOnly">read only flag</param>
        /// <param name="dataSourceUpdateMode">bind data source update mode</param>
        /// <param name="refreshEvent">refresh event</param>
        /// <returns>panel</returns>
        public static Control GetEnumSelector<T>(IEnumerable<KeyValuePair<T, KeyValuePair<string, string>>> dataList,
            string name, Panel panel, object data, string propertyName,
            CancelEventHandler validatingMethod = null, DXErrorProvider errorProvider = null, bool readOnly = false, DataSourceUpdateMode dataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged,
            EventHandler refreshEvent = null)
        {
            return GetEnumSelector(dataList.Select(pair => EnumEntry<T>.FromPair(pair)), name, panel, data, propertyName, validatingMethod, errorProvider, readOnly, dataSourceUpdateMode, refreshEvent);
        }

        /// <summary>
        /// Return panel containing a Enum selector
        /// </summary>
        /// <param name="dataList">dataList</param>
        /// <param name="name">name</param>
        /// <param name="panel">panel</param>
        /// <param name="data">data</param>
        /// <param name="propertyName">property name</param>
        /// <param name="validatingMethod">validating method</param>
        /// <param name="errorProvider">error provider</param>
        /// <param name="readOnly">read only flag</param>
        /// <param name="dataSourceUpdateMode">bind data source update mode</param>
        /// <param name="refreshEvent">refresh event</param>
        /// <returns>panel</returns>
        public static Control GetEnumSelector<T>(IEnumerable<EnumEntry<T>> dataList,
            string name, Panel panel, object data, string propertyName,
            CancelEventHandler validatingMethod = null, DXErrorProvider errorProvider = null, bool readOnly = false, DataSourceUpdateMode dataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged,
            EventHandler refreshEvent = null)
        {
            LookUpEdit result = new LookUpEdit();
            result.Name = name;
            result.Dock = DockStyle.Top;
            if (panel != null)
            {
                panel.Controls.Clear();
                panel.Controls.Add(result);
                panel.Visible = true;
            }

            BuildEdit(result, "EditValue", data, propertyName, null, validatingMethod, errorProvider, dataSourceUpdateMode, readOnly);

            GraphicFieldTools.DoLookup(result.Properties, dataList, true);
            if (refreshEvent != null) AddRefreshButton(result, refreshEvent);
            return result;
        }



        #endregion GetLabeledEnumSelector

        #region GetLabeledLinkedEnumSelector
        /// <summary>
        /// Return labeled linked panel containing an Enum selector
        /// </summary>
        /// <param name="dataList">dataList</param>
        /// <param name="showDataListDescription">showDataListDescription</param>
        /// <param name="linkedDataList">linkedDataList</param>
        /// <param name="showLinkedDataListDescription">showLinkedDataListDescription</param>
        /// <param name="name">name</param>
        /// <param name="labelPanel">label panel</param>
        /// <param name="label">label</param>
        /// <param name="panel">panel</param>
        /// <param name="data">data</param>
        /// <param name="propertyName">property name</param>
        /// <param name="linkedName">linkedName</param>
        /// <param name="linkedLabelPanel">linked label panel</param>
        /// <param name="linkedPanel">linked panel</param>
        /// <param name="linkedLabel">linked label</param>
        /// <param name="linkedPropertyName">linked propertyName</param>
        /// <param name="validatingMethod">validating method</param>
        /// <param name="errorProvider">error provider</param>
        /// <param name="readOnly">read only flag</param>
        /// <param name="refreshEvent">refresh event</param>
        /// <returns>labeled panel</returns>
        public static Tuple<KeyValuePair<Control, Control>, KeyValuePair<Control, Control>, LinkedEnumSelectorManager<T, S>>
            GetLabeledLinkedEnumSelector<T, S>(
            IEnumerable<KeyValuePair<T, KeyValuePair<string, string>>> dataList, bool showDataListDescription,
            IDictionary<T, IEnumerable<KeyValuePair<S, KeyValuePair<string, string>>>> linkedDataList, bool showLinkedDataListDescription,
            object data,
            string name, Panel labelPanel, string label, Panel panel, string propertyName,
            string linkedName, Panel linkedLabelPanel, string linkedLabel, Panel linkedPanel, string linkedPropertyName,
            CancelEventHandler validatingMethod = null, DXErrorProvider errorProvider = null, bool readOnly = false, IPropertiesSaver propertiesSaver = null,
            EventHandler refreshEvent = null)
            where S : IComparable
        {
            var result = GetLinkedEnumSelector(dataList, showDataListDescription, linkedDataList, showLinkedDataListDescription,
                data, name, panel, propertyName, linkedName, linkedPanel, linkedPropertyName, validatingMethod, errorProvider, readOnly,
                propertiesSaver, refreshEvent);

            var resultLabel = GetLabel(label, labelPanel, null);

            var resultLinkedLabel = GetLabel(linkedLabel, linkedLabelPanel, null);

            return new Tuple<KeyValuePair<Control, Control>, KeyValuePair<Control, Control>, LinkedEnumSelectorManager<T, S>>(
                new KeyValuePair<Control, Control>(result.Item1, resultLabel), new KeyValuePair<Control, Control>(result.Item2, resultLinkedLabel), result.Item3);
        }

        /// <summary>
        /// Return panel containing a Enum selector
        /// </summary>
        /// <param name="dataList">dataList</param>
        /// <param name="showDataListDescription">showDataListDescription</param>
        /// <param name="linkedDataList">linkedDataList</param>
        /// <param name="showLinkedDataListDescription">showLinkedDataListDescription</param>
        /// <param name="data">data</param>
        /// <param name="name">name</param>
        /// <param name="panel">panel</param>
        /// <param name="propertyName">property name</param>
        /// <param name="linkedName">linkedName</param>
        /// <param name="linkedPanel">linked panel</param>
        /// <param name="linkedPropertyName">linkedPropertyName</param>
        /// <param name="validatingMethod">validating method</param>
        /// <param name="errorProvider">error provider</param>
        /// <param name="readOnly">read only flag</param>
        /// <param name="refreshEvent">refresh event</param>
        /// <returns>panel</returns>
        public static Tuple<Control, Control, LinkedEnumSelectorManager<T, S>>
            GetLinkedEnumSelector<T, S>(IEnumerable<KeyValuePair<T, KeyValuePair<string, string>>> dataList, bool showDataListDescription,
            IDictionary<T, IEnumerable<KeyValuePair<S, KeyValuePair<string, string>>>> linkedDataList, bool showLinkedDataListDescription,
            object data,
            string name, Panel panel, string propertyName,
            string linkedName, Panel linkedPanel, string linkedPropertyName,
            CancelEventHandler validatingMethod = null, DXErrorProvider errorProvider = null, bool readOnly = false, IPropertiesSaver propertiesSaver = null,
            EventHandler refreshEvent = null)
            where S : IComparable
        {
            LookUpEdit result = new LookUpEdit();
            result.Name = name;
            result.Dock = DockStyle.Top; ;

            if (panel != null)
            {
                panel.Controls.Clear();
                panel.Controls.Add(result);
                panel.Visible = true;
            }

            BuildEdit(result, "EditValue", data, propertyName, null, validatingMethod, errorProvider, DataSourceUpdateMode.OnPropertyChanged, readOnly);

            GraphicFieldTools.DoLookup(result.Properties, dataList, showDataListDescription,propertiesSaver);
            if (refreshEvent != null) AddRefreshButton(result, refreshEvent);
            LookUpEdit linkedResult = new LookUpEdit();
            linkedResult.Name = linkedName;
            linkedResult.Dock = DockStyle.Top; ;

            if (linkedPanel != null)
            {
                linkedPanel.Controls.Clear();
                linkedPanel.Controls.Add(linkedResult);
                linkedPanel.Visible = true;
            }

            BuildEdit(linkedResult, "EditValue", data, linkedPropertyName, null, validatingMethod, errorProvider, DataSourceUpdateMode.OnPropertyChanged, readOnly);

            GraphicFieldTools.DoLookup(linkedResult.Properties,
                linkedDataList.Count>0? linkedDataList.First().Value : new List<KeyValuePair<S, KeyValuePair<string, string>>>(), showLinkedDataListDescription,propertiesSaver);
            if (refreshEvent != null) AddRefreshButton(linkedResult, refreshEvent);
            LinkedEnumSelectorManager<T, S> manager = new LinkedEnumSelectorManager<T, S>(data, propertyName, linkedPropertyName, null,
                result, linkedResult, null, dataList, showDataListDescription, linkedDataList, showLinkedDataListDescription);
            return new Tuple<Control, Control, LinkedEnumSelectorManager<T, S>>(result, linkedResult, manager);
        }

        /// <summary>
        /// Return labeled panel containing a Enum selector
        /// </summary>
        /// <param name="dataList">dataList</param>
        /// <param name="showDataListDescription">showDataListDescription</param>
        /// <param name="linkedDataList">linkedDataList</param>
        /// <param name="showLinkedDataListDescription">showLinkedDataListDescription</param>
        /// <param name="linkedDataList2">linkedDataList</param>
        /// <param name="showLinkedDataListDescription2">showLinkedDataListDescription</param>
        /// <param name="name">name</param>
        /// <param name="labelPanel">label panel</param>
        /// <param name="label">label</param>
        /// <param name="panel">panel</param>
        /// <param name="data">data</param>
        /// <param name="propertyName">property name</param>
        /// <param name="linkedName">linkedName</param>
        /// <param name="linkedLabelPanel">linked label panel</param>
        /// <param name="linkedPanel">linked panel</param>
        /// <param name="linkedLabel">linked label</param>
        /// <param name="linkedPropertyName">linked propertyName</param>
        /// <param name="linkedName2">linkedName2</param>
        /// <param name="linkedLabelPanel2">linked label panel</param>
        /// <param name="linkedPanel2">linked panel</param>
        /// <param name="linkedLabel2">linked label</param>
        /// <param name="linkedPropertyName2">linked propertyName</param>
        /// <param name="validatingMethod">validating method</param>
        /// <param name="errorProvider">error provider</param>
        /// <param name="readOnly">read only flag</param>
        /// <param name="refreshEvent">refresh event</param>
        /// <returns>labeled panel</returns>
        public static Tuple<KeyValuePair<Control, Control>, KeyValuePair<Control, Control>, KeyValuePair<Control, Control>, LinkedEnumSelectorManager<T, S>>
            GetLabeledLinkedEnumSelector<T, S>(
            IEnumerable<KeyValuePair<T, KeyValuePair<string, string>>> dataList, bool showDataListDescription,
            IDictionary<T, IEnumerable<KeyValuePair<S, KeyValuePair<string, string>>>> linkedDataList, bool showLinkedDataListDescription,
            IDictionary<T, IEnumerable<KeyValuePair<S, KeyValuePair<string, string>>>> linkedDataList2, bool showLinkedDataListDescription2,
            object data,
            string name, Panel labelPanel, string label, Panel panel, string propertyName,
            string linkedName, Panel linkedLabelPanel, string linkedLabel, Panel linkedPanel, string linkedPropertyName,
            string linkedName2, Panel linkedLabelPanel2, string linkedLabel2, Panel linkedPanel2, string linkedPropertyName2,
            CancelEventHandler validatingMethod = null, DXErrorProvider errorProvider = null, bool readOnly = false, IPropertiesSaver propertiesSaver = null,
            EventHandler refreshEvent = null)
            where S : IComparable
        {
            var result = GetLinkedEnumSelector(dataList, showDataListDescription, linkedDataList, showLinkedDataListDescription,
                linkedDataList2, showLinkedDataListDescription2, data, name, panel, propertyName, linkedName, linkedPanel, linkedPropertyName, linkedName2, linkedPanel2, linkedPropertyName2,
                validatingMethod, errorProvider, readOnly, propertiesSaver, refreshEvent);

            var resultLabel = GetLabel(label, labelPanel, null);

            var resultLinkedLabel = GetLabel(linkedLabel, linkedLabelPanel, null);

            var resultLinkedLabel2 = GetLabel(linkedLabel2, linkedLabelPanel2, null);

            return new Tuple<KeyValuePair<Control, Control>, KeyValuePair<Control, Control>, KeyValuePair<Control, Control>, LinkedEnumSelectorManager<T, S>>(
                new KeyValuePair<Control, Control>(result.Item1, resultLabel), new KeyValuePair<Control, Control>(result.Item2, resultLinkedLabel),
                new KeyValuePair<Control, Control>(result.Item3, resultLinkedLabel2), result.Item4);
        }

        /// <summary>
        /// Return panel containing a Enum selector
        /// </summary>
        /// <param name="dataList">dataList</param>
        /// <param name="showDataListDescription">showDataListDescription</param>
        /// <param name="linkedDataList">linkedDataList</param>
        /// <param name="showLinkedDataListDescription">showLinkedDataListDescription</param>
        /// <param name="linkedDataList2">linkedDataList</param>
        /// <param name="showLinkedDataListDescription2">showLinkedDataListDescription</param>
        /// <param name="data">data</param>
        /// <param name="name">name</param>
        /// <param name="panel">panel</param>
        /// <param name="propertyName">property name</param>
        /// <param name="linkedName">linkedName</param>
        /// <param name="linkedPanel">linked panel</param>
        /// <param name="linkedPropertyName">linkedPropertyName</param>
        /// <param name="linkedName2">linkedName2</param>
        /// <param name="linkedPanel2">linked panel</param>
        /// <param name="linkedPropertyName2">linkedPropertyName2</param>
        /// <param name="validatingMethod">validating method</param>
        /// <param name="errorProvider">error provider</param>
        /// <param name="readOnly">read only flag</param>
        /// <param name="refreshEvent">refresh event</param>
        /// <returns>panel</returns>
        public static Tuple<Control, Control, Control, LinkedEnumSelectorManager<T, S>>
            GetLinkedEnumSelector<T, S>(
            IEnumerable<KeyValuePair<T, KeyValuePair<string, string>>> dataList, bool showDataListDescription,
            IDictionary<T, IEnumerable<KeyValuePair<S, KeyValuePair<string, string>>>> linkedDataList, bool showLinkedDataListDescription,
            IDictionary<T, IEnumerable<KeyValuePair<S, KeyValuePair<string, string>>>> linkedDataList2, bool showLinkedDataListDescription2,
            object data,
            string name, Panel panel, string propertyName,
            string linkedName, Panel linkedPanel, string linkedPropertyName,
            string linkedName2, Panel linkedPanel2, string linkedPropertyName2,
            CancelEventHandler validatingMethod = null, DXErrorProvider errorProvider = null, bool readOnly = false, IPropertiesSaver propertiesSaver = null,
            EventHandler refreshEvent = null)
            where S : IComparable
        {
            LookUpEdit result = new LookUpEdit();
            result.Name = name;
            result.Dock = DockStyle.Top; ;

            if (panel != null)
            {
                panel.Controls.Clear();
                panel.Controls.Add(result);
                panel.Visible = true;
            }

            BuildEdit(result, "EditValue", data, propertyName, null, validatingMethod, errorProvider, DataSourceUpdateMode.OnPropertyChanged, readOnly);

            GraphicFieldTools.DoLookup(result.Properties, dataList, showDataListDescription, propertiesSaver);
            if (refreshEvent != null) AddRefreshButton(result, refreshEvent);
            LookUpEdit linkedResult = new LookUpEdit();
            linkedResult.Name = linkedName;
            linkedResult.Dock = DockStyle.Top; ;

            if (linkedPanel != null)
            {
                linkedPanel.Controls.Clear();
                linkedPanel.Controls.Add(linkedResult);
                linkedPanel.Visible = true;
            }

            BuildEdit(linkedResult, "EditValue", data, linkedPropertyName, null, validatingMethod, errorProvider, DataSourceUpdateMode.OnPropertyChanged, readOnly);

            GraphicFieldTools.DoLookup(linkedResult.Properties,
                linkedDataList.Count > 0 ? linkedDataList.First().Value : new List<KeyValuePair<S, KeyValuePair<string, string>>>(), showLinkedDataListDescription, propertiesSaver);
            if (refreshEvent != null) AddRefreshButton(linkedResult, refreshEvent);
            LookUpEdit linkedResult2 = new LookUpEdit();
            linkedResult2.Name = linkedName2;
            linkedResult2.Dock = DockStyle.Top; ;

            if (linkedPanel2 != null)
            {
                linkedPanel2.Controls.Clear();
                linkedPanel2.Controls.Add(linkedResult2);
                linkedPanel2.Visible = true;
            }

            BuildEdit(linkedResult2, "EditValue", data, linkedPropertyName2, null, validatingMethod, errorProvider, DataSourceUpdateMode.OnPropertyChanged, readOnly);

            GraphicFieldTools.DoLookup(linkedResult2.Properties,
                linkedDataList2.Count > 0 ? linkedDataList2.First().Value : new List<KeyValuePair<S, KeyValuePair<string, string>>>(), showLinkedDataListDescription2, propertiesSaver);
            if (refreshEvent != null) AddRefreshButton(linkedResult2, refreshEvent);
            LinkedEnumSelectorManager<T, S> manager = new LinkedEnumSelectorManager<T, S>(data, propertyName, linkedPropertyName, linkedPropertyName2,
                result, linkedResult, linkedResult2, dataList, showDataListDescription, linkedDataList, showLinkedDataListDescription, linkedDataList2, showLinkedDataListDescription2);
            return new Tuple<Control, Control, Control, LinkedEnumSelectorManager<T, S>>(result, linkedResult, linkedResult2, manager);
        }

        /// <summary>
        /// Return labeled panel containing a Enum selector
        /// </summary>
        /// <param name="dataList">dataList</param>
        /// <param name="showDataListDescription">showDataListDescription</param>
        /// <param name="linkedDataList">linkedDataList</param>
        /// <param name="showLinkedDataListDescription">showLinkedDataListDescription</param>
        /// <param name="subLinkedDataList">subLinkedDataList</param>
        /// <param name="showSubLinkedDataListDescription">showSubLinkedDataListDescription</param>
        /// <param name="name">name</param>
        /// <param name="labelPanel">label panel</param>
        /// <param name="label">label</param>
        /// <param name="panel">panel</param>
        /// <param name="data">data</param>
        /// <param name="propertyName">property name</param>
        /// <param name="linkedName">linkedName</param>
        /// <param name="linkedLabelPanel">linked label panel</param>
        /// <param name="linkedPanel">linked panel</param>
        /// <param name="linkedLabel">linked label</param>
        /// <param name="linkedPropertyName">linked propertyName</param>
        /// <param name="subLinkedName">subLinkedName</param>
        /// <param name="subLinkedLabelPanel">subLinked label panel</param>
        /// <param name="subLinkedPanel">subLinked panel</param>
        /// <param name="subLinkedLabel">subLinked label</param>
        /// <param name="subLinkedPropertyName">subLinked propertyName</param>
        /// <param name="validatingMethod">validating method</param>
        /// <param name="errorProvider">error provider</param>
        /// <param name="readOnlyDataList">read only flag</param>
        /// <param name="readOnlyLinkedDataList">read only flag</param>
        /// <param name="readOnlySubLinkedDataList">read only flag</param>
        /// <param name="refreshEvent">refresh event</param>
        /// <returns>labeled panel</returns>
        public static Tuple<KeyValuePair<Control, Control>, KeyValuePair<Control, Control>, KeyValuePair<Control, Control>, SubLinkedEnumSelectorManager<T, S, U>>
            GetLabeledDoubleLinkedEnumSelector<T, S, U>(
            IEnumerable<KeyValuePair<T, KeyValuePair<string, string>>> dataList, bool showDataListDescription,
            IDictionary<T, IEnumerable<KeyValuePair<S, KeyValuePair<string, string>>>> linkedDataList, bool showLinkedDataListDescription,
            IDictionary<KeyValuePair<T, S>, IEnumerable<KeyValuePair<U, KeyValuePair<string, string>>>> subLinkedDataList, bool showSubLinkedDataListDescription,
            object data,
            string name, Panel labelPanel, string label, Panel panel, string propertyName, bool readOnlyDataList,
            string linkedName, Panel linkedLabelPanel, string linkedLabel, Panel linkedPanel, string linkedPropertyName, bool readOnlyLinkedDataList,
            string subLinkedName, Panel subLinkedLabelPanel, string subLinkedLabel, Panel subLinkedPanel, string subLinkedPropertyName, bool readOnlySubLinkedDataList,
            CancelEventHandler validatingMethod = null, DXErrorProvider errorProvider = null, EventHandler refreshEvent = null)
            where S : IComparable
            where U : IComparable
        {
            var result = GetDoubleLinkedEnumSelector(dataList, showDataListDescription, linkedDataList, showLinkedDataListDescription, subLinkedDataList, showSubLinkedDataListDescription,
                data, name, panel, propertyName, readOnlyDataList, linkedName, linkedPanel, linkedPropertyName, readOnlyLinkedDataList, subLinkedName, subLinkedPanel, subLinkedPropertyName, readOnlySubLinkedDataList,
                validatingMethod, errorProvider, refreshEvent);

            var resultLabel = GetLabel(label, labelPanel, null);
            var resultLinkedLabel = GetLabel(linkedLabel, linkedLabelPanel, null);
            var resultSubLinkedLabel = GetLabel(subLinkedLabel, subLinkedLabelPanel, null);

            return new Tuple<KeyValuePair<Control, Control>, KeyValuePair<Control, Control>, KeyValuePair<Control, Control>, SubLinkedEnumSelectorManager<T, S, U>>(
                new KeyValuePair<Control, Control>(result.Item1, resultLabel), new KeyValuePair<Control, Control>(result.Item2, resultLinkedLabel), new KeyValuePair<Control, Control>(result.Item3, resultSubLinkedLabel),
                result.Item4);
        }

        /// <summary>
        /// Return panel containing a Enum selector
        /// </summary>
        /// <param name="dataList">dataList</param>
        /// <param name="showDataListDescription">showDataListDescription</param>
        /// <param name="linkedDataList">linkedDataList</param>
        /// <param name="showLinkedDataListDescription">showLinkedDataListDescription</param>
        /// <param name="subLinkedDataList">subLinkedDataList</param>
        /// <param name="showSubLinkedDataListDescription">showSubLinkedDataListDescription</param>
        /// <param name="data">data</param>
        /// <param name="name">name</param>
        /// <param name="panel">panel</param>
        /// <param name="propertyName">property name</param>
        /// <param name="linkedName">linkedName</param>
        /// <param name="linkedPanel">linked panel</param>
        /// <param name="linkedPropertyName">linkedPropertyName</param>
        /// <param name="subLinkedName">subLinkedName</param>
        /// <param name="subLinkedPanel">subLinked panel</param>
        /// <param name="subLinkedPropertyName">subLinked PropertyName</param>
        /// <param name="validatingMethod">validating method</param>
        /// <param name="errorProvider">error provider</param>
        /// <param name="readOnlyDataList">read only flag</param>
        /// <param name="readOnlyLinkedDataList">read only flag</param>
        /// <param name="readOnlySubLinkedDataList">read only flag</param>
        /// <param name="refreshEvent">refresh event</param>
        /// <returns>panel</returns>
        public static Tuple<Control, Control, Control, SubLinkedEnumSelectorManager<T, S, U>>
            GetDoubleLinkedEnumSelector<T, S, U>(
            IEnumerable<KeyValuePair<T, KeyValuePair<string, string>>> dataList, bool showDataListDescription,
            IDictionary<T, IEnumerable<KeyValuePair<S, KeyValuePair<string, string>>>> linkedDataList, bool showLinkedDataListDescription,
            IDictionary<KeyValuePair<T, S>, IEnumerable<KeyValuePair<U, KeyValuePair<string, string>>>> subLinkedDataList, bool showSubLinkedDataListDescription,
            object data,
            string name, Panel panel, string propertyName, bool readOnlyDataList,
            string linkedName, Panel linkedPanel, string linkedPropertyName, bool readOnlyLinkedDataList,
            string subLinkedName, Panel subLinkedPanel, string subLinkedPropertyName, bool readOnlySubLinkedDataList,
            CancelEventHandler validatingMethod = null, DXErrorProvider errorProvider = null, EventHandler refreshEvent = null)
            where S : IComparable
            where U : IComparable
        {
            LookUpEdit result = new LookUpEdit();
            result.Name = name;
            result.Dock = DockStyle.Top; ;

            if (panel != null)
            {
                panel.Controls.Clear();
                panel.Controls.Add(result);
                panel.Visible = true;
            }

            BuildEdit(result, "EditValue", data, propertyName, null, validatingMethod, errorProvider, DataSourceUpdateMode.OnPropertyChanged, readOnlyDataList);

            GraphicFieldTools.DoLookup(result.Properties, dataList, showDataListDescription);
            if (refreshEvent != null) AddRefreshButton(result, refreshEvent);
            LookUpEdit linkedResult = new LookUpEdit();
            linkedResult.Name = linkedName;
            linkedResult.Dock = DockStyle.Top; ;

            if (linkedPanel != null)
            {
                linkedPanel.Controls.Clear();
                linkedPanel.Controls.Add(linkedResult);
                linkedPanel.Visible = true;
            }

            BuildEdit(linkedResult, "EditValue", data, linkedPropertyName, null, validatingMethod, errorProvider, DataSourceUpdateMode.OnPropertyChanged, readOnlyLinkedDataList);

            GraphicFieldTools.DoLookup(linkedResult.Properties, linkedDataList.First().Value, showLinkedDataListDescription);
            if (refreshEvent != null) AddRefreshButton(linkedResult, refreshEvent);
            LookUpEdit subLinkedResult = new LookUpEdit();
            subLinkedResult.Name = subLinkedName;
            subLinkedResult.Dock = DockStyle.Top; ;

            if (subLinkedPanel != null)
            {
                subLinkedPanel.Controls.Clear();
                subLinkedPanel.Controls.Add(subLinkedResult);
                subLinkedPanel.Visible = true;
            }

            BuildEdit(subLinkedResult, "EditValue", data, subLinkedPropertyName, null, validatingMethod, errorProvider, DataSourceUpdateMode.OnPropertyChanged, readOnlySubLinkedDataList);

            GraphicFieldTools.DoLookup(subLinkedResult.Properties, subLinkedDataList.First().Value, showSubLinkedDataListDescription);
            if (refreshEvent != null) AddRefreshButton(subLinkedResult, refreshEvent);
            SubLinkedEnumSelectorManager<T, S, U> manager = new SubLinkedEnumSelectorManager<T, S, U>(data, propertyName, linkedPropertyName, subLinkedPropertyName,
                result, linkedResult, subLinkedResult, dataList, showDataListDescription, linkedDataList, showLinkedDataListDescription, subLinkedDataList, showSubLinkedDataListDescription);
            return new Tuple<Control, Control, Control, SubLinkedEnumSelectorManager<T, S, U>>(result, linkedResult, subLinkedResult, manager);
        }

        /// <summary>
        /// Return labeled panel containing a Enum selector
        /// </summary>
        /// <param name="dataList1">dataList1</param>
        /// <param name="showDataList1Description">showDataList1Description</param>
        /// <param name="dataList2">dataList2</param>
        /// <param name="showDataList2Description">showDataList2Description</param>
        /// <param name="dataList3">dataList3</param>
        /// <param name="showDataList3Description">showDataList3Description</param>
        /// <param name="dataList4">dataList4</param>
        /// <param name="showDataList4Description">showDataList4Description</param>
        /// <param name="name1">name</param>
        /// <param name="labelPanel1">label panel</param>
        /// <param name="label1">label</param>
        /// <param name="panel1">panel</param>
        /// <param name="propertyName1">property name</param>
        /// <param name="name2">linkedName</param>
        /// <param name="labelPanel2">linked label panel</param>
        /// <param name="label2">linked label</param>
        /// <param name="panel2">linked panel</param>
        /// <param name="propertyName2">linked propertyName</param>
        /// <param name="name3">subLinkedName</param>
        /// <param name="labelPanel3">subLinked label panel</param>
        /// <param name="label3">subLinked label</param>
        /// <param name="panel3">subLinked panel</param>
        /// <param name="propertyName3">propertyName3</param>
        /// <param name="name4">linked name</param>
        /// <param name="labelPanel4">linked label panel</param>
        /// <param name="label4">linked label</param>
        /// <param name="panel4">linked panel</param>
        /// <param name="propertyName4">linkedPropertyName4</param>
        /// <param name="validatingMethod">validating method</param>
        /// <param name="errorProvider">error provider</param>
        /// <param name="readOnlyDataList1">read only flag</param>
        /// <param name="readOnlyDataList2">read only flag</param>
        /// <param name="readOnlyDataList3">read only flag</param>
        /// <param name="readOnlyDataList4">read only flag</param>
        /// <param name="refreshEvent">refresh event</param>
        /// <returns>labeled panel</returns>
        public static Tuple<KeyValuePair<Control, Control>, KeyValuePair<Control, Control>, KeyValuePair<Control, Control>, KeyValuePair<Control, Control>, FourLinkedEnumSelectorManager<T, S, U, V>>
            GetLabeledFullLinkedEnumSelector<T, S, U, V>(
            IEnumerable<KeyValuePair<T, KeyValuePair<string, string>>> dataList1, bool showDataList1Description,
            IDictionary<T, IEnumerable<KeyValuePair<S, KeyValuePair<string, string>>>> dataList2, bool showDataList2Description,
            IDictionary<KeyValuePair<T, S>, IEnumerable<KeyValuePair<U, KeyValuePair<string, string>>>> dataList3, bool showDataList3Description,
            IDictionary<KeyValuePair<T, KeyValuePair<S, U>>, IEnumerable<KeyValuePair<V, KeyValuePair<string, string>>>> dataList4, bool showDataList4Description,
            object data,
            string name1, Panel labelPanel1, string label1, Panel panel1, string propertyName1, bool readOnlyDataList1,
            string name2, Panel labelPanel2, string label2, Panel panel2, string propertyName2, bool readOnlyDataList2,
            string name3, Panel labelPanel3, string label3, Panel panel3, string propertyName3, bool readOnlyDataList3,
            string name4, Panel labelPanel4, string label4, Panel panel4, string propertyName4, bool readOnlyDataList4,
            CancelEventHandler validatingMethod = null, DXErrorProvider errorProvider = null, EventHandler refreshEvent = null)
            where S : IComparable
            where U : IComparable
            where V : IComparable
        {
            var result = GetFullLinkedEnumSelector(dataList1, showDataList1Description, dataList2, showDataList2Description, dataList3, showDataList3Description, dataList4, showDataList4Description,
                data, name1, panel1, propertyName1, readOnlyDataList1, name2, panel2, propertyName2, readOnlyDataList2, name3, panel3, propertyName3, readOnlyDataList3, name4, panel4, propertyName4, readOnlyDataList4,
                validatingMethod, errorProvider, refreshEvent);

            var resultLabel1 = GetLabel(label1, labelPanel1, null);
            var resultLabel2 = GetLabel(label2, labelPanel2, null);
            var resultLabel3 = GetLabel(label3, labelPanel3, null);
            var resultLabel4 = GetLabel(label4, labelPanel4, null);

            return new Tuple<KeyValuePair<Control, Control>, KeyValuePair<Control, Control>, KeyValuePair<Control, Control>, KeyValuePair<Control, Control>, FourLinkedEnumSelectorManager<T, S, U, V>>(
                new KeyValuePair<Control, Control>(result.Item1, resultLabel1), new KeyValuePair<Control, Control>(result.Item2, resultLabel2),
                new KeyValuePair<Control, Control>(result.Item3, resultLabel3), new KeyValuePair<Control, Control>(result.Item4, resultLabel4), result.Item5);
        }

        /// <summary>
        /// Return panel containing a Enum selector
        /// </summary>
        /// <param name="dataList1">dataList1</param>
        /// <param name="showDataList1Description">showDataList1Description</param>
        /// <param name="dataList2">dataList2</param>
        /// <param name="showDataList2Description">showDataList2Description</param>
        /// <param name="dataList3">dataList3</param>
        /// <param name="showDataList3Description">showDataList3Description</param>
        /// <param name="dataList4">dataList4</param>
        /// <param name="showDataList4Description">showDataList4Description</param>
        /// <param name="data">data</param>
        /// <param name="name1">name</param>
        /// <param name="panel1">panel</param>
        /// <param name="propertyName1">property name</param>
        /// <param name="name2">linkedName</param>
        /// <param name="panel2">linked panel</param>
        /// <param name="propertyName2">linkedPropertyName</param>
        /// <param name="name3">subLinkedName</param>
        /// <param name="panel3">subLinked panel</param>
        /// <param name="propertyName3">subLinked PropertyName</param>
        /// <param name="name4">linked name4</param>
        /// <param name="panel4">linked panel</param>
        /// <param name="propertyName4">linkedPropertyName4</param>
        /// <param name="validatingMethod">validating method</param>
        /// <param name="errorProvider">error provider</param>
        /// <param name="readOnlyDataList1">read only flag</param>
        /// <param name="readOnlyDataList2">read only flag</param>
        /// <param name="readOnlyDataList3">read only flag</param>
        /// <param name="readOnlyDataList4">read only flag</param>
        /// <param name="refreshEvent">refresh event</param>
        /// <returns>panel</returns>
        public static Tuple<Control, Control, Control, Control, FourLinkedEnumSelectorManager<T, S, U, V>>
            GetFullLinkedEnumSelector<T, S, U, V>(
            IEnumerable<KeyValuePair<T, KeyValuePair<string, string>>> dataList1, bool showDataList1Description,
            IDictionary<T, IEnumerable<KeyValuePair<S, KeyValuePair<string, string>>>> dataList2, bool showDataList2Description,
            IDictionary<KeyValuePair<T, S>, IEnumerable<KeyValuePair<U, KeyValuePair<string, string>>>> dataList3, bool showDataList3Description,
            IDictionary<KeyValuePair<T, KeyValuePair<S, U>>, IEnumerable<KeyValuePair<V, KeyValuePair<string, string>>>> dataList4, bool showDataList4Description,
            object data,
            string name1, Panel panel1, string propertyName1, bool readOnlyDataList1,
            string name2, Panel panel2, string propertyName2, bool readOnlyDataList2,
            string name3, Panel panel3, string propertyName3, bool readOnlyDataList3,
            string name4, Panel panel4, string propertyName4, bool readOnlyDataList4,
            CancelEventHandler validatingMethod = null, DXErrorProvider errorProvider = null, EventHandler refreshEvent = null)
            where S : IComparable
            where U : IComparable
            where V : IComparable
        {
            var result1 = BuildEditLinkedEnum(name1, panel1, data, propertyName1, validatingMethod, errorProvider, readOnlyDataList1, dataList1, showDataList1Description, refreshEvent);
            var result2 = BuildEditLinkedEnum(name2, panel2, data, propertyName2, validatingMethod, errorProvider, readOnlyDataList2, dataList2.First().Value, showDataList2Description, refreshEvent);
            var result3 = BuildEditLinkedEnum(name3, panel3, data, propertyName3, validatingMethod, errorProvider, readOnlyDataList3, dataList3.First().Value, showDataList3Description, refreshEvent);
            var result4 = BuildEditLinkedEnum(name4, panel4, data, propertyName4, validatingMethod, errorProvider, readOnlyDataList4, dataList4.First().Value, showDataList4Description, refreshEvent);

            FourLinkedEnumSelectorManager<T, S, U, V> manager = new FourLinkedEnumSelectorManager<T, S, U, V>(data, propertyName1, propertyName2, propertyName3, propertyName4,
                result1, result2, result3, result4, dataList1, showDataList1Description, dataList2, showDataList2Description, dataList3, showDataList3Description, dataList4, showDataList4Description);
            return new Tuple<Control, Control, Control, Control, FourLinkedEnumSelectorManager<T, S, U, V>>(result1, result2, result3, result4, manager);
        }
        #endregion GetLabeledLinkedEnumSelector

        #region UpdateEnum
        /// <summary>
        /// Update the enum of a linked enum selector
        /// </summary>
        /// <param name="dataList">dataList</param>
        /// <param name="lookUpEdit">lookUpEdit</param>
        public static void UpdateEnum<T>(IEnumerable<KeyValuePair<T, KeyValuePair<string,string>>> dataList, LookUpEdit lookUpEdit)
        {
            GraphicFieldTools.DoLookup(lookUpEdit.Properties, dataList, true);
        }

        /// <summary>
        /// Update the enum of a linked enum selector
        /// </summary>
        /// <param name="dataList">dataList</param>
        /// <param name="lookUpEdit">lookUpEdit</param>
        public static void UpdateEnum<T>(IEnumerable<KeyValuePair<T, string>> dataList, LookUpEdit lookUpEdit)
        {
            GraphicFieldTools.DoLookup(lookUpEdit.Properties, dataList);
        }

        /// <summary>
        /// Update the enum of a linked enum selector
        /// </summary>
        /// <param name="dataList">dataList</param>
        /// <param name="lookUpEdit">lookUpEdit</param>
        /// <param name="showDescription">showDescription</param>
        public static void UpdateEnum<T>(IEnumerable<EnumEntry<T>> dataList, LookUpEdit lookUpEdit, bool showDescription = true)
        {
            GraphicFieldTools.DoLookup(lookUpEdit.Properties, dataList, showDescription);
        }

        /// <summary>
        /// Update the 2 levels of enums of a linked enum selector
        /// </summary>
        /// <param name="dataList">dataList1</param>
        /// <param name="linkedDataList">linkedDataList2</param>
        /// <param name="linkedEnumSelectorManager">linkedEnumSelectorManager</param>
        public static void UpdateEnum<T, S>(IEnumerable<KeyValuePair<T, KeyValuePair<string, string>>> dataList, IDictionary<T, IEnumerable<KeyValuePair<S, KeyValuePair<string,string>>>> linkedDataList,
            LinkedEnumSelectorManager<T, S> linkedEnumSelectorManager)
            where S : IComparable
        {
            GraphicFieldTools.DoLookup(linkedEnumSelectorManager.MainLookUpEdit.Properties, dataList, true);
            GraphicFieldTools.DoLookup(linkedEnumSelectorManager.LinkedLookUpEdit1.Properties,
                (linkedDataList.Count>0? linkedDataList.First().Value: new List<KeyValuePair<S, KeyValuePair<string, string> >>()), true);
            linkedEnumSelectorManager.Refresh(dataList, linkedDataList, null);
        }

        /// <summary>
        /// Update the 3 levels of enums of a linked enum selector
        /// </summary>
        /// <param name="dataList">dataList1</param>
        /// <param name="linkedDataList">linkedDataList2</param>
        /// <param name="linkedDataList2">linkedDataList3</param>
        /// <param name="linkedEnumSelectorManager">linkedEnumSelectorManager</param>
        public static void UpdateEnum<T, S>(IEnumerable<KeyValuePair<T, KeyValuePair<string, string>>> dataList, IDictionary<T, IEnumerable<KeyValuePair<S, KeyValuePair<string, string>>>> linkedDataList,
            IDictionary<T, IEnumerable<KeyValuePair<S, KeyValuePair<string, string>>>> linkedDataList2, LinkedEnumSelectorManager<T, S> linkedEnumSelectorManager)
            where S : IComparable
        {
            GraphicFieldTools.DoLookup(linkedEnumSelectorManager.MainLookUpEdit.Properties, dataList, true);
            GraphicFieldTools.DoLookup(linkedEnumSelectorManager.LinkedLookUpEdit1.Properties,
                (linkedDataList.Count > 0 ? linkedDataList.First().Value : new List<KeyValuePair<S, KeyValuePair<string, string>>>()), true);
            GraphicFieldTools.DoLookup(linkedEnumSelectorManager.LinkedLookUpEdit2.Properties,
                (linkedDataList2.Count > 0 ? linkedDataList2.First().Value : new List<KeyValuePair<S, KeyValuePair<string, string>>>()), true);
            linkedEnumSelectorManager.Refresh(dataList, linkedDataList, linkedDataList2);
        }

        /// <summary>
        /// Update the 3 levels of enums of a double linked enum selector
        /// </summary>
        /// <param name="dataList">dataList</param>
        /// <param name="linkedDataList">linkedDataList</param>
        /// <param name="subLinkedDataList">subLinkedDataList</param>
        /// <param name="subLinkedEnumSelectorManager">subLinkedEnumSelectorManager</param>
        public static void UpdateEnum<T, S, U>(IEnumerable<KeyValuePair<T, KeyValuePair<string, string>>> dataList, IDictionary<T, IEnumerable<KeyValuePair<S, KeyValuePair<string, string>>>> linkedDataList,
            IDictionary<KeyValuePair<T, S>, IEnumerable<KeyValuePair<U, KeyValuePair<string, string>>>> subLinkedDataList, SubLinkedEnumSelectorManager<T, S, U> subLinkedEnumSelectorManager)
            where S : IComparable
            where U : IComparable
        {
            GraphicFieldTools.DoLookup(subLinkedEnumSelectorManager.MainLookUpEdit.Properties, dataList, true);
            GraphicFieldTools.DoLookup(subLinkedEnumSelectorManager.LinkedLookUpEdit.Properties, linkedDataList.First().Value, true);
            GraphicFieldTools.DoLookup(subLinkedEnumSelectorManager.SubLinkedLookUpEdit.Properties, subLinkedDataList.First().Value, true);
            subLinkedEnumSelectorManager.Refresh(dataList, linkedDataList, subLinkedDataList);
        }

        /// <summary>
        /// Update the 4 levels of enums of a full linked enum selector
        /// </summary>
        /// <param name="dataList1">dataList1</param>
        /// <param name="dataList2">dataList2</param>
        /// <param name="dataList3">dataList3</param>
        /// <param name="dataList4">dataList4</param>
        /// <param name="fourLinkedEnumSelectorManager">fourLinkedEnumSelectorManager</param>
        public static void UpdateEnum<T, S, U, V>(IEnumerable<KeyValuePair<T, KeyValuePair<string, string>>> dataList1, IDictionary<T, IEnumerable<KeyValuePair<S, KeyValuePair<string, string>>>> dataList2,
            IDictionary<KeyValuePair<T, S>, IEnumerable<KeyValuePair<U, KeyValuePair<string, string>>>> dataList3, IDictionary<KeyValuePair<T, KeyValuePair<S, U>>, IEnumerable<KeyValuePair<V, KeyValuePair<string, string>>>> dataList4,
            FourLinkedEnumSelectorManager<T, S, U, V> fourLinkedEnumSelectorManager)
            where S : IComparable
            where U : IComparable
            where V : IComparable
        {
            GraphicFieldTools.DoLookup(fourLinkedEnumSelectorManager.LookUpEdit1.Properties, dataList1, true);
            GraphicFieldTools.DoLookup(fourLinkedEnumSelectorManager.LookUpEdit2.Properties, dataList2.First().Value, true);
            GraphicFieldTools.DoLookup(fourLinkedEnumSelectorManager.LookUpEdit3.Properties, dataList3.First().Value, true);
            GraphicFieldTools.DoLookup(fourLinkedEnumSelectorManager.LookUpEdit4.Properties, dataList4.First().Value, true);
            fourLinkedEnumSelectorManager.Refresh(dataList1, dataList2, dataList3, dataList4);
        }

        #endregion UpdateEnum

        #region AddCustomEventButton
        /// <summary>
        /// Add an custom event button to Enum selector
        /// </summary>
        /// <param name="lookUpEdit">lookUpEdit</param>
        /// <param name="buttonImage">buttonImage</param>
        /// <param name="toolTip">toolTip</param>
        /// <param name="customEvent">customEvent</param>
        public static void AddCustomEventButton(LookUpEdit lookUpEdit, Image buttonImage, string toolTip, EventHandler customEvent)
        {
            DevExpress.XtraEditors.Controls.EditorButton button = new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph);
            if (buttonImage == null)
                button.Caption = "...";
            else
                button.ImageOptions.Image = buttonImage;
            button.ToolTip = toolTip;
            button.Click += customEvent;
            lookUpEdit.Properties.Buttons.Add(button);
        }

        #endregion AddCustomEventButton

        #region Private methods
        /// <summary>
        /// Do parse and format when data is not a double or an int
        /// </summary>
        /// <param name="data">data</param>
        /// <param name="propertyName">property name</param>
        /// <returns>bool</returns>
        private static bool DoParseAndFormat(object data, string propertyName)
        {
            if (propertyName.StartsWith("Double")) return true;
            else if (propertyName.StartsWith("Long")) return true;

            if (data == null) return false;

            PropertyInfo pi = null;

            if (data.GetType() == typeof(BindingSource))
            {
                if ((data as BindingSource).DataSource != null)
                {
                    Type[] genericArguments = (data as BindingSource).DataSource.GetType().GetGenericArguments();
                    Type t = genericArguments.Length > 0 ? genericArguments[0] : (data as BindingSource).Current?.GetType();
                    if (t != null) pi = t.GetProperty(propertyName);
                }
                else
                {
                    try
                    {
                        var obj = (data as BindingSource).Current;
                        if (obj != null)
                        {
                            Type t = obj.GetType();
                            pi = t.GetProperty(propertyName);
                        }
                    }
                    catch
                    {
                        //Propertie is null, cannot determine Type ==> return false
                    }
                }
            }
            else
            {
                pi = data.GetType().GetProperty(propertyName);
            }
            if (pi == null) return false;
            else if (pi.PropertyType == typeof(double?) || pi.PropertyType == typeof(long?))
            {
                return true;
            }
            else if (pi.PropertyType == typeof(double) || pi.PropertyType == typeof(long) || pi.PropertyType == typeof(int) || pi.PropertyType == typeof(short) || pi.PropertyType == typeof(int))
            {
                return true;
            }
            else return false;
        }

        /// <summary>
        ///  Build the edit control
        /// </summary>
        /// <param name="edit">edit</param>
        /// <param name="bindProperty">bindProperty</param>
        /// <param name="data">data</param>
        /// <param name="propertyName">property name</param>
        /// <param name="sc">sc</param>
        /// <param name="validatingMethod">validating method</param>
        /// <param name="errorProvider">error provider</param>
        /// <param name="dataSourceUpdateMode">dataSourceUpdateMode</param>
        /// <param name="readOnly">read only flag</param>
        private static void BuildEdit(BaseControl edit, string bindProperty, object data, string propertyName, IUnitSystemConverter sc,
            CancelEventHandler validatingMethod, DXErrorProvider errorProvider, DataSourceUpdateMode dataSourceUpdateMode, bool readOnly)
        {
            bool exec = DoParseAndFormat(data, propertyName);

            if (validatingMethod != null) edit.Validating += validatingMethod;
            if (errorProvider != null) errorProvider.SetIconAlignment(edit, ErrorIconAlignment.MiddleRight);
            ControlInfo controlInfo = new ControlInfo();
            controlInfo.UnitSystemConverter = sc;

            edit.Tag = controlInfo;

            if (edit is BaseEdit)
            {
                (edit as BaseEdit).Properties.ReadOnly = readOnly;
                if (readOnly && ! (edit is CheckEdit))
                {
                    (edit as BaseEdit).Properties.Appearance.BackColor = EOMCustomisation.EOMCustomisation.ControlReadOnlyBackColor;
                }
                if (edit is PictureEdit) (edit as BaseEdit).Properties.Appearance.BackColor = Color.Transparent;
                if (exec) (edit as BaseEdit).Properties.FormatEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(Properties_FormatEditValue);
                if (exec) (edit as BaseEdit).Properties.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(Properties_ParseEditValue);
            }
            if (data != null)
            {
                System.Windows.Forms.Binding binding = new System.Windows.Forms.Binding(bindProperty, data, propertyName, true, dataSourceUpdateMode);
                edit.DataBindings.Clear();
                edit.DataBindings.Add(binding);
            }
        }

        /// <summary>
        /// Add refresh button to class editor manager
        /// </summary>
        /// <param name="lookUpEdit">lookUpEdit</param>
        /// <param name="refreshEvent">refreshEvent</param>
        private static void AddRefreshButton(LookUpEdit lookUpEdit, EventHandler refreshEvent)
        {
            DevExpress.XtraEditors.Controls.EditorButton refreshButton = new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph);
            refreshButton.ImageOptions.Image = Solrozo.Skin.SkinManager.Refresh14;
            refreshButton.ToolTip = Solrozo.NetKernel.TranslationManager.Translate.Format("Solrozo.NetTools", "65", "Permet de mettre a jour");
            refreshButton.Click += refreshEvent;
            lookUpEdit.Properties.Buttons.Add(refreshButton);
        }

        /// <summary>
        /// Build an edit component with linked enum
        /// </summary>
        /// <typeparam name="T">data value type</typeparam>
        /// <param name="name">name</param>
        /// <param name="panel">panel</param>
        /// <param name="data">data</param>
        /// <param name="propertyName">property name</param>
        /// <param name="validatingMethod">validating method</param>
        /// <param name="errorProvider">error provider</param>
        /// <param name="readOnlyDataList">read only flag</param>
        /// <param name="dataList">data list</param>
        /// <param name="showDataListDescription">showDataListDescription</param>
        /// <param name="refreshEvent">refresh event</param>
        /// <returns>edit component</returns>
        private static LookUpEdit BuildEditLinkedEnum<T>(string name, Panel panel, object data, string propertyName,
            CancelEventHandler validatingMethod, DXErrorProvider errorProvider, bool readOnlyDataList, IEnumerable<KeyValuePair<T, KeyValuePair<string, string>>> dataList,
            bool showDataListDescription, EventHandler refreshEvent)
        {
            LookUpEdit result = new LookUpEdit();
            result.Name = name;
            result.Dock = DockStyle.Top; ;

            if (panel != null)
            {
                panel.Controls.Clear();
                panel.Controls.Add(result);
                panel.Visible = true;
            }

            BuildEdit(result, "EditValue", data, propertyName, null, validatingMethod, errorProvider, DataSourceUpdateMode.OnPropertyChanged, readOnlyDataList);
            GraphicFieldTools.DoLookup(result.Properties, dataList, showDataListDescription);
            if (refreshEvent != null) AddRefreshButton(result, refreshEvent);
            return result;
        }
        #endregion Private methods
        #region Private events
        private static void Properties_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            var edit = sender as BaseEdit;
            if (edit != null)
                GraphicFieldTools.ParseEditDoubleValueEx(edit.Tag as ControlInfo, e);
        }

        private static void Properties_FormatEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            var edit = sender as BaseEdit;
            if (edit != null)
                GraphicFieldTools.FormatEditValueEx(edit.Tag as ControlInfo, e);
        }
        #endregion Private events
    }
}
