using System;
using System.Linq;
using System.Windows.Forms;

namespace Solrozo.ProtectionManager
{
	static class Program
	{
		/// <summary>
		/// Opens the licence manager; "-offline" (or "/offline") skips the licence server and shows the not connected page.
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			bool forceNotConnected = args.Any(a => a.TrimStart('-', '/').Equals("offline", StringComparison.OrdinalIgnoreCase));
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new ProtectionManagerForm(forceNotConnected));
		}
	}
}
