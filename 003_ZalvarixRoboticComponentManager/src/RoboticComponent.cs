/*
 * RoboticComponent is the abstract base for a robot component. It holds an identity, a mark key
 * and a built-in flag, an image kept as a PNG file, an optional imported file and version data. It
 * also holds five fixed value slots P1–P5 and a ParameterList that describes those slots. Files
 * live in a folder built from the library's data directory, "BuiltIn" or "Customized" and the
 * subclass's ComponentType, so changing BuiltIn or Key changes where files are found. Load and
 * Save move the component to and from an XML node that the caller supplies. Save copies the
 * imported file into the component's folder under the name Key plus the file's extension, and only
 * that file name is stored. Subclasses supply ComponentType and ImportEventType.
 */
using System;
using Solrozo.NetKernel.BaseObject;
using System.ComponentModel;
using Solrozo.NetKernel;
using Solrozo.NetKernel.XmlTools;
using System.Xml;
using System.IO;
using System.Drawing;
using System.Dynamic;
using System.Linq;


namespace Zalvarix.RoboticComponentManager
{
    /// <summary>
    /// Classe de travail d'une module robotique dans le Domaine
    /// </summary> 
    public abstract class RoboticComponent : INotifyPropertyChanged
    {
        private string _Key;
        private string _Name;
        private string _MarkKey;
        private System.Drawing.Image _Image;
        /// <summary>
        /// At runtime this is a full path, or empty when there is no imported file. In XML only its
        /// file name is stored.
        /// </summary>
        private string _FileToImport;

        /// <summary>
        /// Stays 1 unless Load finds a "Version" attribute or internal code sets it.
        /// </summary>
        private int _Version = 1;
        private string _VersionOf = "";

        protected IRoboticComponentLibrary _RoboticComponentLibrary;

        // Nouveaux paramètres
        private double _P1;
        private double _P2;
        private double _P3;
        private double _P4;
        private double _P5;
        /// <summary>
        /// Describes the parameters, while their values live in P1–P5. The descriptor at index i
        /// goes with slot P(i+1), as GetParameterValue and GetParameterKey show.
        /// </summary>
        private IParameterList _ParameterList;
        
        /// <summary>
        /// Parameter values start at 0.0 and the parameter list starts empty. The library reference
        /// is later cast to RoboticComponentLibrary, so it must be that concrete type.
        /// </summary>
        internal RoboticComponent( string key, string name, string markKey, bool builtIn, System.Drawing.Image image, string fileToImport, IRoboticComponentLibrary roboticComponentLibrary)
        {
            _Key = key;
            _Name = name;
            _MarkKey = markKey;
            _BuiltIn = builtIn;
            _Image = image;
            _FileToImport = fileToImport;
            _RoboticComponentLibrary = roboticComponentLibrary;
            _ParameterList = new ParameterList();
            _P1 = 0.0;
            _P2 = 0.0;
            _P3 = 0.0;
            _P4 = 0.0;
            _P5 = 0.0;
        }
        public string Name
        {
            get { return _Name; }
            set { _Name = value; NotifyPropertyChanged("Name"); }
        }

        public string Key
        {
            get { return _Key; }
            internal set { _Key = value; }
        }

        /// <summary>
        /// The initializer is replaced by the constructor argument. The flag also chooses the
        /// "BuiltIn" or "Customized" data folder.
        /// </summary>
        private bool _BuiltIn = true;

        public bool BuiltIn
        {
            get { return _BuiltIn; }
            internal set { _BuiltIn = value; NotifyPropertyChanged("BuiltIn"); }
        }


        public string MarkKey
        {
            get { return _MarkKey; }
            set { _MarkKey = value; NotifyPropertyChanged( "MarkKey" ); }
        }

        public Image Image
        {
            get { return _Image; }
            set { _Image = value; }
        }

        public string FileToImport
        {
            get { return _FileToImport; }
            set { _FileToImport = value; NotifyPropertyChanged( "FileToImport" ); }
        }

        public string VersionOf
        {
            get { return _VersionOf; }
            internal set { _VersionOf = value; }
        }

        public int Version
        {
            get { return _Version; }
            internal set { _Version = value; }
        }

        internal bool Loaded { get; set; }

        public IRoboticComponentLibrary RoboticComponentLibrary
        {
            get { return _RoboticComponentLibrary; }
        }
        /// <summary>
        /// Copies Name, BuiltIn, MarkKey, Image and FileToImport by writing the fields directly, so
        /// no PropertyChanged is raised. Key, version data and parameters are not copied. The
        /// argument must be a RoboticComponent, and the Image reference is shared rather than
        /// duplicated.
        /// </summary>
        public virtual void SetValuesFrom(IRoboticComponent vRoboticComponent)
        {
            _Name = vRoboticComponent.Name;
            _BuiltIn = vRoboticComponent.BuiltIn;
            _MarkKey = vRoboticComponent.MarkKey;
            _Image = (vRoboticComponent as RoboticComponent).Image;
            _FileToImport = (vRoboticComponent as RoboticComponent).FileToImport;
        }

