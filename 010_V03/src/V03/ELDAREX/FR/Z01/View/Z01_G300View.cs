/*
 * Shows the version information screen. The constructor creates the view data, the load handler
 * runs an event and then binds the view data, and OK closes the form.
 */
using System;
using Terasoluna.Windows.Forms.FormForward;
using Terasoluna.Windows.ViewModel.Validation;
using V03.ELDAREX.FR.Controls;
using V03.ELDAREX.FR.Controls.Utils;
using V03.ELDAREX.FR.Z01.ViewData;

namespace V03.ELDAREX.FR.Z01.View
{
    /// <summary>
    /// バージョン情報画面
    /// </summary>
    [ScreenId("V03_Z01_G300View")]
    public partial class Z01_G300View : PAssistForm
    {
        /// <summary>
        /// 画面表示データモデル
        /// </summary>
        public Z01_G300ViewData ViewData { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Z01_G300View()
        {
            this.InitializeComponent();

            // Created through ValidatableViewDataManager in the constructor, so it exists before
            // the load handler binds it.
            this.ViewData = ValidatableViewDataManager.CreateViewData<Z01_G300ViewData>();

            // コントロールのコンテキストメニューをクリアする
            ControlUtils.ClearControlContextMenu(this);

            // アイコンを設定
            this.Icon = Properties.Resources.PackageAssist;
        }

        /// <summary>
        /// 画面ロード時の処理（バージョン情報を表示する）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Z01_G300View_Load(object sender, EventArgs e)
        {
            // Runs before the DataSource is set, so the first read by the bound controls sees
            // ViewData as the event left it.
            this.event_Z01G300E01.RunWorker();

            this.z01G300ViewDataBindingSource.DataSource = this.ViewData;
        }

        /// <summary>
        /// OKボタンクリック時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void okButton_Click(object sender, EventArgs e)
        {
            // Closes without confirmation, because nothing on this screen is saved.
            this.Close();
        }
    }
}
