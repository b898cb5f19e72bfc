/*
 * Shows and edits the system settings. On load the E01 worker fills ViewData, which is then bound
 * to the form. The browse button writes the chosen folder into ViewData and refreshes the
 * bindings. Save runs the E03 worker and closes only on success, while cancel closes without
 * running it.
 */
using System;
using System.Windows.Forms;
using Terasoluna.Windows.Forms.Events;
using Terasoluna.Windows.Forms.FormForward;
using Terasoluna.Windows.Forms.MessageNotification;
using Terasoluna.Windows.ViewModel.Validation;
using ELDAREX.FR.Common.Messages;
using ELDAREX.FR.Controls;
using ELDAREX.FR.Controls.Utils;
using ELDAREX.FR.Properties;
using ELDAREX.FR.Z01.ViewData;

namespace ELDAREX.FR.Z01.View
{
    /// <summary>
    /// システム設定画面
    /// </summary>
    [ScreenId("Z01_G200View")]
    public partial class Z01_G200View : PAssistForm
    {
        /// <summary>
        /// 画面情報
        /// </summary>
        public Z01_G200ViewData ViewData { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Z01_G200View()
        {
            // コンポーネント初期化
            this.InitializeComponent();

            // 画面情報を作成
            this.ViewData = ValidatableViewDataManager.CreateViewData<Z01_G200ViewData>();

            // 選択系コントロールの右クリックメニュー削除
            ControlUtils.ClearControlContextMenu(this);

            // アイコン表示
            this.Icon = Resources.PackageAssist;
        }

        /// <summary>
        /// FormLoadイベント：現在のシステム設定を表示する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Z01_G200View_Load(object sender, EventArgs e)
        {
            // システム設定の読込
            this.event_Z01G200E01.RunWorker();

            // 画面表示
            this.z01G200ViewDataBindingSource.DataSource = this.ViewData;
        }

        /// <summary>
        /// 参照ボタン押下時のイベント：ファイル出力先を選択する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sanshoButton_Click(object sender, EventArgs e)
        {
            // The folder dialog starts at the current output folder.
            this.folderBrowserDialog1.SelectedPath = this.ViewData.FileShutsuryokuSaki;
            if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                this.ViewData.FileShutsuryokuSaki = this.folderBrowserDialog1.SelectedPath;
                // The folder was set on ViewData in code, so the bindings are reset to show the
                // new value. The false argument means the property list itself has not changed.
                this.z01G200ViewDataBindingSource.ResetBindings(false);
            }
        }

        /// <summary>
        /// 保存ボタン押下時のイベント：システム設定を保存する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void hozonButton_Click(object sender, EventArgs e)
        {
            // If E03 fails, the form stays open with the entries as typed, so they can be
            // corrected and saved again.
            EventProcessResult result = this.event_Z01G200E03.RunWorker();
            if (result.IsSuccess)
            {
                // 「保存しました。」
                MessageNotifier.ShowInformationMessage(InfoMessgaes.I0015);
                this.Close();
            }
        }

        /// <summary>
        /// キャンセルボタン押下時のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            // Closes without running E03, so edits made on this screen are not saved by it.
            this.Close();
        }
    }
}