        /// <summary>
        /// Asks the library whether this component's mark is visible.
        /// </summary>
        public virtual bool IsVisible( )
        {
            return (_RoboticComponentLibrary as RoboticComponentLibrary).IsMarkVisible( MarkKey );
        }

        /// <summary>
        /// Valid only when both Key and MarkKey are non-empty.
        /// </summary>
        public virtual bool IsValid()
        {
            return ( !string.IsNullOrEmpty( Key ) && !string.IsNullOrEmpty( MarkKey ) );
        }

        public IParameterList ParameterList 
        {
            get { return _ParameterList; } 
        }

        public double P1
        {
            get { return _P1; }
            set {   _P1 = value; NotifyPropertyChanged("P1");   }
        }

        public double P2
        {
            get { return _P2; }
            set { _P2 = value; NotifyPropertyChanged("P2"); }
        }

        public double P3
        {
            get { return _P3; }
            set { _P3 = value; NotifyPropertyChanged("P3"); }
        }

        public double P4
        {
            get { return _P4; }
            set { _P4 = value; NotifyPropertyChanged("P4"); }
        }

        public double P5
        {
            get { return _P5; }
            set { _P5 = value; NotifyPropertyChanged("P5"); }
        }

        /// <summary>
        /// Counts the descriptors in ParameterList, not the five value slots. ParameterList.Add
        /// allows at most five descriptors.
        /// </summary>
        public int GetParameterNumber()
        {
            return _ParameterList.Count();
        }
        /// <summary>
        /// Indexes 0–4 map to P1–P5, and any other index, such as 5 or -1, returns 0.0.
        /// </summary>
        public double GetParameterValue( int index )
        {
            if( index == 0 )    { return P1; }
            if( index == 1 )    { return P2; }
            if( index == 2 )    { return P3; }
            if( index == 3 )    { return P4; }
            if( index == 4 )    { return P5; }

            return 0.0;
        }

        /// <summary>
        /// Returns the key of the descriptor at index, or an empty string when index is not below
        /// the descriptor count.
        /// </summary>
        public string GetParameterKey(int index)
        {
            if( index < _ParameterList.Count() )
            {
                IParameter parameter = _ParameterList.ElementAt(index);
                if(parameter != null )
                {
                    return parameter.Key;
                }
            }

            return "";
        }

