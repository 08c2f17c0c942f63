/*
 * Unit system choices, hidden from COM: metric, imperial and full imperial.
 */
using System.Runtime.InteropServices;

namespace Zalvarix.TubeFoldTable
{
	[ComVisible(false)]
    public enum SystemUnit
    {
		[ComVisible(false)]
		METRIC,
		[ComVisible(false)]
		IMPERIAL,
		[ComVisible(false)]
		FULL_IMPERIAL
    }
}
