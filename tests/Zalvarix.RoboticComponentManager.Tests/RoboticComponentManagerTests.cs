/*
 * Runs the robotic component manager end to end against throwaway folders. Each test builds a
 * small library through NewLibrary or BuiltInLibrary, which saves it to RclData.rcl, then reopens
 * the folder with Open so its assertions see only what reached the archive. Editor and importer
 * screens are driven by queuing one action per modal form with Ui.OnDialogs before calling the
 * screen through Ui.Shown, which returns the screen's result and rethrows any failure raised
 * inside those actions. The builtIn flag given to Init picks built-in or customer mode, and
 * several tests open the same folder in both modes to compare what each may change.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraTab;
using Xunit;
using Zalvarix.RoboticComponentManager;

public class RoboticComponentManagerTests
{
    /// <summary>
    /// Calling the empty Ensure forces Ui's static constructor to run, so APH_ROOT points at a
    /// fresh temporary folder before any manager in this class is created.
    /// </summary>
    public RoboticComponentManagerTests() { Ui.Ensure(); }

    /// <summary>A library as the host builds it: one brand with its controller, a robot and a tool.</summary>
    static IRoboticComponentManager NewLibrary(string folder, bool builtIn)
    {
        IRoboticComponentManager manager = new RoboticComponentManager();
        manager.Init(builtIn, folder);
        // The brand and its controller are made visible first, because the robot below refers to
        // the controller key and the tool refers to the brand key.
        manager.RoboticComponentLibrary.SetControllerVisible("ABB", "ABB", "IRC5", "IRC5");
        // An empty key asks for a new component. Both adds are asserted, so a refused add stops
        // the test during setup rather than later with a confusing count.
        Assert.True(manager.AddRobotModel("", "IRB 1600", "IRC5", 6, 10, 1450, AttachStatus.Floor, null, null));
        Assert.True(manager.AddTool("", "Torche MIG", "ABB", ToolType.MIG, 22, 350, null, null));
        // Save writes RclData.rcl into the folder, and every reload through Open reads that file.
        manager.Save();
        return manager;
    }

    /// <summary>The library's scratch folder, beside its assembly.</summary>
    static readonly string Scratch = Path.Combine(Path.GetDirectoryName(typeof(RoboticComponentManager).Assembly.Location), "RCLData");

    /// <summary>
    /// Adds nothing, so it gives a plain view of whatever the folder's archive holds.
    /// </summary>
    static IRoboticComponentManager Open(string folder, bool builtIn)
    {
        IRoboticComponentManager manager = new RoboticComponentManager();
        manager.Init(builtIn, folder);
        return manager;
    }

    static void Click(Control form, string text)
    {
        // Only visible buttons count, because hidden pages can carry buttons with the same
        // caption. If nothing matches, First throws, the dialog action fails and Ui.Shown rethrows
        // the failure.
        Ui.All<SimpleButton>(form).First(b => b.Text == text && b.Visible).PerformClick();
        // Lets the click's handlers, and any dialog they open, run before the next step inspects
        // the form.
        Application.DoEvents();
    }

    /// <summary>Shows the editor's page of that name and returns its component grid panel.</summary>
    static Control EditorPage(Form form, string page)
    {
        // Selecting the tab makes that page's buttons visible, which Click needs.
        Ui.Named<XtraTabControl>(form, "RoboticComponentTab").SelectedTabPage = (XtraTabPage)Ui.Named<Control>(form, page);
        Application.DoEvents();
        return Ui.Named<Control>(form, page);
    }

    /// <summary>A built-in library whose robot and tool the editor has made built-in.</summary>
    static IRoboticComponentManager BuiltInLibrary(string folder)
    {
        IRoboticComponentManager manager = NewLibrary(folder, true);
        // Init runs again on the same folder, so the editor works on the library as loaded back
        // from the saved archive.
        manager.Init(true, folder);
        // The actions must be queued before ShowEditor runs, since their timer only finds the form
        // once its modal loop is pumping messages.
        Ui.OnDialogs(form =>
        {
            foreach (string page in new[] { "RobotModelPage", "ToolPage" })
                Click(EditorPage(form, page), "Rendre le composant BuiltIn");
            Click(form, "Sauvegarder");
        });
        Assert.True(Ui.Shown(manager.ShowEditor));
        // A fresh manager is returned, so callers see the built-in flags as reloaded from disk
        // rather than as the editor's manager holds them.
        return Open(folder, true);
    }

    [Fact]
    public void AddedComponentsAreSavedAndLoadedBack()
    {
        string folder = Ui.NewFolder();
        NewLibrary(folder, true);
        // The archive is always named RclData.rcl, inside the folder passed to Init.
        Assert.True(File.Exists(Path.Combine(folder, "RclData.rcl")));

        IRoboticComponentManager manager = Open(folder, true);
        IRobotModel robot = manager.RoboticComponentLibrary.RobotModelList.Single();
        // AxisNb comes back as a long, hence 6L, while payload and diameter come back as doubles,
        // so the boxed values must match those types exactly.
        Assert.Equal(new object[] { "IRB 1600", "ABB", "IRC5", 6L, 10.0, 1450.0, AttachStatus.Floor },
                     new object[] { robot.Name, robot.MarkKey, robot.ControllerKey, robot.AxisNb, robot.Payload, robot.Diameter, robot.AttachStatus });
        ITool tool = manager.RoboticComponentLibrary.ToolList.Single();
        Assert.Equal(new object[] { "Torche MIG", "ABB", ToolType.MIG, 22.0, 350.0 },
                     new object[] { tool.Name, tool.MarkKey, tool.ToolType, tool.BendAngle, tool.Length });
        // The lookup works by key within the type given as an ImportEventType value, so the tool's
        // own key under the sensor type finds nothing.
        Assert.Same(robot, manager.GetRoboticComponent(robot.Key, (int)ImportEventType.RobotModel));
        Assert.Same(tool, manager.GetRoboticComponent(tool.Key, (int)ImportEventType.Tool));
        Assert.Null(manager.GetRoboticComponent(tool.Key, (int)ImportEventType.Sensor));

        // Init again opens the library of the folder it is given.
        manager.Init(true, Ui.NewFolder());
        // A second Init on an empty folder replaces the loaded library instead of adding to it.
        Assert.Equal(0, manager.RoboticComponentLibrary.ToolList.Count);
        Assert.Empty(Directory.EnumerateFiles(Scratch, "*", SearchOption.AllDirectories)); // none of the earlier archive's files go into the new one
    }

    [Fact]
    public void EditorMakesComponentsBuiltIn()
    {
        IRoboticComponentLibrary library = BuiltInLibrary(Ui.NewFolder()).RoboticComponentLibrary;
        // After the reload the brand is also built-in, even though the editor only visited the
        // robot and tool pages.
        Assert.True(library.RobotModelList.Single().BuiltIn);
        Assert.True(library.ToolList.Single().BuiltIn);
        Assert.True(library.RobotMarkList.Single().BuiltIn);
    }

    [Fact]
    public void CustomerChangeOfABuiltInComponentKeepsItsOriginAfterReload()
    {
        string folder = Ui.NewFolder();
        string toolKey = BuiltInLibrary(folder).RoboticComponentLibrary.ToolList.Single().Key;

        // The same folder opened with builtIn false is a customer library, in which a built-in
        // component must not be overwritten.
        IRoboticComponentManager customer = Open(folder, false);
        Assert.True(customer.AddTool(toolKey, "Torche perso", "ABB", ToolType.TIG, 45, 300, null, null));
        // Editing through the built-in key leaves the original alone: the changes land on a new
        // component with its own key, and that copy becomes CurrentRoboticComponent.
        ITool copy = (ITool)customer.CurrentRoboticComponent;
        Assert.NotEqual(toolKey, copy.Key);
        customer.Save();

        IRoboticComponentManager reloaded = Open(folder, false);
        ITool builtIn = (ITool)reloaded.GetRoboticComponent(toolKey, (int)ImportEventType.Tool);
        ITool customised = (ITool)reloaded.GetRoboticComponent(copy.Key, (int)ImportEventType.Tool);
        Assert.Equal(new object[] { "Torche MIG", ToolType.MIG, true }, new object[] { builtIn.Name, builtIn.ToolType, builtIn.BuiltIn });
        // VersionOf holds the built-in key, so the copy's link to its origin survives the save and
        // reload.
        Assert.Equal(new object[] { "Torche perso", ToolType.TIG, false, toolKey }, new object[] { customised.Name, customised.ToolType, customised.BuiltIn, customised.VersionOf });

        // A second change goes to the same customer copy.
        Assert.True(reloaded.AddTool(toolKey, "Torche perso 2", "ABB", ToolType.TIG, 45, 300, null, null));
        // A second edit through the built-in key reuses the existing copy instead of making a
        // third tool, so the list holds the original and one copy.
        Assert.Same(customised, reloaded.CurrentRoboticComponent);
        Assert.Equal(2, reloaded.RoboticComponentLibrary.ToolList.Count);
    }

    [Fact]
    public void BuiltInChangeRaisesTheVersionAndKeepsThePreviousOne()
    {
        IRoboticComponentManager manager = BuiltInLibrary(Ui.NewFolder());
        IRobotModel robot = manager.RoboticComponentLibrary.RobotModelList.Single();
        int version = robot.Version;

        // In built-in mode the edit changes the robot in place rather than copying it.
        Assert.True(manager.AddRobotModel(robot.Key, "IRB 1600 ID", "IRC5", 6, 12, 1450, AttachStatus.Wall, null, null));
        // The version rises by exactly one per edit, for example from n to n+1, and the BuiltIn
        // flag is cleared.
        Assert.Equal(version + 1, robot.Version);
        Assert.False(robot.BuiltIn);
        // The version kept before the edit still has the old name.
        IRoboticComponent previous = manager.GetVersionRoboticComponent(robot.Key);
        Assert.Equal("IRB 1600", previous.Name);
        Assert.Equal(new object[] { "IRB 1600 ID", 12.0, AttachStatus.Wall }, new object[] { robot.Name, robot.Payload, robot.AttachStatus });
        // A key that matches no robot makes the add return false rather than create a robot.
        Assert.False(manager.AddRobotModel("unknown", "x", "IRC5", 6, 1, 1, AttachStatus.Floor, null, null));
    }

    [Fact]
    public void SetControllerVisibleShowsOnlyTheNamedBuiltInBrands()
    {
        string folder = Ui.NewFolder();
        IRoboticComponentManager manager = NewLibrary(folder, true);
        // A second brand and controller are saved, so the reloaded library has two brands to
        // choose between.
        manager.RoboticComponentLibrary.SetControllerVisible("KUKA", "Kuka", "KRC4", "KR C4");
        manager.Save();

        IRoboticComponentManager host = Open(folder, true);
        IRoboticComponentLibrary library = host.RoboticComponentLibrary;
        Assert.Equal(2, library.RobotMarkList.Count);
        // Naming only the second brand hides the first brand's controller, and with it the robot
        // whose controller key points there.
        library.SetControllerVisible("KUKA", "Kuka", "KRC4", "KR C4");
        Assert.False(library.RobotModelList.Single().IsVisible()); // its ABB controller was not named
        Assert.True(library.ControllerList.TryGetValue("KRC4").Visible);
        Assert.False(library.ControllerList.TryGetValue("IRC5").Visible);
    }

    [Fact]
    public void EditorAddsAToolAndSavesTheLibrary()
    {
        string folder = Ui.NewFolder();
        IRoboticComponentManager manager = NewLibrary(folder, false);
        // Init is repeated so the editor opens on the library as read back from the archive.
        manager.Init(false, folder);

        Ui.OnDialogs(form =>
        {
            Click(Ui.Named<Control>(EditorPage(form, "ToolPage"), "GridPanel"), "Ajouter"); // copies the selected tool
            Click(form, "Sauvegarder");
        });
        Assert.True(Ui.Shown(manager.ShowEditor));

        IRoboticComponentManager reloaded = Open(folder, false);
        // The copy keeps the tool's name but gets a key of its own, which the distinct-key count
        // checks.
        Assert.Equal(new[] { "Torche MIG", "Torche MIG" }, reloaded.RoboticComponentLibrary.ToolList.Select(t => t.Name));
        Assert.Equal(2, reloaded.RoboticComponentLibrary.ToolList.Select(t => t.Key).Distinct().Count());
    }

    [Fact]
    public void PictureChosenInTheEditorForAToolIsInTheArchive()
    {
        string folder = Ui.NewFolder();
        string picture = Path.Combine(folder, "tool.png");
        // An 8 by 8 image is enough for a byte-for-byte comparison after the trip through the
        // archive.
        using (var bitmap = new System.Drawing.Bitmap(8, 8)) bitmap.Save(picture);
        IRoboticComponentManager manager = NewLibrary(folder, false); // its tool has no picture yet
        manager.Init(false, folder);

        // The second action answers the file dialog that the image button opens, the next modal
        // form after the editor itself.
        Ui.OnDialogs(form => { Click(EditorPage(form, "ToolPage"), "Editer l'image"); Click(form, "Sauvegarder"); },
                     dialog => Ui.ChooseFile(dialog, picture));
        Assert.True(Ui.Shown(manager.ShowEditor));

        // Opening the library extracts the archive's pictures again.
        ITool tool = Open(folder, false).RoboticComponentLibrary.ToolList.Single();
        // Extracted customer pictures sit under Customized/Tool in the scratch folder, named after
        // the tool key with a png extension.
        string extracted = Path.Combine(Scratch, "Customized", "Tool", tool.Key + ".png");
        Assert.Equal(File.ReadAllBytes(picture), File.ReadAllBytes(extracted));
    }

    [Fact]
    public void EditorCancelKeepsTheArchive()
    {
        string folder = Ui.NewFolder();
        IRoboticComponentManager manager = NewLibrary(folder, false);
        manager.Init(false, folder);
        // If the write time is the same after cancel, nothing was written to the archive.
        DateTime written = File.GetLastWriteTimeUtc(Path.Combine(folder, "RclData.rcl"));

        Ui.OnDialogs(form =>
        {
            Click(Ui.Named<Control>(EditorPage(form, "ToolPage"), "GridPanel"), "Ajouter");
            // The cancel button is found by its control name, not by its caption.
            Ui.Named<SimpleButton>(form, "BtnCancel").PerformClick();
        });
        // Cancel makes the editor return false, and the tool added on screen never reaches the
        // archive.
        Assert.False(Ui.Shown(manager.ShowEditor));
        Assert.Equal(written, File.GetLastWriteTimeUtc(Path.Combine(folder, "RclData.rcl")));
        Assert.Single(Open(folder, false).RoboticComponentLibrary.ToolList);
    }

    [Fact]
    public void OnlyTheBuiltInLibraryMayDeleteBuiltInComponents()
    {
        string folder = Ui.NewFolder();
        BuiltInLibrary(folder);
        // The customer pass runs first, so the built-in tool still exists for the built-in pass
        // that follows.
        foreach (bool builtIn in new[] { false, true })
        {
            IRoboticComponentManager manager = Open(folder, builtIn);
            Ui.OnDialogs(form =>
            {
                Click(Ui.Named<Control>(EditorPage(form, "ToolPage"), "GridPanel"), "Supprimer");
                Click(form, "Sauvegarder");
            });
            Assert.True(Ui.Shown(manager.ShowEditor));
            // Counting in built-in mode shows the tool whatever mode deleted it: one tool is left
            // after the customer pass and none after the built-in pass.
            Assert.Equal(builtIn ? 0 : 1, Open(folder, true).RoboticComponentLibrary.ToolList.Count);
        }
    }

    [Fact]
    public void DeleteWithNoComponentSelectedDeletesNothingInACustomerLibrary()
    {
        string folder = Ui.NewFolder();
        BuiltInLibrary(folder);
        IRoboticComponentManager manager = Open(folder, false);
        Ui.OnDialogs(form =>
        {
            Control grid = Ui.Named<Control>(EditorPage(form, "ToolPage"), "GridPanel");
            DataGridView rows = Ui.All<DataGridView>(grid).Single();
            // Clearing the current cell leaves the grid with no focused row before Delete is
            // pressed.
            rows.CurrentCell = null; // no row focused
            Click(grid, "Supprimer");
            Assert.Equal(1, rows.RowCount); // the built-in tool is still listed
            Click(form, "Sauvegarder");
        });
        Assert.True(Ui.Shown(manager.ShowEditor));
        // Saving after the empty delete still writes an archive that holds the built-in tool.
        Assert.Single(Open(folder, true).RoboticComponentLibrary.ToolList);
    }

    [Fact]
    public void BrandTabKeepsAUsedBrand()
    {
        string folder = Ui.NewFolder();
        IRoboticComponentManager manager = NewLibrary(folder, true);
        manager.Init(true, folder);

        Ui.OnDialogs(form =>
        {
            Click(EditorPage(form, "RobotMarkPage"), "Supprimer"); // ABB has a controller and components
            Click(form, "Sauvegarder");
        });
        Assert.True(Ui.Shown(manager.ShowEditor));

        // The brand keeps its controller and components, so the delete is refused and the single
        // brand survives both save and reload.
        Assert.Equal("ABB", Open(folder, true).RoboticComponentLibrary.RobotMarkList.Single().Key);
    }

    [Fact]
    public void EditActFileStartsTheEditorOfRclIniOnTheActionFile()
    {
        string folder = Ui.NewFolder();
        string act = Path.Combine(folder, "torch.act"), opened = Path.Combine(folder, "opened.txt"), editor = Path.Combine(folder, "edit.sh");
        File.WriteAllText(act, "ACTION");
        // The edit program is a shell script that copies its first argument to opened.txt, so that
        // file's text shows which file the editor was started on.
        File.WriteAllText(editor, "#!/bin/sh\ncp \"$1\" " + opened + "\n");
        System.Diagnostics.Process.Start("chmod", "+x " + editor).WaitForExit();
        string ini = Path.Combine(Path.GetDirectoryName(typeof(RoboticComponentManager).Assembly.Location), "RCL.ini");
        // RCL.ini beside the assembly names the edit and merge programs. The finally block deletes
        // it, so later tests run without it.
        File.WriteAllText(ini, "[General]\nEdition=" + editor + "\nMerge=" + editor + "\n");
        try
        {
            IRoboticComponentManager manager = NewLibrary(folder, false);
            // The last argument attaches the action file that the editor page will open.
            Assert.True(manager.AddOtherObject("", "Table", "ABB", "fixe", null, act));
            manager.Save();
            manager.Init(false, folder);
            Ui.OnDialogs(form =>
            {
                Click(EditorPage(form, "OtherObjectPage"), "Editer le fichier Act");
                // Waits up to 50 times 100 ms, about five seconds, for the external program to
                // write its copy before the editor is closed.
                for (int i = 0; i < 50 && !File.Exists(opened); i++) System.Threading.Thread.Sleep(100);
                Click(form, "Annuler");
            });
            // Annuler closes the editor with a false result.
            Assert.False(Ui.Shown(manager.ShowEditor));
            Assert.Equal("ACTION", File.ReadAllText(opened));
        }
        finally { File.Delete(ini); }
    }

    [Fact]
    public void ImporterHandsOverTheChosenComponentAndItsActionFile()
    {
        string folder = Ui.NewFolder();
        string act = Path.Combine(folder, "torch.act");
        File.WriteAllText(act, "ACTION");
        IRoboticComponentManager manager = NewLibrary(folder, true);
        // The laser tool carries the action file, and the importer must hand that file back.
        Assert.True(manager.AddTool("", "Torche laser", "ABB", ToolType.Laser, 0, 200, null, act));
        manager.Save();
        // The same folder is reopened as a customer library for the importer.
        manager.Init(false, folder);

        Ui.OnDialogs(form =>
        {
            // The reduced importer shows only the page of the type it was asked for.
            Assert.Equal(new[] { "ToolPage" }, Ui.All<XtraTabPage>(form).Where(p => p.PageVisible).Select(p => p.Name));
            Click(form, "Importer"); // the first card, by name: Torche laser
        });
        Assert.True(Ui.Shown(() => manager.ShowImporterReduced((int)ImportEventType.Tool)));

        Assert.Equal("Torche laser", manager.ComponentToImport.Name);
        Assert.Equal((int)ImportEventType.Tool, manager.GetImportEventType());
        // FileToImport is a path to the action file as extracted from the archive, so its text
        // must equal what was attached.
        string extracted = ((RoboticComponent)manager.ComponentToImport).FileToImport;
        Assert.Equal("ACTION", File.ReadAllText(extracted));
    }

    [Fact]
    public void ImporterKeepsAnEditedParameterValueWhenTheCardsAreLaidOutAgain()
    {
        string folder = Ui.NewFolder();
        IRoboticComponentManager manager = NewLibrary(folder, false);
        ((RoboticComponent)manager.RoboticComponentLibrary.ToolList.Single()).ParameterList.Add("Stickout", "Stickout", 5, 0, 10, "NUMBER");
        manager.Save();
        manager.Init(false, folder);

        Ui.OnDialogs(form =>
        {
            // The cards are the only layout view among the form's grids. Column P1 holds the first
            // parameter's value.
            var cards = Ui.All<GridControl>(form).Select(g => g.MainView).OfType<LayoutView>().Single();
            Assert.Equal(5.0, cards.GetRowCellValue(0, cards.Columns["P1"])); // the default to start with
            cards.SetRowCellValue(0, cards.Columns["P1"], 7.0);
            // Typing a name filter rebuilds the cards, which is exactly when an edited value could
            // be lost.
            Ui.Named<TextEdit>(form, "CurrentName").Text = "Torche"; // the name filter lays the cards out again
            Application.DoEvents();
            Click(form, "Importer");
        });
        Assert.True(Ui.Shown(() => manager.ShowImporterReduced((int)ImportEventType.Tool)));

        // Parameter index 0 is the one that card column P1 showed.
        Assert.Equal(7.0, ((ITool)manager.ComponentToImport).GetParameterValue(0)); // as the host reads it
    }

    [Fact]
    public void ImporterCardsAreCaptionedWithTheComponentName()
    {
        string folder = Ui.NewFolder();
        IRoboticComponentManager manager = NewLibrary(folder, false);
        manager.Init(false, folder);

        Ui.OnDialogs(form =>
        {
            var cards = Ui.All<GridControl>(form).Select(g => g.MainView).OfType<LayoutView>().Single();
            // The card caption is the tool's name.
            Assert.Equal("Torche MIG", cards.GetCardCaption(0));
            Click(form, "Quitter");
        });
        Assert.True(Ui.Shown(() => manager.ShowImporterReduced((int)ImportEventType.Tool)));
    }

    [Fact]
    public void ImporterShowsEveryTypeAndQuitImportsNothing()
    {
        string folder = Ui.NewFolder();
        IRoboticComponentManager manager = NewLibrary(folder, false);
        manager.Init(false, folder);

        Ui.OnDialogs(form =>
        {
            // The full importer shows six type pages, where the reduced one shows a single page.
            Assert.Equal(6, Ui.All<XtraTabPage>(form).Count(p => p.PageVisible));
            Click(form, "Quitter");
        });
        Assert.True(Ui.Shown(manager.ShowImporter));
        // Quitting leaves nothing to import.
        Assert.Null(manager.ComponentToImport);
    }

    [Fact]
    public void ExportedCustomerComponentsImportIntoAnotherLibrary()
    {
        string source = Ui.NewFolder();
        IRoboticComponentManager manager = NewLibrary(source, false);
        manager.Init(false, source);
        string exported = Path.Combine(Ui.NewFolder(), "export.rcl");
        // The caption ends with a space, and Click matches captions exactly.
        Ui.OnDialogs(form => { Click(form, "Exporter les composants utilisateurs "); Click(form, "Quitter"); },
                     dialog => Ui.ChooseFile(dialog, exported));
        Assert.True(Ui.Shown(manager.ShowImporter));
        Assert.True(File.Exists(exported));

        string target = Ui.NewFolder();
        IRoboticComponentManager other = new RoboticComponentManager();
        other.Init(false, target);
        // The target gets one object of its own and is saved, so it already has an archive when
        // the import merges into it.
        Assert.True(other.AddOtherObject("", "Table", null, "fixe", null, null));
        other.Save();
        other.Init(false, target);
        // Although the button is labelled for built-in components, it is given the customer export
        // here, and the merge brings in the source's robot and tool.
        Ui.OnDialogs(form => { Click(form, "Importer les composants builtIn "); Click(form, "Quitter"); },
                     dialog => Ui.ChooseFile(dialog, exported));
        Assert.True(Ui.Shown(other.ShowImporter));

        IRoboticComponentLibrary merged = Open(target, false).RoboticComponentLibrary;
        Assert.Equal("IRB 1600", merged.RobotModelList.Single().Name);
        Assert.Equal("Torche MIG", merged.ToolList.Single().Name);
    }

    [Fact]
    public void BuiltInExportTakesTheChosenCustomerBrands()
    {
        string source = Ui.NewFolder();
        IRoboticComponentManager manager = BuiltInLibrary(source);
        // A brand added with built-in false, plus a tool of that brand, makes a customer component
        // inside the built-in library.
        IRobotMark fanuc = manager.RoboticComponentLibrary.RobotMarkList.Add("FANUC", false, null);
        Assert.True(manager.AddTool("", "Pince", fanuc.Key, ToolType.Clamp, 0, 120, null, null));
        manager.Save();
        manager.Init(true, source);
        string exported = Path.Combine(Ui.NewFolder(), "builtin.rcl");
        // Three modal forms open in turn: the importer, a brand chooser whose OK keeps the default
        // choice, and the save file dialog.
        Ui.OnDialogs(form => { Click(form, "Exporter les composants builtIn"); Click(form, "Quitter"); },
                     brands => Ui.Named<SimpleButton>(brands, "BtnOk").PerformClick(), // FANUC is chosen
                     dialog => Ui.ChooseFile(dialog, exported));
        Assert.True(Ui.Shown(manager.ShowImporter));

        string target = Ui.NewFolder();
        // The target is an empty folder opened as a customer library.
        IRoboticComponentManager customer = Open(target, false);
        Ui.OnDialogs(form => { Click(form, "Importer les composants builtIn "); Click(form, "Quitter"); },
                     dialog => Ui.ChooseFile(dialog, exported));
        Assert.True(Ui.Shown(customer.ShowImporter));

        IRoboticComponentLibrary merged = Open(target, false).RoboticComponentLibrary;
        Assert.Equal(new[] { "Pince", "Torche MIG" }, merged.ToolList.Select(t => t.Name).OrderBy(n => n));
        // The robot arrives in the target still marked built-in.
        Assert.True(merged.RobotModelList.Single().BuiltIn);
    }

    [Fact]
    public void BuiltInExportLeavesOutTheCustomerComponentsOfBrandsNotChosen()
    {
        string source = Ui.NewFolder();
        string act = Path.Combine(source, "torch.act");
        File.WriteAllText(act, "ACTION");
        IRoboticComponentManager manager = BuiltInLibrary(source);
        IRobotMark fanuc = manager.RoboticComponentLibrary.RobotMarkList.Add("FANUC", false, null);
        // The chosen key is the tool of the customer brand, which the export must include.
        Assert.True(manager.AddTool("", "Pince", fanuc.Key, ToolType.Clamp, 0, 120, null, act));
        string chosen = manager.CurrentRoboticComponent.Key;
        // The other key is a customer tool of the built-in brand, which the export must leave out
        // even though both tools share the action file.
        Assert.True(manager.AddTool("", "Torche perso", "ABB", ToolType.TIG, 0, 300, null, act)); // a customer tool of the built-in brand
        string other = manager.CurrentRoboticComponent.Key;
        manager.Save();
        manager.Init(true, source);
        string exported = Path.Combine(Ui.NewFolder(), "builtin.rcl");
        Ui.OnDialogs(form => { Click(form, "Exporter les composants builtIn"); Click(form, "Quitter"); },
                     brands => Ui.Named<SimpleButton>(brands, "BtnOk").PerformClick(), // FANUC is chosen
                     dialog => Ui.ChooseFile(dialog, exported));
        Assert.True(Ui.Shown(manager.ShowImporter));

        // Entry names in the export contain component keys, so whether a key appears tells whether
        // that component went into the export.
        using (var zip = Ionic.Zip.ZipFile.Read(exported))
        {
            Assert.Contains(zip.EntryFileNames, n => n.Contains(chosen));
            Assert.DoesNotContain(zip.EntryFileNames, n => n.Contains(other));
        }
    }
}
