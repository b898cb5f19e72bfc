/*
 * System settings screen. The constructor builds the designer controls and a validatable view data
 * object; on load, a worker event fills that view data before it is bound to the form. Save runs a
 * second worker event and, on success, shows a created or a saved message, chosen by the view
 * data's IsCreated text, then closes the form. Cancel just closes it. The folder button edits one
 * view data field directly and refreshes the bindings.
 */
using System;
using System.Windows.Forms;
using Terasoluna.Windows.Forms.FormForward;
using Terasoluna.Windows.Forms.MessageNotification;
using Terasoluna.Windows.ViewModel.Validation;
using V01.ELDAREX.FR.Controls;
using V01.ELDAREX.FR.Controls.Utils;
using V01.ELDAREX.FR.Z01.ViewData;
using V03.ELDAREX.FR.Common.Messages;

namespace V01.ELDAREX.FR.Z01.View
{
    /// <summary>
    /// システム設定画面
    /// </summary>
    [ScreenId("V01_Z01_G200View")]
    public partial class Z01_G200View : PAssistForm
    {
        /// <summary>
        /// 画面表示データモデル
        /// </summary>
        public Z01_G200ViewData ViewData { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Z01_G200View()
        {
            this.InitializeComponent();

            // ViewData has to exist before Load, because both the load event and the binding use
            // it.
            this.ViewData = ValidatableViewDataManager.CreateViewData<Z01_G200ViewData>();

            // コントロールのコンテキストメニューをクリアする
            ControlUtils.ClearControlContextMenu(this);

            // アイコンを設定
            this.Icon = Properties.Resources.PackageAssist;
        }

        /// <summary>
        /// 画面ロード時の処理（設定ファイルの値を表示する）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Z01_G200View_Load(object sender, EventArgs e)
        {
            // This event is run before ViewData is bound, so the binding reads ViewData as this
            // call leaves it.
            this.event_Z01G200E01.RunWorker();

            this.z01G200ViewDataBindingSource.DataSource = this.ViewData;

            // 「しない」側のラジオボタンは設定値の反対
            this.kouzaShubetsuKubunElseRadioButton.Checked = !this.kouzaShubetsuKubunRadioButton.Checked;
            // These assignments come after the binding is set, so they read the loaded values of
            // the bound buttons.
            this.hasseiKirokuHyoujiElseRadioButton.Checked = !this.hasseiKirokuHyoujiRadioButton.Checked;
            this.hoshouZuihanUmuSentakuElseRadioButton.Checked = !this.hoshouZuihanUmuSentakuRadioButton.Checked;
        }

        /// <summary>
        /// ファイル出力先参照ボタンクリック時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fileShutsuryokuSakiButton_Click(object sender, EventArgs e)
        {
            // The dialog opens on the output folder currently in the view data.
            this.folderBrowserDialog.SelectedPath = this.ViewData.FileShutsuryokuSaki;

            if (this.folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                this.ViewData.FileShutsuryokuSaki = this.folderBrowserDialog.SelectedPath;
                // ViewData was changed in code, so the bound controls show the new folder only
                // after the bindings are reset; false re-reads values, not the schema.
                this.z01G200ViewDataBindingSource.ResetBindings(false);
            }
        }

        /// <summary>
        /// 保存ボタンクリック時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void saveButton_Click(object sender, EventArgs e)
        {
            // When the save event reports failure, nothing more happens and the form stays open.
            if (this.event_Z01G200E03.RunWorker().IsSuccess)
            {
                bool isCreated;
                // IsCreated is text; TryParse leaves isCreated false for null or anything other
                // than true/false (any case), so those cases show the saved message.
                bool.TryParse(this.ViewData.IsCreated, out isCreated);
                if (isCreated)
                {
                    // 設定ファイルを新規作成しました。
                    MessageNotifier.ShowInformationMessage(this, InfoMessgaes.I0025);
                }
                else
                {
                    // 保存しました。
                    MessageNotifier.ShowInformationMessage(this, InfoMessgaes.I0015);
                }
                this.Close();
            }
        }

        /// <summary>
        /// キャンセルボタンクリック時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
