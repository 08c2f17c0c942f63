/*
 * Describes the value type of a parameter indexed by up to four dimensions, and builds the editors
 * used to show its values. Each MultiDimensionalParameterType subclass reports a CLR type and
 * picks its editors: GetItem returns a grid column repository item, and GetPropertyItem returns a
 * control for a property grid. The base uses text boxes; subclasses swap in enum selectors or
 * checkboxes, or change the member name passed to the factory. MultiDimensionalParameter holds a
 * key, a caption and one such type object, and leaves reads and writes at a four-part coordinate
 * to its subclasses.
 */
using Solrozo.NetKernel.UnitConverters;
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Solrozo.BaseUI.Component
{
    /// <summary>
    /// Common attributs of types of the MultiDimensionalParameter parameter
    /// </summary>
    public abstract class MultiDimensionalParameterType
    {
        #region -----------------------  Attributes  -----------------------
        /// <summary>
        /// Passed to the text box factories; null when the parameterless constructor was used.
        /// </summary>
        private IUnitSystemConverter _UnitSystemConverter;
        /// <summary>
        /// Exposed through UnitManager; null after the parameterless constructor.
        /// </summary>
        private IUnitManager _UnitManager;
        #endregion --------------------  Attributes  -----------------------
        #region -----------------------  Properties  -----------------------

        /// <summary>
        /// The CLR type of the values; each concrete subclass returns one fixed typeof.
        /// </summary>
        public abstract Type Type { get; }

        #endregion --------------------  Properties  -----------------------

        #region -----------------------  Methods  -----------------------

        /// <summary>
        /// Leaves both unit services null; the long, string, boolean and enum types are all built
        /// through this path.
        /// </summary>
        public MultiDimensionalParameterType()
        {
            
        }

        /// <summary>
        /// Chains to the parameterless constructor first, then stores both services.
        /// </summary>
        public MultiDimensionalParameterType(IUnitManager unitManager, IUnitSystemConverter systemConverter) : this()
        {
            _UnitManager = unitManager;
            _UnitSystemConverter = systemConverter;
        }

        /// <summary>
        /// Read by GetItem and GetPropertyItem, so each text box gets the converter given at
        /// construction.
        /// </summary>
        public IUnitSystemConverter UnitSystemConverter
        {
            get
            {
                return _UnitSystemConverter;
            }
        }

        /// <summary>
        /// Read-only; set only by the two-argument constructor.
        /// </summary>
        public IUnitManager UnitManager
        {
            get
            {
                return _UnitManager;
            }
        }

        /// <summary>
        /// Returns the repository item for the datagridview
        /// </summary>
        /// <param name="property"></param>
        /// <returns></returns>
        public virtual RepositoryItem GetItem(string property)
        {
            // Default grid editor: a text box factory call that gets the property name as both of
            // its first two arguments, plus this type's converter.
            RepositoryItem item = null;
            var unitSystemConverter = UnitSystemConverter;
                item = Solrozo.BaseUI.Factory.ColumnControlFactory.GetTextBox(property, property, unitSystemConverter, null);
            return item;
        }

        /// <summary>
        /// Returns the cell editor to use in the propertygrid
        /// </summary>
        /// <returns></returns>
        public virtual Control GetPropertyItem(string name, object multiDimensionalParameter)
        {
            // Default property-grid editor: a text box factory call that gets the parameter object
            // and the member name Value, plus the converter; subclasses that use another member
            // override this.
            Control control = Solrozo.BaseUI.Factory.ControlFactory.GetTextBox(name, multiDimensionalParameter, "Value", this.UnitSystemConverter, null, null, false);
            return control;
        }
        #endregion --------------------  Methods  -----------------------
    }



    /// <summary>
    /// Double-valued type, and the only subclass that forwards the unit services to the base, so
    /// its text boxes get the converter it was given.
    /// </summary>
    public class MultiDimensionalDoubleParameterType : MultiDimensionalParameterType
    {
        #region -----------------------  Methods  -----------------------

        public MultiDimensionalDoubleParameterType(IUnitManager unitManager, IUnitSystemConverter systemConverter) : base (unitManager, systemConverter)
        {

        }
        #endregion --------------------  Methods  -----------------------

        #region -----------------------  Properties  -----------------------

        public override Type Type
        {
            get { return typeof(double); }
        }
        #endregion --------------------  Properties  -----------------------

        #region -----------------------  Methods  -----------------------
        public override Control GetPropertyItem(string name, object multiDimensionalParameter)
        {
            // Passes the member name DoubleValue instead of Value; GetItem is inherited, so the
            // grid still gets the base text box.
            Control control = Solrozo.BaseUI.Factory.ControlFactory.GetTextBox(name, multiDimensionalParameter, "DoubleValue", this.UnitSystemConverter, null, null, false);
            return control;
        }
        #endregion --------------------  Methods  -----------------------

    }

    /// <summary>
    /// Long-valued type built with the parameterless constructor, so its converter is null.
    /// </summary>
    public class MultiDimensionalLongParameterType : MultiDimensionalParameterType
    {
        #region -----------------------  Properties  -----------------------

        public override Type Type
        {
            get { return typeof(long); }
        }
        #endregion --------------------  Properties  -----------------------

        #region -----------------------  Methods  -----------------------
        public override Control GetPropertyItem(string name, object multiDimensionalParameter)
        {
            // Passes the member name LongValue instead of Value; the grid editor is the inherited
            // text box.
            Control control = Solrozo.BaseUI.Factory.ControlFactory.GetTextBox(name, multiDimensionalParameter, "LongValue", this.UnitSystemConverter, null, null, false);
            return control;
        }
        #endregion --------------------  Methods  -----------------------

    }

    /// <summary>
    /// Type whose values are of D, chosen from a fixed list of value and display-text pairs.
    /// </summary>
    public class MultiDimensionalEnumParameterType<D> : MultiDimensionalParameterType
    {
        #region -----------------------  Attributes  -----------------------
        /// <summary>
        /// Replaced in the constructor, so this initial empty list does not outlive construction.
        /// </summary>
        IList<KeyValuePair<D, String>> _EnumList = new List<KeyValuePair<D, String>>();
        #endregion --------------------  Attributes  -----------------------


        #region -----------------------  Methods  -----------------------

        public MultiDimensionalEnumParameterType(IEnumerable<KeyValuePair<D, String>> enumList)
        {
            // Copies the pairs into a new list, so later changes to the caller's sequence do not
            // reach the editors; a null sequence makes the List constructor throw.
            _EnumList = new List<KeyValuePair<D, String>> (enumList);
        }

        #endregion --------------------  Methods  -----------------------

        #region -----------------------  Properties  -----------------------

        public override Type Type
        {
            // D itself, for example an enum type.
            get { return typeof(D); }
        }
        #endregion --------------------  Properties  -----------------------

        #region -----------------------  Methods  -----------------------
        /// <summary>
        /// Returns the repository item for the datagridview
        /// </summary>
        /// <param name="property"></param>
        /// <returns></returns>
        public override RepositoryItem GetItem(string property)
        {
            RepositoryItem item = null;
            var unitSystemConverter = UnitSystemConverter;
            // Grid editor is an enum selector over the stored pairs, with the property name passed
            // twice; no converter is passed.
            item = Solrozo.BaseUI.Factory.ColumnControlFactory.GetEnumSelector(_EnumList, property, property, null);
            return item;
        }

        /// <summary>
        /// Returns the cell editor to use in the propertygrid
        /// </summary>
        /// <returns></returns>
        public override Control GetPropertyItem(string name, object multiDimensionalParameter)
        {
            // Selector for the member Value that passes DataSourceUpdateMode.OnPropertyChanged, so
            // under WinForms binding the source is written on each change rather than on
            // validation.
            Control control = Solrozo.BaseUI.Factory.ControlFactory.GetEnumSelector(_EnumList, name, multiDimensionalParameter, "Value", null, null, false, DataSourceUpdateMode.OnPropertyChanged ,null);
            return control;
        }
        #endregion --------------------  Methods  -----------------------
    }

    /// <summary>
    /// String values keep both base editors, the text boxes, with a null converter because the
    /// parameterless constructor is used.
    /// </summary>
    public class MultiDimensionalStringParameterType : MultiDimensionalParameterType
    {
        #region -----------------------  Properties  -----------------------

        public override Type Type
        {
            get { return typeof(string); }
        }
        #endregion --------------------  Properties  -----------------------
    }

    /// <summary>
    /// Boolean values are edited with checkboxes in both the grid and the property grid.
    /// </summary>
    public class MultiDimensionalBooleanParameterType : MultiDimensionalParameterType
    {
        #region -----------------------  Properties  -----------------------

        public override Type Type
        {
            get { return typeof(bool); }
        }
        #endregion --------------------  Properties  -----------------------

        #region -----------------------  Methods  -----------------------

        /// <summary>
        /// Returns the repository item for the datagridview
        /// </summary>
        /// <param name="property"></param>
        /// <returns></returns>
        public override RepositoryItem GetItem(string property)
        {
            RepositoryItem item = null;
            var unitSystemConverter = UnitSystemConverter;
            // No converter is passed, as a checkbox holds no unit value.
            item = Solrozo.BaseUI.Factory.ColumnControlFactory.GetCheckBox(property, property, null);
            return item;
        }

        /// <summary>
        /// Returns the cell editor to use in the propertygrid
        /// </summary>
        /// <returns></returns>
        public override Control GetPropertyItem(string name, object multiDimensionalParameter)
        {
            // Checkbox factory call that gets the parameter object and the member name Value.
            Control control = Solrozo.BaseUI.Factory.ControlFactory.GetCheckBox(name, multiDimensionalParameter, "Value", null, null, false);
            return control;
        }
        #endregion --------------------  Methods  -----------------------
    }


    /// <summary>
    /// Base class of the a multi dim parameter.
    /// </summary>
    /// <typeparam name="D1"></typeparam>
    /// <typeparam name="D2"></typeparam>
    /// <typeparam name="D3"></typeparam>
    /// <typeparam name="D4"></typeparam>
    public abstract class MultiDimensionalParameter<D1, D2, D3, D4> where D1 : IDimension where D2 : IDimension where D3 : IDimension where D4 : IDimension
    {
        #region -----------------------  Attributes  -----------------------
        /// <summary>
        /// Identifier of this parameter, read through the internal Key property.
        /// </summary>
        private String _Key;
        private String _Caption;
        /// <summary>
        /// Decides the CLR type and the editors for every coordinate of this parameter; read
        /// through ParameterValueType.
        /// </summary>
        private MultiDimensionalParameterType _MultiDimensionalParameterType;
        #endregion --------------------  Attributes  -----------------------

        #region -----------------------  Methods  -----------------------

        /// <summary>
        /// Returns the value of the multidimensionalParameter for the pointed multidimensional values
        /// </summary>
        /// <param name="vD1"></param>
        /// <param name="vD2"></param>
        /// <param name="vD3"></param>
        /// <param name="vD4"></param>
        /// <returns></returns>
        public abstract object GetValue(D1 vD1, D2 vD2, D3 vD3, D4 vD4);

        /// <summary>
        /// Sets the value of the multidimensionalparameter for the pointed multidimensional values
        /// </summary>
        /// <param name="vD1"></param>
        /// <param name="vD2"></param>
        /// <param name="vD3"></param>
        /// <param name="vD4"></param>
        /// <param name="v"></param>
        public abstract void SetValue(D1 vD1, D2 vD2, D3 vD3, D4 vD4, object v);

        /// <summary>
        /// Stores the three values as given; each dimension type argument must implement
        /// IDimension.
        /// </summary>
        public MultiDimensionalParameter(String key, string caption, MultiDimensionalParameterType multiDimensionalParameterType)
        {
            _Key = key;
            _Caption = caption;
            _MultiDimensionalParameterType = multiDimensionalParameterType;
        }
        #endregion --------------------  Methods  -----------------------

        #region -----------------------  Properties  -----------------------

        /// <summary>
        /// Callers use this to ask for editors, for example ParameterValueType.GetItem(column) for
        /// a grid column.
        /// </summary>
        public MultiDimensionalParameterType ParameterValueType
        {
            get
            {
                return _MultiDimensionalParameterType;
            }
        }

        /// <summary>
        /// Occurs when the grid draw a cell
        /// </summary>
        /// <param name="vD1"></param>
        /// <param name="vD2"></param>
        /// <param name="vD3"></param>
        /// <param name="vD4"></param>
        /// <param name="e"></param>
        public virtual void OnDrawParameterInfoRequired(D1 vD1, D2 vD2, D3 vD3, D4 vD4, DrawParameterInfoRequiredArgs e)
        {

        }

        /// <summary>
        /// Internal, so only code in this assembly reads the caption and the key.
        /// </summary>
        internal String Caption
        {
            get
            {
                return _Caption;
            }
        }
        internal String Key
        {
            get
            {
                return _Key;
            }
        }
        #endregion --------------------  Properties  -----------------------
    }

}
