/*
 * Applies a shared DevExpress skin and a uniform dialog look to Windows Forms, wires the title-bar
 * help button to the help file and shows themed message boxes. The dialog-style methods set window
 * flags, border style and icon, then call ApplySkin. ApplySkin changes the process-wide default
 * look and feel and uses the static SkinAlreadyApply flag to skip a repeat of the same skin. The
 * help handler reads the static HelpFile and picks a topic from the form. MessageBoxEx shows a
 * MessageBoxControl through XtraDialog, but returns a fixed result without any UI when the process
 * is not interactive.
 */
using DevExpress.XtraEditors;
using DevExpress.UserSkins;
using DevExpress.LookAndFeel;
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace Solrozo.BaseUI.Utils
{
    /// <summary>
    /// Icon and HelpFile are static, so every dialog styled after they are set uses the same icon
    /// and help file.
    /// </summary>
    public static class GraphicStyleHelper
    {
        /// <summary>
        /// Set to true once ApplySkin has changed the default look and feel. Setting it back to
        /// false makes the next ApplySkin apply again even when the skin name is unchanged.
        /// </summary>
        public static bool SkinAlreadyApply { get; set; }

        public static System.Drawing.Icon Icon { get; set; }
        public static String HelpFile { get; set; }

        /// <summary>
        /// Applies when no skin has been applied yet or the current skin name differs. For example,
        /// ApplySkin("X") twice does the work once, and a later ApplySkin("Y") applies again.
        /// </summary>
        public static void ApplySkin(string skinName)
        {
            UserLookAndFeel lookAndFeel = UserLookAndFeel.Default;
            if (lookAndFeel != null && (!SkinAlreadyApply || lookAndFeel.SkinName != skinName))
            {
                // Registers the bonus skins before SkinName is set, so that a bonus skin name can
                // be resolved.
                BonusSkins.Register();
                lookAndFeel.UseWindowsXPTheme = false;
                lookAndFeel.Style = LookAndFeelStyle.Skin;
                lookAndFeel.SkinName = skinName;
                // Form title bars and borders keep the Windows frame instead of being drawn by the
                // skin.
                DevExpress.Skins.SkinManager.DisableFormSkins();
                SkinAlreadyApply = true;
            }
        }

        /// <summary>
        /// Makes a sizable, centred dialog that has no minimize or maximize box and is hidden from
        /// the taskbar. With doHelpButton true, the title-bar help button goes to
        /// Form_HelpButtonClicked. A null skinName leaves the skin as it is.
        /// </summary>
        public static void ApplyDialogBoxStyle(System.Windows.Forms.Form form, string skinName, bool doHelpButton = true)
        {
            if (form == null)
                throw new ArgumentNullException("form");

            form.StartPosition = FormStartPosition.CenterScreen;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            form.ShowInTaskbar = false;
            if (doHelpButton)
            {
                form.HelpButton = true;
                form.HelpButtonClicked += Form_HelpButtonClicked;
            }
            form.FormBorderStyle = FormBorderStyle.Sizable;

            // Falls back to the application icon from EOMCustomisation when no shared icon has
            // been set.
            if (Icon != null)
                form.Icon = Icon;
            else
                form.Icon = Solrozo.BaseUI.EOMCustomisation.EOMCustomisation.GetApplicationIcon();

            if (skinName != null)
                ApplySkin(skinName);
        }

        /// <summary>
        /// Works like ApplyDialogBoxStyle but uses a fixed border that cannot be resized. When Icon
        /// is null the form keeps its own icon and gets no fallback.
        /// </summary>
        public static void ApplyFixeDialogBoxStyle(System.Windows.Forms.Form form, string skinName, bool doHelpButton = true)
        {
            if (form == null)
                throw new ArgumentNullException("form");

            form.StartPosition = FormStartPosition.CenterScreen;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            form.ShowInTaskbar = false;
            if (doHelpButton)
            {
                form.HelpButton = true;
                form.HelpButtonClicked += Form_HelpButtonClicked;
            }
            form.FormBorderStyle = FormBorderStyle.FixedDialog;

            if (Icon != null)
                form.Icon = Icon; 

            if (skinName != null)
                ApplySkin(skinName);
        }


        /// <summary>
        /// Gives a top-level form a resizable tool-window border. Unlike the other styles it leaves
        /// StartPosition unchanged, and when Icon is null the form keeps its own icon.
        /// </summary>
        public static void ApplyModelessDialogBoxStyle(System.Windows.Forms.Form form, string skinName, bool doHelpButton = true)
        {
            if (form == null)
                throw new ArgumentNullException("form");
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            form.ShowInTaskbar = false;
            form.TopLevel = true;
            if (doHelpButton)
            {
                form.HelpButton = true;
                form.HelpButtonClicked += Form_HelpButtonClicked;
            }
            form.FormBorderStyle = FormBorderStyle.SizableToolWindow;

            if (Icon != null)
                form.Icon = Icon;

            if (skinName != null)
                ApplySkin(skinName);
        }
        /// <summary>
        /// Dialog style with the help button and no change of skin.
        /// </summary>
        public static void ApplyDialogBoxStyle(System.Windows.Forms.Form form)
        {
            ApplyDialogBoxStyle(form, null);
        }

        public static void ApplyFixeDialogBoxStyle(System.Windows.Forms.Form form)
        {
            ApplyFixeDialogBoxStyle(form, null);
        }

        /// <summary>
        /// Flattens the ribbon form frame of the form's current skin. The caption and side frames
        /// become plain white, and the status bar and bottom frames become transparent. Each
        /// element has its image cleared and its minimum size set to zero. The form must not be
        /// null. The default look-and-feel change is raised first, then the form refreshes its own
        /// style settings.
        /// </summary>
        public static void CustomizeRibbonSkin(XtraForm form)
        {
            DevExpress.Skins.Skin skin = DevExpress.Skins.RibbonSkins.GetSkin(form.LookAndFeel);
            DevExpress.Skins.SkinElement skinEl = skin[DevExpress.Skins.RibbonSkins.SkinFormCaption];
            skinEl.Image.SetImage(null, "");
            skinEl.Color.BackColor = System.Drawing.Color.White;
            skinEl.Size.MinSize = new System.Drawing.Size(0, 0);
            // Eight-pixel left and right margins for the caption content.
            skinEl.ContentMargins.Left = 8;
            skinEl.ContentMargins.Right = 8;

            skinEl = skin[DevExpress.Skins.RibbonSkins.SkinFormFrameLeft];
            skinEl.Image.SetImage(null, "");
            skinEl.Color.BackColor = System.Drawing.Color.White;
            skinEl.Size.MinSize = new System.Drawing.Size(0, 0);

            skinEl = skin[DevExpress.Skins.RibbonSkins.SkinFormFrameRight];
            skinEl.Image.SetImage(null, "");
            skinEl.Color.BackColor = System.Drawing.Color.White;
            skinEl.Size.MinSize = new System.Drawing.Size(0, 0);

            skinEl = skin[DevExpress.Skins.RibbonSkins.SkinStatusBarFormBackground];
            skinEl.Image.SetImage(null, "");
            skinEl.Color.BackColor = System.Drawing.Color.Transparent;
            skinEl.Size.MinSize = new System.Drawing.Size(0, 0);
            // Four-pixel top and bottom margins around the status bar content.
            skinEl.ContentMargins.Top = 4;
            skinEl.ContentMargins.Bottom = 4;

            skinEl = skin[DevExpress.Skins.RibbonSkins.SkinFormFrameBottom];
            skinEl.Image.SetImage(null, "");
            skinEl.Color.BackColor = System.Drawing.Color.Transparent;
            skinEl.Size.MinSize = new System.Drawing.Size(0, 0);

            skinEl = skin[DevExpress.Skins.RibbonSkins.SkinFormFrameBottomWithoutStatusBar];
            skinEl.Image.SetImage(null, "");
            skinEl.Color.BackColor = System.Drawing.Color.Transparent;
            skinEl.Size.MinSize = new System.Drawing.Size(0, 0);

            DevExpress.LookAndFeel.LookAndFeelHelper.ForceDefaultLookAndFeelChanged();

            form.LookAndFeel.UpdateStyleSettings();
        }

        /// <summary>
        /// Does the same flattening for a plain XtraForm, turning all four elements white. A null
        /// form is ignored. Here the form updates first and the default look-and-feel change
        /// follows.
        /// </summary>
        public static void CustomizeFormSkin(XtraForm form)
        {
            if (form == null)
                return;
            DevExpress.Skins.Skin skin = DevExpress.Skins.FormSkins.GetSkin(form.LookAndFeel);
            DevExpress.Skins.SkinElement skinEl = skin[DevExpress.Skins.RibbonSkins.SkinFormCaption];
            skinEl.Image.SetImage(null, "");
            skinEl.Color.BackColor = System.Drawing.Color.White;
            skinEl.Size.MinSize = new System.Drawing.Size(0, 0);
            skinEl.ContentMargins.Left = 8;
            skinEl.ContentMargins.Right = 8;

            skinEl = skin[DevExpress.Skins.RibbonSkins.SkinFormFrameBottom];
            skinEl.Image.SetImage(null, "");
            skinEl.Color.BackColor = System.Drawing.Color.White;
            skinEl.Size.MinSize = new System.Drawing.Size(0, 0);

            skinEl = skin[DevExpress.Skins.RibbonSkins.SkinFormFrameLeft];
            skinEl.Image.SetImage(null, "");
            skinEl.Color.BackColor = System.Drawing.Color.White;
            skinEl.Size.MinSize = new System.Drawing.Size(0, 0);

            skinEl = skin[DevExpress.Skins.RibbonSkins.SkinFormFrameRight];
            skinEl.Image.SetImage(null, "");
            skinEl.Color.BackColor = System.Drawing.Color.White;
            skinEl.Size.MinSize = new System.Drawing.Size(0, 0);

            form.LookAndFeel.UpdateStyleSettings();
            DevExpress.LookAndFeel.LookAndFeelHelper.ForceDefaultLookAndFeelChanged();
        }

        /// <summary>
        /// Uses the form's HelpId as the topic if the form implements IHelpableForm and the id is
        /// not empty, otherwise form.Name. Holding Ctrl shows the chosen topic in a message box
        /// instead of opening the help file.
        /// </summary>
        private static void Form_HelpButtonClicked(Object sender, CancelEventArgs e)
        {
            Form form = sender as Form;
            if (form != null)
            {
                string helpTopic = null;

                IHelpableForm helpableForm = form as IHelpableForm;
                if (helpableForm != null)
                {
                    helpTopic = helpableForm.HelpId;
                }
                if (String.IsNullOrEmpty(helpTopic))
                    helpTopic = form.Name;

                if (Control.ModifierKeys.HasFlag(Keys.Control))
                    MessageBoxEx.ShowInformation("HelpTopic = " + helpTopic);
                else
                    HelpFileHelper.ShowHehpFileTopic(form, HelpFile, helpTopic);
            }
            // Set even when the sender is not a Form. Cancelling keeps the form out of the
            // standard question-mark context-help mode.
            e.Cancel = true;
        }
    }

    /// <summary>
    /// Themed message boxes titled with the application title. The check-box overloads report
    /// through isChecked whether the user ticked the box.
    /// </summary>
    public static class MessageBoxEx
    {
        /// <summary>
        /// Whether boxes can be shown. Mono always reports Environment.UserInteractive as false, so
        /// there a display (DISPLAY) counts as an interactive session, unless SOLROZO_NONINTERACTIVE is set.
        /// </summary>
        internal static bool UserInteractive => Environment.UserInteractive
            || (Type.GetType("Mono.Runtime") != null && !string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DISPLAY"))
                && string.IsNullOrEmpty(Environment.GetEnvironmentVariable("SOLROZO_NONINTERACTIVE")));

        /// <summary>
        /// Fallback title passed to GetApplicationTitle. It is a public field, so callers can
        /// change it before showing boxes.
        /// </summary>
        public static string DefaultTitle = "solrozoCAM";

        /// <summary>
        /// Evaluated on every call, so a changed DefaultTitle is used by the next box.
        /// </summary>
        static string Title => Solrozo.BaseUI.EOMCustomisation.EOMCustomisation.GetApplicationTitle(DefaultTitle);

        public static DialogResult ShowDefault(String message, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // Without an interactive session nothing is shown, and the default result for the
            // button set is returned.
            if (!UserInteractive)
                return GetDefaultResult(buttons);
            MessageBoxControl messageBoxControl = new MessageBoxControl(message, icon);
            return XtraDialog.Show(messageBoxControl, Title, buttons);
        }

        public static DialogResult ShowInformation(String message)
        {
            if (!UserInteractive)
                return DialogResult.OK;

            bool dummy = false;
            return ShowInformation(message, false, null, out dummy);
        }

        public static DialogResult ShowError(String message)
        {
            if (!UserInteractive)
                return DialogResult.OK;

            bool dummy;
            return ShowError(message, false, null, out dummy);
        }

        public static DialogResult ShowWarning(String message)
        {
            if (!UserInteractive)
                return DialogResult.OK;

            bool dummy = false;
            return ShowWarning(message, false, null, out dummy);
        }

        public static DialogResult ShowQuestion(String message, MessageBoxButtons buttons)
        {
            if (!UserInteractive)
                return GetDefaultResult(buttons);

            MessageBoxControl messageBoxControl = new MessageBoxControl(message, MessageBoxIcon.Question);
            return XtraDialog.Show(messageBoxControl, Title, buttons);
        }

        /// <summary>
        /// isChecked is assigned before the interactive check, so the out value is false whenever
        /// the box is skipped.
        /// </summary>
        public static DialogResult ShowInformation(String message, String checkBoxMessage, out bool isChecked)
        {
            isChecked = false;
            if (!UserInteractive)
                return DialogResult.OK;

            return ShowInformation(message, true, checkBoxMessage, out isChecked);
        }

        public static DialogResult ShowError(String message, String checkBoxMessage, out bool isChecked)
        {
            isChecked = false;
            if (!UserInteractive)
                return DialogResult.OK;

            return ShowError(message, true, checkBoxMessage, out isChecked);
        }

        public static DialogResult ShowWarning(String message, String checkBoxMessage, out bool isChecked)
        {
            isChecked = false;
            if (!UserInteractive)
                return DialogResult.OK;

            return ShowWarning(message, true, checkBoxMessage, out isChecked);
        }

        /// <summary>
        /// Shows the box modally with only an OK button, then reads the check-box state from the
        /// control after it closes.
        /// </summary>
        static DialogResult ShowInformation(String message, bool checkBox, String checkBoxMessage, out bool isChecked)
        {
            MessageBoxControl messageBoxControl = new MessageBoxControl(message, checkBox, checkBoxMessage, MessageBoxIcon.Information);
            DialogResult result = XtraDialog.Show(messageBoxControl, Title, MessageBoxButtons.OK);
            isChecked = messageBoxControl.Checked;
            return result;
        }

        static DialogResult ShowError(String message, bool checkBox, String checkBoxMessage, out bool isChecked)
        {
            MessageBoxControl messageBoxControl = new MessageBoxControl(message, checkBox, checkBoxMessage, MessageBoxIcon.Error);
            DialogResult result = XtraDialog.Show(messageBoxControl, Title, MessageBoxButtons.OK);
            isChecked = messageBoxControl.Checked;
            return result;
        }

        static DialogResult ShowWarning(String message, bool checkBox, String checkBoxMessage, out bool isChecked)
        {
            MessageBoxControl messageBoxControl = new MessageBoxControl(message, checkBox, checkBoxMessage, MessageBoxIcon.Warning);
            DialogResult result = XtraDialog.Show(messageBoxControl, Title, MessageBoxButtons.OK);
            isChecked = messageBoxControl.Checked;
            return result;
        }

        /// <summary>
        /// Picks the result used when no UI can be shown: OK for OK and OKCancel, Ignore for
        /// AbortRetryIgnore, Yes for both Yes sets, and Cancel for RetryCancel. Any other value
        /// gives OK.
        /// </summary>
        static DialogResult GetDefaultResult(MessageBoxButtons buttons)
        {
            if (buttons == MessageBoxButtons.OK)
                return DialogResult.OK;
            if (buttons == MessageBoxButtons.OKCancel)
                return DialogResult.OK;
            if (buttons == MessageBoxButtons.AbortRetryIgnore)
                return DialogResult.Ignore;
            if (buttons == MessageBoxButtons.YesNoCancel)
                return DialogResult.Yes;
            if (buttons == MessageBoxButtons.YesNo)
                return DialogResult.Yes;
            if (buttons == MessageBoxButtons.RetryCancel)
                return DialogResult.Cancel;

            return DialogResult.OK;
        }
    }
}
