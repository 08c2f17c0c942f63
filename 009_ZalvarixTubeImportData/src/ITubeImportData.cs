using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Zalvarix.TubeImportData
{
    #region Enumerations
    /// <summary>
    /// Enumeration of the different types of machinings.
    /// </summary>
    [ComVisible(true)]
    [Guid("73F3769B-A40B-4DBF-B54F-BF70E3C614F2")]
    public enum MachiningType
    {
        /// <summary>
        /// The a TG non chamfer type
        /// </summary>
        ATG_NONE_CHAMFER_TYPE = 0,
        /// <summary>
        /// The a TG minimum material chamfer type
        /// </summary>
        ATG_MINIMUM_MATERIAL_CHAMFER_TYPE = 4,
        /// <summary>
        /// The a TG maximum material chamfer type
        /// </summary>
        ATG_MAXIMUM_MATERIAL_CHAMFER_TYPE = 5,
        /// <summary>
        /// The a TG external chamfer type
        /// </summary>
        ATG_EXTERNAL_CHAMFER_TYPE = 6,
        /// <summary>
        /// The a TG internal chamfer type
        /// </summary>
        ATG_INTERNAL_CHAMFER_TYPE = 7
    }

    [ComVisible(true)]
    [Guid("25E06CB4-9FC9-44B6-97B3-B7CF86207B6C")]
    public enum AutoMarkingFaceToMark
    {
        MARKING_FACE_BACK_Y,
        MARKING_FACE_TOP_Z
    }
    /// <summary>
    /// Defines the marking methods.
    /// </summary>
    [ComVisible(true)]
    [Guid("59AEF75D-272D-49FD-B3A3-51D85FD9B11A")]
    public enum AutoMarkingMethod
    {
        /// <summary>
        /// Uses only the part name on auto-marking.
        /// </summary>
        PART_NAME,
        /// <summary>
        /// Uses only a custom text on auto-marking.
        /// </summary>
        CUSTOM_TEXT,
        /// <summary>
        /// Uses both the part name and a custom text on auto-marking.
        /// </summary>
        PART_NAME_AND_CUSTOM_TEXT,
        /// <summary>
        /// Uses both the custom name and the part name on auto-marking.
        /// </summary>
        CUSTOM_TEXT_AND_PART_NAME
    }
    #endregion       

    #region Interfaces

    /// <summary>
    /// General parameters of the tube import process.
    /// </summary>
    /// <seealso cref="System.ComponentModel.INotifyPropertyChanged" />
    [ComVisible(true)]
    [Guid("C786F627-F20D-4C08-A525-A97C889601D1")]
    internal interface ITubeImportParameters : INotifyPropertyChanged
    {        
        /// <summary>
        /// Gets or sets the material name. This property is used to retrieve the material
        /// definition within the application.
        /// </summary>
        /// <value>
        /// The material.
        /// </value>
        string Material { get; set; }

        /// <summary>
        /// Gets or sets the type of the machining.
        /// </summary>
        /// <value>
        /// The type of the machining.
        /// </value>
        MachiningType MachiningType { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether auto-marking is enabled.
        /// </summary>
        /// <value><c>true</c> if auto-marking is enable; otherwise, <c>false</c>.</value>
        bool UseAutoMarking { get; set; }

        /// <summary>
        /// Gets or sets the output folder .
        /// </summary>
        /// <value>
        /// The output folder .
        /// </value>
        string OutputFolder { get; set; }
        
        /// <summary>
        /// Gets or sets a value indicating whether [save assembly].
        /// </summary>
        /// <value><c>true</c> if [save assembly]; otherwise, <c>false</c>.</value>
        bool SaveAssembly { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [generate order].
        /// </summary>
        /// <value><c>true</c> if [generate order]; otherwise, <c>false</c>.</value>
        bool GenerateOrder { get; set; }

        /// <summary>
        /// Gets or sets the name of the new order.
        /// </summary>
        /// <value>The name of the new order.</value>
        string NewOrderName { get; set; }

        /// <summary>
        /// Gets or sets the name of the existing order.
        /// </summary>
        /// <value>The name of the existing order.</value>
        string ExistingOrderName { get; set; }

        /// <summary>
        /// Gets the name of the order.
        /// </summary>
        /// <value>The name of the order.</value>
        string OrderName { get; }

        /// <summary>
        /// Gets or sets a value indicating whether to use existing order or create a new order.
        /// </summary>
        /// <value><c>true</c> if [use existing order]; otherwise, <c>false</c>.</value>
        bool UseExistingOrder { get; set; }

        /// <summary>
        /// Gets or sets the multiplicity.
        /// </summary>
        /// <value>The multiplicity.</value>
        Int64 Multiplicity { get; set; }
        
        /// <summary>
        /// Gets or sets a value indicating whether [use extremity machining type].
        /// </summary>
        /// <value><c>true</c> if [use extremity machining type]; otherwise, <c>false</c>.</value>
        bool UseExtremityMachiningType { get; set; }

        /// <summary>
        /// Gets or sets the type of the extremity machining.
        /// </summary>
        /// <value>
        /// The type of the extremity machining.
        /// </value>
        MachiningType ExtremityMachiningType { get; set; }
    }

    /// <summary>
    /// Parameters used to automarking a tube part.
    /// </summary>
    /// <seealso cref="System.ComponentModel.INotifyPropertyChanged" />
    [ComVisible(true)]
    [Guid("AB07F935-FD28-4580-82CF-FB5334CCA166")]
    internal interface IAutoMarkingParameters: INotifyPropertyChanged
    {
        /// <summary>
        /// Gets or sets the text content.
        /// </summary>
        /// <value>
        /// The text content.
        /// </value>
        string TextContent { get; set; }

        /// <summary>
        /// Gets or sets the height of the text.
        /// </summary>
        /// <value>
        /// The height of the text.
        /// </value>
        double TextHeight { get; set; }

        /// <summary>
        /// Gets or sets the x minimum position.
        /// </summary>
        /// <value>
        /// The x minimum position.
        /// </value>
        double XMinPosition { get; set; }

        /// <summary>
        /// Gets or sets the x maximum position.
        /// </summary>
        /// <value>
        /// The x maximum position.
        /// </value>
        double XMaxPosition { get; set; }

        /// <summary>
        /// Gets or sets the face to mark.
        /// </summary>
        /// <value>
        /// The face to mark.
        /// </value>
        AutoMarkingFaceToMark FaceToMark { get; set; }
        
        /// <summary>
        /// Gets or sets the y position.
        /// </summary>
        /// <value>
        /// The y position.
        /// </value>
        double YPosition { get; set; }

        /// <summary>
        /// Gets or sets the z position.
        /// </summary>
        /// <value>
        /// The z position.
        /// </value>
        double ZPosition { get; set; }

        /// <summary>
        /// Gets or sets the x rotation.
        /// </summary>
        /// <value>
        /// The x rotation.
        /// </value>
        double XRotation { get; set; }

        /// <summary>
        /// Gets or sets the marking method.
        /// </summary>
        /// <value>
        /// The marking method.
        /// </value>
        AutoMarkingMethod MarkingMethod { get; set; }
    }
    #endregion
}
