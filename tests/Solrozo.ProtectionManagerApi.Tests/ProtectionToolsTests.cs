/*
 * Calls ProtectionTools, NDVFileData and UtilityTools directly to cover connection checks, machine
 * imprints, NDV folder scans, licence file jobs, one-click jobs, and the version and type lookups.
 * Each instance works in its own temporary folder _Dir, while licence and server files land in
 * RootPath and are removed in Dispose. The RootPath collection keeps this class from running in
 * parallel with other classes in that collection. Failures come back as false with a message
 * holding "Error code N :", often after a prefix naming the job. Here 2 means a file or folder was
 * not found and 3 means a licence operation was refused.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using Solrozo.ProtectionManagerApi;
using Xunit;

namespace Solrozo.ProtectionManagerApi.Tests
{
	// The jobs of ProtectionTools run against the licence server stand-in, which refuses every licence
	// operation: each ends in its error message and leaves no licence behind.
	[Collection("RootPath")]
	public class ProtectionToolsTests : IDisposable
	{
		/// <summary>
		/// A new GUID in "N" form, 32 hex digits, makes the folder unique to each test instance.
		/// </summary>
		readonly string _Dir = Path.Combine(Path.GetTempPath(), "pm019-" + Guid.NewGuid().ToString("N"));
		/// <summary>
		/// Built with true, which leaves Connected false, as the first test checks.
		/// </summary>
		readonly ProtectionTools _Tools = new ProtectionTools(true);

		public ProtectionToolsTests()
		{
			Directory.CreateDirectory(_Dir);
		}

		public void Dispose()
		{
			Directory.Delete(_Dir, true);
			foreach (string file in new[] { "RalbeVel.lcs", "SolrozoRms.info" })
				File.Delete(Path.Combine(_Tools.RootPath, file));
		}

		string NewFile(string name, string text = "data")
		{
			string path = Path.Combine(_Dir, name);
			File.WriteAllText(path, text);
			return path;
		}

		NDVFileData NewNdvFileData()
		{
			return new NDVFileData(NewFile("1234.ndv"), _Tools.ProxySetting, _Tools.Timeout, "");
		}

		void AssertNoLicenceLeft()
		{
			Assert.False(File.Exists(Path.Combine(_Tools.RootPath, "SolrozoRms.info")));
			string lcs = Path.Combine(_Tools.RootPath, "RalbeVel.lcs");
			// A refused install may leave an empty RalbeVel.lcs, which counts as no licence.
			Assert.True(!File.Exists(lcs) || new FileInfo(lcs).Length == 0);
		}

		[Fact]
		public void StartOfflineSkipsThePingAndStartOnlineReachesTheServer()
		{
			Assert.False(_Tools.Connected);
			IList<string> errors;
			_Tools.BuildNDVData(true, 0, out errors);
			Assert.Empty(errors);
			Assert.Null(_Tools.NDVPathData);

			Assert.True(new ProtectionTools(false).Connected);
			// Without an NDV folder in RootPath, NDVPath is RootPath itself.
			// ListingProductsIsRefusedForEachNdvFile shows the NDV folder being picked once it
			// exists.
			Assert.Equal(_Tools.RootPath, _Tools.NDVPath);
			Assert.EndsWith(Path.DirectorySeparatorChar.ToString(), _Tools.RootPath);
		}

		[Fact]
		public void PingGoesThroughTheProxyOfTheIniFile()
		{
			string ini = Path.Combine(Path.GetDirectoryName(typeof(ProtectionTools).Assembly.Location), "Solrozo.ProtectionManager.ini");
			// Port 0 lets the system pick a free port, which is read back from LocalEndpoint and
			// written into the ini file.
			TcpListener proxy = new TcpListener(IPAddress.Loopback, 0);
			proxy.Start();
			File.WriteAllText(ini, "[Proxy]\nServer=localhost\nServerPort=" + ((IPEndPoint)proxy.LocalEndpoint).Port + "\n");
			try
			{
				Assert.True(new ProtectionTools(false).Connected);
				proxy.Stop();
				// A new instance is built after Stop, and with the same ini but nothing listening
				// on the port, it reports not connected.
				Assert.False(new ProtectionTools(false).Connected);
			}
			finally
			{
				// Stopping again in finally is harmless, and it frees the port if an assertion
				// failed.
				proxy.Stop();
				File.Delete(ini);
			}
		}

		[Fact]
		public void MachineImprintIsWrittenForThisMachine()
		{
			string file = Path.Combine(_Dir, "pc.pcid");
			string error;
			Assert.True(_Tools.GenerateMachineImprint(file, out error));
			Assert.Equal("", error);
			Assert.Contains("ComputerName=", File.ReadAllText(file));

			Assert.False(_Tools.GenerateMachineImprint(Path.Combine(_Dir, "missing", "pc.pcid"), out error));
			Assert.StartsWith("Error code 2 :", error);
		}

		[Fact]
		public void ListingProductsIsRefusedForEachNdvFile()
		{
			string ndvDir = Path.Combine(_Tools.RootPath, "NDV");
			Directory.CreateDirectory(ndvDir);
			try
			{
				File.WriteAllText(Path.Combine(ndvDir, "1.ndv"), "a");
				File.WriteAllText(Path.Combine(ndvDir, "2.ndv"), "b");
				// Only .ndv files are scanned. The two of them give two code 3 errors, and
				// notes.txt gives none.
				File.WriteAllText(Path.Combine(ndvDir, "notes.txt"), "c");
				ProtectionTools tools = new ProtectionTools(false);
				tools.AddSoftWareData("Zalvarix", "3.1", _Dir, false);
				IList<string> errors;
				tools.BuildNDVData(true, 0, out errors);

				Assert.Equal(ndvDir, tools.NDVPath);
				Assert.Equal(2, errors.Count);
				Assert.All(errors, e => Assert.StartsWith("Error code 3 :", e));
				Assert.Empty(tools.NDVPathData.NDVFileDataList);
				Assert.Empty(tools.AuxNDVPathData.NDVFileDataList);

				string message;
				// An int selects the file by number as n.ndv, hence 1.ndv here and 7.ndv in
				// DongleNumberJobsNeedAConnection.
				Assert.False(tools.InstallLicense(1, out message));
				Assert.Contains("1.ndv", message);
			}
			finally
			{
				Directory.Delete(ndvDir, true);
			}
		}

		[Fact]
		public void FloatingFeaturesAreRefusedByTheServerNamedInTheRmsFile()
		{
			// Only the first Server line counts, and the host is lower-cased, so the error names
			// lichost:6001 rather than other.
			string rms = NewFile("SolrozoRms.info", "[global]\nServer=LicHost\nServerPort=6001\nServer=other\n");
			string error;
			Assert.False(UtilityTools.InitFeatureList(rms, 10, _Tools.NotCFeatureList, out error));
			Assert.StartsWith("Error code 4 :", error);
			Assert.Contains("lichost:6001", error);
			Assert.Equal(0, _Tools.NotCFeatureList.Count);
		}

		[Fact]
		public void InstallUpdateAndRevokeOfALicenceFileAreRefused()
		{
			string message;
			Assert.False(_Tools.InstallLicense(NewFile("pc.lic"), out message));
			Assert.StartsWith("Erreur lors du test de type de license : Error code 3 :", message);
			Assert.False(File.Exists(Path.Combine(_Dir, "RalbeVel.lcs")));

			Assert.False(_Tools.UpdateLicense(NewFile("1234.PreLic"), out message));
			Assert.StartsWith("Erreur lors du test de type de license : Error code 3 :", message);

			string request = NewFile("1234.ReqRev");
			Assert.False(_Tools.UninstallLicense(request, out message));
			Assert.StartsWith("Erreur lors du test de type de license : Error code 3 :", message);
			Assert.False(File.Exists(Path.ChangeExtension(request, ".ConfRev")));

			// A path that does not exist gives code 2 rather than the type test's code 3.
			Assert.False(_Tools.InstallLicense(Path.Combine(_Dir, "none.lic"), out message));
			Assert.Contains("Error code 2 :", message);
			AssertNoLicenceLeft();
		}

		[Fact]
		public void RequestsForAnotherPcAreRefused()
		{
			NDVFileData ndv = NewNdvFileData();
			string message;
			string pcid = NewFile("OtherPC.pcid");
			Assert.False(_Tools.GenerateLicense(ndv, pcid, out message));
			Assert.StartsWith("Erreur lors de la generation de licence : Error code 3 :", message);
			// The licence file is named from the pcid and NDV names: OtherPC + "_" + 1234 +
			// ".lic". FileInfo.Length throws if the file does not exist, so the refused job must
			// still leave it there, empty.
			Assert.Equal(0, new FileInfo(Path.Combine(_Dir, "OtherPC_1234.lic")).Length);

			Assert.False(_Tools.GenerateUninstallationRequest(ndv, out message));
			Assert.StartsWith("Erreur lors de la generation du ticket revocation : Error code 3 :", message);
			Assert.False(File.Exists(Path.Combine(_Tools.RootPath, "1234.ReqRev")));

			Assert.False(_Tools.GenerateUpdate(ndv, out message));
			Assert.StartsWith("Erreur lors de la generation du pre-licence : Error code 3 :", message);

			Assert.False(_Tools.UploadUninstallationConfirmation(NewFile("1234.ConfRev"), out message));
			Assert.StartsWith("Erreur lors de uploader la revocation du fichier licence : Error code 3 :", message);

			File.Delete(ndv.FullName);
			// With the NDV file deleted, the same call fails with code 2 instead of 3.
			Assert.False(_Tools.GenerateUpdate(ndv, out message));
			Assert.Contains("Error code 2 :", message);
		}

		[Fact]
		public void OneClickInstallRevokeAndUpdateAreRefused()
		{
			NDVFileData ndv = NewNdvFileData();
			string message;
			Assert.False(_Tools.CompleteInstallLicense(ndv, false, out message));
			Assert.StartsWith("Erreur lors de l'installation complete d'une licence : Error code 3 :", message);
			Assert.False(_Tools.CompleteInstallLicense(ndv, true, out message));
			// With true, the message is the bare server error, without the job prefix.
			Assert.StartsWith("Error code 3 :", message);

			Assert.False(_Tools.CompleteUninstallLicense(ndv, false, out message));
			Assert.StartsWith("Erreur lors de la revocation complete d'une licence : Error code 3 :", message);

			Assert.False(_Tools.CompleteUpdateLicense(ndv, out message));
			Assert.StartsWith("Erreur lors de la mise a jour complete de la licence : Error code 3 :", message);
			AssertNoLicenceLeft();
		}

		[Fact]
		public void DongleNumberJobsNeedAConnection()
		{
			string message;
			bool needUninstallation;
			Assert.False(_Tools.NeedUninstallation(7, out needUninstallation, out message));
			Assert.Contains("7.ndv", message);
			Assert.False(_Tools.UpdateInstalledLicense(7, out message));
			Assert.StartsWith("Pas de connection internet", message);
		}

		[Fact]
		public void VersionIsImplementedBySameRangeAndSameOrNewerVersion()
		{
			NDVFileData ndv = NewNdvFileData();
			ndv.NDVFileProductList.Add("Zalvarix", "3.2", "Bend", DateTime.Now, TimeSpan.Zero, 1, new NDVFileProductFeatureList());
			// The product name matches regardless of case, and a requested version matches up to
			// the listed 3.2. So 3.2 and 2.9 pass, while 3.3 and an unlisted product do not.
			Assert.True(ndv.IsVersionImplemented("ZALVARIX", new Version(3, 2)));
			Assert.True(ndv.IsVersionImplemented("zalvarix", new Version(2, 9)));
			Assert.False(ndv.IsVersionImplemented("zalvarix", new Version(3, 3)));
			Assert.False(ndv.IsVersionImplemented("SolrozoCAM", new Version(1, 0)));

			ndv.NDVFileProductList.Add("SolrozoCAM", "0", "All", DateTime.Now, TimeSpan.Zero, 1, new NDVFileProductFeatureList());
			// An entry with version "0" and range "All" makes any product and any version count as
			// implemented.
			Assert.True(ndv.IsVersionImplemented("Other", new Version(9, 9)));
		}

		[Fact]
		public void InstallationTypesMapToLicenceAndInstallationTypes()
		{
			Assert.Equal(LicenseType.StandAlone, UtilityTools.GetLicenseType("standalone"));
			Assert.Equal(LicenseType.Fixed, UtilityTools.GetLicenseType("fix"));
			// The strings do not map one to one: "virtualdesktop" is a Floating licence on a VM
			// installation, while "floating" installs as PC.
			Assert.Equal(LicenseType.Floating, UtilityTools.GetLicenseType("virtualdesktop"));
			Assert.Equal(InstallationType.PC, UtilityTools.GetInstallationType("floating"));
			Assert.Equal(InstallationType.VM, UtilityTools.GetInstallationType("virtualdesktop"));
			Assert.Equal(InstallationType.Citrix, UtilityTools.GetInstallationType("citrix"));
		}
	}
}
