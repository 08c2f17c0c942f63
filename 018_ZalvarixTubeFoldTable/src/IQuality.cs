/*
 * COM-visible contract for a material quality, exposing a key and a display name.
 */
using System.Runtime.InteropServices;

namespace Zalvarix.TubeFoldTable
{
	[ComVisible(true), Guid("87BEEDD8-9EBA-4F8C-88DF-A236B87241F1")]
    public interface IQuality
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
	}
}
