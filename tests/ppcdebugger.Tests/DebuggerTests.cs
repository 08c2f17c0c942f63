/*
 * Tests of the ppcdebugger main form, each working through a Debugger object created and disposed
 * in a using block. A test opens a project or single files, then compiles, steps or continues. It
 * checks the status, the current line of an editor tab, the output text and the grids of the side
 * panels; several of these are reached through private fields, or through private event handlers
 * called by name. Breakpoints, spy expressions, tree variables and arguments are passed as
 * "/Option" tokens followed by their values. The expected line numbers and values follow the
 * sample files cut.z01, tools.inc and post.ppc.
 */
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using ppcdebugger;
using Solrozo.BaseUI.Component;
using Xunit;

public class DebuggerTests
{
    [Fact]
    public void OpenProject_OpensMainFileAndRestoresDebugInfos()
    {
        using (var d = new Debugger())
        {
            // "/Breakpoint" takes a file, a condition and a line; "/Spy Expression", "/Variable
            // Tree" and "/Argument" each take one value.
            d.OpenProject("/Breakpoint", d["tools.inc"], "x > 25", "10", "/Spy Expression", "count", "/Variable Tree", "pts", "/Argument", "-v");
            // Opening a project loads it but does not compile it.
            Assert.Equal(DebugerStatus.LoadedNotCompiled, d.Status);
            Assert.NotNull(d.Editor("cut.z01"));
            Assert.NotNull(d.Editor("post.ppc"));
            Assert.Equal(d["post.ppc"], d.Field<BarStaticItem>("barStaticPPCFile").Caption);
            Assert.Equal("x > 25", d.Form.BreakPointEditor.GetBreakPoint(d["tools.inc"], 10).Condition);
            Assert.Equal("-v", d.Field<BarEditItem>("barEditArgument").EditValue);
        }
    }

    [Fact]
    public void OpenOtherFile_OpensATabWithoutOpeningAProject()
    {
        using (var d = new Debugger())
        {
            // Opening a single file adds a tab but leaves the debugger status at Empty.
            d.Pick("barButtonOpen", d["tools.inc"]);
            Assert.Contains("proc move(x, y)", Debugger.TextOf(d.Editor("tools.inc")).Text);
            Assert.Equal(DebugerStatus.Empty, d.Status);
        }
    }

    [Fact]
    public void LoadPostProcessor_BecomesTheCompiledPpcFile()
    {
        using (var d = new Debugger())
        {
            d.Pick("barButtonOpen", d["cut.z01"]);
            d.Pick("barButtonOpenPPC", d["post.ppc"]);
            Assert.Equal(d["post.ppc"], d.Field<BarStaticItem>("barStaticPPCFile").Caption);
            d.Click("barButtonCompile");
            Assert.Equal(2, d.Editor("post.ppc").CurrentLineCode);
        }
    }

    [Fact]
    public void EditAndSaveAll_WritesTheFileAndTheDebugInfos()
    {
        using (var d = new Debugger())
        {
            d.OpenProject("/Argument", "-v");
            // Typing marks the tab as modified until Save All writes it.
            Debugger.Type(d.Editor("cut.z01"), "' edited\n");
            Assert.True(d.Editor("cut.z01").Modified);
            d.Click("barButtonSaveAll");
            Assert.StartsWith("' edited\n' ppcbasic sample", File.ReadAllText(d["cut.z01"]));
            Assert.False(d.Editor("cut.z01").Modified);
            // The .debug file beside the main file holds one token per line: the post-processor
            // first, then the argument.
            Assert.Equal(new[] { "/PostPc", d["post.ppc"], "/Argument", "-v" }, File.ReadAllLines(d["cut.z01"] + ".debug"));
        }
    }

    [Fact]
    public void TwoCharacterEditThenStart_SavesAndRunsTheNewText()
    {
        using (var d = new Debugger())
        {
            d.Pick("barButtonOpen", d["cut.z01"]);
            Debugger.Type(d.Editor("cut.z01"), "'\n");
            d.Click("barButtonCompile");
            d.Click("barButtonContinue");
            Assert.StartsWith("'\n' ppcbasic", File.ReadAllText(d["cut.z01"]));
            Assert.Contains("File " + d["cut.z01"] + ", line 9: variable 'unit' is not defined", d.Output);
        }
    }

