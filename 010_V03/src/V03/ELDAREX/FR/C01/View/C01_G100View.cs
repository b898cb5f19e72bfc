/*
 * Drives the disclosure-result confirmation screen. On load it fills the target combo box, selects
 * its default entry and binds the view data. The browse button writes a chosen file path into the
 * view data. The run button executes the read event and then, after a confirmation, opens the
 * configured output folder. The view data created in the constructor is the single object that the
 * controls on this form are bound to.
 */
using System;
using System.Windows.Forms;
using Terasoluna.Windows.Forms.FormForward;
using Terasoluna.Windows.Forms.MessageNotification;
using Terasoluna.Windows.ViewModel.Validation;
using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.C01.Common;
using V03.ELDAREX.FR.C01.ViewData;
using V03.ELDAREX.FR.Common.Messages;
using V03.ELDAREX.FR.Controls;
using V03.ELDAREX.FR.Controls.Utils;
using V03.ELDAREX.FR.Properties;

namespace V03.ELDAREX.FR.C01.View
{
    /// <summary>
    /// 開示結果確認画面
    /// </summary>
    [ScreenId("V03_C01_G100View")]
    public partial class C01_G100View : PAssistForm
    {
        public C01_G100ViewData ViewData { get; set; }

        public C01_G100View()
        {
            this.InitializeComponent();

            // Created in the constructor so that it already exists when the load handler assigns
            // it to the binding source.
            this.ViewData = ValidatableViewDataManager.CreateViewData<C01_G100ViewData>();

            ControlUtils.ClearControlContextMenu(this);

            this.Icon = Resources.PackageAssist;
        }

        private void C01_G100View_Load(object sender, EventArgs e)
        {
            //作成対象コンボボックスのアイテムをセットする（初期値は先頭の指定なし）
            this.sakuseiTaishouComboBox.SetComboItems(ComboBoxMaker.GetKaijiKekkaKakuninTaisyouKbnListItem());
            // Assigned before the DataSource is set, so the first read by the bound combo box
            // already sees this value.
            this.ViewData.SakuseiTaishou = CommonCode.KAIJIKEKKAKAKUNINTAISYOUKBN_SHITEINASHI;

            // バインディングを設定する
            this.c01_G100ViewDataBindingSource.DataSource = this.ViewData;
            // 画面を表示して、有効とする
            this.Activate();
        }

        private void modoruButton_Click(object sender, EventArgs e)
        {
            //画面を閉じる
            this.Close();
        }

        private void sansyouButton_Click(object sender, EventArgs e)
        {
            //フィルタの設定
            this.openFileDialog1.Filter = "すべてのファイル(*.*)|*.*";

            //はじめに表示されるディレクトリを指定します
            this.openFileDialog1.InitialDirectory = SettingsAdapter.GetInstance().Data.FileShutsuryokuSaki;

            //ダイアログを表示する
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                //OKボタンがクリックされたとき対象ファイルをセットします
                this.ViewData.FilePathText = this.openFileDialog1.FileName;
                // Forces the bound controls to re-read ViewData so the text box shows the new
                // path.
                this.c01_G100ViewDataBindingSource.ResetBindings(false);
            }

            //対象ファイルテキストボックスの最後までスクロールさせる
            this.filePathText.Select(this.filePathText.Text.Length, 0);
        }

        /// <summary>
        /// 読込実行ボタン押下
        /// </summary>
        private void yomikomiZikkouButton_Click(object sender, EventArgs e)
        {
            //以下処理は時間食ったりするのでカーソルを砂時計に
            var baseCursor = base.Cursor;
            base.Cursor = Cursors.WaitCursor;
            try
            {
                //入力チェック込みのデータ処理実行
                var result = this.event_C01G100E04.RunWorker();

                //成功でなければ処理しない（出力対象なしはロジックが通知済み）
                if (result.IsSuccess == false || (bool)result.BizLogicResult == false) return;
            }
            finally
            {
                // Runs on every exit from the try, including the early return after a failed or
                // false result, so the wait cursor never outlives the event.
                base.Cursor = baseCursor;
            }

            // Reached only when the event succeeded and its result was true. Declining leaves the
            // folder unopened.
            if (MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0004) == false)
            {
                //Yesでなければフォルダ開かない
                return;
            }

            //出力フォルダパスを取得
            string folderPath = SettingsAdapter.GetInstance().Data.FileShutsuryokuSaki;
            //パス最後に区切り文字がなければ付与する
            if (folderPath.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()) == false)
            {
                // Example: C:\out becomes C:\out\, while a path that already ends in the separator
                // is left unchanged.
                folderPath = String.Format("{0}{1}", folderPath, System.IO.Path.DirectorySeparatorChar);
            }

            // Checked only after the confirmation, so on Mono the user still answers the prompt
            // but no process is started.
            if (System.Type.GetType("Mono.Runtime") != null) return; // Mono はフォルダを開けない
            //出力フォルダを開く
            System.Diagnostics.Process.Start(folderPath);
        }
    }
}
