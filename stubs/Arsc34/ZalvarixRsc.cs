// Stand-in for the host's resource server, the COM server Arsc34.ZalvarixRsc, written for this project.
// Load() reads a plain XML data file: the one named by the environment variable ARSC34_DATA, else
// ZalvarixRsc.xml beside this assembly. It serves the technos (parameters, qualities and their nuances,
// global nuances with their thicknesses, resource folder) and the tube types with their tubes.
// A techno's RscDirectory is resolved against the data file's folder. ContextList stays null while no
// techno is loaded, as the host's does. Tube field values that read as numbers are served as doubles.
// A quality's Density (kg/dm3) is 0 when the file gives none.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace ARsc34
{
    [ComVisible(true)]
    [Guid("87B09EC1-408F-40A0-B209-2E5D8D790B98")]
    [ProgId("Arsc34.ZalvarixRsc")]
    [ClassInterface(ClassInterfaceType.None)]
    public class ZalvarixRsc
    {
        public TechnoList TechnoList { get; private set; } = new TechnoList();
        public List<GlobalNuanceTechno> GlobalNuanceTechnoList { get; private set; } = new List<GlobalNuanceTechno>();
        public List<TubeType> TubeTypeList { get; private set; } = new List<TubeType>();

        public List<Techno> ContextList
        {
            get { return TechnoList.Count > 0 ? TechnoList : null; }
        }

        public static string DataFile
        {
            get
            {
                string path = Environment.GetEnvironmentVariable("ARSC34_DATA");
                if (string.IsNullOrEmpty(path))
                    path = Path.Combine(Path.GetDirectoryName(typeof(ZalvarixRsc).Assembly.Location), "ZalvarixRsc.xml");
                return path;
            }
        }

        public void Load()
        {
            TearDown();
            string path = DataFile;
            if (!File.Exists(path))
                return;
            XElement root = XDocument.Load(path).Root;
            string folder = Path.GetDirectoryName(Path.GetFullPath(path));
            foreach (XElement t in root.Elements("Techno"))
            {
                Techno techno = new Techno((string)t.Attribute("Key"), (string)t.Attribute("Name"),
                    Path.GetFullPath(Path.Combine(folder, (string)t.Attribute("RscDirectory") ?? ""))) { Active = (bool?)t.Attribute("Active") ?? false };
                foreach (XElement p in t.Elements("Parameter"))
                    techno.Parameters.Add(new Parameter((string)p.Attribute("Name"), ReadValue((string)p.Attribute("Value"))));
                foreach (XElement q in t.Elements("Quality"))
                {
                    Quality quality = new Quality((string)q.Attribute("Key"), (string)q.Attribute("Name")) { Density = (double?)q.Attribute("Density") ?? 0 };
                    quality.NuanceList.AddRange(q.Elements("Nuance").Select(n => new Nuance((string)n.Attribute("Key"), (string)n.Attribute("Name"))));
                    techno.QualityList.Add(quality);
                }
                techno.QualityList.DefaultNuance = techno.FindNuance((string)t.Attribute("DefaultNuance"));
                List<GlobalNuanceTechno> technoNuances = new List<GlobalNuanceTechno>();
                foreach (XElement g in t.Elements("GlobalNuance"))
                {
                    GlobalNuanceTechno gnt = new GlobalNuanceTechno(techno, techno.FindNuance((string)g.Attribute("Nuance")));
                    gnt.GlobalNuanceTechnoThicknessList.AddRange(g.Elements("Thickness").Select(
                        th => new GlobalNuanceTechnoThickness((string)th.Attribute("Key"), ToDouble(ReadValue((string)th.Attribute("Value"))))));
                    string like = (string)g.Attribute("Like");
                    if (!string.IsNullOrEmpty(like))
                        gnt.globalNuanceTechnoLike = technoNuances.First(o => o.GlobalNuance.Key == like);
                    technoNuances.Add(gnt);
                }
                GlobalNuanceTechnoList.AddRange(technoNuances);
                TechnoList.Add(techno);
            }
            foreach (XElement tt in root.Elements("TubeType"))
            {
                TubeType tubeType = new TubeType((string)tt.Attribute("Key"), (string)tt.Attribute("Name"));
                foreach (XElement tube in tt.Elements("Tube"))
                    tubeType.TubeList.Add(new Tube(tube.Attributes().ToDictionary(a => a.Name.LocalName, a => ReadValue(a.Value))));
                TubeTypeList.Add(tubeType);
            }
        }

        public void TearDown()
        {
            TechnoList = new TechnoList();
            GlobalNuanceTechnoList = new List<GlobalNuanceTechno>();
            TubeTypeList = new List<TubeType>();
        }

        private static object ReadValue(string text)
        {
            int i;
            double d;
            if (int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out i))
                return i;
            if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                return d;
            return text;
        }

        private static double ToDouble(object value)
        {
            return Convert.ToDouble(value, CultureInfo.InvariantCulture);
        }
    }

    public class TechnoList : List<Techno>
    {
        public Techno GetTheActiveTechno()
        {
            return this.FirstOrDefault(t => t.Active) ?? this.FirstOrDefault();
        }
    }

    public class Techno
    {
        public Techno(string key, string name, string rscDirectory)
        {
            Key = key;
            Name = name;
            RscDirectory = rscDirectory;
        }

        public string Key { get; }
        public string Name { get; }
        public string RscDirectory { get; }
        public bool Active { get; set; }
        public QualityList QualityList { get; } = new QualityList();
        internal List<Parameter> Parameters { get; } = new List<Parameter>();

        // The whole file is read by Load(); there is no deeper tree to skip.
        public void QuickLoad()
        {
        }

        public Parameter GetParameter(string name)
        {
            return Parameters.FirstOrDefault(p => p.Name == name);
        }

        internal Nuance FindNuance(string key)
        {
            return QualityList.SelectMany(q => q.NuanceList).FirstOrDefault(n => n.Key == key);
        }
    }

    public class Parameter
    {
        private readonly object _Value;

        public Parameter(string name, object value)
        {
            Name = name;
            _Value = value;
        }

        public string Name { get; }

        public object GetValue()
        {
            return _Value;
        }
    }

    public class QualityList : List<Quality>
    {
        public Nuance DefaultNuance { get; set; }
    }

    public class Quality
    {
        public Quality(string key, string name)
        {
            Key = key;
            Name = name;
        }

        public string Key { get; }
        public string Name { get; }
        public double Density { get; set; }
        public List<Nuance> NuanceList { get; } = new List<Nuance>();
    }

    public class Nuance
    {
        public Nuance(string key, string name)
        {
            Key = key;
            Name = name;
        }

        public string Key { get; }
        public string Name { get; }
    }

    public class GlobalNuanceTechno
    {
        public GlobalNuanceTechno(Techno techno, Nuance globalNuance)
        {
            Techno = techno;
            GlobalNuance = globalNuance;
        }

        public Techno Techno { get; }
        public Nuance GlobalNuance { get; }
        public GlobalNuanceTechno globalNuanceTechnoLike { get; set; }
        public List<GlobalNuanceTechnoThickness> GlobalNuanceTechnoThicknessList { get; } = new List<GlobalNuanceTechnoThickness>();
    }

    public class GlobalNuanceTechnoThickness
    {
        public GlobalNuanceTechnoThickness(string key, double thickness)
        {
            Key = key;
            Thickness = thickness;
        }

        public string Key { get; }
        public double Thickness { get; }
    }

    public class TubeType
    {
        public TubeType(string key, string name)
        {
            Key = key;
            Name = name;
        }

        public string Key { get; }
        public string Name { get; }
        public List<Tube> TubeList { get; } = new List<Tube>();
    }

    public class Tube
    {
        private readonly IDictionary<string, object> _Fields;

        public Tube(IDictionary<string, object> fields)
        {
            _Fields = fields;
        }

        public object GetFieldValue(string name)
        {
            object value;
            if (!_Fields.TryGetValue(name, out value))
                return null;
            return value is int ? (double)(int)value : value;
        }
    }
}
