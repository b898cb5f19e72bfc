// Stand-in for TERASOLUNA .NET client framework (Terasoluna.Windows.Forms.MessageNotification):
// written from this project's calls only.
using System;
using System.Windows.Forms;

namespace Terasoluna.Windows.Forms.MessageNotification
{
    /// <summary>
    /// Shows the program's message boxes.
    /// </summary>
    public static class MessageNotifier
    {
        private const string ErrorCaption = "エラー";
        private const string ConfirmCaption = "確認";
        private const string InformationCaption = "情報";

        /// <summary>
        /// Test hook: when set, every Show* call hands its text to this function instead of showing a box,
        /// and ShowConfirmMessage returns what it answers. Only tests set it.
        /// </summary>
        public static Func<string, bool> Respond;

        public static void ShowErrorMessage(string text)
        {
            ShowErrorMessage(null, text, ErrorCaption);
        }

        public static void ShowErrorMessage(IWin32Window owner, string text)
        {
            ShowErrorMessage(owner, text, ErrorCaption);
        }

        public static void ShowErrorMessage(IWin32Window owner, string text, string caption)
        {
            Show(owner, text, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static bool ShowConfirmMessage(string text)
        {
            return ShowConfirmMessage(null, text);
        }

        public static bool ShowConfirmMessage(IWin32Window owner, string text)
        {
            DialogResult result = Show(owner, text, ConfirmCaption, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            return result == DialogResult.OK || result == DialogResult.Yes;
        }

        public static void ShowInformationMessage(string text)
        {
            ShowInformationMessage(null, text);
        }

        public static void ShowInformationMessage(IWin32Window owner, string text)
        {
            Show(owner, text, InformationCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private static DialogResult Show(IWin32Window owner, string text, string caption,
            MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            Func<string, bool> respond = Respond;
            if (respond != null)
            {
                return respond(text) ? DialogResult.OK : DialogResult.Cancel;
            }
            Control control = owner as Control;
            if (control != null && (control.IsDisposed || !control.Visible))
            {
                owner = null;
            }
            if (owner == null)
            {
                return MessageBox.Show(text, caption, buttons, icon);
            }
            return MessageBox.Show(owner, text, caption, buttons, icon);
        }
    }
}
