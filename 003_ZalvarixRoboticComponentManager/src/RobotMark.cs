/*
 * RobotMark is a COM-visible mark with a fixed key, a name, a built-in flag, an image and a
 * visibility flag. Changes to Name, BuiltIn and Visible raise PropertyChanged. RobotMarkList
 * creates marks, either with a given key or with a new GUID key, and checks whether a key or a
 * name is present. Loading merges XML into the current list: a mark whose key already exists is
 * updated in place, and any other mark is appended. Saving writes a "RobotMarkList" element that
 * holds either the marks chosen by a SaveMode filter or the marks whose keys are in a given set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Solrozo.NetKernel.BaseObject;
using Solrozo.NetKernel.XmlTools;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace Zalvarix.RoboticComponentManager
{
    /// <summary>
    /// Key can only be set through the constructor. ClassInterfaceType.None means COM clients reach
    /// the object only through the interfaces it implements.
    /// </summary>
    [ComVisible(true), Guid("A3E0EC12-E43D-4D03-ABCE-3C070BDF567D"),
    ClassInterface(ClassInterfaceType.None)]    // Attribut indispensable pour l'exposition des interfaces .NET
    public class RobotMark : IRobotMark
    {
        private string _Key;
        private string _Name;
        private bool _BuiltIn;
        private System.Drawing.Image _Image;
        /// <summary>
        /// Starts as true and is neither written by Save nor read by Load, so visibility lasts only
        /// for the session.
        /// </summary>
        private bool _Visible = true;

        public RobotMark( string key, string name, bool builtIn, System.Drawing.Image image )
        {
            _Key = key;
            _Name = name;
            _BuiltIn = builtIn;
            _Image = image;
        }

        public string Name
        {
            get { return _Name; }
            set { _Name = value; NotifyPropertyChanged("Name"); }
        }

        public string Key
        {
            get { return _Key; }
        }

        public bool BuiltIn
        {
            get { return _BuiltIn; }
            set { _BuiltIn = value; NotifyPropertyChanged("BuiltIn"); }
        }

        public bool Visible
        {
            get { return _Visible; }
            set { _Visible = value; NotifyPropertyChanged("Visible"); }
        }

        /// <summary>
        /// Unlike Name, BuiltIn and Visible, assigning Image raises no PropertyChanged.
        /// </summary>
        public System.Drawing.Image Image
        {
            get { return _Image; }
            set { _Image = value; }
        }

        /// <summary>
        /// Raises PropertyChanged with the given property name only when at least one handler is
        /// attached.
        /// </summary>
        protected void NotifyPropertyChanged(String info)
        {
            if( PropertyChanged != null )
            {
                PropertyChanged( this, new PropertyChangedEventArgs( info ) );
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Visible is not saved. The image is stored with AddObjectProperty, and the list's Load
        /// reads it back with DeserializeAttribute.
        /// </summary>
        internal bool Save( XmlDocument document, XmlNode nodeParent )
        {
            XmlNode xmlBase = document.CreateNode( XmlNodeType.Element, "RobotMark", "" );
            nodeParent.AppendChild( xmlBase );

            SaveTools.SetAttributeIfNotNull( document, xmlBase, "Key", Key );
            SaveTools.SetAttributeIfNotNull( document, xmlBase, "Name", Name );
            SaveTools.SetAttribute( document, xmlBase, "BuiltIn", BuiltIn );
            SaveTools.AddObjectProperty( document, xmlBase, "Image", Image );

            return true;
        }
    }

    [ComVisible(true), Guid("BF0DCA75-3D3F-4F0A-8F85-3A0CEC8DFCA4"),
    ClassInterface(ClassInterfaceType.None)]    // Attribut indispensable pour l'exposition des interfaces .NET
    public class RobotMarkList : BaseList<IRobotMark>, IRobotMarkList
    {
        /// <summary>
        /// Appends without checking for an existing key; callers can use ContainsKey first.
        /// </summary>
        public IRobotMark Add( string key, string name, bool builtIn, System.Drawing.Image image )
        {
            IRobotMark robotMark = new RobotMark( key, name, builtIn, image );

            Add( robotMark );

            return robotMark;
        }

        /// <summary>
        /// Uses a new GUID string as the key, so repeated calls never produce the same key.
        /// </summary>
        public IRobotMark Add( string name, bool builtIn, System.Drawing.Image image )
        {
            return Add( Guid.NewGuid().ToString(), name, builtIn, image );
        }

        /// <summary>
        /// Exact, case-sensitive match on Key; true as soon as one mark matches.
        /// </summary>
        public bool ContainsKey( string key )
        {
            return Values.Where( p => p.Key == key ).FirstOrDefault() != null;
        }

        public bool ContainsName( string name )
        {
            return Values.Where( p => p.Name == name ).FirstOrDefault() != null;
        }

        /// <summary>
        /// The list is not cleared, so marks that are absent from the XML stay in it. A missing Key
        /// or Name attribute reads as an empty string, a missing BuiltIn reads as true and a
        /// missing or undecodable Image reads as null. For example, if the list holds key A named X
        /// and the XML holds A named Y plus B, then A is renamed Y and B is appended.
        /// </summary>
        internal bool Load( XmlDocument document, XmlNode parentNode )
        {

            XmlNode xmlList = SaveTools.FindNode( parentNode, "RobotMarkList" );
            if( xmlList != null )
            {
                foreach( XmlNode node in xmlList.ChildNodes )
                {
                    string key = SaveTools.GetDecodedAttribute( node, "Key", string.Empty );
                    string name = SaveTools.GetDecodedAttribute( node, "Name", string.Empty );
                    bool builtIn = SaveTools.GetBoolAttribute( node, "BuiltIn", true );
                    System.Drawing.Image image = SaveTools.DeserializeAttribute( node, "Image", null ) as System.Drawing.Image;

                    var robotMarkImported = Values.Where( m => m.Key == key ).FirstOrDefault();
                    if( robotMarkImported == null )
                    {
                        Add( new RobotMark( key, name, builtIn, image ) );
                    }
                    else
                    {
                        // Updating through the properties raises PropertyChanged for Name and
                        // BuiltIn, but not for Image.
                        robotMarkImported.Name = name;
                        robotMarkImported.BuiltIn = builtIn;
                        robotMarkImported.Image = image;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Both writes every mark, BuiltIn writes only built-in marks and Customized writes only
        /// the others. Any other SaveMode value leaves goToSave false, so the element is written
        /// with no children.
        /// </summary>
        internal bool Save( XmlDocument document, XmlNode parentNode, SaveMode saveMode )
        {
            XmlNode xmlList = document.CreateNode( XmlNodeType.Element, "RobotMarkList", "" );
            parentNode.AppendChild( xmlList );

            foreach( RobotMark robotMark in this )
            {
                bool goToSave = false;
                switch( saveMode )
                {
                    case SaveMode.Both:
                        goToSave = true;
                        break;
                    case SaveMode.BuiltIn:
                        goToSave = robotMark.BuiltIn;
                        break;
                    case SaveMode.Customized:
                        goToSave = !robotMark.BuiltIn;
                        break;
                }

                if( goToSave )
                {
                    robotMark.Save( document, xmlList );
                }
            }

            return true;
        }

        /// <summary>
        /// Marks are written in list order, not in the order of markKeyList. Keys that match no
        /// mark are ignored, and an empty markKeyList yields an empty "RobotMarkList" element.
        /// </summary>
        internal bool Save( XmlDocument document, XmlNode parentNode, IEnumerable<string> markKeyList )
        {
            XmlNode xmlList = document.CreateNode( XmlNodeType.Element, "RobotMarkList", "" );
            parentNode.AppendChild( xmlList );

            foreach( RobotMark robotMark in this )
            {
                if( markKeyList.Contains( robotMark.Key ) )
                {
                    robotMark.Save( document, xmlList );
                }
            }

            return true;
        }
    }
}
