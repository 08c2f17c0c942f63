using System;
using System.Windows.Forms;

namespace Zalvarix.DstvTubeLauncher
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThreadAttribute]
        static void Main()
        {
            DstvTubeLauncher moduleInstance = new DstvTubeLauncher();
            moduleInstance.StartDstvTube();
            
        }
        
    }
}
