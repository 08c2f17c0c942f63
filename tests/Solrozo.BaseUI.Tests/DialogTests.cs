/*
 * Checks the small shared dialogs: the input box, the background progress worker, the message
 * boxes and the error message list. Calls that open a form are answered through UiActions.Answer,
 * which clicks the form's buttons. Message box calls are asserted directly and need no callback.
 */
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Solrozo.BaseUI.ErrorMessage;
using Solrozo.BaseUI.Utils;
using Xunit;

public class DialogTests
{
    [Fact]
    public void InputBoxReturnsTheTypedTextOnlyOnOk()
    {
        string value = null;
        Assert.Equal(DialogResult.OK, UiActions.Answer(() => InputBoxEx.ShowInput("View name", out value),
            form => { Ui.Find<TextEdit>(form).Text = "Left view"; UiActions.Click(form, "OK"); }));
        Assert.Equal("Left view", value);

        // On Annuler the out value becomes an empty string; it does not keep the earlier OK value
        // or the text typed this time.
        Assert.Equal(DialogResult.Cancel, UiActions.Answer(() => InputBoxEx.ShowInput("View name", out value),
            form => { Ui.Find<TextEdit>(form).Text = "Right view"; UiActions.Click(form, "Annuler"); }));
        Assert.Equal("", value);
    }

    [Fact]
    public void ProgressWorkerRunsTheWorkInTheBackgroundAndKeepsItsMessage()
    {
        int result = 0, workThread = 0;
        // Create returns only after the work has run, since result is checked right away. The work
        // receives 21 and a message object whose text the worker keeps afterwards.
        var worker = ProgressWorker<int>.Create(21, (parameter, message) =>
        {
            workThread = Thread.CurrentThread.ManagedThreadId;
            message.Message = "computing";
            result = parameter * 2;
        });
        Assert.Equal(42, result);
        Assert.Equal("computing", worker.Message);
        // The work ran on a different thread from the test's.
        Assert.NotEqual(Thread.CurrentThread.ManagedThreadId, workThread);
    }

    [Fact]
    public void ProgressWorkerPassesOnTheErrorOfTheWork()
    {
        // The exception thrown by the work reaches the caller with its type and message intact,
        // both in the default mode and in Marquee mode.
        var error = Assert.Throws<System.IO.IOException>(() => ProgressWorker<int>.Create(1, (parameter, message) => throw new System.IO.IOException("disk full")));
        Assert.Equal("disk full", error.Message);
        Assert.Throws<System.IO.IOException>(() => ProgressWorker<int>.Create(1, (parameter, message) => throw new System.IO.IOException("disk full"), ProgressWorkerType.Marquee));
    }

    [Fact]
    public void MessageBoxWithoutInteractiveSessionAnswersTheDefault()
    {
        // Mono reports no interactive session, so the boxes answer without showing.
        Assert.Equal(DialogResult.Yes, MessageBoxEx.ShowQuestion("Continue?", MessageBoxButtons.YesNo));
        // The answer depends on the buttons: YesNo gives Yes, RetryCancel gives Cancel.
        Assert.Equal(DialogResult.Cancel, MessageBoxEx.ShowQuestion("Retry?", MessageBoxButtons.RetryCancel));
        bool isChecked;
        // The do-not-ask-again box reports unchecked when nothing is shown.
        Assert.Equal(DialogResult.OK, MessageBoxEx.ShowWarning("Careful", "Do not ask again", out isChecked));
        Assert.False(isChecked);
    }

    [Fact]
    public void ErrorMessageListShowsSeveralMessagesInTheListDialog()
    {
        var errors = new ErrorMessageList();
        errors.Add("First error");
        errors.ShowDialog(); // one message goes to the message box, which answers at once here
        // Adding a copy of the list appends its one message again, so First error appears twice.
        errors.Add(new ErrorMessageList(errors));
        errors.Add("Second error");

        string[] shown = null;
        // With three messages the list dialog opens, and Annuler makes it return Cancel.
        Assert.Equal(DialogResult.Cancel, UiActions.Answer(() => errors.ShowDialog("Import failed", "Continue anyway?"),
            form => { shown = Ui.Find<ListBox>(form).Items.Cast<string>().ToArray(); UiActions.Click(form, "Annuler"); }));
        Assert.Equal(new[] { "First error", "First error", "Second error" }, shown);
        // Each message becomes a line indented by two spaces and a dash. The lines are joined by
        // \n with no trailing newline.
        Assert.Equal("  - First error\n  - First error\n  - Second error", errors.ToIndentedTextBlock());
    }
}
