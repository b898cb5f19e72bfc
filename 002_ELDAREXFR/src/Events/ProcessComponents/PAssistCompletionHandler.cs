/*
 * Completion handler for event processing that shows business logic errors to the user.
 * HandleBizLogicError collects each error's text through GetDetailErrorMessage, one per line. It
 * shows them together in a single error dialog titled エラー over the form that raised the event.
 * Because GetDetailErrorMessage returns only the message, no error codes appear on screen.
 */
using System.Text;
using Terasoluna.Windows.Forms.Events.ProcessComponents;
using Terasoluna.ExceptionHandling;
using Terasoluna.Windows.Forms;
using Terasoluna.Windows.Forms.Events;
using Terasoluna.Windows.Forms.MessageNotification;

namespace ELDAREX.FR.Events.ProcessComponents
{
    /// <summary>
    /// 共通の完了ハンドラを保持するクラスです。
    /// </summary>
    public class PAssistCompletionHandler : DefaultCompletionHandler
    {
        private const string ERROR_MESSAGE_TITLE = "エラー";

        /// <summary>
        /// 業務エラーのハンドリングを行います。
        /// 画面に表示するメッセージは、詳細メッセージになります。
        /// </summary>
        /// <param name="context">イベントルーティング処理のコンテキスト</param>
        /// <param name="result">イベントハンドラの処理の結果</param>
        /// <param name="exception">発生した例外</param>
        protected override void HandleBizLogicError(EventProcessContext context, EventProcessResult result, System.Exception exception) {
            // AppendLine leaves a line break after the last message. If result holds no errors,
            // the dialog still opens, with empty text.
            StringBuilder message = new StringBuilder();
            foreach (ErrorInfo error in result.Errors) {
                message.AppendLine(this.GetDetailErrorMessage(error));
            }
            MessageNotifier.ShowErrorMessage(
               context.TargetForm,
               message.ToString(),
               ERROR_MESSAGE_TITLE);
        }

        #region エラーメッセージ取得メソッド
        /// <summary>
        /// <see cref="HandleBizLogicError"/>より呼び出され、<see cref="ErrorInfo"/>から表示するエラーメッセージを取得します。
        /// エラーコードは含めず、メッセージのみを返却します。
        /// </summary>
        /// <param name="info"><see cref="ErrorInfo"/></param>
        /// <returns>画面に表示するエラーメッセージ</returns>
        protected override string GetDetailErrorMessage(ErrorInfo info) {
            // Overriding this changes the text of every line in the business error dialog.
            return info.Message;
        }
        #endregion エラーメッセージ取得メソッド
    }
}
