/*
 * Picks the test data folder path from the current directory: outside build\bin or build\bin_x64
 * it is ..\TestAuto\, and inside them it is three levels further up.
 */
using System;
using System.IO;

namespace Solrozo.NetKernel
{
	public class TestHelper
	{
		protected static bool _IsOnTestVM            =  (Directory.GetCurrentDirectory().ToLower().IndexOf(@"\build\bin\") < 0 && Directory.GetCurrentDirectory().ToLower().IndexOf(@"\build\bin_x64\") < 0);
		protected static string _TestAutoPath       = (_IsOnTestVM ? ""     : "..\\..\\") + @"..\TestAuto\";
	}
}
