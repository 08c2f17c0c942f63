/*
 * Opens the licence manager window in-process. Private fields are read by name through reflection,
 * clicks are raised through Control.OnClick, and each test checks pages, label texts, enabled
 * states and the files left in the program root. Dispose closes the form and deletes the licence,
 * server and imprint files a test may have written.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraTab;
using Microsoft.Win32;
using Solrozo.BaseUI.Component;
using Solrozo.ProtectionManagerApi;
using Xunit;

namespace Solrozo.ProtectionManager.Tests
{
	// The licence manager window as Program.Main opens it, over the licence server stand-in that refuses
	// every licence operation. Mono's machine registry store is pointed at a folder of this run, holding
	// the Zalvarix uninstall key that the installer would write, with the program root as its location.
	public class ProtectionManagerFormTests : IDisposable
	{
		/// <summary>
		/// The parent of the folder holding the API assembly, with a trailing separator, so file
		/// names combine onto it and the software label compares against it exactly.
		/// </summary>
		static readonly string Root = Directory.GetParent(Path.GetDirectoryName(typeof(ProtectionTools).Assembly.Location)).FullName + Path.DirectorySeparatorChar;

		static ProtectionManagerFormTests()
		{
			// Set before Registry.LocalMachine is first touched, so the key below is stored in
			// that folder.
			Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Root, "registry"));
			using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\WOW6432Node\Microsoft\Windows\CurrentVersion\Uninstall\{2953D5F6-9D02-4FEB-911D-FB1E13E3249D}_is1"))
			{
				key.SetValue("DisplayName", "Zalvarix 3.1");
				key.SetValue("DisplayVersion", "3.1");
				key.SetValue("InstallLocation", Root);
			}
		}

		ProtectionManagerForm _Form;

		public void Dispose()
		{
			_Form?.Dispose();
			// File.Delete does nothing for a file that does not exist, so tests that wrote none of
			// these files still clean up without error.
			foreach (string file in new[] { "RalbeVel.lcs", "SolrozoRms.info", Environment.MachineName + ".pcid" })
				File.Delete(Path.Combine(Root, file));
		}

		ProtectionManagerForm Open(bool forceNotConnected)
		{
			_Form = new ProtectionManagerForm(forceNotConnected);
			_Form.Show();
			return _Form;
		}

		T Get<T>(string name)
		{
			// A misspelt field name makes GetField return null, and the lookup then throws.
			return (T)typeof(ProtectionManagerForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_Form);
		}

		void Click(string button)
		{
			// Calling OnClick raises the Click handlers even on a disabled button, unlike
			// PerformClick, so a handler runs whatever the button's state.
			typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Get<Button>(button), new object[] { EventArgs.Empty });
		}

		static string LastText(Panel panel)
		{
			// Last throws on an empty panel, so the panel must already hold its label.
			return panel.Controls.Cast<Control>().Last().Text;
		}

		[Fact]
		public void OfflineWindowShowsTheNotConnectedPageForTheInstalledSoftware()
		{
			Open(true);
			Assert.True(Get<XtraTabPage>("NotconnectedPage").PageVisible);
			Assert.False(Get<XtraTabPage>("ConnectedPage").PageVisible);
			Assert.False(Get<XtraTabPage>("AuxConnectedPage").PageVisible);
			Assert.Equal("Zalvarix version 3.1 - " + Root, LastText(Get<Panel>("SoftwareLabelPanel21")));
		}

		[Fact]
		public void ConnectedWindowShowsTheConnectedPagesWithTheRefusedNdvFileLeftOut()
		{
			string ndvDir = Path.Combine(Root, "NDV");
			Directory.CreateDirectory(ndvDir);
			try
			{
				File.WriteAllText(Path.Combine(ndvDir, "1234.ndv"), "ndv");
				Open(false);
				Assert.False(Get<XtraTabPage>("NotconnectedPage").PageVisible);
				Assert.True(Get<XtraTabPage>("ConnectedPage").PageVisible);
				Assert.True(Get<XtraTabPage>("AuxConnectedPage").PageVisible);
				Assert.Equal(ndvDir, LastText(Get<Panel>("NDVPathPanel")));
				Assert.False(Get<Control>("_SwitchFeaturesControl").Enabled);
				// The only .ndv file is refused, so it is left out of the list even though its
				// folder is shown.
				Assert.Empty(Get<IProtectionTools>("_ProtectionTools").NDVPathData.NDVFileDataList);
			}
			finally
			{
				Directory.Delete(ndvDir, true);
			}
		}

		[Fact]
		public void LockCodeButtonWritesTheMachineImprint()
		{
			Open(true);
			Click("BtnLockCode");
			Assert.Contains("ComputerName=", File.ReadAllText(Path.Combine(Root, Environment.MachineName + ".pcid")));
		}

		[Fact]
		public void FeaturesToggleTellsNoLicenceOrNoServer()
		{
			Open(true);
			Panel warning = Get<Panel>("NotCWarningPanel");
			_Form.NotCFeaturesView = true;
			Assert.True(warning.Visible);
			Assert.Equal("Pas de licences installes", LastText(warning));

			_Form.NotCFeaturesView = false;
			Assert.False(warning.Visible);
			Assert.Equal(172, _Form.Height);

			// Once a server file is in the root, the same toggle reports no server connection
			// instead of no licence, and it disables the feature grid.
			File.WriteAllText(Path.Combine(Root, "SolrozoRms.info"), "[global]\nServer=no-net\nServerPort=5093\n");
			_Form.NotCFeaturesView = true;
			Assert.Equal("Pas de connection serveur", LastText(warning));
			Assert.False(Get<GridListEditor>("_NotCNDVFileFeatureGrid").Enabled);
		}

		[Fact]
		public void OneClickButtonsFollowTheSelectedNdvFileAndGrantNothing()
		{
			Open(false);
			GridListEditor grid = Get<GridListEditor>("_NDVFileGrid");
			string ndvFile = Path.Combine(Root, "1234.ndv");
			File.WriteAllText(ndvFile, "ndv");
			try
			{
				NDVFileData ndv = new NDVFileData(ndvFile, Get<IProtectionTools>("_ProtectionTools").ProxySetting, 5, "");
				grid.SetDataSource(new BindingList<INDVFileData> { ndv });
				grid.SelectItem<INDVFileData>(ndv);
				// Selecting the file in the grid sets the buttons: install is offered and
				// revocation is not.
				Assert.True(Get<Button>("BtnCompleteInstall").Enabled);
				Assert.False(Get<Button>("BtnCompleteRevocation").Enabled);

				Click("BtnCompleteInstall");
				// FileInfo.Length throws for a file that does not exist, so this also requires the
				// refused install to leave an empty RalbeVel.lcs behind.
				Assert.Equal(0, new FileInfo(Path.Combine(Root, "RalbeVel.lcs")).Length);
				Click("BtnCompleteUpdate");
				// This runs even though the button is disabled, because Click goes through
				// OnClick.
				Click("BtnCompleteRevocation");
				Assert.Equal(0, new FileInfo(Path.Combine(Root, "RalbeVel.lcs")).Length);
				Assert.False(File.Exists(Path.Combine(Root, "SolrozoRms.info")));
			}
			finally
			{
				File.Delete(ndvFile);
			}
		}
	}
}
