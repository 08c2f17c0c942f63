/*
 * Shows a parameter list in a grid that is rebuilt from scratch each time data is set. The
 * constructor stores the unit system and builds an empty grid; SetData then supplies a list and an
 * editable flag, and DoInterface replaces the grid, wiring either the add-row handler or the
 * cell-editability handler according to that flag. Whenever the grid asks for lookup data for the
 * UnitConverterKey column, it gets a sorted list built from three fixed unit keys resolved through
 * the unit system.
 */
using Solrozo.BaseUI.Component;
using Solrozo.NetKernel.UnitConverters;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Zalvarix.RoboticComponentManager
{
    internal class ParameterControl : XtraUserControl
    {

        /// <summary>
        /// Null until SetData supplies a list; DoInterface then shows an empty grid.
        /// </summary>
        private IParameterList _ParameterList = null;

        /// <summary>
        /// Used only to resolve unit converters and their captions for the unit column's lookup
        /// list.
        /// </summary>
        private IUnitSystem _UnitSystem = null;

        /// <summary>
        /// Chooses which grid handlers DoInterface wires: add-row when true, read-only cells when
        /// false.
        /// </summary>
        private bool _Editable = false;

        // Required designer variable.
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel ParameterPanel;


        /// <summary>
        /// Initializes a new instance of the ParameterControl class.
        /// </summary>
        public ParameterControl(IUnitSystem unitSystem)
        {
            InitializeComponent();
            _UnitSystem = unitSystem;
            _ParameterList = null;
            _Editable = false;
            // Builds the grid once with no data, so the control shows an empty grid until SetData
            // is called.
            this.DoInterface();
        }

        /// <summary>
        /// Sets the data.
        /// </summary>
        /// <param name="parameterList">The parameter list.</param>
        /// <param name="editable">True if the parameters can be edited.</param>
        public void SetData(IParameterList parameterList, bool editable)
        {
            _Editable = editable && parameterList != null;
            _Editable = editable;
            _ParameterList = parameterList;
            // Rebuilds the whole grid, so each call drops the previous grid and its handlers.
            this.DoInterface();
         }

        /// <summary>
        /// Does the interface.
        /// </summary>
        private void DoInterface()
        {
            this.ParameterPanel.Dock = DockStyle.Fill;

            GridListEditor gridEditor = new GridListEditor();
            gridEditor.Dock = DockStyle.Fill;
            gridEditor.LookupDataRequired += new EventHandler<LookupDataRequiredArgs>(ParameterEditor_LookupDataRequired);

            // The old controls are copied out before Clear so each one can still be disposed after
            // the panel lets go of it.
            Control[] oldControls = new Control[this.ParameterPanel.Controls.Count];
            this.ParameterPanel.Controls.CopyTo(oldControls, 0);
            this.ParameterPanel.Controls.Clear();
            foreach (Control oldControl in oldControls)
            {
                oldControl.Dispose();
            }
            ParameterPanel.Controls.Add(gridEditor);

            if (_ParameterList != null)
            {
                // In editable mode only the add-row handler is attached and the cell-editability
                // event is left unhandled; in read-only mode that handler answers with _Editable,
                // which is false on that branch.
                if (_Editable)
                {
                    gridEditor.AddItem += ParameterEditor_AddItem;
                }
                else
                {
                    gridEditor.IsCellEditableRequired += new EventHandler<IsCellEditableRequiredArgs>(ParameterEditor_IsCellEditableRequired);
                }
                gridEditor.SetDataSource(_ParameterList.BindingList, null);
            }
            else
            {
                // The explicit IParameter type argument lets a null source still name the row
                // type.
                gridEditor.SetDataSource<IParameter>(null, null);
            }
        }

        /// <summary>
        /// Handles IsCellEditable.
        /// </summary>
        private void ParameterEditor_IsCellEditableRequired(object sender, IsCellEditableRequiredArgs e)
        {
            e.Editable = _Editable;
        }

        /// <summary>
        /// Handles the AddItem event of the ParameterEditor control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs">EventArgs</see> instance containing the event data.</param>
        private void ParameterEditor_AddItem(object sender, EventArgs e)
        {
            // Caps the list at five parameters: with five already present, the add request does
            // nothing. A new row starts with the key "New Key" and the "NUMBER" unit.
            if (_ParameterList.Count < 5)
            {
                _ParameterList.Add("New Key", "", 0, 0, 0, "NUMBER");
            }
        }

        /// <summary>
        /// Appends one key/display pair for the unit key, showing the converter name with the unit
        /// system's caption in parentheses when the system has a converter for it, for example
        /// "Name (Caption)"; otherwise the bare name.
        /// </summary>
        private void AddUnitConverter(string unitKey, IList<KeyValuePair<string, string>> unitList)
        {
            IUnitConverter unitConverter;
            _UnitSystem.UnitManager.TryGetUnitConverter(unitKey, out unitConverter);

            IUnitSystemConverter unitSystemConverter;
            unitConverter.TryGetUnitSystemConverter(_UnitSystem, out unitSystemConverter);
            string displayValue = unitConverter.Name;
            if (unitSystemConverter != null)
            {
                displayValue = displayValue + " (" + unitSystemConverter.Caption + ")";
            }
            unitList.Add(new KeyValuePair<string, string>(unitConverter.Key, displayValue));
        }
        /// <summary>
        /// Handles the LookupDataRequired event of the ParameterEditor control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="LookupDataRequiredArgs">LookupDataRequiredArgs</see> instance containing the event data.</param>
        private void ParameterEditor_LookupDataRequired(object sender, LookupDataRequiredArgs e)
        {
            // Only the unit column gets a lookup list; requests for any other property leave
            // e.DataList untouched.
            if (e.PropertyName == "UnitConverterKey")
            {
                List<KeyValuePair<string, string>> unitList = new List<KeyValuePair<string, string>>();
                this.AddUnitConverter("NUMBER", unitList);
                this.AddUnitConverter("ANGLE_DEG", unitList);
                this.AddUnitConverter("LENGTH", unitList);
                // Orders entries by display text, with null texts placed first and two nulls
                // counted as equal.
                unitList.Sort(delegate (KeyValuePair<string, string> x, KeyValuePair<string, string> y)
                {
                    //test if x == null and y == null
                    if (x.Value == null && y.Value == null)
                        return 0;
                    else
                    {
                        //test if x == null
                        if (x.Value == null)
                        {
                            return -1;
                        }
                        else if (y.Value == null)
                        {
                            return 1;
                        }
                        else
                        {
                            return x.Value.CompareTo(y.Value);
                        }
                    }
                });
                e.DataList = unitList;
            }
        }

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the grid editors are children of
            // ParameterPanel and go with the base disposal of the control tree.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code produit par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.ParameterPanel = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // ParameterPanel
            // 
            this.ParameterPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ParameterPanel.Location = new System.Drawing.Point(39, 53);
            this.ParameterPanel.Name = "ParameterPanel";
            this.ParameterPanel.Size = new System.Drawing.Size(112, 119);
            this.ParameterPanel.TabIndex = 29;
            // 
            // ParameterControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ParameterPanel);
            this.Name = "ParameterControl";
            this.Size = new System.Drawing.Size(256, 256);
            this.ResumeLayout(false);
        }
        #endregion

        #endregion
    }
}
