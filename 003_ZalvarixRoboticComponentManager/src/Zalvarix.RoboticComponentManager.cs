/*
 * Declares the COM-visible contract of a robotic simulation library: a device-type enum, a shared
 * IRoboticComponent base, the component kinds built on it (controllers, positioners, robot models
 * and other objects) with their robot marks and parameters, a typed list interface for each, and
 * IRoboticComponentLibrary, which exposes all of these lists together. Each component interface
 * redeclares the base members it shows in a grid so it can attach GridEditor and DispId
 * attributes, and adds its own fields plus indexed parameter getters for COM clients. Each list
 * interface re-exposes the IBaseList members with fixed dispatch IDs and adds Add overloads, with
 * and without an explicit key. The Guid and DispId values are part of the published COM contract,
 * so changing them breaks registered or late-bound clients.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using Solrozo.BaseUI.Component;
using Solrozo.NetKernel.BaseObject;
using Solrozo.NetKernel.UnitConverters;

namespace Zalvarix.RoboticComponentManager
{
    /// <summary>
    /// Type d'appareil associé à un contrôleur robot
    /// </summary>
    [Guid("83198E83-57B3-4E04-98F1-A79591121B42")]
    [ComVisible(true)]
    public enum FunctionType : long
    {
        /// <summary>
        /// The enum is backed by long, so a COM or numeric caller passes a 64-bit value; 1, 2 and 3
        /// are the only values shared by more than one name.
        /// </summary>
        SensoringMeca = 1,
        SensoringLaser = 2,
        JointFollowingAndSensoringLaser = 3,
        /// <summary>
        /// These three names are aliases with the same values as the Sensoring members, so
        /// MeasuringProbeLaser == SensoringLaser == 2, and formatting a value with two names may
        /// print either of them.
        /// </summary>
        MeasuringProbeMechanic = SensoringMeca,
        MeasuringProbeLaser = SensoringLaser,
        MeasuringProbeLaserAndVisionSystem = JointFollowingAndSensoringLaser,
        /// <summary>
        /// Other (99) and Unknown (-1) sit outside the 1–3 range, so code that maps values to
        /// device behaviour has to handle them separately.
        /// </summary>
        Other = 99,
        Unknown = -1
    }

    /// <summary>
    /// Interface définissant un robot avec le contrôleur associé
    /// </summary>
    [Guid("E84E037F-0F85-4442-9346-CA3142406F6F")]
    [ComVisible(true)]
    public interface IController : IRoboticComponent, INotifyPropertyChanged
    {
        /// <summary>
        /// Key is get-only here and in IRoboticComponent, so through these interfaces a
        /// controller's key can only be set when it is created; its GridEditor has only null and
        /// false arguments, the same shape used for Visible and FileToImport.
        /// </summary>
        [GridEditor(null, null, null, null, false, false, null)]
        [DispId(1)]
        string Key { get; }

        /// <summary>
        /// Name, MarkKey and Key are redeclared from IRoboticComponent to add grid and dispatch
        /// attributes; one public implementation in a class satisfies both declarations.
        /// </summary>
        [GridEditor(null, EditorFieldType.Textbox, "Zalvarix.RoboticComponentManager", "3", "Nom", true, true, null)]
        [DispId(10)]
        string Name { get; set; }

        [GridEditor(null, null, null, null, false, false, null)]
        [DispId(30)]
        Boolean Visible { get; set; }
        
        /// <summary>
        /// MarkKey holds a key string and not a mark object, and its editor type is LookUp rather
        /// than Textbox.
        /// </summary>
        [GridEditor(null, EditorFieldType.LookUp, "Zalvarix.RoboticComponentManager", "4", "Marque", true, true, null)]
        [DispId(11)]
        string MarkKey { get; set; }

        [GridEditor(null, null, null, null, false, false, null)]
        [DispId(12)]
        string FileToImport { get; set; }

        /// <summary>
        /// ComVisible(false) hides Image from COM clients, so only .NET callers can read or set it.
        /// </summary>
        [ComVisible(false)]
        [GridEditor(null, EditorFieldType.Image, "Zalvarix.RoboticComponentManager", "52", "Image", true, false, null)]
        Image Image { get; set; }
    }
    
    /// <summary>
    /// Liste des contrôleurs
    /// </summary>
    [Guid("BBE4A95D-9616-4D80-942C-50DE9C4BE9BC")]
    [ComVisible(true)]
    public interface IControllerList : IBaseList<IController>
    {
        /// <summary>
        /// DispId -4 is the standard COM enumerator ID, so COM clients can iterate this list with
        /// For Each through Items.
        /// </summary>
        [DispId(-4)]
        new System.Collections.IEnumerable Items();

        /// <summary>
        /// The new modifier redeclares the inherited list member so it can carry a dispatch ID and
        /// return the typed IController element.
        /// </summary>
        [DispId(101)]
        new IController ElementAt(Int32 Index);

        [DispId(102)]
        new Int32 Count { get; }
        
        [DispId(108)]
        new IBaseEnumerable GetValues();
        
        /// <summary>
        /// COM has no overloading, so each Add overload has its own DispId; this key-less overload
        /// returns a string, while the keyed overload below returns the controller itself.
        /// </summary>
        [DispId(201)]
        string Add(string Name, string MarkKey, Boolean BuiltIn, Image Image, string FileToImport);

        /// <summary>
        /// Both Add overloads take BuiltIn, which IRoboticComponent exposes without a setter, so
        /// creation is where this flag is supplied through these interfaces.
        /// </summary>
        [DispId(202)]
        IController Add(string Key, string Name, string MarkKey, Boolean BuiltIn, Image Image, string FileToImport);

        /// <summary>
        /// ContainsKey and TryGetValue are hidden from COM, so only .NET callers can look up a
        /// controller by key.
        /// </summary>
        [ComVisible(false)]
        bool ContainsKey(string Key);

        [ComVisible(false)]
        IController TryGetValue(string Key);
    }

    /// <summary>
    /// Objet défini par un ensemble de paramètres
    /// </summary>
    [Guid("4BEF9A2A-0DDE-4942-A0E3-1911ADB67EC6")]
    [ComVisible(true)]
    public interface IOtherObject : IRoboticComponent, INotifyPropertyChanged
    {
        /// <summary>
        /// IOtherObject redeclares the same key, name and mark members as IController, and adds
        /// Version, Comment and five numeric parameters.
        /// </summary>
        [GridEditor(null, null, null, null, false, false, null)]
        [DispId(1)]
        string Key { get; }

        [GridEditor(null, EditorFieldType.Textbox, "Zalvarix.RoboticComponentManager", "3", "Nom", true, true, null)]
        [DispId(10)]
        string Name { get; set; }

        /// <summary>
        /// Version is get-only, so grid edits and COM callers cannot change it.
        /// </summary>
        [GridEditor(null, EditorFieldType.Textbox, "Zalvarix.RoboticComponentManager", "53", "Version", true, false, null)]
        [DispId(2)]
        int Version { get; }

        [GridEditor(null, EditorFieldType.LookUp, "Zalvarix.RoboticComponentManager", "4", "Marque", true, true, null)]
        [DispId(11)]
        string MarkKey { get; set; }

        [GridEditor(null, EditorFieldType.Textbox, "Zalvarix.RoboticComponentManager", "68", "Commentaire", true, true, null)]
        [DispId(12)]
        string Comment { get; set; }

        [GridEditor(null, null, null, null, false, false, null)]
        [DispId(20)]
        string FileToImport { get; set; }

        /// <summary>
        /// P1 to P5 are hidden from COM, so COM clients read parameter values through the indexed
        /// Get methods below; unlike Key, their GridEditor takes true, true as its boolean
        /// arguments.
        /// </summary>
        [ComVisible(false)]
        [GridEditor(null, null, null, null, true, true, null)]
        double P1 { get; set; }

        [ComVisible(false)]
        [GridEditor(null, null, null, null, true, true, null)]
        double P2 { get; set; }

        [ComVisible(false)]
        [GridEditor(null, null, null, null, true, true, null)]
        double P3 { get; set; }

        [ComVisible(false)]
        [GridEditor(null, null, null, null, true, true, null)]
        double P4 { get; set; }

        [ComVisible(false)]
        [GridEditor(null, null, null, null, true, true, null)]
        double P5 { get; set; }

        [ComVisible(false)]
        [GridEditor(null, EditorFieldType.Image, "Zalvarix.RoboticComponentManager", "52", "Image", true, false, null)]
        Image Image { get; set; }

        /// <summary>
        /// GetParameterNumber gives the count that a COM caller pairs with the indexed getters
        /// below to walk the parameters one by one.
        /// </summary>
        [DispId(30)]
        int GetParameterNumber();

        /// <summary>
        /// Returns a parameter value by index, so COM clients can read values that are not exposed
        /// to them through P1 to P5.
        /// </summary>
        [DispId(31)]
        double GetParameterValue(int Index);

        [DispId(32)]
        string GetParameterKey(int Index);

        /// <summary>
        /// The unit type comes back as an int, not as an object, so a COM client can read it
        /// without the unit converter types.
        /// </summary>
        [DispId(33)]
        int GetParameterUnitType(int Index);
    }
    
    /// <summary>
    /// Liste des objets tres generaux
    /// </summary>
    [Guid("DA5E01F6-15C8-4325-9FE7-9162B8ABCD1D")]
    [ComVisible(true)]
    public interface IOtherObjectList : IBaseList<IOtherObject>
    {
        [DispId(-4)]
        new System.Collections.IEnumerable Items();

        [DispId(101)]
        new IOtherObject ElementAt(Int32 Index);

        [DispId(102)]
        new Int32 Count { get; }

        [DispId(108)]
        new IBaseEnumerable GetValues();

        /// <summary>
        /// The Add overloads for other objects take a Comment argument and return the new element;
        /// AddFrom builds one from an existing IOtherObject.
        /// </summary>
        [DispId(201)]
        IOtherObject Add(string Name, string MarkKey, Boolean BuiltIn, string Comment, Image Image, string FileToImport);

        [DispId(202)]
        IOtherObject Add(string Key, string Name, string MarkKey, Boolean BuiltIn, string Comment, Image Image, string FileToImport);

        /// <summary>
        /// AddFrom takes the typed IOtherObject, while IRoboticComponent.SetValuesFrom accepts any
        /// component.
        /// </summary>
        [DispId(203)]
        IOtherObject AddFrom(IOtherObject OtherObject);

        [ComVisible(false)]
        IOtherObject TryGetValue(string Key);
    }
    
    /// <summary>
    /// Element de parametrage des postes tres generaux
    /// </summary>
    public interface IParameter
    {
        /// <summary>
        /// Id is a read-only Int64, separate from the editable string Key.
        /// </summary>
        [GridEditor(null, null, null, null, false, false, null)]
        Int64 Id { get; }

        /// <summary>
        /// Unlike the other parameter fields, Key's editor passes default(TranslateLabelField)
        /// where the others pass a namespace string and a number string.
        /// </summary>
        [GridEditor(null, EditorFieldType.Textbox, default(TranslateLabelField), "Cle", true, true, null)]
        string Key { get; set; }

        [GridEditor(null, EditorFieldType.Textbox, "Zalvarix.RoboticComponentManager", "84", "Libelle", true, true, null)]
        string Caption { get; set; }

        /// <summary>
        /// The interface does not enforce any order among DefaultValue, MinValue and MaxValue; any
        /// range check belongs to the implementing class.
        /// </summary>
        [GridEditor(null, EditorFieldType.Textbox, "Zalvarix.RoboticComponentManager", "85", "Defaut.", true, true, null)]
        Double DefaultValue { get; set; }

        [GridEditor(null, EditorFieldType.Textbox, "Zalvarix.RoboticComponentManager", "86", "Min.", true, true, null)]
        Double MinValue { get; set; }

        [GridEditor(null, EditorFieldType.Textbox, "Zalvarix.RoboticComponentManager", "87", "Max.", true, true, null)]
        Double MaxValue { get; set; }

        /// <summary>
        /// UnitConverterKey holds the key of a unit converter as a string and is edited as a
        /// LookUp.
        /// </summary>
        [GridEditor(null, EditorFieldType.LookUp, "Zalvarix.RoboticComponentManager", "88", "Unite", true, true, null)]
        string UnitConverterKey { get; set; }

        /// <summary>
        /// GetFullCaption takes an IUnitSystem, so the caption it returns can differ for the same
        /// parameter depending on the unit system passed in.
        /// </summary>
        string GetFullCaption(IUnitSystem UnitSystem);
    }

    /// <summary>
    /// liste des caracteristiques des postes tres generaux
    /// </summary>
    public interface IParameterList : IBaseList<IParameter>
    {
        /// <summary>
        /// IParameterList has no Guid, ComVisible or DispId attributes, unlike the other list
        /// interfaces here.
        /// </summary>
        new System.Collections.IEnumerable Items();

        new IParameter ElementAt(Int32 Index);

        new Int32 Count { get; }

        new IBaseEnumerable GetValues();

        /// <summary>
        /// This Add takes the key first and has no key-less overload, so each parameter is created
        /// with an explicit key.
        /// </summary>
        IParameter Add(string Key, string Caption, Double DafaultValue, Double MinValue, Double MaxValue, string UnitConverterKey);

        new IParameter TryGetValue(string Key);
    }

    /// <summary>
    /// Interface définissant un positionneur
    /// </summary>
    [Guid("CE124FA6-188A-4BF0-8638-B7181B9D0E20")]
    [ComVisible(true)]
    public interface IPositionner : IRoboticComponent, INotifyPropertyChanged
    {
        [GridEditor(null, null, null, null, false, false, null)]
        [DispId(1)]
        string Key { get; }

        [GridEditor(null, EditorFieldType.Textbox, "Zalvarix.RoboticComponentManager", "3", "Nom", true, true, null)]
        [DispId(10)]
        string Name { get; set; }

        [GridEditor(null, EditorFieldType.Textbox, "Zalvarix.RoboticComponentManager", "53", "Version", true, false, null)]
        [DispId(2)]
        int Version { get; }

        [GridEditor(null, EditorFieldType.LookUp, "Zalvarix.RoboticComponentManager", "4", "Marque", true, true, null)]
        [DispId(11)]
        string MarkKey { get; set; }

        /// <summary>
        /// AxisNb is an Int64 edited with a LongLookUp, the same editor used for StationNb.
        /// </summary>
        [GridEditor(null, EditorFieldType.LongLookUp, "Zalvarix.RoboticComponentManager", "55", "Nombre axes", true, true, null)]
        [DispId(12)]
        Int64 AxisNb { get; set; }

        [GridEditor(null, EditorFieldType.LongLookUp, "Zalvarix.RoboticComponentManager", "59", "Nombre de station", true, true, null)]
        [DispId(13)]
        Int64 StationNb { get; set; }

        /// <summary>
        /// Payload and InterAxis are the only positioner fields whose GridEditor takes a non-null
        /// first argument, "WEIGHT" and "LENGTH" respectively.
        /// </summary>
        [GridEditor("WEIGHT", EditorFieldType.Textbox, "Zalvarix.RoboticComponentManager", "57", "Payload", true, true, null)]
        [DispId(14)]
        double Payload { get; set; }

        /// <summary>
        /// InterAxis takes "LENGTH" as its first GridEditor argument, the same value as Diameter on
        /// IRobotModel.
        /// </summary>
        [GridEditor("LENGTH", EditorFieldType.Textbox, "Zalvarix.RoboticComponentManager", "60", "Entraxe", true, true, null)]
        [DispId(15)]
        double InterAxis { get; set; }

        [GridEditor(null, null, null, null, false, false, null)]
        [DispId(17)]
        string FileToImport { get; set; }

        [ComVisible(false)]
        [GridEditor(null, null, null, null, true, true, null)]
        double P1 { get; set; }

        [ComVisible(false)]
        [GridEditor(null, null, null, null, true, true, null)]
        double P2 { get; set; }

        [ComVisible(false)]
        [GridEditor(null, null, null, null, true, true, null)]
        double P3 { get; set; }

        [ComVisible(false)]
        [GridEditor(null, null, null, null, true, true, null)]
        double P4 { get; set; }

        [ComVisible(false)]
        [GridEditor(null, null, null, null, true, true, null)]
        double P5 { get; set; }

        [ComVisible(false)]
        [GridEditor(null, EditorFieldType.Image, "Zalvarix.RoboticComponentManager", "52", "Image", true, false, null)]
        Image Image { get; set; }

        [DispId(30)]
        int GetParameterNumber();

        [DispId(31)]
        double GetParameterValue(int Index);

        [DispId(32)]
        string GetParameterKey(int Index);

        [DispId(33)]
        int GetParameterUnitType(int Index);

    }
    
    /// <summary>
    /// liste des positionneurs
    /// </summary>
    [Guid("9AB9F828-5564-4B24-9979-CF64662D4A76")]
    [ComVisible(true)]
    public interface IPositionnerList : IBaseList<IPositionner>
    {
        [DispId(-4)]
        new System.Collections.IEnumerable Items();

        [DispId(101)]
        new IPositionner ElementAt(Int32 Index);

        [DispId(102)]
        new Int32 Count { get; }
        
        [DispId(108)]
        new IBaseEnumerable GetValues();
        
        /// <summary>
        /// The positional order AxisNb, StationNb, Payload, InterAxis matters because the two Int64
        /// and two Double arguments are easy to swap without a compile error.
        /// </summary>
        [DispId(201)]
        IPositionner Add(string Name, string MarkKey, Boolean BuiltIn, Int64 AxisNb, Int64 StationNb, Double Payload, Double InterAxis, Image Image, string FileToImport);

        [DispId(202)]
        IPositionner Add(string Key, string Name, string MarkKey, Boolean BuiltIn, Int64 AxisNb, Int64 StationNb, Double Payload, Double InterAxis, Image Image, string FileToImport);

        [DispId(203)]
        IPositionner AddFrom(IPositionner Positionner);

        [ComVisible(false)]
        IPositionner TryGetValue(string Key);
    }

    /// <summary>
    /// Interface définissant une marque de robot
    /// </summary>
    [Guid("03D96B60-AC31-49D7-919B-ACC4D59FAFC1")]
    [ComVisible(true)]
    public interface IRobotMark
    {
        /// <summary>
        /// IRobotMark does not inherit IRoboticComponent or INotifyPropertyChanged, so marks have
        /// no version, no parameters and no change events through this interface.
        /// </summary>
        [DispId(10)]
        string Key { get; }

        [DispId(11)]
        string Name { get;set; }
        
        /// <summary>
        /// Unlike IRoboticComponent.BuiltIn, a mark's BuiltIn has a setter.
        /// </summary>
        [DispId(12)]
        Boolean BuiltIn { get;set; }
        
        [DispId(30)]
        Boolean Visible { get; set; }

        [ComVisible(false)]
        Image Image { get;set; }
    }
    
    /// <summary>
    /// Liste des marques des robots
    /// </summary>
    [Guid("0CDC8AF7-2EC9-4EA9-8555-9B20B968C5C4")]
    [ComVisible(true)]
    public interface IRobotMarkList : IBaseList<IRobotMark>
    {
        [DispId(-4)]
        new System.Collections.IEnumerable Items();

        [DispId(101)]
        new IRobotMark ElementAt(Int32 Index);

        [DispId(102)]
        new Int32 Count { get; }

        [DispId(108)]
        new IBaseEnumerable GetValues();

        /// <summary>
        /// The two Add overloads are told apart by argument count, key and name versus name only,
        /// and COM sees them under DispIds 201 and 202.
        /// </summary>
        [DispId(201)]
        IRobotMark Add(string Key, string Name, Boolean BuiltIn, Image Image);

        [DispId(202)]
        IRobotMark Add(string Name, Boolean BuiltIn, Image Image);

        [DispId(205)]
        Boolean ContainsKey(string Key);

        /// <summary>
        /// ContainsName allows lookup by display name as well as by key, for example to check for
        /// an existing name before calling the name-only Add.
        /// </summary>
        [DispId(206)]
        Boolean ContainsName(string Name);
    }

    /// <summary>
    /// Interface définissant un modèle de robot avec le contrôleur associé
    /// </summary>
    [Guid("2137F0B0-A62D-4820-AFB5-5C8DA2794ED2")]
    [ComVisible(true)]
    public interface IRobotModel : IRoboticComponent, INotifyPropertyChanged
    {
        [GridEditor(null, null, null, null, false, false, null)]
        [DispId(1)]
        string Key { get; }

        [GridEditor(null, EditorFieldType.Textbox, "Zalvarix.RoboticComponentManager", "3", "Nom", true, true, null)]
        [DispId(10)]
        string Name { get; set; }

        [GridEditor(null, EditorFieldType.Textbox, "Zalvarix.RoboticComponentManager", "53", "Version", true, false, null)]
        [DispId(2)]
        int Version { get; }

        [GridEditor(null, EditorFieldType.LookUp, "Zalvarix.RoboticComponentManager", "4", "Marque", true, true, null)]
        [DispId(11)]
        string MarkKey { get; set; }

        /// <summary>
        /// ControllerKey links a robot model to a controller by key, and it is edited through a
        /// lookup like MarkKey.
        /// </summary>
        [GridEditor(null, EditorFieldType.LookUp, "Zalvarix.RoboticComponentManager", "54", "Controlleur", true, true, null)]
        [DispId(12)]
        string ControllerKey { get; set; }

        [GridEditor(null, EditorFieldType.LongLookUp, "Zalvarix.RoboticComponentManager", "55", "Nombre axes", true, true, null)]
        [DispId(13)]
        Int64 AxisNb { get; set; }

        /// <summary>
        /// AttachStatus uses a LongLookUp editor, the same editor type as AxisNb.
        /// </summary>
        [GridEditor(null, EditorFieldType.LongLookUp, "Zalvarix.RoboticComponentManager", "56", "Floor/Wall/Ceil", true, true, null)]
        [DispId(16)]
        AttachStatus AttachStatus { get; set; }

        [GridEditor("WEIGHT", EditorFieldType.Textbox, "Zalvarix.RoboticComponentManager", "57", "Payload", true, true, null)]
        [DispId(14)]
        double Payload { get; set; }

        /// <summary>
        /// Diameter, like Payload, takes a non-null first GridEditor argument, here "LENGTH".
        /// </summary>
        [GridEditor("LENGTH", EditorFieldType.Textbox, "Zalvarix.RoboticComponentManager", "58", "Diametre", true, true, null)]
        [DispId(15)]
        double Diameter { get; set; }

        [GridEditor(null, null, null, null, false, false, null)]
        [DispId(17)]
        string FileToImport { get; set; }

        [ComVisible(false)]
        [GridEditor(null, null, null, null, true, true, null)]
        double P1 { get; set; }

        [ComVisible(false)]
        [GridEditor(null, null, null, null, true, true, null)]
        double P2 { get; set; }

        [ComVisible(false)]
        [GridEditor(null, null, null, null, true, true, null)]
        double P3 { get; set; }

        [ComVisible(false)]
        [GridEditor(null, null, null, null, true, true, null)]
        double P4 { get; set; }

        [ComVisible(false)]
        [GridEditor(null, null, null, null, true, true, null)]
        double P5 { get; set; }

        [ComVisible(false)]
        [GridEditor(null, EditorFieldType.Image, "Zalvarix.RoboticComponentManager", "52", "Image", true, false, null)]
        Image Image { get; set; }

        [DispId(30)]
        int GetParameterNumber();

        [DispId(31)]
        double GetParameterValue(int Index);

        [DispId(32)]
        string GetParameterKey(int Index);

        [DispId(33)]
        int GetParameterUnitType(int Index);

    }
    
    /// <summary>
    /// Liste de modèles de robot avec le contrôleur associé.
    /// </summary>
    [Guid("C311A793-2087-4B6D-A3B7-9DEE1215F19D")]
    [ComVisible(true)]
    public interface IRobotModelList : IBaseList<IRobotModel>
    {
        [DispId(-4)]
        new System.Collections.IEnumerable Items();

        [DispId(101)]
        new IRobotModel ElementAt(Int32 Index);

        [DispId(102)]
        new Int32 Count { get; }

        [DispId(108)]
        new IBaseEnumerable GetValues();
        
        /// <summary>
        /// The key-less Add takes ten arguments in a fixed order, ending with AttachStatus, Image
        /// and FileToImport; the keyed overload puts Key first and otherwise keeps the same order.
        /// </summary>
        [DispId(201)]
        IRobotModel Add(string Name, string MarkKey, Boolean BuiltIn, string ControllerKey, Int64 AxisNb, Double Payload, Double Diameter, AttachStatus AttachStatus, Image Image, string FileToImport);

        [DispId(202)]
        IRobotModel Add(string Key, string Name, string MarkKey, Boolean BuiltIn, string ControllerKey, Int64 AxisNb, Double Payload, Double Diameter, AttachStatus AttachStatus, Image Image, string FileToImport);

        [DispId(203)]
        IRobotModel AddFrom(IRobotModel RobotModel);

        [ComVisible(false)]
        IRobotModel TryGetValue(string Key);
    }

    /// <summary>
    /// Classe de base pour les elements de bibliotheque de simulation robotique
    /// </summary>
    [Guid("E9379575-A66E-40D2-8C1E-7803DFA7B0E4")]
    [ComVisible(true)]
    public interface IRoboticComponent
    {

        /// <summary>
        /// The members of IRoboticComponent carry no DispId; the component interfaces that inherit
        /// it redeclare Key, Name, MarkKey, Version and P1 to P5 with their own attributes.
        /// </summary>
        string Key { get; }

        string MarkKey { get; set; }

        string Name { get; set; }

        /// <summary>
        /// VersionOf is a read-only string, alongside the int Version;
        /// IRoboticComponentList.TryGetVersionValue looks components up by a version key.
        /// </summary>
        string VersionOf { get; }

        int Version { get; }

        /// <summary>
        /// BuiltIn is read-only here; the list Add overloads are where it is given.
        /// </summary>
        Boolean BuiltIn { get; }

        /// <summary>
        /// IsVisible and IsValid are methods on the base, while IController and IRobotMark expose a
        /// settable Visible property.
        /// </summary>
        Boolean IsVisible();

        Boolean IsValid();

        /// <summary>
        /// SetValuesFrom takes the base type so that any component can be passed in; what it copies
        /// depends on the implementing class.
        /// </summary>
        void SetValuesFrom(IRoboticComponent RoboticComponent);

        /// <summary>
        /// ParameterList has no setter, so callers change parameters through the returned
        /// IParameterList rather than by replacing it.
        /// </summary>
        IParameterList ParameterList { get; }

        /// <summary>
        /// P1 to P5 form a fixed set of five doubles on every component, while GetParameterNumber
        /// on the derived interfaces reports how many parameters a COM caller can read.
        /// </summary>
        double P1 { get; set; }

        double P2 { get; set; }

        double P3 { get; set; }

        double P4 { get; set; }

        double P5 { get; set; }
    }

    /// <summary>
    /// Bibliotheque de robots et composants
    /// </summary>
    [Guid("7ADDC1DF-C507-4592-86DC-035CFE206B56")]
    [ComVisible(true)]
    public interface IRoboticComponentLibrary
    {
        /// <summary>
        /// The library exposes eight lists, one per kind of item, each with its own DispId in steps
        /// of ten from 10 to 80.
        /// </summary>
        [DispId(10)]
        IRobotMarkList RobotMarkList { get; }

        [DispId(20)]
        IRobotModelList RobotModelList { get; }

        [DispId(30)]
        IPositionnerList PositionnerList { get; }

        [DispId(40)]
        ITrackList TrackList { get; }

        [DispId(50)]
        IToolList ToolList { get; }

        [DispId(60)]
        IControllerList ControllerList { get; }

        [DispId(70)]
        ISensorList SensorList { get; }

        [DispId(80)]
        IOtherObjectList OtherObjectList { get; }


        /// <summary>
        /// SetControllerVisible takes both the key and the name for the mark and for the
        /// controller.
        /// </summary>
        [DispId(22)]
        void SetControllerVisible(string MarkKey, string MarkName, string ControllerKey, string ControllerName);

        /// <summary>
        /// Clear is exposed to COM under DispId 100.
        /// </summary>
        [DispId(100)]
        void Clear();

        /// <summary>
        /// ExtractFileToImport takes a component key and reports success as a bool, and is hidden
        /// from COM.
        /// </summary>
        [ComVisible(false)]
        bool ExtractFileToImport(string RoboticComponentKey);
    }
    
    /// <summary>
    /// Element de bibliotheque de simulation robotique
    /// </summary>
    public interface IRoboticComponentList : IBaseList<IRoboticComponent>
    {
        /// <summary>
        /// This list works on the IRoboticComponent base type, so one list can hold elements of any
        /// component kind; it declares no Guid or ComVisible attribute of its own.
        /// </summary>
        [DispId(-4)]
        new System.Collections.IEnumerable Items();

        [DispId(101)]
        new IRoboticComponent ElementAt(Int32 Index);

        [DispId(102)]
        new Int32 Count { get; }

        [DispId(108)]
        new IBaseEnumerable GetValues();

        /// <summary>
        /// AddFrom and AddRoboticComponent both take and return an IRoboticComponent and are hidden
        /// from COM.
        /// </summary>
        [ComVisible(false)]
        IRoboticComponent AddFrom(IRoboticComponent RoboticComponent);

        [ComVisible(false)]
        IRoboticComponent AddRoboticComponent(IRoboticComponent RoboticComponent);

        [ComVisible(false)]
        IRoboticComponent TryGetValue(string Key);

        /// <summary>
        /// TryGetVersionValue takes a version key rather than a component key, unlike TryGetValue
        /// above.
        /// </summary>
        [ComVisible(false)]
        IRoboticComponent TryGetVersionValue(string VersionKey);
    }
}
