// Stand-in for TERASOLUNA .NET client framework (Terasoluna.Windows.Forms.FormForward):
// written from this project's calls only.
using System;
using System.Windows.Forms;

namespace Terasoluna.Windows.Forms.FormForward
{
    /// <summary>
    /// The screen id by which <see cref="Terasoluna.Windows.Forms.Controls.FormForwarder"/> finds a form class.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class ScreenIdAttribute : Attribute
    {
        public ScreenIdAttribute(string screenId)
        {
            ScreenId = screenId;
        }

        internal string ScreenId { get; private set; }
    }

    /// <summary>
    /// How a forwarder shows the form it opens.
    /// </summary>
    public enum FormForwardType
    {
        /// <summary>Shown with Show(); the caller stays as it is. The default.</summary>
        Modeless = 0,

        /// <summary>Shown with ShowDialog(caller).</summary>
        Modal,

        /// <summary>Shown with ShowDialog(caller); values come back through BackwardMapping.</summary>
        Backward,

        /// <summary>The caller is hidden while the new form is shown, and shown again when it closes.</summary>
        InsteadOfHideToLoder,

        /// <summary>
        /// The new form takes the caller's place: the caller is hidden, and shown again when the new form
        /// closes. When the caller was itself opened in place of another form, the caller is closed and the
        /// new form returns to that form instead.
        /// </summary>
        InsteadOfLoderToLoder
    }

    /// <summary>
    /// How a forwarded form ended. The program's four parts each use one spelling for the same state
    /// ("the form opened by the forwarder has closed and control is back with the caller"), so the four
    /// names share one value.
    /// </summary>
    public enum FormState
    {
        Closed = 1,
        Closing = Closed,
        Back = Closed,
        GoBack = Closed
    }

    public class ForwardFormLoadingEventArgs : EventArgs
    {
        internal ForwardFormLoadingEventArgs(Form forwardForm)
        {
            ForwardForm = forwardForm;
        }

        public Form ForwardForm { get; private set; }
    }

    public class ForwardFormClosedEventArgs : EventArgs
    {
        internal ForwardFormClosedEventArgs(DialogResult dialogResult, FormState closeState)
        {
            DialogResult = dialogResult;
            CloseState = closeState;
        }

        public DialogResult DialogResult { get; private set; }

        public FormState CloseState { get; private set; }
    }

    public static class FormForwardManager
    {
        /// <summary>
        /// Shows again a caller that was hidden while a forwarded form was open.
        /// </summary>
        public static void Reshow(Form form)
        {
            if (form == null || form.IsDisposed)
            {
                return;
            }
            if (!form.Visible)
            {
                form.Show();
            }
            if (form.WindowState == FormWindowState.Minimized)
            {
                form.WindowState = FormWindowState.Normal;
            }
            form.Activate();
        }
    }
}
