/*
 * COM-visible contract for a material: key, name, thickness, its display string and quality under
 * fixed dispatch IDs, plus a dump file path hidden from COM clients.
 */
using System.Runtime.InteropServices;

namespace Zalvarix.TubeFoldTable
{
	[ComVisible(true), Guid("488F6C66-1EFE-44A6-B141-AD7ECCA08B1F")]
    public interface IMaterial
    {
        [DispId(100)]
		string Key
		{
			get;
		}

        [DispId(110)]
        string Name
		{
			get;
		}

        [DispId(120)]
        double Thickness
		{
			get;
		}

        [DispId(130)]
        string ThicknessString
        {
            get;
        }

        [DispId(140)]
        IQuality Quality
		{
			get;
		}

        [ComVisible(false)]
		string DumpFileName
		{
			get;
		}
	}
}
