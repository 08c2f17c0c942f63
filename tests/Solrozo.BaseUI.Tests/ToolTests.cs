/*
 * Exercises the BaseUI controls and helpers end to end: each test builds a control or form, shows
 * it through Ui.Host so bindings and message handling run as in a real window, drives it through
 * UiActions (clicks by button caption, recursive control searches, modal dialogs answered from a
 * timer) and asserts on what the control then exposes. Node and IntNode are the long-keyed and
 * int-keyed rows given to TreeListEditor, linked through Id and ParentId. Tests that change the
 * thread culture, write temporary files or open alert forms put them back or remove them once
 * their checks are done.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Solrozo.BaseUI;
using Solrozo.BaseUI.AlertView;
using Solrozo.BaseUI.CodeEditor;
using Solrozo.BaseUI.Component;
using Solrozo.BaseUI.ErrorMessage;
using Solrozo.BaseUI.MapEditor;
using Solrozo.NetKernel.Messenger;
using Xunit;

/// <summary>
/// Row with long keys; ParentId 0 makes a row a root, because no row has Id 0.
/// </summary>
public class Node
{
    public long Id { get; set; }
    public long ParentId { get; set; }
    [GridEditor(null, "Test", "1", "Name", null)]
    public string Name { get; set; }
}

/// <summary>
/// Same shape with int keys, so selection restore is also checked when the key values are not long.
/// </summary>
public class IntNode
{
    public int Id { get; set; }
    public int ParentId { get; set; }
    [GridEditor(null, "Test", "1", "Name", null)]
    public string Name { get; set; }
}

public class ToolTests
{
    [Fact]
    public void TreeListEditorBuildsTheTreeAndRestoresNodeState()
    {
        // Two roots (1 and 4) and a chain 1 → 2 → 3, so node 2 is both a child and a parent whose
        // expansion can be toggled.
        var nodes = new BindingList<Node>
        {
            new Node { Id = 1, ParentId = 0, Name = "Machine" },
            new Node { Id = 2, ParentId = 1, Name = "Head" },
            new Node { Id = 3, ParentId = 2, Name = "Tool" },
            new Node { Id = 4, ParentId = 0, Name = "Table" },
        };
        var tree = new TreeListEditor();
        using (Ui.Host(tree))
        {
            // Id and ParentId name the key and parent-key properties that link the rows into the
            // tree.
            tree.SetDataSource(nodes, "Id", "ParentId", null);
            tree.ExpandAll();
            Assert.True(tree.IsExpanded(1) && tree.IsExpanded(2));
            // Collapsing only node 2 leaves a mixed state (1 open, 2 closed), so the saved bytes
            // have to hold per-node state rather than one flag.
            tree.CollapseItem(2);
            byte[] state = tree.GetNodeConfiguration();

            // Everything is collapsed first, so node 1 can only be open again because of the
            // restored state.
            tree.CollapseAll();
            Assert.True(tree.AllNodesCollapsed());
            tree.SetNodeConfiguration(state);
            Assert.True(tree.IsExpanded(1));
            Assert.True(tree.IsCollapsed(2));
        }
    }

    [Fact]
    public void TreeListEditorRefusesNodeConfigurationDataOfAnotherType()
    {
        byte[] data;
        using (var stream = new MemoryStream())
        {
            // A well-formed payload of a different type, so the error being tested comes from the
            // type check and not from unreadable bytes.
            new BinaryFormatter().Serialize(stream, new List<string> { "1", "2" });
            data = stream.ToArray();
        }
        var tree = new TreeListEditor();
        using (Ui.Host(tree))
        {
            Assert.Throws<SerializationException>(() => tree.SetNodeConfiguration(data));
        }
    }

    [Fact]
    public void TreeListEditorRestoresIntKeySelectionAndKeepsTheTreeCollapsedWhenTheFindTextIsCleared()
    {
        var nodes = new BindingList<IntNode>
        {
            new IntNode { Id = 1, ParentId = 0, Name = "Machine" },
            new IntNode { Id = 2, ParentId = 1, Name = "Head" },
            new IntNode { Id = 3, ParentId = 2, Name = "Tool" },
            new IntNode { Id = 4, ParentId = 0, Name = "Table" },
        };
        // MultiSelect lets node 3 be selected while node 1 keeps the focus.
        var tree = new TreeListEditor { MultiSelect = true };
        using (Ui.Host(tree))
        {
            tree.SetDataSource(nodes, "Id", "ParentId", null);
            tree.ExpandAll();
            Assert.True(tree.AllNodesExpanded());

            var list = tree.ImplementComponent;
            list.SetFocusedNode(list.FindNodeByKeyID(1));
            list.SelectNode(list.FindNodeByKeyID(3));
            // The state is kept inside the editor; ClearSelection then empties the selection, so
            // only RestoreNodeConfiguration can select node 3 again.
            tree.SaveNodeConfiguration();
            list.ClearSelection();
            tree.RestoreNodeConfiguration();
            // nodes[2] is the row with Id 3.
            Assert.Contains(nodes[2], tree.GetSelectedItemList<IntNode>());

            tree.ShowFindPanel();
            // The find panel's text box is located by searching the tree's child controls.
            var find = UiActions.All<TextBox>(list).First();
            find.Text = "Tool";
            // Collapsing while the filter is active must survive clearing the find text: an empty
            // filter is expected not to expand the tree again.
            tree.CollapseAll();
            find.Text = "";
            Assert.True(tree.AllNodesCollapsed());
        }
    }

    [Fact]
    public void CodeEditorSwitchesTemplateAndDefaultAndChecksInAFile()
    {
        var editor = new CodeEditorControl();
        // Arguments are the current code, the template and the default; the clicks below load the
        // last two into Code.
        editor.Init("return 1;", "// template", "return 0;", false);
        string file = Path.GetTempFileName();
        using (Ui.Host(editor))
        {
            UiActions.Click(editor, "Modele");
            Assert.Equal("// template", editor.Code);
            UiActions.Click(editor, "Restaurer defaut");
            Assert.Equal("return 0;", editor.Code);

            // The line holds a keyword and a trailing comment: the first 6 characters ("return")
            // should be blue, and the 7 characters from "//" ("// note") green.
            editor.Code = "return \"x\"; // note";
            var box = Ui.Find<RichTextBox>(editor);
            box.Select(0, 6);
            Assert.Equal(System.Drawing.Color.Blue.ToArgb(), box.SelectionColor.ToArgb());
            box.Select(editor.Code.IndexOf("//"), 7);
            Assert.Equal(System.Drawing.Color.Green.ToArgb(), box.SelectionColor.ToArgb());

            File.WriteAllText(file, "public class Formula { }");
            // Code of the form file=<path> makes the check-in button replace the editor text with
            // that file's contents.
            editor.Code = "file=" + file;
            UiActions.Click(editor, "Formule check In");
            Assert.Equal("public class Formula { }", editor.Code);
        }
        // Deleted only after the host form is disposed, once the editor has read the file.
        File.Delete(file);
    }

    [Fact]
    public void MapEditorTurnsTheAddressIntoCoordinates()
    {
        var editor = new Solrozo.BaseUI.MapEditor.MapEditor();
        // The street holds a latitude and longitude pair, which the editor is expected to parse
        // into the coordinate fields while keeping the city.
        editor.Init(new MapAddress { Street = "45.764, 4.8357", City = "Lyon" }, false);
        // Answer runs ShowDialog and clicks Ok from a timer inside the modal loop; the dialog is
        // expected to return OK.
        Assert.Equal(DialogResult.OK, UiActions.Answer(editor.ShowDialog, form => UiActions.Click(form, "Ok")));
        // Compared to 6 decimal places.
        Assert.Equal(45.764, editor.MapAddress.Latitude, 6);
        Assert.Equal(4.8357, editor.MapAddress.Longitude, 6);
        Assert.Equal("Lyon", editor.MapAddress.City);
    }

    [Fact]
    public void ChatEditorSendsAndListsMessages()
    {
        var messenger = new Messenger();
        var chat = new ChatEditor();
        // The sender names given here are expected on every message the editor sends.
        chat.SetMessenger(messenger, "Ada", "Lovelace");
        using (Ui.Host(chat))
        {
            chat.Display();
            Ui.Find<MemoEdit>(chat).Text = "Hello";
            // The first SimpleButton found inside the editor is used as the send button.
            UiActions.All<SimpleButton>(chat).First().PerformClick();
            Assert.Equal("Hello", messenger.MessageList.Single().Content);
            Assert.Equal("Ada", messenger.MessageList.Single().SenderFirstName);
            // The grid's main view should list the one sent message as a single data row.
            var view = (DevExpress.XtraGrid.Views.Grid.GridView)Ui.Find<DevExpress.XtraGrid.GridControl>(chat).MainView;
            Assert.Equal(1, view.DataRowCount);
        }
    }

    [Fact]
    public void AlertViewerKeepsTheErrorHistory()
    {
        using (var owner = Ui.Host(new Panel()))
        {
            // Init binds the static viewer to the host panel; each alert test calls it again with
            // its own owner.
            AlertViewer.Init(owner);
            bool? errors = null;
            AlertViewer.Viewer.OnErrors += hasErrors => errors = hasErrors;
            var list = new ErrorMessageList();
            list.Add("Tool missing");
            // A list with one error is expected to raise OnErrors with true.
            AlertViewer.Viewer.ShowAlert("Import", "2 parts imported", DateTime.Now, list);
            Assert.True(errors);
        }
    }

    [Fact]
    public void AlertViewerRunsTheClickHandlerOfTheClickedAlert()
    {
        using (var owner = Ui.Host(new Panel()))
        {
            AlertViewer.Init(owner);
            string clicked = null;
            var first = new AlertNotificationData();
            first.OnClick += (s, e) => clicked = "first";
            var second = new AlertNotificationData();
            second.OnClick += (s, e) => clicked = "second";
            AlertViewer.Viewer.ShowAlert("First", "first alert", first);
            AlertViewer.Viewer.ShowAlert("Second", "second alert", second);
            // Alerts open as top-level forms, so they are collected from Application.OpenForms
            // both to click one and to close all of them.
            var alerts = Application.OpenForms.OfType<DevExpress.XtraBars.Alerter.AlertForm>().ToList();
            try
            {
                // The first alert is picked by caption while a second is also open, so the check
                // proves the click reaches that alert's own handler and not the latest one.
                var form = alerts.Single(f => f.Info.Caption.StartsWith("First"));
                var text = UiActions.All<Label>(form).First(l => l.Text == form.Info.Text);
                // Control.OnClick is protected, so it is invoked by reflection to raise Click on
                // the label holding the alert text, as a user click would.
                typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(text, new object[] { EventArgs.Empty });
                Assert.Equal("first", clicked);
            }
            finally
            {
                // Closed in finally so a failed assert leaves no alert forms behind for the next
                // tests.
                foreach (var alert in alerts) if (!alert.IsDisposed) alert.Close();
            }
        }
    }

    [Fact]
    public void LicenceAgreementShowsTheTextOfTheUiLanguage()
    {
        // The translation layer sets the UI language from the thread's culture (or the configured one).
        CultureInfo culture = Thread.CurrentThread.CurrentCulture, uiCulture = Thread.CurrentThread.CurrentUICulture;
        // Both cultures become fr-FR so the form loads the French licence text.
        Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo("fr-FR");
        try
        {
            string text = null;
            // The text is read inside the dialog callback, before OK closes the form.
            using (var form = new Solrozo.BaseUI.LicenceAgreement.LicenceAgreementForm(null))
                UiActions.Answer(form.ShowDialog, f => { text = Ui.Find<DevExpress.XtraRichEdit.RichEditControl>(f).Text; UiActions.Click(f, "OK"); });
            Assert.StartsWith("CONTRAT DE LICENCE", text);
        }
        finally
        {
            // The thread's cultures are put back even when the check fails, as later tests run on
            // the same thread.
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = uiCulture;
        }
    }

    [Fact]
    public void TextEditorFormsGiveBackTheEditedText()
    {
        using (var form = new Solrozo.BaseUI.TextEditor.TextEditorForm(null, "first", false))
        {
            Assert.Equal("first", Ui.Find<MemoEdit>(form).Text);
            Ui.Find<MemoEdit>(form).Text = "second";
            // Value follows the memo's text directly, without closing the form.
            Assert.Equal("second", form.Value);
        }
        // The reference text is expected in a read-only memo and the copy in an editable one;
        // Value gives back the copy.
        using (var form = new Solrozo.BaseUI.DualTextEditor.DualTextEditorForm(new Solrozo.NetKernel.ObjectPropertiesSaver.PropertiesSaver(), "reference", "copy"))
        {
            var memos = UiActions.All<MemoEdit>(form).ToList();
            Assert.Contains(memos, m => m.Text == "reference" && m.Properties.ReadOnly);
            memos.Single(m => m.Text == "copy").Text = "edited";
            Assert.Equal("edited", form.Value);
        }
    }

    [Fact]
    public void IconReaderGivesOneCachedIconPerNameAndSize()
    {
        // Small icons are expected to be 16 pixels wide and large ones 32.
        var small = Solrozo.BaseUI.Utils.IconReaderManager.GetFileIcon("part.txt", Solrozo.BaseUI.Utils.IconReaderManager.IconSize.Small);
        Assert.Equal(16, small.Width);
        // Assert.Same requires the same object back, meaning icons are cached per file name and
        // size.
        Assert.Same(small, Solrozo.BaseUI.Utils.IconReaderManager.GetFileIcon("part.txt", Solrozo.BaseUI.Utils.IconReaderManager.IconSize.Small));
        // Large is a separate cache entry from Small for the same name.
        Assert.Equal(32, Solrozo.BaseUI.Utils.IconReaderManager.GetFileIcon("part.txt", Solrozo.BaseUI.Utils.IconReaderManager.IconSize.Large).Width);
    }

    [Fact]
    public void PrintHelperExportsADocumentToPdf()
    {
        // Both files are created empty by GetTempFileName and deleted at the end of the test.
        string document = Path.GetTempFileName(), pdf = Path.GetTempFileName();
        File.WriteAllText(document, "Cut list\nPart A");
        Solrozo.BaseUI.Utils.PrintHelper.ExportPrnxToPdf(document, pdf, false);
        string written = File.ReadAllText(pdf);
        Assert.StartsWith("%PDF", written);
        // Literal strings in a PDF are written in parentheses, so the second line of the document
        // should appear as "(Part A)".
        Assert.Contains("(Part A)", written);
        // An unknown printer name is expected to give null rather than throw.
        Assert.Null(Solrozo.BaseUI.Utils.PrintHelper.GetPrinter("No such printer"));
        File.Delete(document);
        File.Delete(pdf);
    }
}
