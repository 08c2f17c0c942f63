/*
 * Builds a data-entry form at run time inside the layoutProperty layout control. Each Add method
 * asks ControlFactory for a bound editor, then places it with a caption either in the root layout
 * or in a group created earlier by AddGroup. Init must run first, because it stores the validating
 * handler and error provider that every factory call receives, and the object or BindingSource
 * that Data returns for overloads without a bindingSource argument. Before binding, ForceReadOnly
 * checks the current item of the stored BindingSource and makes a field read-only when its
 * property has no setter. Groups start hidden and become visible once a field is added to them,
 * and BeginUpdate and EndUpdate bracket a batch of additions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

namespace Solrozo.BaseUI.Component
{
    public partial class FieldPanelEx : DevExpress.XtraEditors.XtraUserControl
    {
        public FieldPanelEx()
        {
            InitializeComponent();
            // Makes the layout fill the whole panel, whatever location and size the designer gave
            // it.
            layoutProperty.Dock = DockStyle.Fill;
            // Removes the placeholder text editor item that the designer put into the layout, so
            // the panel starts empty and every visible field comes from the Add methods.
            layoutProperty.Clear();
        }

        /// <summary>
        /// Empties the layout and stores the validation handler and error provider handed to every
        /// later factory call. _Data and _BindingSource are left as they were; each of the two
        /// overloads below calls this first and then sets one of them.
        /// </summary>
        public void Init(CancelEventHandler controlValidating, DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider)
        {
            this.layoutProperty.Clear();
            this.GroupList.Clear();
            this.control_Validating = controlValidating;
            this.dxErrorProvider = dxErrorProvider;
        }
        /// <summary>
        /// Stores the BindingSource that Data returns. This also enables ForceReadOnly, which
        /// inspects bindingSource.Current.
        /// </summary>
        public void Init(System.Windows.Forms.BindingSource bindingSource, CancelEventHandler controlValidating, DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider)
        {
            this.Init(controlValidating, dxErrorProvider);
            this._BindingSource = bindingSource;
        }
        /// <summary>
        /// Stores a plain object for Data to return when no BindingSource is set. ForceReadOnly
        /// never reads _Data, so a property without a setter on this object is not detected
        /// automatically.
        /// </summary>
        public void Init(object data, CancelEventHandler controlValidating, DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider)
        {
            this.Init(controlValidating, dxErrorProvider);
            this._Data = data;
        }
        /// <summary>
        /// Suspends layout recalculation. Pair it with EndUpdate around a batch of Add calls so the
        /// layout is rebuilt once instead of after every item.
        /// </summary>
        public void BeginUpdate()
        {
            this.layoutProperty.BeginUpdate();
        }

        public void EndUpdate()
        {
            this.layoutProperty.EndUpdate();
        }

        /// <summary>
        /// Voeg custom label en text control toe, zonder group key
        /// </summary>
        public DevExpress.XtraLayout.LayoutControlItem AddCustomLabeledTextBox(string name, string label,
            string propertyName, Solrozo.NetKernel.UnitConverters.IUnitSystemConverter unitSystemConverter,
            bool readOnly = false, DataSourceUpdateMode dataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged)
        {
            // A null group key never matches a group, so this field always goes to the root
            // layout.
            return AddCustomLabeledTextBox(name, null, label, propertyName, unitSystemConverter, readOnly, dataSourceUpdateMode);
        }
        /// <summary>
        /// Voeg custom label en text control toe, zonder group key
        /// </summary>
        public DevExpress.XtraLayout.LayoutControlItem AddCustomLabeledTextBox(string name, string label,
            object bindingSource, string propertyName, Solrozo.NetKernel.UnitConverters.IUnitSystemConverter unitSystemConverter,
            bool readOnly = false, DataSourceUpdateMode dataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged)
        {
            return AddCustomLabeledTextBox(name, null, label, bindingSource, propertyName, unitSystemConverter, readOnly, dataSourceUpdateMode);
        }
        /// <summary>
        /// Voeg custom label en text control toe.
        /// </summary>
        public DevExpress.XtraLayout.LayoutControlItem AddCustomLabeledTextBox(string name, string groupKey, string label,
            string propertyName, Solrozo.NetKernel.UnitConverters.IUnitSystemConverter unitSystemConverter,
            bool readOnly = false, DataSourceUpdateMode dataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged)
        {
            // Binds to Data, which is the stored BindingSource if there is one and otherwise the
            // object given to Init.
            return AddCustomLabeledTextBox(name, groupKey, label, this.Data, propertyName, unitSystemConverter, readOnly, dataSourceUpdateMode);
        }
        /// <summary>
        /// Voeg custom label en text control toe.
        /// </summary>
        public DevExpress.XtraLayout.LayoutControlItem AddCustomLabeledTextBox(string name, string groupKey, string label,
            object bindingSource, string propertyName, Solrozo.NetKernel.UnitConverters.IUnitSystemConverter unitSystemConverter,
            bool readOnly = false, DataSourceUpdateMode dataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged)
        {
            // Because || short-circuits, the reflection check runs only when the caller did not
            // already ask for read-only. The check always inspects the panel's own _BindingSource,
            // not the bindingSource argument.
            readOnly = readOnly || ForceReadOnly(propertyName);
            // The factory receives null as its second argument, along with the panel's validation
            // handler and error provider; both of those are null if Init was never called.
            Control c = Solrozo.BaseUI.Factory.ControlFactory.GetTextBox(name, null, bindingSource, propertyName, unitSystemConverter, control_Validating, dxErrorProvider, readOnly, dataSourceUpdateMode);
            string s = label;
            // Appends the unit caption to the label. For example, label "Length" with Caption "mm"
            // gives "Length (mm)", while an empty Caption leaves "Length" unchanged.
            if (unitSystemConverter != null)
                s = label + (unitSystemConverter.Caption != "" ? " (" + unitSystemConverter.Caption + ")" : "");

            DevExpress.XtraLayout.LayoutControlGroup g;
            // A null or unknown group key falls through to the root layout. Adding to a group
            // switches it from Never to OnlyInRuntime, which is how the hidden groups made by
            // AddGroup become visible once they hold a field.
            if (groupKey != null && GroupList.TryGetValue(groupKey, out g))
            {
                g.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInRuntime;
                return g.AddItem(s, c);
            }
            return layoutProperty.AddItem(s, c);
        }

        /// <summary>
        /// Voeg custom label en text control met button toe.
        /// </summary>
        public DevExpress.XtraLayout.LayoutControlItem AddCustomLabeledButtonTextBox(string name, string label,
            object bindingSource, string propertyName, Solrozo.NetKernel.UnitConverters.IUnitSystemConverter unitSystemConverter,
            Image buttonImage, string toolTip, EventHandler customEvent,
            bool readOnly = false, DataSourceUpdateMode dataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged)
        {
            // Uses the same read-only rule as the plain text box. The button image, tooltip and
            // click handler go to the factory together with the binding.
            readOnly = readOnly || ForceReadOnly(propertyName);
            Control c = Solrozo.BaseUI.Factory.ControlFactory.GetButtonTextBox(name, null, bindingSource, propertyName, unitSystemConverter, control_Validating, dxErrorProvider,
                buttonImage, toolTip, customEvent, readOnly, dataSourceUpdateMode);
            string s = label;
            if (unitSystemConverter != null)
                s = label + (unitSystemConverter.Caption != "" ? " (" + unitSystemConverter.Caption + ")" : "");
            // This variant takes no group key, so the field always lands in the root layout, with
            // the unit caption appended exactly as for the plain text box.
            return layoutProperty.AddItem(s, c);
        }
        /// <summary>
        /// Voeg custom label en TextBox toe aan deze UserControl
        /// </summary>
        /// <param name="name">Unieke naam van het TextBox control</param>
        /// <param name="label">Titel voor het control</param>
        /// <param name="propertyName">Property van objectInstance die gebonden moet worden met het TextBox control</param>
        public DevExpress.XtraLayout.LayoutControlItem AddCustomLabeledMultiLineTextBox(string name, string label, string propertyName, bool readOnly = false)
        {
            return AddCustomLabeledMultiLineTextBox(name, null, label, propertyName, readOnly);
        }
        /// <summary>
        /// Voeg custom label en TextBox toe aan deze UserControl
        /// </summary>
        /// <param name="name">Unieke naam van het TextBox control</param>
        /// <param name="label">Titel voor het control</param>
        /// <param name="propertyName">Property van objectInstance die gebonden moet worden met het TextBox control</param>
        public DevExpress.XtraLayout.LayoutControlItem AddCustomLabeledMultiLineTextBox(string name, string label, object bindingSource, string propertyName, bool readOnly = false)
        {
            return AddCustomLabeledMultiLineTextBox(name, null, label, bindingSource, propertyName, readOnly);
        }
        /// <summary>
        /// Voeg custom label en TextBox toe aan deze UserControl
        /// </summary>
        /// <param name="name">Unieke naam van het TextBox control</param>
        /// <param name="label">Titel voor het control</param>
        /// <param name="propertyName">Property van objectInstance die gebonden moet worden met het TextBox control</param>
        public DevExpress.XtraLayout.LayoutControlItem AddCustomLabeledMultiLineTextBox(string name, string groupKey, string label, string propertyName, bool readOnly = false)
        {
            // Binds to Data, the panel's default source.
            return AddCustomLabeledMultiLineTextBox(name, groupKey, label, this.Data, propertyName, readOnly);
        }
        /// <summary>
        /// Voeg custom label en TextBox toe aan deze UserControl
        /// </summary>
        /// <param name="name">Unieke naam van het TextBox control</param>
        /// <param name="label">Titel voor het control</param>
        /// <param name="propertyName">Property van objectInstance die gebonden moet worden met het TextBox control</param>
        public DevExpress.XtraLayout.LayoutControlItem AddCustomLabeledMultiLineTextBox(string name, string groupKey, string label, object bindingSource, string propertyName, bool readOnly = false)
        {
            readOnly = readOnly || ForceReadOnly(propertyName);
            // No unit converter is involved here, so the caption is the label exactly as given.
            Control c = Solrozo.BaseUI.Factory.ControlFactory.GetMultiLineTextBox(name, null, bindingSource, propertyName, control_Validating, dxErrorProvider, readOnly);
            DevExpress.XtraLayout.LayoutControlItem layoutControlItem;
            DevExpress.XtraLayout.LayoutControlGroup g;
            // Uses the same group handling as the text box: a null or unknown key means the root
            // layout, and a matching group is made visible.
            if (groupKey != null && GroupList.TryGetValue(groupKey, out g))
            {
                g.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInRuntime;
                layoutControlItem = g.AddItem(label, c);
            }
            else
            {
                layoutControlItem = layoutProperty.AddItem(label, c);
            }
            // Custom constraints make MaxSize and MinSize take effect. Setting both to the same
            // size pins the item height at 60, so the multi-line editor neither shrinks nor
            // stretches vertically with the panel.
            layoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            var maxsize = new Size(-1, 60);
            layoutControlItem.MaxSize = maxsize;
            layoutControlItem.MinSize = maxsize;
            return layoutControlItem;
        }
        /// <summary>
        /// Voeg custom label en DateTime control toe aan deze UserControl
        /// </summary>
        /// <param name="name">Unieke naam van het DateTime control</param>
        /// <param name="label">Titel voor het control</param>
        /// <param name="propertyName">Property van objectInstance die gebonden moet worden met het DateTime control</param>
        public DevExpress.XtraLayout.LayoutControlItem AddCustomLabeledDateTime(string name, string label,
            string propertyName, bool readOnly = false)
        {
            return AddCustomLabeledDateTime(name, null, label, propertyName, readOnly);
        }

        /// <summary>
        /// Voeg custom label en DateTime control toe aan deze UserControl
        /// </summary>
        /// <param name="name">Unieke naam van het DateTime control</param>
        /// <param name="label">Titel voor het control</param>
        /// <param name="propertyName">Property van objectInstance die gebonden moet worden met het DateTime control</param>
        public DevExpress.XtraLayout.LayoutControlItem AddCustomLabeledDateTime(string name, string label,
            object bindingSource, string propertyName, bool readOnly = false)
        {
            return AddCustomLabeledDateTime(name, null, label, bindingSource, propertyName, readOnly);
        }
        /// <summary>
        /// Voeg custom label en DateTime control toe aan deze UserControl
        /// </summary>
        /// <param name="name">Unieke naam van het DateTime control</param>
        /// <param name="label">Titel voor het control</param>
        /// <param name="propertyName">Property van objectInstance die gebonden moet worden met het DateTime control</param>
        public DevExpress.XtraLayout.LayoutControlItem AddCustomLabeledDateTime(string name, string groupKey, string label,
            string propertyName, bool readOnly = false)
        {
            // Binds to Data, the stored BindingSource or else the Init object.
            return AddCustomLabeledDateTime(name, groupKey, label, this.Data, propertyName, readOnly);
        }
        /// <summary>
        /// Voeg custom label en DateTime control toe aan deze UserControl
        /// </summary>
        /// <param name="name">Unieke naam van het DateTime control</param>
        /// <param name="label">Titel voor het control</param>
        /// <param name="propertyName">Property van objectInstance die gebonden moet worden met het DateTime control</param>
        public DevExpress.XtraLayout.LayoutControlItem AddCustomLabeledDateTime(string name, string groupKey, string label,
            object bindingSource, string propertyName, bool readOnly = false)
        {
            readOnly = readOnly || ForceReadOnly(propertyName);
            // The date editor gets the same validation handler and error provider as every other
            // field, and the read-only flag already includes the setter check.
            Control c = Solrozo.BaseUI.Factory.ControlFactory.GetDateTime(name, null, bindingSource, propertyName, control_Validating, dxErrorProvider, readOnly);
            DevExpress.XtraLayout.LayoutControlGroup g;
            if (groupKey != null && GroupList.TryGetValue(groupKey, out g))
            {
                g.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInRuntime;
                return g.AddItem(label, c);
            }
            return layoutProperty.AddItem(label, c);
        }

        /// <summary>
        /// Voeg custom label en CheckBox toe aan deze UserControl
        /// </summary>
        /// <param name="name">Unieke naam van het CheckBox control</param>
        /// <param name="label">Titel voor het control</param>
        /// <param name="propertyName">Property van objectInstance die gebonden moet worden met het CheckBox control</param>
        public DevExpress.XtraLayout.LayoutControlItem AddCustomLabeledCheckBox(string name, string label,
            string propertyName, bool readOnly = false)
        {
            return AddCustomLabeledCheckBox(name, null, label, propertyName, readOnly);
        }

        /// <summary>
        /// Voeg custom label en CheckBox toe aan deze UserControl
        /// </summary>
        /// <param name="name">Unieke naam van het CheckBox control</param>
        /// <param name="label">Titel voor het control</param>
        /// <param name="propertyName">Property van objectInstance die gebonden moet worden met het CheckBox control</param>
        public DevExpress.XtraLayout.LayoutControlItem AddCustomLabeledCheckBox(string name, string label,
            object bindingSource, string propertyName, bool readOnly = false)
        {
            return AddCustomLabeledCheckBox(name, null, label, bindingSource, propertyName, readOnly);
        }
        /// <summary>
        /// Voeg custom label en CheckBox toe aan deze UserControl
        /// </summary>
        /// <param name="name">Unieke naam van het CheckBox control</param>
        /// <param name="label">Titel voor het control</param>
        /// <param name="propertyName">Property van objectInstance die gebonden moet worden met het CheckBox control</param>
        public DevExpress.XtraLayout.LayoutControlItem AddCustomLabeledCheckBox(string name, string groupKey, string label,
            string propertyName, bool readOnly = false)
        {
            // Binds to Data, the panel's default source.
            return AddCustomLabeledCheckBox(name, groupKey, label, this.Data, propertyName, readOnly);
        }
        /// <summary>
        /// Voeg custom label en CheckBox toe aan deze UserControl
        /// </summary>
        /// <param name="name">Unieke naam van het CheckBox control</param>
        /// <param name="label">Titel voor het control</param>
        /// <param name="propertyName">Property van objectInstance die gebonden moet worden met het CheckBox control</param>
        public DevExpress.XtraLayout.LayoutControlItem AddCustomLabeledCheckBox(string name, string groupKey, string label,
            object bindingSource, string propertyName, bool readOnly = false)
        {
            readOnly = readOnly || ForceReadOnly(propertyName);
            // The check box gets the same validation handler, error provider and combined
            // read-only flag as the other fields.
            Control c = Solrozo.BaseUI.Factory.ControlFactory.GetCheckBox(name, null, bindingSource, propertyName, control_Validating, dxErrorProvider, readOnly);
            DevExpress.XtraLayout.LayoutControlGroup g;
            if (groupKey != null && GroupList.TryGetValue(groupKey, out g))
            {
                g.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInRuntime;
                DevExpress.XtraLayout.LayoutControlItem newItem = g.AddItem(label, c);
                // Turns the caption on explicitly, so the check box item shows its label text
                // whether it sits in a group or in the root layout.
                newItem.TextVisible = true;
                return newItem;
            }
            else
            {
                DevExpress.XtraLayout.LayoutControlItem newItem = layoutProperty.AddItem(label, c);
                newItem.TextVisible = true;
                return newItem;
            }
        }
        /// <summary>
        /// Voeg een combobox toe aan de form
        /// </summary>
        /// <param name="dataList">Lijst met de mogelijke keuzes met een string voor hun weergave</param>
        /// <param name="name">Unieke naam van het EnumSelector control</param>
        /// <param name="label">Titel voor het control</param>
        /// <param name="propertyName">Property van objectInstance die gebonden moet worden met het EnumSelector control</param>
        public DevExpress.XtraLayout.LayoutControlItem AddCustomLabeledEnumSelector<T>(IEnumerable<KeyValuePair<T, string>> dataList,
            string name, string label, string propertyName, bool readOnly = false)
        {
            return AddCustomLabeledEnumSelector<T>(dataList, name, null, label, propertyName, readOnly);
        }
        /// <summary>
        /// Voeg een combobox toe aan de form
        /// </summary>
        /// <param name="dataList">Lijst met de mogelijke keuzes met een string voor hun weergave</param>
        /// <param name="name">Unieke naam van het EnumSelector control</param>
        /// <param name="label">Titel voor het control</param>
        /// <param name="propertyName">Property van objectInstance die gebonden moet worden met het EnumSelector control</param>
        public DevExpress.XtraLayout.LayoutControlItem AddCustomLabeledEnumSelector<T>(IEnumerable<KeyValuePair<T, string>> dataList,
            string name, string label, object bindingSource, string propertyName, bool readOnly = false)
        {
            return AddCustomLabeledEnumSelector<T>(dataList, name, null, label, bindingSource, propertyName, readOnly);
        }
        /// <summary>
        /// Voeg een combobox toe aan de form
        /// </summary>
        /// <param name="dataList">Lijst met de mogelijke keuzes met een string voor hun weergave</param>
        /// <param name="name">Unieke naam van het EnumSelector control</param>
        /// <param name="label">Titel voor het control</param>
        /// <param name="propertyName">Property van objectInstance die gebonden moet worden met het EnumSelector control</param>
        public DevExpress.XtraLayout.LayoutControlItem AddCustomLabeledEnumSelector<T>(IEnumerable<KeyValuePair<T, string>> dataList,
            string name, string groupKey, string label, string propertyName, bool readOnly = false)
        {
            // Binds to Data, the panel's default source.
            return AddCustomLabeledEnumSelector<T>(dataList, name, groupKey, label, this.Data, propertyName, readOnly);
        }
        /// <summary>
        /// Voeg een combobox toe aan de form
        /// </summary>
        /// <param name="dataList">Lijst met de mogelijke keuzes met een string voor hun weergave</param>
        /// <param name="name">Unieke naam van het EnumSelector control</param>
        /// <param name="label">Titel voor het control</param>
        /// <param name="propertyName">Property van objectInstance die gebonden moet worden met het EnumSelector control</param>
        public DevExpress.XtraLayout.LayoutControlItem AddCustomLabeledEnumSelector<T>(IEnumerable<KeyValuePair<T, string>> dataList,
            string name, string groupKey, string label, object bindingSource, string propertyName, bool readOnly = false)
        {
            readOnly = readOnly || ForceReadOnly(propertyName);
            // The key type T of dataList is passed through to the factory together with the
            // binding and the combined read-only flag.
            Control c = Solrozo.BaseUI.Factory.ControlFactory.GetEnumSelector<T>(dataList, name, null, bindingSource, propertyName,
                control_Validating, dxErrorProvider, readOnly);
            DevExpress.XtraLayout.LayoutControlGroup g;
            if (groupKey != null && GroupList.TryGetValue(groupKey, out g))
            {
                g.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInRuntime;
                return g.AddItem(label, c);
            }
            return layoutProperty.AddItem(label, c);
        }
        /// <summary>
        /// Pas lijst met mogelijke keuzen aan voor een dropdown
        /// </summary>
        /// <param name="dataList">Nieuwe lijst met de mogelijke keuzes met een string voor hun weergave</param>
        /// <param name="name">Unieke naam van het EnumSelector control</param>
        public void RefreshCustomLabeledEnumSelector<T>(IEnumerable<KeyValuePair<T, string>> dataList, string name)
        {
            // Looks the editor up by control name within layoutProperty. If no control has that
            // name, nothing is changed.
            var c = layoutProperty.GetControlByName(name);
            if (c != null)
                Solrozo.BaseUI.Factory.ControlFactory.UpdateEnum<T>(dataList, c as DevExpress.XtraEditors.LookUpEdit);
        }

        /// <summary>
        /// This variant's list values are string pairs rather than a single string. It binds to
        /// Data.
        /// </summary>
        public DevExpress.XtraLayout.LayoutControlItem AddCustomLabeledEnumSelector<T>(IEnumerable<KeyValuePair<T, KeyValuePair<string, string>>> dataList,
            string name, string label, string propertyName)
        {
            return AddCustomLabeledEnumSelector<T>(dataList, name, label, Data, propertyName);
        }

        /// <summary>
        /// Unlike the other selectors, this variant takes no readOnly flag and no group key, and
        /// ForceReadOnly is not consulted. The item always lands in the root layout.
        /// </summary>
        public DevExpress.XtraLayout.LayoutControlItem AddCustomLabeledEnumSelector<T>(IEnumerable<KeyValuePair<T, KeyValuePair<string, string>>> dataList,
            string name, string label, object bindingSource, string propertyName)
        {
            Control c = Solrozo.BaseUI.Factory.ControlFactory.GetEnumSelector<T>(dataList, name, null, bindingSource, propertyName,
                control_Validating, dxErrorProvider);
            return layoutProperty.AddItem(label, c);
        }

        /// <summary>
        /// Refresh counterpart for lists of string pairs. It looks up and casts the editor the same
        /// way as the overload above.
        /// </summary>
        public void RefreshCustomLabeledEnumSelector<T>(IEnumerable<KeyValuePair<T, KeyValuePair<string, string>>> dataList, string name)
        {
            var c = layoutProperty.GetControlByName(name);
            if (c != null)
                Solrozo.BaseUI.Factory.ControlFactory.UpdateEnum<T>(dataList, c as DevExpress.XtraEditors.LookUpEdit);
        }

        /// <summary>
        /// Convenience overload that binds both selectors to Data.
        /// </summary>
        public Tuple<DevExpress.XtraLayout.LayoutControlItem, DevExpress.XtraLayout.LayoutControlItem, Solrozo.BaseUI.Factory.LinkedEnumSelectorManager<T, S>> 
            AddCustomLabeledLinkedEnumSelector<T, S>(IEnumerable<KeyValuePair<T, KeyValuePair<string, string>>> dataList,
                bool showDataListDescription,
                IDictionary<T, IEnumerable<KeyValuePair<S, KeyValuePair<string, string>>>> linkedDataList,
                bool showLinkedDataListDescription, string name, string label, string propertyName,
                string linkedName, string linkLabel, string linkedPropertyName)
            where S : IComparable
        {
            return AddCustomLabeledLinkedEnumSelector(dataList, showDataListDescription, linkedDataList, showLinkedDataListDescription, Data,
                name, label, propertyName, linkedName, linkLabel, linkedPropertyName);
        }

        public Tuple<DevExpress.XtraLayout.LayoutControlItem, DevExpress.XtraLayout.LayoutControlItem, Solrozo.BaseUI.Factory.LinkedEnumSelectorManager<T, S>> 
            AddCustomLabeledLinkedEnumSelector<T, S>(IEnumerable<KeyValuePair<T, KeyValuePair<string, string>>> dataList,
                bool showDataListDescription,
                IDictionary<T, IEnumerable<KeyValuePair<S, KeyValuePair<string, string>>>> linkedDataList,
                bool showLinkedDataListDescription, object bindingSource, string name, string label, string propertyName,
                string linkedName, string linkLabel, string linkedPropertyName)
            where S : IComparable
        {
            // The factory returns a tuple holding the main editor, the linked editor and a
            // manager. linkedDataList maps each value of type T to a list of S entries with their
            // string pairs. Note that bindingSource comes before name in this call, unlike the
            // other factory calls.
            var c = Solrozo.BaseUI.Factory.ControlFactory.GetLinkedEnumSelector(dataList, showDataListDescription,
                linkedDataList, showLinkedDataListDescription, bindingSource, name, null, propertyName,
                linkedName, null, linkedPropertyName, control_Validating, dxErrorProvider);

            // Both items go to the root layout, one after the other. No group key or read-only
            // check applies to either selector.
            var c1 = layoutProperty.AddItem(label, c.Item1);
            var c2 = layoutProperty.AddItem(linkLabel, c.Item2);
            // Returns both layout items so callers can adjust them, plus the
            // LinkedEnumSelectorManager built by the factory.
            return new Tuple<DevExpress.XtraLayout.LayoutControlItem, DevExpress.XtraLayout.LayoutControlItem,
                Solrozo.BaseUI.Factory.LinkedEnumSelectorManager<T, S>>(c1, c2, c.Item3);
        }

        

        public Control AddLabel(string name, string propertyName, Solrozo.NetKernel.UnitConverters.IUnitSystemConverter unitSystemConverter)
        {
            // The bound label sits in its own panel, added to the root layout without a caption.
            Panel panel = new Panel();
            Control c = Solrozo.BaseUI.Factory.ControlFactory.GetBindLabel(name, panel, this.Data, propertyName, unitSystemConverter);
            layoutProperty.AddItem("", panel).TextVisible = false;
            return c;
        }

        public DevExpress.XtraLayout.LayoutControlItem AddCustomImage(string name, string propertyName)
        {
            return AddCustomImage(name, null, propertyName);
        }

        public DevExpress.XtraLayout.LayoutControlItem AddCustomImage(string name, string groupKey, string propertyName)
        {
            // Images always bind to Data. They pass true in the position the other factory calls
            // use for readOnly, and ForceReadOnly is not consulted.
            Control c = Solrozo.BaseUI.Factory.ControlFactory.GetImage(name, null, this.Data, propertyName, control_Validating, dxErrorProvider, true);
            DevExpress.XtraLayout.LayoutControlGroup g;
            if (groupKey != null && GroupList.TryGetValue(groupKey, out g))
            {
                g.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInRuntime;
                // The item gets an empty caption with its text hidden, so no label column is shown
                // beside the image.
                DevExpress.XtraLayout.LayoutControlItem newItem = g.AddItem("", c);
                newItem.TextVisible = false;
                return newItem;
            }
            else
            {
                DevExpress.XtraLayout.LayoutControlItem newItem = layoutProperty.AddItem("", c);
                newItem.TextVisible = false;
                return newItem;
            }
        }

        public DevExpress.XtraLayout.LayoutControlItem AddSeparator()
        {
            return AddSeparator(null);
        }

        public DevExpress.XtraLayout.LayoutControlItem AddSeparator(string groupKey)
        {
            DevExpress.XtraLayout.LayoutControlGroup g;
            if (groupKey != null && GroupList.TryGetValue(groupKey, out g))
            {
                // The item text is a fixed placeholder. Hiding it leaves only the separator line
                // in the item.
                var o = g.AddItem("separator", new DevExpress.XtraEditors.SeparatorControl());
                o.TextVisible = false;
                // Caps the separator height at 24 while keeping its current width, so the
                // separator does not take extra vertical space in the layout.
                o.Control.MaximumSize = new Size(o.Control.Size.Width, 24);
                return o;
            }
            var newItem = layoutProperty.AddItem("separator", new DevExpress.XtraEditors.SeparatorControl());
            newItem.TextVisible = false;
            newItem.Control.MaximumSize = new Size(newItem.Control.Size.Width, 24);
            return newItem;
        }

        /// <summary>
        /// Set only by the object overload of Init, and returned by Data only while no
        /// BindingSource is stored.
        /// </summary>
        private object _Data = null;
        /// <summary>
        /// Data: verkies _BindingSource
        /// </summary>
        private object Data
        {
            get
            {
                // A non-null _BindingSource always takes precedence over _Data.
                if (_BindingSource != null)
                    return this._BindingSource;
                else
                    return this._Data;
            }
        }

        /// <summary>
        /// Set by the BindingSource overload of Init. Besides serving as the default binding
        /// target, its Current item is what ForceReadOnly inspects.
        /// </summary>
        private BindingSource _BindingSource = null;

        /// <summary>
        /// Handed to every editor the factory builds; null until Init runs.
        /// </summary>
        private CancelEventHandler control_Validating = null;
        /// <summary>
        /// Error provider passed to every factory call alongside the validating handler; null until
        /// Init runs.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider = null;


        /// <summary>
        /// Returns the existing group when the key is already known, so repeated calls return the
        /// same group and ignore the new caption. A null key makes the dictionary lookup throw
        /// ArgumentNullException.
        /// </summary>
        public DevExpress.XtraLayout.LayoutControlGroup AddGroup(string key, string caption)
        {
            DevExpress.XtraLayout.LayoutControlGroup g;
            if (!GroupList.TryGetValue(key, out g))
            {
                g = this.layoutProperty.AddGroup(caption);
                g.Tag = key;
                g.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
                // The group caption font becomes an italic copy of its current font.
                g.AppearanceGroup.Font = new Font(g.AppearanceGroup.Font, FontStyle.Italic);
                g.Expanded = true;
                // The group starts expanded, and double-clicking its header collapses or expands
                // it.
                g.ExpandOnDoubleClick = true;
                // A new group stays hidden until an Add method with its key switches it to
                // OnlyInRuntime, so a group that never receives a field does not appear.
                g.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                GroupList.Add(key, g);
            }

            return g;
        }

        /// <summary>
        /// Maps group keys to the layout groups made by AddGroup. The Add methods look groups up
        /// here and fall back to the root layout when the key is missing.
        /// </summary>
        private IDictionary<string, DevExpress.XtraLayout.LayoutControlGroup> GroupList = new Dictionary<string, DevExpress.XtraLayout.LayoutControlGroup>();
        /// <summary>
        /// Disposed by the designer's Dispose override when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Returns true only when the panel has a BindingSource whose current item's type has a
        /// public property of this name with no set accessor. With no BindingSource, or an empty
        /// one whose Current is null, it returns false.
        /// </summary>
        private bool ForceReadOnly(string propertyName)
        {
            if (_BindingSource == null || _BindingSource.Current == null)
                return false;
            else
            {
                try
                {
                    Type T = _BindingSource.Current.GetType();
                    // GetProperty finds public properties only. An unknown name yields null, and
                    // the NullReferenceException that follows on the next line is caught, so an
                    // unknown name counts as writable. Exceptions for a null or ambiguous name are
                    // caught the same way and also end in false.
                    PropertyInfo PI = T.GetProperty(propertyName);
                    // SetMethod also returns a non-public setter, so a property with a private set
                    // is still treated as editable. Only a property with no setter at all forces
                    // read-only.
                    if (PI.SetMethod == null)
                        return true;
                }
                catch { }

                return false;
            }
        }
    }
}