        /// <summary>
        /// Returns 0 for "LENGTH", 1 for "ANGLE_DEG", and 2 for any other key or for an index past
        /// the descriptor count.
        /// </summary>
        public int GetParameterUnitType(int index)
        {
            if (index < _ParameterList.Count())
            {
                IParameter parameter = _ParameterList.ElementAt(index);
                if (parameter != null)
                {
                    if( parameter.UnitConverterKey == "LENGTH")
                    {
                        return 0;
                    }
                    if (parameter.UnitConverterKey == "ANGLE_DEG")
                    {
                        return 1;
                    }
                }
            }

            return 2;
        }
        /// <summary>
        /// Only "Key" and "MarkKey" are checked, and both must be non-empty. Every other property
        /// name counts as valid.
        /// </summary>
        internal virtual bool IsValidValue(String propertyName)
        {
            if (propertyName == "Key")
            {
                return (!String.IsNullOrEmpty(Key)); 
            }

            if (propertyName == "MarkKey")
            {
                return (!String.IsNullOrEmpty(MarkKey));
            }

            return true;
        }
        protected void NotifyPropertyChanged(String info)
        {
            if( PropertyChanged != null )
            {
                PropertyChanged( this, new PropertyChangedEventArgs( info ) );
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Disposes the current image and forces two garbage collections, and does nothing when
        /// there is no image. Image.FromFile keeps its file locked until the image is disposed, so
        /// this must run before the PNG is replaced, copied or deleted.
        /// </summary>
        private void SetImageToNull()
        {
            if( _Image != null )
            {
                _Image.Dispose();
                _Image = null;

                GC.Collect();
                GC.Collect();
            }
        }

        /// <summary>
        /// For a data directory D, a built-in component and ComponentType T, this gives
        /// D/BuiltIn/T; with BuiltIn false it gives D/Customized/T.
        /// </summary>
        internal string GetPathData()
        {
            return Path.Combine( ( _RoboticComponentLibrary as RoboticComponentLibrary ).RCLDataDirectory, BuiltIn ? "BuiltIn" : "Customized", ComponentType );
        }

        /// <summary>
        /// Creates the data folder if it is missing and returns &lt;folder&gt;/&lt;Key&gt;.png,
        /// whether or not the file exists.
        /// </summary>
        internal string GetImageFile()
        {
            string pathData = GetPathData();

            if( !Directory.Exists( pathData ) )
            {
                Directory.CreateDirectory( pathData );
            }

            return Path.Combine( pathData, _Key ) + ".png";
        }

        /// <summary>
        /// Always releases the current image. With true, it reloads the image from the PNG when
        /// that file exists; otherwise the image stays null.
        /// </summary>
        internal void SetImage(bool allocateDispose)
        {
            SetImageToNull();
            if( allocateDispose )
            {
                string imageFile = GetImageFile();
                if( !string.IsNullOrEmpty(imageFile) && File.Exists( imageFile ) )
                {
                    _Image = Image.FromFile( imageFile );
                }
            }
        }

        /// <summary>
        /// Copies the source over the component's PNG and loads the image from that copy. When the
        /// source is empty or missing, nothing is copied and the image is left null.
        /// </summary>
        internal void SetImageFromFile(string imageFile)
        {
            SetImageToNull();

            string targetImageFile = GetImageFile();
            if( !string.IsNullOrEmpty( imageFile ) && File.Exists( imageFile ) )
            {
                if( File.Exists( targetImageFile ) )
                    File.Delete( targetImageFile );
                File.Copy( imageFile, targetImageFile );

                _Image = Image.FromFile( targetImageFile );
            }
        }

        /// <summary>
        /// Each call returns a new Image read from the PNG, which the caller must dispose, or null
        /// when there is no PNG. The component's own Image is not changed.
        /// </summary>
        internal Image GetOriginalImage()
        {
            string imageFile = GetImageFile();
            if( !string.IsNullOrEmpty( imageFile ) && File.Exists( imageFile ) )
            {
                return Image.FromFile( imageFile );
            }

            return null;
        }

        protected abstract string ComponentType { get; }

        internal abstract ImportEventType ImportEventType { get; }

        /// <summary>
        /// Moves the PNG from the Customized folder to the BuiltIn folder, and does nothing when
        /// the component is already built in. The old path is taken before the flag changes,
        /// because GetImageFile depends on BuiltIn. The image is released before the copy and
        /// reloaded afterwards, so the old file can be deleted last. Only the PNG is moved, not the
        /// imported file.
        /// </summary>
        internal void SetBuiltIn()
        {
            if( !_BuiltIn )
            {
                string PreviousFileName=GetImageFile();
                
                BuiltIn = true;
                string targetImage = GetImageFile();
                if (File.Exists( targetImage ))
                {
                    File.Delete( targetImage );
                }

                if( File.Exists( PreviousFileName ) )
                {
                    SetImageToNull();
                    File.Copy( PreviousFileName, targetImage );
                    SetImage( true );
                    File.Delete( PreviousFileName );
                }
            }
        }

        /// <summary>
        /// Key is not read here. Attributes that are missing keep their current values, and the
        /// image is released and left null. BuiltIn is read before the migration step, so the
        /// migrated PNG goes into the matching folder. In migration mode, an image serialized in
        /// the "Image" attribute is written out as &lt;folder&gt;/&lt;Key&gt;.png, replacing any
        /// existing file.
        /// </summary>
        internal virtual bool Load( XmlNode node )
        {
            string fileToImport = "";
            string VersionOfName = "";
            SetImageToNull();

            SaveTools.TryGetDecodedAttribute( node, "Name", ref _Name );
            SaveTools.TryGetDecodedAttribute( node, "MarkKey", ref _MarkKey );
            SaveTools.TryGetBoolAttribute( node, "BuiltIn", ref _BuiltIn );

            // Migration vers le nouveau format
            if ((this._RoboticComponentLibrary as RoboticComponentLibrary).ModeMigration)
            {
                // Récupérer l'image
                string imageFile = GetImageFile();
                Image TempImage = (Image)SaveTools.DeserializeAttribute(node, "Image", null);

                // Sauvergarder par défaut (comme un PNG)
                if (TempImage != null)
                {
                    FileStream TargetImage = new FileStream(imageFile, FileMode.Create);
                    TempImage.Save(TargetImage, System.Drawing.Imaging.ImageFormat.Png);
                    TargetImage.Close();
                    TempImage.Dispose();
                    TempImage = null;

                    GC.Collect();
                    GC.Collect();
                }
            }

            SaveTools.TryGetDecodedAttribute( node, "FileToImport", ref fileToImport );
            SaveTools.TryGetIntAttribute(node, "Version", ref _Version);
            SaveTools.TryGetDecodedAttribute(node, "VersionOf", ref VersionOfName);
            _VersionOf = VersionOfName;
            (_ParameterList as ParameterList).Load(node);
            SaveTools.TryGetDoubleAttribute(node, "P1", ref _P1);
            SaveTools.TryGetDoubleAttribute(node, "P2", ref _P2);
            SaveTools.TryGetDoubleAttribute(node, "P3", ref _P3);
            SaveTools.TryGetDoubleAttribute(node, "P4", ref _P4);
            SaveTools.TryGetDoubleAttribute(node, "P5", ref _P5);

            // Reset first, so that a node without "FileToImport" clears any path left from before.
            _FileToImport = "";

            // The stored file name is joined to the data folder, which is known only after BuiltIn
            // has been read. For example, "K.act" becomes <folder>/K.act.
            if( !string.IsNullOrEmpty( fileToImport ) )
            {
                string pathData = GetPathData();
                fileToImport = Path.Combine( pathData, fileToImport );

                _FileToImport = fileToImport;
            }

            return true;
        }

        /// <summary>
        /// Writes attributes onto the node the caller supplies. When the imported file exists and
        /// is not already &lt;folder&gt;/&lt;Key&gt;&lt;ext&gt;, with the paths compared
        /// case-insensitively, it is copied there, replacing any existing copy, and _FileToImport
        /// is pointed at the copy. For example, an outside file "model.act" for Key K becomes
        /// &lt;folder&gt;/K.act and is saved as "K.act".
        /// </summary>
        internal virtual bool Save( XmlDocument document, XmlNode node )
        {
            SaveTools.SetAttributeIfNotNull( document, node, "Key", Key );
            SaveTools.SetAttributeIfNotNull( document, node, "Name", Name );
            SaveTools.SetAttributeIfNotNull( document, node, "MarkKey", MarkKey );
            SaveTools.SetAttribute( document, node, "BuiltIn", BuiltIn );

            if( !String.IsNullOrEmpty( _FileToImport ) )
            {
                String RoboticComponentDirectory = GetPathData();
                if( File.Exists( _FileToImport ) )
                {
                    if( !Directory.Exists( RoboticComponentDirectory ) )
                    { Directory.CreateDirectory( RoboticComponentDirectory ); }

                    string fileToImport = Path.Combine( RoboticComponentDirectory, Key + Path.GetExtension( _FileToImport ) );
                    if( _FileToImport.ToLower() != fileToImport.ToLower() )
                    {
                        if( File.Exists( fileToImport ) )
                        { Utils.DeleteFile( fileToImport, "Save replace file by another" ); }

                        File.Copy( _FileToImport, fileToImport );
                        _FileToImport = fileToImport;
                    }
                }
            }

            // Only the file name is written, and an empty string is written when there is no
            // imported file. Load rebuilds the full path from GetPathData.
            SaveTools.SetAttributeIfNotNull( document, node, "FileToImport", string.IsNullOrEmpty( _FileToImport ) ? "" : Path.GetFileName( _FileToImport ) );
            SaveTools.SetAttribute(document, node, "Version", (long)Version);
            SaveTools.SetAttributeIfNotNull(document, node, "VersionOf", VersionOf);

            (_ParameterList as ParameterList).Save(document, node);

            SaveTools.SetAttribute(document, node, "P1", P1);
            SaveTools.SetAttribute(document, node, "P2", P2);
            SaveTools.SetAttribute(document, node, "P3", P3);
            SaveTools.SetAttribute(document, node, "P4", P4);
            SaveTools.SetAttribute(document, node, "P5", P5);

            return true;
        }

        /// <summary>
        /// Looks for &lt;folder&gt;/&lt;Key&gt;.act and asks the library to extract it when it is
        /// absent. Returns null if the file still does not exist after that.
        /// </summary>
        internal string GetPreviousFileToImport()
        {
            string fileToImport = Path.Combine(GetPathData(), Key + ".act" );
            if( !File.Exists( fileToImport ) )
            {
                _RoboticComponentLibrary.ExtractFileToImport( Key );
            }

            if( File.Exists( fileToImport ) )
            {
                return fileToImport;
            }

            return null;
        }

        /// <summary>
        /// Returns true without doing anything when no imported file is set. Otherwise it deletes
        /// the current file and returns whatever the library's re-extraction by Key returns.
        /// </summary>
        internal bool ExtractFileToImport()
        {
            if( string.IsNullOrEmpty( _FileToImport ) )
                return true;

            if ( File.Exists( _FileToImport ) )
            {
                File.Delete( _FileToImport );
            }

            return _RoboticComponentLibrary.ExtractFileToImport( Key );

        }
    }
}