    [Fact]
    public void FileChangedOnDisk_IsReloadedWhenTheWindowIsActivated()
    {
        using (var d = new Debugger())
        {
            d.OpenProject();
            File.WriteAllText(d["cut.z01"], "count = 1\n");
            // The write time is set a minute ahead so the file counts as changed since it was
            // loaded.
            File.SetLastWriteTime(d["cut.z01"], System.DateTime.Now.AddMinutes(1));
            // The activation handler is called directly instead of activating the window.
            d.Call(d.Form, "MainForm_Activated", d.Form, System.EventArgs.Empty);
            Assert.Equal("count = 1\n", Debugger.TextOf(d.Editor("cut.z01")).Text);
        }
    }

    [Fact]
    public void FileWithABreakPointChangedOnDisk_IsReloadedWithItsBreakPoint()
    {
        using (var d = new Debugger())
        {
            d.OpenProject("/Breakpoint", d["cut.z01"], "", "10");
            File.AppendAllText(d["cut.z01"], "' more\n");
            File.SetLastWriteTime(d["cut.z01"], System.DateTime.Now.AddMinutes(1));
            d.Call(d.Form, "MainForm_Activated", d.Form, System.EventArgs.Empty);
            Assert.EndsWith("' more\n", Debugger.TextOf(d.Editor("cut.z01")).Text);
            Assert.Equal(new[] { 10 }, d.Form.BreakPointEditor.GetBreakPointList());
        }
    }

    [Fact]
    public void Compile_StopsOnTheFirstInstructionAndFillsThePanels()
    {
        using (var d = new Debugger())
        {
            // The "argv" spy shows the "-v" argument once compiling stops on the first
            // instruction.
            d.OpenProject("/Argument", "-v", "/Spy Expression", "argv");
            d.Click("barButtonCompile");
            Assert.Equal(DebugerStatus.ExecutedNotFinished, d.Status);
            Assert.Equal(2, d.Editor("post.ppc").CurrentLineCode);
            Assert.Contains("Compiling is successful.", d.Output);
            Assert.Equal("-v", Debugger.Get<BindingList<SpyEditor.SpyExpression>>(d.Form.SpyEditor, "_SpyList").Single().Value);
            var includedFiles = d.Field<IncludedFilesEditor>("_IncludedFilesEditor");
            var included = Debugger.Get<BindingList<IncludedFileName>>(includedFiles, "_IncludedFileNameList");
            Assert.Equal(new[] { d["tools.inc"] }, included.Select(i => i.FileName).ToArray());
            // Row 0 is the only included file, tools.inc, which double-clicking opens in a tab.
            d.Call(includedFiles, "_GridIncludedFiles_DoubleClick", null, new DoubleClickEventArgs(0));
            Assert.NotNull(d.Editor("tools.inc"));
            var defines = Debugger.All<TreeList>(d.Field<VariableTreeEditor>("_DefineTreeEditor")).First();
            Assert.Equal("safe", defines.Nodes.FirstNode.GetDisplayText(defines.Columns[0]));
        }
    }

    [Fact]
    public void CompileError_IsReportedAndItsLineOpensOnDoubleClick()
    {
        using (var d = new Debugger())
        {
            File.WriteAllText(d["tools.inc"], File.ReadAllText(d["tools.inc"]).Replace("  count = count + 1", "  count = count +"));
            d.Start();
            Assert.Equal(DebugerStatus.LoadedNotCompiled, d.Status);
            string message = "File " + d["tools.inc"] + ", line 8: syntax error near ''";
            Assert.Contains(message, d.Output);
            Assert.Contains("Compiling is failed.", d.Output);
            var output = d.Field<OutPutMessageEditor>("_OutPutMessageEditor");
            // IndexOf gives a zero-based line in the output; +1 turns it into the one-based line
            // that Select takes.
            Debugger.Select(output, d.Output.Split('\n').ToList().IndexOf(message) + 1);
            d.Call(output, "richEditControl1_DoubleClick", output, System.EventArgs.Empty);
            Assert.Equal(8, d.Editor("tools.inc").CurrentLineCode);
        }
    }

