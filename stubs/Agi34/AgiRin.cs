// Stand-in for the host's nesting file reader, the COM server Agi34.AgiRin, written for this project.
// ReadAgiFile reads the plain text nesting file described in AGI.md beside this file. Collections are 1-based.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;

namespace Agi34
{
    [ComVisible(true)]
    [Guid("279F2DF2-0B34-470E-9979-4BBA9FD47E38")]
    [ProgId("Agi34.AgiRin")]
    [ClassInterface(ClassInterfaceType.None)]
    public class AgiRin
    {
        public AgiMaterial Material { get; private set; } = new AgiMaterial();
        public AgiCollection<AgiNesting> Nestings { get; private set; } = new AgiCollection<AgiNesting>();

        public void ReadAgiFile(string fileName, bool readOnly, string application)
        {
            TearDown();
            string[] lines = File.ReadAllLines(fileName);
            if (lines.Length == 0 || lines[0].Trim() != "AGI 1")
                throw new InvalidDataException(fileName + " is not a nesting file");
            AgiNesting nesting = null;
            AgiNestResult result = null;
            AgiFields fields = null;
            for (int i = 1; i < lines.Length; i++)
            {
                string[] w = lines[i].Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (w.Length == 0 || w[0].StartsWith("#"))
                    continue;
                switch (w[0] + "/" + w.Length)
                {
                    case "MATERIAL/3":
                        Material = new AgiMaterial { quality = w[1], thickness = Number(w[2]) };
                        break;
                    case "NESTING/4":
                        nesting = new AgiNesting { Key = w[1], Format = new AgiFormat { DimX = Number(w[2]), DimY = Number(w[3]) } };
                        Nestings.Add(nesting);
                        break;
                    case "RESULT/3":
                        result = new AgiNestResult { Key = w[1], part = new AgiPart { FileName = w[2] } };
                        nesting.NestResults.Add(result);
                        fields = result.part;
                        break;
                    case "POSITION/7":
                        AgiPosition position = new AgiPosition { Key = w[1], PosX = Number(w[2]), PosY = Number(w[3]), Angle = Number(w[4]), SymX = w[5] == "1", SymY = w[6] == "1" };
                        result.GetPositions().Add(position);
                        fields = position;
                        break;
                    case "FIELD/3":
                        fields.Set(w[1], w[2]);
                        break;
                    default:
                        throw new InvalidDataException(string.Format("{0}, line {1}: {2}", fileName, i + 1, lines[i]));
                }
            }
        }

        public void TearDown()
        {
            Material = new AgiMaterial();
            Nestings = new AgiCollection<AgiNesting>();
        }

        internal static double Number(string text)
        {
            return double.Parse(text, CultureInfo.InvariantCulture);
        }
    }

    public class AgiCollection<T>
    {
        private readonly List<T> _Items = new List<T>();

        public int Count { get { return _Items.Count; } }

        public T this[int index] { get { return _Items[index - 1]; } }

        internal void Add(T item)
        {
            _Items.Add(item);
        }
    }

    public class AgiMaterial
    {
        public string quality { get; set; } = "";
        public double thickness { get; set; }
    }

    public class AgiFormat
    {
        public double DimX { get; set; }
        public double DimY { get; set; }
    }

    public class AgiNesting
    {
        public string Key { get; set; }
        public AgiFormat Format { get; set; }
        public AgiCollection<AgiNestResult> NestResults { get; } = new AgiCollection<AgiNestResult>();
    }

    public class AgiNestResult
    {
        private readonly AgiCollection<AgiPosition> _Positions = new AgiCollection<AgiPosition>();

        public string Key { get; set; }
        public AgiPart part { get; set; }

        public AgiCollection<AgiPosition> GetPositions()
        {
            return _Positions;
        }
    }

    /// <summary>User fields: null when absent.</summary>
    public class AgiFields
    {
        private readonly Dictionary<string, object> _Fields = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public dynamic GetFieldValue(string name)
        {
            object value;
            return _Fields.TryGetValue(name, out value) ? value : null;
        }

        internal void Set(string name, string text)
        {
            bool b;
            long l;
            double d;
            if (bool.TryParse(text, out b))
                _Fields[name] = b;
            else if (long.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out l))
                _Fields[name] = l;
            else if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                _Fields[name] = d;
            else
                _Fields[name] = text;
        }
    }

    public class AgiPart : AgiFields
    {
        public string FileName { get; set; }
    }

    public class AgiPosition : AgiFields
    {
        public string Key { get; set; }
        public double PosX { get; set; }
        public double PosY { get; set; }
        public double Angle { get; set; }
        public bool SymX { get; set; }
        public bool SymY { get; set; }
    }
}
