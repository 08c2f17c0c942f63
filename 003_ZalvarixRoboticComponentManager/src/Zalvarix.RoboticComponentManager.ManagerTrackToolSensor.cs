/*
 * Declares the COM contract of a robotic component manager, the interfaces for tracks, tools and
 * sensors, their list interfaces and the enums they share. Each COM-visible member carries a fixed
 * DispId, so late-bound clients address it by number, while members marked ComVisible(false) reach
 * only managed callers. Each component interface pairs named properties, annotated with GridEditor
 * arguments, with index-based parameter methods. Each list interface offers enumeration, indexed
 * access, two Add forms (with or without a caller-supplied Key) and AddFrom, which takes an
 * existing component. The manager's importer methods take import types as plain ints rather than
 * as the ImportEventType enum.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using Solrozo.NetKernel.BaseObject;
using Solrozo.BaseUI.Component;

namespace Zalvarix.RoboticComponentManager
{
    /// <summary>
    /// The values are single bits, so Both (0x3) equals BuiltIn (0x1) combined with Customized
    /// (0x2); the underlying type is long, not int.
    /// </summary>
    public enum SaveMode : long
    {
        BuiltIn     = 0x1,
        Customized  = 0x2,
        Both        = 0x3
    }

    /// <summary>
    /// Every DispId in this interface is distinct, from 10 to 24 plus 50; renumbering one breaks
    /// late-bound clients that call it by the old number.
    /// </summary>
    [ComVisible(true)]
    [Guid("DFADF899-8275-4D9A-BA0C-5F4B5A4E5625")]
    public interface IRoboticComponentManager
    {
        [DispId(10)]
        bool ShowEditor();

        [DispId(11)]
        bool ShowImporter();

        /// <summary>
        /// The import type is an int, not the ImportEventType enum, so a COM client passes the
        /// number directly, for example 2 where the enum names Track.
        /// </summary>
        [DispId(50)]
        bool ShowImporterReduced(int ImportEventType);

        [DispId(12)]
        IRoboticComponentLibrary RoboticComponentLibrary { get; }

        /// <summary>
        /// AxisNb here is long and StationNb in AddPositionner is Int64, the same .NET type, so
        /// both travel over COM as 64-bit integers.
        /// </summary>
        [DispId(13)]
        bool AddRobotModel(string Key, string Name, string ControllerKey, long AxisNb, double Payload, double Diameter, AttachStatus AttachStatus, string ImageFile, string FileToImport);

        [DispId(14)]
        bool AddPositionner(string Key, string Name, string MarkKey, long AxisNb, Int64 StationNb, double Payload, double InterAxis, string ImageFile, string FileToImport);

        [DispId(15)]
        bool AddTrack(string Key, string Name, string MarkKey, long AxisNb, AxisType AxisType, double MaxLength, double MaxHeight, string ImageFile, string FileToImport);

        [DispId(16)]
        bool AddTool(string Key, string Name, string MarkKey, ToolType ToolType, double BendAngle, double Length, string ImageFile, string FileToImport);

        [DispId(17)]
        bool AddSensor(string Key, string Name, string MarkKey, FunctionType FunctionType, string ImageFile, string FileToImport);

        [DispId(18)]
        bool AddOtherObject(string Key, string Name, string MarkKey, string Comment, string ImageFile, string FileToImport);

        [DispId(19)]
        IRoboticComponent GetRoboticComponent(string Key, int ImportEventType);

        /// <summary>
        /// The two Save overloads get separate DispIds, 20 and 21, because a dispatch interface
        /// picks a member by its identifier and cannot choose an overload by its argument list.
        /// </summary>
        [DispId(20)]
        void Save(string FileName);
        
        [DispId(21)]
        void Save();

        [DispId(22)]
        void Init(bool BuiltIn, 
                  string RclPath);
        
        [DispId(23)]
        int GetImportEventType();

        [DispId(24)]
        IRoboticComponent ComponentToImport { get; }

        /// <summary>
        /// The last three members have no DispId and are hidden from COM, so only managed code can
        /// read BuiltIn or CurrentRoboticComponent or call GetVersionRoboticComponent.
        /// </summary>
        [ComVisible(false)]
        bool BuiltIn { get; } 

        [ComVisible(false)]
        IRoboticComponent CurrentRoboticComponent { get; }

        [ComVisible(false)]
        IRoboticComponent GetVersionRoboticComponent(string Key);
    }

    /// <summary>
    /// Two pairs of names share a value: Robot equals RobotModel (1) and Any equals Finish (99).
    /// With duplicate values Enum.ToString may return either name, so code should test the numbers,
    /// not the text.
    /// </summary>
    [ComVisible(true)]
    [Guid("15853E93-A5B6-47DC-BFDA-7495F712B508")]
    public enum ImportEventType
    {
        RobotModel      = 1,
        Robot           = RobotModel,
        Track           = 2,
        Positionner     = 3,
        Tool            = 4,
        Sensor          = 5,
        OtherObject     = 6,
        Controller      = 7,
        Application     = 8,

        /// <summary>
        /// The jump from 8 to 99 keeps Finish, and its alias Any, outside the run of component
        /// kinds numbered 1 to 8.
        /// </summary>
        Finish          = 99,
        Any             = Finish
    }

    /// <summary>
    /// A track exposes the core properties that tools and sensors also declare (Key, Name, Version,
    /// MarkKey and FileToImport under DispIds 1, 10, 2, 11 and 17), then an axis count, an axis
    /// type and two lengths. Key and Version have only getters, so neither can be changed through
    /// this interface.
    /// </summary>
    [ComVisible(true)]
    [Guid("17ABF37E-68C0-493F-BDA6-C9CA599AA492")]
    public interface ITrack
        : IRoboticComponent
        , INotifyPropertyChanged
    {
        [DispId(1)]
        [GridEditor(null, null, null, null, false, false, null)]
        string Key {get; }
        [DispId(10)]
        [GridEditor(null, EditorFieldType.Textbox, "Zalvarix.RoboticComponentManager", "3", "Nom", true, true, null)]
        string Name { get; set; }
        [DispId(2)]
        [GridEditor(null, EditorFieldType.Textbox, "Zalvarix.RoboticComponentManager", "53", "Version", true, false, null)]
        int Version { get; }
        [DispId(11)]
        [GridEditor(null, EditorFieldType.LookUp, "Zalvarix.RoboticComponentManager", "4", "Marque", true, true, null)]
        string MarkKey { get; set; }
        [DispId(12)]
        [GridEditor(null, EditorFieldType.LongLookUp, "Zalvarix.RoboticComponentManager", "55", "Nombre axes", true, true, null)]
        long AxisNb { get; set; }
        [DispId(13)]
        [GridEditor(null, EditorFieldType.LongLookUp, "Zalvarix.RoboticComponentManager", "61", "Type d'axes", true, true, null)]
        AxisType AxisType { get; set; }
        [DispId(14)]
        [GridEditor("LENGTH", EditorFieldType.Textbox, "Zalvarix.RoboticComponentManager", "62", "Longueur maximale", true, true, null)]
        double MaxLength { get; set; }
        [DispId(15)]
        [GridEditor("LENGTH", EditorFieldType.Textbox, "Zalvarix.RoboticComponentManager", "63", "Hauteur maximal", true, true, null)]
        double MaxHeight { get; set; }
        [DispId(17)]
        [GridEditor(null, null, null, null, false, false, null)]
        string FileToImport { get; set; }

        /// <summary>
        /// P1 to P5 have no DispId and are hidden from COM, so a COM client reaches parameter
        /// values only through the four indexed methods below.
        /// </summary>
        [GridEditor(null, null, null, null, true, true, null), ComVisible(false)] double P1 { get; set; }
        [GridEditor(null, null, null, null, true, true, null), ComVisible(false)] double P2 { get; set; }
        [GridEditor(null, null, null, null, true, true, null), ComVisible(false)] double P3 { get; set; }
        [GridEditor(null, null, null, null, true, true, null), ComVisible(false)] double P4 { get; set; }
        [GridEditor(null, null, null, null, true, true, null), ComVisible(false)] double P5 { get; set; }

        [GridEditor(null, EditorFieldType.Image, "Zalvarix.RoboticComponentManager", "52", "Image", true, false, null), ComVisible(false)] System.Drawing.Image Image { get; set; }

        /// <summary>
        /// A parameter's value, key and unit type come from three separate calls that take the same
        /// Index; GetParameterNumber is the only one that takes no argument.
        /// </summary>
        [DispId(30)] int GetParameterNumber();
        [DispId(31)] double GetParameterValue(int Index);
        [DispId(32)] string GetParameterKey(int Index);
        [DispId(33)]
        int GetParameterUnitType(int Index);
    }

    /// <summary>
    /// DispId -4 on Items is the standard COM identifier for a new enumerator, which lets script
    /// and VB clients walk the list with For Each; ElementAt (101) and Count (102) give indexed
    /// access instead.
    /// </summary>
    [ComVisible(true)]
    [Guid("F77F2EC4-EC35-44A4-841B-CE6904AE1C71")]
    public interface ITrackList
        : IBaseList<ITrack>
        , IEnumerable<ITrack>
        , IEnumerable
    {
        [DispId(-4)] IEnumerable Items();
        [DispId(101)] ITrack ElementAt(int Index);
        [DispId(102)] int Count { get; }

        [DispId(108)] IBaseEnumerable GetValues();

        /// <summary>
        /// This Add form takes no Key, unlike the 202 form that starts with one. Over COM the two
        /// overloads are told apart only by their DispIds.
        /// </summary>
        [DispId(201)] ITrack Add(string Name,
                                  string MarkKey,
                                  bool BuiltIn,
                                  long AxisNb,
                                  AxisType AxisType,
                                  double MaxLength,
                                  double MaxHeight,
                                  System.Drawing.Image Image,
                                  string FileToImport);

        [DispId(202)] ITrack Add(string Key,
                                  string Name,
                                  string MarkKey,
                                  bool BuiltIn,
                                  long AxisNb,
                                  AxisType AxisType,
                                  double MaxLength,
                                  double MaxHeight,
                                  System.Drawing.Image Image,
                                  string FileToImport);

        /// <summary>
        /// AddFrom takes a whole existing track instead of separate field values, under its own
        /// DispId, 203.
        /// </summary>
        [DispId(203)] ITrack AddFrom(ITrack Track);

        /// <summary>
        /// Lookup by Key is hidden from COM clients, who reach items only through Items, ElementAt
        /// and Count.
        /// </summary>
        [ComVisible(false)] ITrack TryGetValue(string Key);
    }

    /// <summary>
    /// The tool list has the same members as the track list, with DispIds -4, 101, 102, 108, 201,
    /// 202 and 203 in the same places. Only the Add parameters differ: tool type, bend angle and
    /// length in place of axis count, axis type and the two maxima.
    /// </summary>
    [ComVisible(true)]
    [Guid("F68A99FF-80A7-4EA7-A680-316E4D0C1CF2")]
    public interface IToolList
        : IBaseList<ITool>
        , IEnumerable<ITool>
        , IEnumerable
    {
        [DispId(-4)] IEnumerable Items();
        [DispId(101)] ITool ElementAt(int Index);
        [DispId(102)] int Count { get; }

        [DispId(108)] IBaseEnumerable GetValues();

        [DispId(201)] ITool Add(string Name,
                                  string MarkKey,
                                  bool BuiltIn,
                                  ToolType ToolType,
                                  double BendAngle,
                                  double Length,
                                  System.Drawing.Image Image,
                                  string FileToImport);

        [DispId(202)] ITool Add(string Key,
                                  string Name,
                                  string MarkKey,
                                  bool BuiltIn,
                                  ToolType ToolType,
                                  double BendAngle,
                                  double Length,
                                  System.Drawing.Image Image,
                                  string FileToImport);

        [DispId(203)] ITool AddFrom(ITool Tool);

        [ComVisible(false)] ITool TryGetValue(string Key);
    }

    /// <summary>
    /// A tool uses DispIds 12 to 14 for ToolType, BendAngle and Length, numbers that ITrack gives
    /// to other properties; dispatch identifiers only need to be unique within one interface.
    /// </summary>
    [ComVisible(true)]
    [Guid("0D089EAD-D478-4F5B-A4B7-8F2D775C0A92")]
    public interface ITool
        : IRoboticComponent
        , INotifyPropertyChanged
    {
        [DispId(1)]
        [GridEditor(null, null, null, null, false, false, null)]
        string Key {get; }
        [DispId(10)]
        [GridEditor(null, EditorFieldType.Textbox, "Zalvarix.RoboticComponentManager", "3", "Nom", true, true, null)]
        string Name { get; set; }
        [DispId(2)]
        [GridEditor(null, EditorFieldType.Textbox, "Zalvarix.RoboticComponentManager", "53", "Version", true, false, null)]
        int Version { get; }
        [DispId(11)]
        [GridEditor(null, EditorFieldType.LookUp, "Zalvarix.RoboticComponentManager", "4", "Marque", true, true, null)]
        string MarkKey { get; set; }
        [DispId(12)]
        [GridEditor(null, EditorFieldType.LongLookUp, "Zalvarix.RoboticComponentManager", "64", "Type outil", true, true, null)]
        ToolType ToolType { get; set; }
        /// <summary>
        /// BendAngle passes "ANGLE_DEG" as the first GridEditor argument, where Length and the
        /// track's two maxima pass "LENGTH"; the other properties pass null.
        /// </summary>
        [DispId(13)]
        [GridEditor("ANGLE_DEG", EditorFieldType.Textbox, "Zalvarix.RoboticComponentManager", "65", "Coude", true, true, null)]
        double BendAngle { get; set; }
        [DispId(14)]
        [GridEditor("LENGTH", EditorFieldType.Textbox, "Zalvarix.RoboticComponentManager", "66", "Longueur", true, true, null)]
        double Length { get; set; }
        [DispId(17)]
        [GridEditor(null, null, null, null, false, false, null)]
        string FileToImport { get; set; }

        [GridEditor(null, null, null, null, true, true, null), ComVisible(false)] double P1 { get; set; }
        [GridEditor(null, null, null, null, true, true, null), ComVisible(false)] double P2 { get; set; }
        [GridEditor(null, null, null, null, true, true, null), ComVisible(false)] double P3 { get; set; }
        [GridEditor(null, null, null, null, true, true, null), ComVisible(false)] double P4 { get; set; }
        [GridEditor(null, null, null, null, true, true, null), ComVisible(false)] double P5 { get; set; }

        [GridEditor(null, EditorFieldType.Image, "Zalvarix.RoboticComponentManager", "52", "Image", true, false, null), ComVisible(false)] System.Drawing.Image Image { get; set; }

        [DispId(30)] int GetParameterNumber();
        [DispId(31)] double GetParameterValue(int Index);
        [DispId(32)] string GetParameterKey(int Index);
        [DispId(33)]
        int GetParameterUnitType(int Index);
    }

    /// <summary>
    /// ToolType has a long base, like SaveMode. JetEau and Pince are aliases of WaterJet (6) and
    /// Clamp (9). Other is 99, and Unknown (-1) is the only negative member.
    /// </summary>
    [ComVisible(true)]
    [Guid("1B2FDA9E-5BA5-456F-B7B3-F3DE6B17D3D2")] 
    public enum ToolType : long
    {   
        MIG = 1,
        TIG = 2,
        Laser = 3,
        Plasma = 4,
        Oxy = 5,
        WaterJet = 6,
        JetEau = WaterJet,
        Collage = 7,
        Ventouse = 8,
        Clamp = 9,
        Pince = Clamp,
        SpotWelding = 10,
        Other = 99,
        Unknown = -1
    };

    /// <summary>
    /// A sensor has a single kind-specific property, FunctionType at DispId 13; the rest are the
    /// core properties, the hidden P1 to P5, Image and the four indexed parameter methods.
    /// </summary>
    [ComVisible(true)]
    [Guid("BF152DDB-30B4-4DFE-9874-5DC418AD3F7C")]
    public interface ISensor 
        : IRoboticComponent
        , INotifyPropertyChanged
    {
        [DispId(1)]
        [GridEditor(null, null, null, null, false, false, null)]
        string Key {get; }
        [DispId(10)]
        [GridEditor(null, EditorFieldType.Textbox, "Zalvarix.RoboticComponentManager", "3", "Nom", true, true, null)]
        string Name { get; set; }
        [DispId(2)]
        [GridEditor(null, EditorFieldType.Textbox, "Zalvarix.RoboticComponentManager", "53", "Version", true, false, null)]
        int Version { get; }
        [DispId(11)]
        [GridEditor(null, EditorFieldType.LookUp, "Zalvarix.RoboticComponentManager", "4", "Marque", true, true, null)]
        string MarkKey { get; set; }
        [DispId(13)]
        [GridEditor(null, EditorFieldType.LongLookUp, "Zalvarix.RoboticComponentManager", "67", "Fonction", true, true, null)]
        FunctionType FunctionType { get; set; }
        [DispId(17)]
        [GridEditor(null, null, null, null, false, false, null)]
        string FileToImport { get; set; }

        [GridEditor(null, null, null, null, true, true, null), ComVisible(false)] double P1 { get; set; }
        [GridEditor(null, null, null, null, true, true, null), ComVisible(false)] double P2 { get; set; }
        [GridEditor(null, null, null, null, true, true, null), ComVisible(false)] double P3 { get; set; }
        [GridEditor(null, null, null, null, true, true, null), ComVisible(false)] double P4 { get; set; }
        [GridEditor(null, null, null, null, true, true, null), ComVisible(false)] double P5 { get; set; }

        [GridEditor(null, EditorFieldType.Image, "Zalvarix.RoboticComponentManager", "52", "Image", true, false, null), ComVisible(false)] System.Drawing.Image Image { get; set; }

        [DispId(30)] int GetParameterNumber();
        [DispId(31)] double GetParameterValue(int Index);
        [DispId(32)] string GetParameterKey(int Index);
        [DispId(33)]
        int GetParameterUnitType(int Index);
    }

    /// <summary>
    /// The sensor list follows the same DispId layout as the track and tool lists; its Add forms
    /// carry only a FunctionType besides the core fields.
    /// </summary>
    [ComVisible(true)]
    [Guid("C59E9AEE-EDA0-41C1-B794-D46803010530")]
    public interface ISensorList
        : IBaseList<ISensor>
        , IEnumerable<ISensor>
        , IEnumerable
    {
        [DispId(-4)] IEnumerable Items();
        [DispId(101)] ISensor ElementAt(int Index);
        [DispId(102)] int Count { get; }

        [DispId(108)] IBaseEnumerable GetValues();

        /// <summary>
        /// Form 201 has no Key argument, while form 202 takes Key first; the arguments after it are
        /// the same in both.
        /// </summary>
        [DispId(201)] ISensor Add(string Name,
                                  string MarkKey,
                                  bool BuiltIn,
                                  FunctionType FunctionType,
                                  System.Drawing.Image Image,
                                  string FileToImport);

        [DispId(202)] ISensor Add(string Key,
                                  string Name,
                                  string MarkKey,
                                  bool BuiltIn,
                                  FunctionType FunctionType,
                                  System.Drawing.Image Image,
                                  string FileToImport);

        [DispId(203)] ISensor AddFrom(ISensor Sensor);

        [ComVisible(false)] ISensor TryGetValue(string Key);
    }
}