    [Fact]
    public void StepOverStepIntoAndRunToTheEnd_FollowTheProgramAndShowItsNcFiles()
    {
        using (var d = new Debugger())
        {
            d.Start();
            for (int i = 0; i < 7; i++) d.Click("barButtonPrincipalStep");
            Assert.Equal(9, d.Editor("cut.z01").CurrentLineCode);
            d.Click("barButtonDetailedStep");
            Assert.Equal(3, d.Editor("tools.inc").CurrentLineCode);
            Application.DoEvents();
            var box = Debugger.TextOf(d.Editor("tools.inc")).Controls.OfType<RichTextBox>().Single();
            box.Select(box.GetFirstCharIndexFromLine(2), 1);
            Assert.True(box.SelectionFont.Bold); // the current line is marked in the tab the step opened
            var stack = Debugger.Get<BindingList<CallFunctionName>>(d.Field<CallStackEditor>("_CallStackEditor"), "_CallStackList");
            Assert.Equal(new[] { "header", "Main" }, stack.Select(c => c.Name));
            Assert.Equal(new[] { 3, 9 }, stack.Select(c => c.LineNb));
            d.Click("barButtonContinueNoStop");
            Assert.Equal(DebugerStatus.LoadedNotCompiled, d.Status);
            Assert.Contains("Execution is finished, Edition mode", d.Output);
            // The tab of the NC file panel is titled with its path in upper case.
            var nc = d.Panels.Single(p => p.TabText == d["cut.nc"].ToUpper());
            Assert.Contains("G00 X30 Y15 Z50", Debugger.Get<System.Windows.Forms.TextBox>(nc.Controls.OfType<NCFileEditor>().Single(), "textBox1").Text);
            Assert.Contains("moves: 3", Debugger.Get<System.Windows.Forms.TextBox>(d.Field<NCFileEditor>("_NCFileEditor"), "textBox1").Text);
        }
    }

    [Fact]
    public void Continue_StopsOnAConditionalBreakPointAndCountsItsVisits()
    {
        using (var d = new Debugger())
        {
            d.Start("/Breakpoint", d["tools.inc"], "x = 20", "8", "/Breakpoint", d["tools.inc"], "", "1");
            Assert.Null(d.Form.BreakPointEditor.GetBreakPoint(d["tools.inc"], 1));
            d.Click("barButtonContinue");
            Assert.Equal(8, d.Editor("tools.inc").CurrentLineCode);
            // Visited is 1 when the condition first holds.
            Assert.Equal(1, d.Form.BreakPointEditor.GetBreakPoint(d["tools.inc"], 8).Visited);
            var stack = Debugger.Get<BindingList<CallFunctionName>>(d.Field<CallStackEditor>("_CallStackEditor"), "_CallStackList");
            // Row 1 is the caller Main; double-clicking it shows its line, 12 in cut.z01.
            d.Call(d.Field<CallStackEditor>("_CallStackEditor"), "_GridCallStack_DoubleClick", null, new DoubleClickEventArgs(1));
            Assert.Equal(12, d.Editor("cut.z01").CurrentLineCode);
        }
    }

    [Fact]
    public void BreakPointClickedInTheMargin_IsSentToTheRunningProgram()
    {
        using (var d = new Debugger())
        {
            d.Start();
            d.Call(d.Editor("cut.z01"), "BreakPointClick", Debugger.Select(d.Editor("cut.z01"), 15));
            Assert.NotNull(d.Form.BreakPointEditor.GetBreakPoint(d["cut.z01"], 15));
            d.Click("barButtonContinue");
            Assert.Equal(15, d.Editor("cut.z01").CurrentLineCode);
        }
    }

    [Fact]
    public void LineInsertedAboveABreakPoint_MovesItDownInThePanelAndStartStopsOnIt()
    {
        using (var d = new Debugger())
        {
            d.Start("/Breakpoint", d["tools.inc"], "", "10");
            d.Click("barButtonContinue");
            Assert.Equal(10, d.Editor("tools.inc").CurrentLineCode);
            // Ending execution allows tools.inc to be edited before the rerun.
            d.Click("barButtonEnd");
            var shown = new System.Collections.Generic.Dictionary<string, string>();
            var panel = Debugger.Get<GridListEditor>(d.Form.BreakPointEditor, "_GridBreakPoint");
            // Records the text drawn in each column, so the test checks what the grid shows and
            // not only the stored value.
            Debugger.Get<DevExpress.XtraGrid.Views.Grid.GridView>(panel, "GridView").CustomDrawCell += (s, e) => shown[e.Column.FieldName] = e.DisplayText;
            Debugger.Type(d.Editor("tools.inc"), "'\n");
            Assert.Equal(new[] { 11 }, d.Form.BreakPointEditor.GetBreakPointList());
            Assert.Equal("11", shown["LineNb"]);
            d.Click("barButtonSaveAll");
            d.Click("barButtonCompile");
            d.Click("barButtonContinue");
            Assert.Equal(11, d.Editor("tools.inc").CurrentLineCode);
        }
    }

