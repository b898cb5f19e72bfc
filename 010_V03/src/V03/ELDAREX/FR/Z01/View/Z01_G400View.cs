/*
 * Runs the license key registration screen. The view data is bound on load, and the register
 * button runs an event. The form closes either on cancel or after a successful registration.
 */
using System;
using Terasoluna.Windows.Forms.Events;
using Terasoluna.Windows.Forms.FormForward;
using Terasoluna.Windows.Forms.MessageNotification;
using Terasoluna.Windows.ViewModel.Validation;
using V03.ELDAREX.FR.Controls;
using V03.ELDAREX.FR.Controls.Utils;
using V03.ELDAREX.FR.Z01.ViewData;
using V03.ELDAREX.FR.Common.Messages;

namespace V03.ELDAREX.FR.Z01.View
{
    /// <summary>
    /// ライセンス登録画面
    /// </summary>
    [ScreenId("V03_Z01_G400View")]
    public partial class Z01_G400View : PAssistForm
    {
        /// <summary>
        /// 画面表示データモデル
        /// </summary>
        public Z01_G400ViewData ViewData { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Z01_G400View()
        {
            this.InitializeComponent();

            // Created in the constructor so it already exists when the load handler binds it.
            this.ViewData = ValidatableViewDataManager.CreateViewData<Z01_G400ViewData>();

            // コントロールのコンテキストメニューをクリアする
            ControlUtils.ClearControlContextMenu(this);

            // アイコンを設定
            this.Icon = Properties.Resources.PackageAssist;
        }

        /// <summary>
        /// 画面ロード時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Z01_G400View_Load(object sender, EventArgs e)
        {
            this.z01G400ViewDataBindingSource.DataSource = this.ViewData;
        }

        /// <summary>
        /// キャンセルボタンクリック時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            // Cancel closes the form without any confirmation or saving.
            this.Close();
        }

        /// <summary>
        /// 登録ボタンクリック時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tourokuButton_Click(object sender, EventArgs e)
        {
            // Only IsSuccess is checked; BizLogicResult is not read here.
            EventProcessResult eventResult = this.event_Z01G400E03.RunWorker();
            // On failure nothing is shown here and the form stays open, so the user can correct
            // the key and try again.
            if (eventResult.IsSuccess)
            {
                // ライセンスキーを登録しました。
                MessageNotifier.ShowInformationMessage(InfoMessgaes.I0016);
                // Closes after the information message call returns.
                this.Close();
            }
        }
    }
}
