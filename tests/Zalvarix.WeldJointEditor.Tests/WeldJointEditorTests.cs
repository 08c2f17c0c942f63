/*
 * Tests for WeldJointEditor. They save a joint with its torches to XML and load it back, edit it
 * through WeldJointEditorForm (either modally with a timer-driven handler from Ui or shown
 * modelessly), and check range checks, pass deletion and renumbering, pass rotation for each
 * reference orientation, and the EMF drawing. Most tests start from EditorWithTJoint: one torch, a
 * T section and one pass. The constructor calls Ui.Ensure, whose static constructor sets APH_ROOT
 * before any editor code runs.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Solrozo.BaseUI.Component;
using Xunit;
using Zalvarix.WeldJointEditor;

public class WeldJointEditorTests
{
    /// <summary>
    /// Ensure does nothing itself; calling it forces Ui's static constructor to run first.
    /// </summary>
    public WeldJointEditorTests() { Ui.Ensure(); }

    /// <summary>
    /// A random file name under the temp folder with the given extension; the extension decides how
    /// Load treats the file.
    /// </summary>
    static string TempFile(string extension)
    {
        return Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + extension);
    }

    /// <summary>
    /// Torch 7, a T section with E1 8, E2 6 and Beta 100, and one pass 3 from the right face and 2
    /// from the left, with area 20.
    /// </summary>
    static WeldJointEditor EditorWithTJoint()
    {
        var editor = new WeldJointEditor();
        // Arguments in the order Id, Name, Diameter, HeadDiameter, Height, HeadHeight,
        // DefaultDistancePart, as the first test reads them back.
        editor.AddTorch(7, "Buse 7", 16, 10, 80, 20, 12);
        editor.JointModel.Name = "T 1";
        editor.JointModel.SectionGeometry = new TGeometry { E1 = 8, E2 = 6, Beta = 100 };
        IWeldPass weldPass = editor.JointModel.WeldPassList.Add();
        weldPass.DistanceToRightFace = 3;
        weldPass.DistanceToLeftFace = 2;
        weldPass.AreaSection = 20;
        weldPass.TorchId = 7;
        return editor;
    }

    /// <summary>
    /// Shown modelessly, so the test keeps control. DoEvents lets the form finish showing before
    /// controls are read; both trailing constructor arguments are null.
    /// </summary>
    static WeldJointEditorForm ShowForm(WeldJointEditor editor)
    {
        var form = new WeldJointEditorForm(editor.JointModel, editor.TorchList, null, null);
        form.Show();
        Application.DoEvents();
        return form;
    }

    /// <summary>
    /// Finds the SimpleButton by its caption, such as "Ajouter" or "Supprimer", then pumps messages
    /// so that the handlers' follow-up work runs.
    /// </summary>
    static void Click(Control form, string text)
    {
        Ui.All<SimpleButton>(form).First(b => b.Text == text).PerformClick();
        Application.DoEvents();
    }

    [Fact]
    public void JointAndTorchesAreSavedAndLoadedBack()
    {
        string file = TempFile(".xml");
        EditorWithTJoint().Save(file);

        var editor = new WeldJointEditor();
        editor.Load(file);

        ITorch torch = editor.TorchList.Single();
        // Compared as object arrays, so the types must match as well: a long Id and double sizes.
        Assert.Equal(new object[] { 7L, "Buse 7", 16.0, 10.0, 80.0, 20.0, 12.0 },
                     new object[] { torch.Id, torch.Name, torch.Diameter, torch.HeadDiameter, torch.Height, torch.HeadHeight, torch.DefaultDistancePart });
        Assert.Equal("T 1", editor.JointModel.Name);
        var geometry = Assert.IsType<TGeometry>(editor.JointModel.SectionGeometry);
        Assert.Equal(new[] { 8.0, 6.0, 100.0 }, new[] { geometry.E1, geometry.E2, geometry.Beta });
        Assert.True(geometry.Valid); // the sheets are generated again on load
        IWeldPass weldPass = editor.JointModel.WeldPassList.Single();
        Assert.Equal(new[] { 3.0, 2.0, 20.0 }, new[] { weldPass.DistanceToRightFace, weldPass.DistanceToLeftFace, weldPass.AreaSection });
        Assert.True(editor.JointModel.Valid);

        // A .DAT file is not read: the editor is left empty.
        editor.Load(TempFile(".DAT"));
        // Both the joint and the torches saved earlier are gone after this load.
        Assert.Null(editor.JointModel);
        Assert.Equal(0, editor.TorchList.Count);
    }

    [Fact]
    public void AJointAssignedToTheEditorIsTheOneSaved()
    {
        string file = TempFile(".xml");
        var editor = new WeldJointEditor();
        editor.AddTorch(7, "Buse 7", 16, 10, 80, 20, 12);
        // Replaces the joint the editor made with one built here; Save writes this one.
        editor.JointModel = new JointModel { Name = "Lap 2", SectionGeometry = new LapGeometry { E1 = 4, E2 = 3 } };
        editor.Save(file);

        var loaded = new WeldJointEditor();
        loaded.Load(file);
        Assert.Equal("Lap 2", loaded.JointModel.Name);
        Assert.IsType<LapGeometry>(loaded.JointModel.SectionGeometry);
    }

    [Fact]
    public void ShowDialogEditsTheJointAndOkKeepsIt()
    {
        var editor = new WeldJointEditor();
        // No dialog handler is registered yet, so this call has to return without waiting on a
        // modal form.
        Assert.False(editor.ShowDialog()); // no torch: nothing to edit with

        editor.AddTorch(3, "Buse 3", 16, 10, 80, 20, 9);
        long drawing = 0;
        // Runs inside ShowDialog's modal loop; the values it reads are kept in locals and checked
        // once the dialog has closed.
        Ui.OnNextDialog(form =>
        {
            Ui.Named<BaseEdit>(form, "JointSectionType").EditValue = JointSectionType.Lap;
            // Size of the image file the picture box loaded, read while the dialog is open.
            drawing = new FileInfo(Ui.All<ZoomPictureBox>(form).First().ImageLocation).Length;
            Ui.All<DevExpress.XtraTab.XtraTabControl>(form).First().SelectedTabPageIndex = 0; // from the geometry to the passes
            Click(form, "Ajouter");
            Click(form, "Ajouter");
            Click(form, "OK");
        });
        bool ok = editor.ShowDialog();
        Ui.Rethrow();

        Assert.True(ok);
        Assert.True(drawing > 0); // the drawing shown beside the grid
        Assert.IsType<LapGeometry>(editor.JointModel.SectionGeometry);
        // Ranks 1 and 2 show that the new lap joint had no pass before the two clicks.
        Assert.Equal(new[] { 1L, 2L }, editor.JointModel.WeldPassList.Select(p => p.Rank));
        // Each added pass takes torch 3 and that torch's default part distance of 9.
        Assert.All(editor.JointModel.WeldPassList, p => { Assert.Equal(9.0, p.DistancePart); Assert.Equal(3L, p.TorchId); });
    }

    [Fact]
    public void EachSectionTypeGetsItsGeometryAndItsFields()
    {
        // For each type: the names of the TextEdits in control order, and whether the reference
        // orientation can be chosen.
        var expected = new[]
        {
            Tuple.Create(JointSectionType.SquareButt, "E1 E2 Gap", false),
            Tuple.Create(JointSectionType.VGroove, "E1 E2 T1 T2 Alpha1 Alpha2 Gap", false),
            Tuple.Create(JointSectionType.VGrooveInternal, "E1 E2 T1 Alpha1 Gap", true),
            Tuple.Create(JointSectionType.Lap, "E1 E2", false),
            Tuple.Create(JointSectionType.T, "E1 E2 Beta", true),
            Tuple.Create(JointSectionType.TubeOnFlat, "E1 E2 R1", true),
        };
        var editor = new WeldJointEditor();
        editor.AddTorch(1, "Buse 1", 16, 10, 80, 20, 15);
        using (var form = ShowForm(editor))
        {
            foreach (var type in expected)
            {
                // Setting the type on the form replaces the joint's geometry with one of that
                // type.
                form.JointSectionType = type.Item1;
                Application.DoEvents();

                Assert.Equal(type.Item1, editor.JointModel.SectionGeometry.JointSectionType);
                Assert.True(editor.JointModel.SectionGeometry.Valid);
                // Apothem and BathAngle are left out so that only the geometry's own fields are
                // compared.
                var fields = Ui.All<TextEdit>(form).Select(t => t.Name).Where(n => n != "Apothem" && n != "BathAngle");
                Assert.Equal(type.Item2, string.Join(" ", fields));
                Assert.Equal(type.Item3, Ui.Named<BaseEdit>(form, "JointReferenceType").Enabled);
            }
        }
    }

    [Fact]
    public void OutOfRangeValuesAreRefused()
    {
        var editor = EditorWithTJoint();
        using (var form = ShowForm(editor))
        {
            var apothem = Ui.Named<TextEdit>(form, "Apothem");
            apothem.EditValue = 80.0; // 0 to 50
            Click(form, "OK");
            // The refused OK leaves DialogResult at None, so the form stays open.
            Assert.Equal(DialogResult.None, form.DialogResult);

            apothem.EditValue = 5.0;
            var tabs = Ui.All<DevExpress.XtraTab.XtraTabControl>(form).First();
            tabs.SelectedTabPageIndex = 1; // Geometrie
            var beta = Ui.Named<TextEdit>(form, "Beta");
            beta.EditValue = 175.0; // 10 to 170
            Click(form, "OK");
            Assert.Equal(DialogResult.None, form.DialogResult);
            tabs.SelectedTabPageIndex = 0;
            // Switching back to page 0 is refused while Beta is out of range.
            Assert.Equal(1, tabs.SelectedTabPageIndex); // the geometry page is not left

            beta.EditValue = 120.0;
            // The new Beta counts only once its field has been validated.
            form.ValidateChildren(); // leaving the field stores it
            Click(form, "OK");
            Assert.Equal(DialogResult.OK, form.DialogResult);

            // In the pass grid, a distance to the part above 50 is not stored.
            var view = (ColumnView)Ui.All<DevExpress.XtraGrid.GridControl>(form).First().MainView;
            view.FocusedRowHandle = 0;
            view.FocusedColumn = view.Columns["DistancePart"];
            view.ShowEditor();
            view.ActiveEditor.EditValue = 80.0;
            // PostEditor returns false because the value is refused; the pass keeps its stored
            // distance of 15.
            Assert.False(view.PostEditor());
            Assert.Equal(15.0, editor.JointModel.WeldPassList.Single().DistancePart);
        }
    }

    [Fact]
    public void DeleteKeepsAtLeastOnePassAndRenumbers()
    {
        var editor = EditorWithTJoint();
        using (var form = ShowForm(editor))
        {
            Click(form, "Ajouter");
            Click(form, "Ajouter");
            var grid = Ui.All<GridListEditor>(form).First();
            // ToList copies the passes so the selection does not run over the live list.
            foreach (IWeldPass weldPass in editor.JointModel.WeldPassList.ToList())
            {
                grid.SelectItem(weldPass, true);
            }
            Click(form, "Supprimer");
            // With every pass selected, Supprimer removes none, so all three remain.
            Assert.Equal(3, editor.JointModel.WeldPassList.Count);

            IWeldPass first = editor.JointModel.WeldPassList.First();
            grid.SelectItem(first);
            Click(form, "Supprimer");
            Assert.DoesNotContain(first, editor.JointModel.WeldPassList);
            // After the first of three is removed, the remaining passes are renumbered 1 and 2.
            Assert.Equal(new[] { 1L, 2L }, editor.JointModel.WeldPassList.Select(p => p.Rank));
        }
    }

    [Fact]
    public void ReferenceOrientationTurnsThePassesOfRotatedSections()
    {
        var editor = EditorWithTJoint();
        var geometry = (TGeometry)editor.JointModel.SectionGeometry;
        geometry.Beta = 90;
        IWeldPass weldPass = editor.JointModel.WeldPassList.Single();

        // A T section with Beta 90 turns the pass by 90°, so the pass offsets (3, 2) become
        // (3·cos90 − 2·sin90, 3·sin90 + 2·cos90) = (−2, 3).
        editor.JointModel.JointReferenceType = JointReferenceType.RightFace;
        Assert.Equal(90.0, weldPass.RotationAngle);
        Assert.Equal(-2.0, weldPass.Y, 6);
        Assert.Equal(3.0, weldPass.Z, 6);

        editor.JointModel.JointReferenceType = JointReferenceType.Bisectrix;
        // The expected bisectrix angles match (180 − Beta) / 2: 45 here for Beta 90, and 40 for
        // Beta 100 in the next test.
        Assert.Equal(45.0, weldPass.RotationAngle);

        editor.JointModel.SectionGeometry = new VGrooveGeometry(); // not turned
        editor.JointModel.JointReferenceType = JointReferenceType.RightFace;
        Assert.Equal(0.0, weldPass.RotationAngle);
        // Unturned, Y is again the distance to the right face, 3.
        Assert.Equal(3.0, weldPass.Y, 6);
    }

    [Fact]
    public void ReferenceOrientationWithoutSectionLeavesThePassesUnturned()
    {
        var editor = EditorWithTJoint();
        IWeldPass weldPass = editor.JointModel.WeldPassList.Single();
        editor.JointModel.JointReferenceType = JointReferenceType.Bisectrix;
        Assert.Equal(40.0, weldPass.RotationAngle);

        editor.JointModel.SectionGeometry = null; // no section chosen
        editor.JointModel.JointReferenceType = JointReferenceType.RightFace;
        Assert.Equal(0.0, weldPass.RotationAngle);
        Assert.Equal(3.0, weldPass.Y, 6);
    }

    [Fact]
    public void GenerateEmfDrawsTheJointInTheFile()
    {
        string file = TempFile(".emf");
        EditorWithTJoint().GenerateEmf(file);

        using (var image = Image.FromFile(file))
        using (var bitmap = new Bitmap(image))
        {
            // Every second pixel in each direction is sampled to cut down GetPixel calls; a
            // colour's presence anywhere in that sample is enough.
            var colors = Enumerable.Range(0, bitmap.Width / 2).SelectMany(x => Enumerable.Range(0, bitmap.Height / 2).Select(y => bitmap.GetPixel(2 * x, 2 * y).ToArgb())).ToList();
            Assert.Contains(Color.Orange.ToArgb(), colors);      // first sheet
            Assert.Contains(Color.Green.ToArgb(), colors);       // second sheet
            Assert.Contains(Color.YellowGreen.ToArgb(), colors); // the direct pass
        }
    }
}