    [Fact]
    public void BreakPointMovedByALineInsertedAbove_IsRemovedByAClickOnItsLine()
    {
        using (var d = new Debugger())
        {
            d.OpenProject("/Breakpoint", d["cut.z01"], "", "10");
            Debugger.Type(d.Editor("cut.z01"), "'\n");
            Assert.Equal(new[] { 11 }, d.Form.BreakPointEditor.GetBreakPointList());
            d.Call(d.Editor("cut.z01"), "BreakPointClick", Debugger.Select(d.Editor("cut.z01"), 11));
            Assert.Empty(d.Form.BreakPointEditor.GetBreakPointList());
        }
    }

    [Fact]
    public void DefineNextInstruction_SkipsTheLinesBetween()
    {
        using (var d = new Debugger())
        {
            d.Start("/Spy Expression", "count");
            for (int i = 0; i < 2; i++) d.Click("barButtonPrincipalStep");
            Assert.Equal(4, d.Editor("cut.z01").CurrentLineCode);
            d.Call(d.Editor("cut.z01"), "DefineNextInstruction", Debugger.Select(d.Editor("cut.z01"), 6));
            Assert.Equal(6, d.Editor("cut.z01").CurrentLineCode);
            d.Click("barButtonPrincipalStep");
            var spy = Debugger.Get<BindingList<SpyEditor.SpyExpression>>(d.Form.SpyEditor, "_SpyList").Single();
            // After the skipped lines, count has no value, so the spy reads "No Variable".
            Assert.Equal("No Variable", spy.Value);
        }
    }

    [Fact]
    public void ToEvaluate_AddsTheAssignedVariableAsASpyExpression()
    {
        using (var d = new Debugger())
        {
            d.Start();
            for (int i = 0; i < 4; i++) d.Click("barButtonPrincipalStep");
            Debugger.Select(d.Editor("cut.z01"), 5);
            d.Call(d.Editor("cut.z01"), "ToEvaluate_Click", null, System.EventArgs.Empty);
            var spy = Debugger.Get<BindingList<SpyEditor.SpyExpression>>(d.Form.SpyEditor, "_SpyList").Single();
            Assert.Equal("pts", spy.Expression);
            Assert.Equal("10; 20; 30", spy.Value);
        }
    }

    [Fact]
    public void VariableTree_ShowsEachElementOfAVariable()
    {
        using (var d = new Debugger())
        {
            d.Start("/Variable Tree", "pts");
            for (int i = 0; i < 5; i++) d.Click("barButtonPrincipalStep");
            var tree = Debugger.All<TreeList>(d.Form.VariableTreeEditor).First();
            var pts = tree.Nodes.FirstNode;
            // Column 1 holds the values; each child node is one element of pts.
            Assert.Equal(new[] { "10", "20", "30" }, Enumerable.Range(0, pts.Nodes.Count).Select(i => pts.Nodes[i].GetDisplayText(tree.Columns[1])));
            // A name with no variable still gets a row, showing "No Variable".
            d.Form.VariableTreeEditor.AddVariable("nope");
            Assert.Equal("No Variable", tree.Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>().Last().GetDisplayText(tree.Columns[1]));
        }
    }

    [Fact]
    public void RuntimeError_StopsWithItsLineUntilExecutionIsStopped()
    {
        using (var d = new Debugger())
        {
            d.Pick("barButtonOpen", d["cut.z01"]);
            d.Click("barButtonCompile");
            d.Click("barButtonContinue");
            Assert.Equal(DebugerStatus.ExecutionError, d.Status);
            Assert.Equal(8, d.Editor("cut.z01").CurrentLineCode);
            Assert.Contains("File " + d["cut.z01"] + ", line 8: variable 'unit' is not defined", d.Output);
            // Continuing after a runtime error stops execution instead of running on.
            d.Click("barButtonContinue");
            Assert.Equal(DebugerStatus.LoadedNotCompiled, d.Status);
            Assert.Contains("Execution is stopped.", d.Output);
        }
    }

    [Fact]
    public void CodeModifiedWhileDebugging_StopsAndCompilesAgainAfterSaving()
    {
        using (var d = new Debugger())
        {
            d.Start();
            d.Pick("barButtonOpen", d["tools.inc"]);
            Debugger.Type(d.Editor("tools.inc"), "' edited\n");
            d.Click("barButtonContinue");
            // Editing a file while the program runs stops it at LoadedAndModified. Compiling then
            // saves the file and runs again.
            Assert.Equal(DebugerStatus.LoadedAndModified, d.Status);
            d.Click("barButtonCompile");
            Assert.Equal(DebugerStatus.ExecutedNotFinished, d.Status);
            Assert.StartsWith("' edited\n", File.ReadAllText(d["tools.inc"]));
        }
    }
}
