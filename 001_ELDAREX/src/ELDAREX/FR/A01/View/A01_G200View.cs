/*
 * Drives the claim-creation screen: a creditor header and a grid of claim rows, all bound to an
 * A01_G200ViewData that Clear rebuilds from scratch. Files are read through YomikomiFile, which
 * confirms, checks the file, clears the screen and runs the given worker (E02 for the bulk claim
 * file, E03 for CSV) to fill SaikenJohoList. The bulk file is written by the E07 worker, which is
 * also the worker handed to the row selection-state manager. Several paths keep the grid from
 * ending with zero rows, and the row stripes are recomputed after every row add or removal.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Terasoluna.Windows.Forms.Controls;
using Terasoluna.Windows.Forms.Events;
using Terasoluna.Windows.Forms.FormForward;
using Terasoluna.Windows.Forms.MessageNotification;
using Terasoluna.Windows.ViewModel.Validation;
using ELDAREX.FR.A01.Common;
using ELDAREX.FR.A01.ViewData;
using ELDAREX.FR.Common.Messages;
using ELDAREX.FR.Common.Settings;
using ELDAREX.FR.Controls;
using ELDAREX.FR.Controls.Utils;
using ELDAREX.FR.Properties;

namespace ELDAREX.FR.A01.View
{
    /// <summary>
    /// 発生記録（債権者）請求作成画面
    /// </summary>
    [ScreenId("A01_G200View")]
    public partial class A01_G200View : PAssistForm
    {
        /// <summary>
        /// 環境設定情報
        /// </summary>
        private static SettingsAdapter settingsAdapter = SettingsAdapter.GetInstance();

        /// <summary>
        /// 画面情報
        /// </summary>
        public A01_G200ViewData ViewData { get; set; }

        /// <summary>
        /// DataGridView行選択状態管理クラス
        /// </summary>
        private PAssistDataGridViewSelStateManager SelStateManager { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public A01_G200View()
        {
            // コンポーネント初期化
            this.InitializeComponent();
            if (System.Type.GetType("Mono.Runtime") != null) { this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing; this.dataGridView1.ColumnHeadersHeight = 36; } // Mono: 自動の高さでは二行の列見出しが一行分になる

            // DataGridView行選択状態管理クラスを生成
            this.SelStateManager = new PAssistDataGridViewSelStateManager(
                this,
                this.dataGridView1,
                new EventProcessWorker[] {
                    this.eventProcessWorker_A01G200E07});

            // 選択系コントロールの右クリックメニュー削除
            ControlUtils.ClearControlContextMenu(this);

            // アイコン表示
            this.Icon = Resources.PackageAssist;
        }

        #region 画面イベント

        /// <summary>
        /// FormLoadイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void A01_G200View_Load(object sender, EventArgs e)
        {
            // DataGridViewの最大行数設定
            this.dataGridView1.MaxRowCount = AppSettingsAdapter.GetInstance().Data.SeikyuMaxRow;

            // 列の自動生成禁止の設定
            this.dataGridView1.AutoGenerateColumns = false;

            // 読込NO列を固定表示する
            this.yomikomiNoDataGridViewTextBoxColumn.Frozen = true;

            // 債権者情報の口座種別ドロップダウンリスト
            this.saikenshaKozaSbtCd.SetComboItems(ComboBoxMaker.GetKozaSbtCdListItem(settingsAdapter.Data.KouzaShubetsuKubun));

            // 債務者の口座種別・譲渡制限有無ドロップダウンリスト
            this.kozaSbtCdDataGridViewComboColumn.SetComboItems(ComboBoxMaker.GetKozaSbtCdListItem(settingsAdapter.Data.KouzaShubetsuKubun));
            // The transfer-restriction column gets NASHI then ARI. The two account-type lists set
            // just above share the KouzaShubetsuKubun flag, so BETSUDAN appears in both or in
            // neither.
            this.jotoSeigenUmuFlagDataGridViewComboColumn.SetComboItems(ComboBoxMaker.GetJotoSeigenUmuFlagListItem());

            // 画面情報を構成
            this.Clear();
        }

        /// <summary>
        /// 戻るボタン押下時のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void modoruButton_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so the back button also goes through the I0018
            // confirmation and can be cancelled there.
            this.Close();
        }

        /// <summary>
        /// FromClosingイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void A01_G200_formClosing(object sender, FormClosingEventArgs e)
        {
            // This runs on every close, whether from the back button, the window's close box or
            // any Close call. Answering no keeps the form open in each case.
            if (!MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0018))
            {
                // いいえボタン押下時、キャンセル要求をTrueに設定する
                e.Cancel = true;
            }
        }

        /// <summary>
        /// 債権者情報での呼出ボタン押下時のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void saikenshaYobidashiButton_Click(object sender, EventArgs e)
        {
            // The finally block puts the cursor back even if Forward throws.
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // B01_G210_社内口座選択画面を開く
                this.formForwarder_B01_G210View.Forward();
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 一括請求ファイル読込ボタン押下時のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ikkatsuSeikyuFileYomikomiButton_Click(object sender, EventArgs e)
        {
            // The dialog opens in the configured output folder on each click. Cancelling the
            // dialog reads nothing and leaves the screen as it was.
            this.openFileDialog_ikkatsuSeikyuFile.InitialDirectory = settingsAdapter.Data.FileShutsuryokuSaki;
            if (this.openFileDialog_ikkatsuSeikyuFile.ShowDialog() == DialogResult.OK)
            {
                // The bulk claim file uses the E02 worker and SeikyuFileMaxSize as its byte limit,
                // with I0006 as the confirmation and I0007 on completion.
                this.YomikomiFile(this.openFileDialog_ikkatsuSeikyuFile.FileName, InfoMessgaes.I0006,
                    AppSettingsAdapter.GetInstance().Data.SeikyuFileMaxSize, this.eventProcessWorker_A01G200E02, InfoMessgaes.I0007);
            }
        }

        /// <summary>
        /// CSV読込ボタン押下時のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void csvFileYomikomiButton_Click(object sender, EventArgs e)
        {
            this.openFileDialog_csvFile.InitialDirectory = settingsAdapter.Data.FileShutsuryokuSaki;
            if (this.openFileDialog_csvFile.ShowDialog() == DialogResult.OK)
            {
                // Same path as the bulk file, but with the E03 worker, the CSV size limit and the
                // I0008/I0009 messages.
                this.YomikomiFile(this.openFileDialog_csvFile.FileName, InfoMessgaes.I0008,
                    AppSettingsAdapter.GetInstance().Data.SeikyuCsvFileMaxSize, this.eventProcessWorker_A01G200E03, InfoMessgaes.I0009);
            }
        }

        /// <summary>
        /// 一括請求ファイル作成ボタン押下時のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ikkatsuSeikyuFileButton_Click(object sender, EventArgs e)
        {
            // 確認ダイアログ「一括請求ファイル出力しますか？」
            if (MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0002))
            {
                // The E07 worker runs only after the I0002 confirmation. The open-folder question
                // I0005 is asked only after a successful run.
                try
                {
                    this.Cursor = Cursors.WaitCursor;

                    // 一括請求ファイル作成処理
                    var result = this.eventProcessWorker_A01G200E07.RunWorker();

                    // 成功した場合、確認ダイアログ「ファイルを開きますか？」
                    if (result.IsSuccess && MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0005))
                    {
                        // The return is inside the try, so the finally block still restores the
                        // cursor.
                        if (System.Type.GetType("Mono.Runtime") != null) return; // Mono ではフォルダを開けない
                        // ファイル出力先を開く
                        Process.Start(this.ViewData.FileSyutsuryokuSaki);
                    }
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        #endregion

        #region プライベートメソッド

        /// <summary>
        /// 選択したファイル（一括請求ファイル／CSV）を読み込む
        /// </summary>
        /// <param name="fileName">ファイル名</param>
        /// <param name="kakuninMessage">確認メッセージ</param>
        /// <param name="maxSize">ファイルの最大サイズ</param>
        /// <param name="worker">読込処理</param>
        /// <param name="kanryoMessage">完了メッセージ</param>
        private void YomikomiFile(string fileName, string kakuninMessage, long maxSize, EventProcessWorker worker, string kanryoMessage)
        {
            // 確認して「はい」を選択した場合
            if (!MessageNotifier.ShowConfirmMessage(kakuninMessage))
            {
                // Answering no leaves the screen and its entries untouched.
                return;
            }

            // 存在しない場合
            if (!File.Exists(fileName))
            {
                MessageNotifier.ShowErrorMessage(WarnMessages.W0001);
                // A missing file is reported before Clear runs, so the current entries survive.
                return;
            }

            // 画面をクリア
            this.Clear();

            // ファイルサイズのチェック
            if (new FileInfo(fileName).Length > maxSize)
            {
                // The size check comes after Clear, so a file over maxSize leaves a freshly
                // cleared screen with its single empty row. Example: with maxSize 1048576, a file
                // of 1048577 bytes is rejected and one of exactly 1048576 bytes is read.
                MessageNotifier.ShowErrorMessage(WarnMessages.W0012);
                return;
            }

            try
            {
                this.Cursor = Cursors.WaitCursor;

                // ファイル名セット
                this.ViewData.TmpFileName = fileName;
                // Clear has already added one empty row. Emptying the list here means the worker
                // fills it with only the rows from the file.
                this.ViewData.SaikenJohoList.Clear();

                // The null check below covers a RunWorker call that hands back no result.
                EventProcessResult result = null;

                // UsableListChangedイベントを終了時に元に戻すオブジェクトを取得する
                using (var changeEventObject = this.dataGridView1.GetUsableListChanged())
                {
                    // The using block disposes the returned object even if the worker throws, so
                    // the grid's UsableListChanged handling is restored on every path.
                    result = worker.RunWorker();
                }

                // On failure, any rows the worker already added stay in the grid. Only when none
                // were added is a single empty row created, so the grid never ends with zero rows.
                if (result != null && result.IsSuccess)
                {
                    // 「ファイルを読み込みました。」
                    MessageNotifier.ShowInformationMessage(kanryoMessage);
                }
                else if (this.ViewData.SaikenJohoList.Count == 0)
                {
                    // 最初の行を作成する
                    this.ViewData.SaikenJohoList.AddNew();
                }
            }
            finally
            {
                // The cursor is reset on every exit from the try, including after the completion
                // message.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 画面情報を作成する
        /// </summary>
        private void Clear()
        {
            // 画面構成情報作成
            this.ViewData = ValidatableViewDataManager.CreateViewData<A01_G200ViewData>();

            // 債権者情報の利用者番号を初期化
            this.ViewData.SaikenshaRiyoshaNo = settingsAdapter.Data.SeikyuShaBangou;

            // 「発生記録（予定）日」初期値
            this.ViewData.HasseiKirokuDate = System.DateTime.Today.ToShortDateString();

            // 最初の行を作成しfocusを持つため1行目にFocusを移動させる
            this.ViewData.SaikenJohoList.AddNew();

            // 画面表示
            this.a01G200ViewDataBindingSource.DataSource = this.ViewData;
            // Clear runs on load and at the start of each file read. Each run replaces ViewData
            // with a new object, resets the user number and the record date to today, and leaves
            // exactly one empty row.
            if (System.Type.GetType("Mono.Runtime") != null) { this.saikenJohoListBindingSource.Position = 0; this.saikenJohoListBindingSource.DataMember = string.Empty; this.saikenJohoListBindingSource.DataSource = this.ViewData.SaikenJohoList; this.dataGridView1.DataSource = null; this.dataGridView1.DataSource = this.saikenJohoListBindingSource; } // Mono: DataMember を親の BindingSource 越しにたどらない。一覧を差し替えても現在位置が元のままなので先頭に戻す（2行目以降を選んだ後の読込で例外になる）
        }

        /// <summary>
        /// DatagridView変更時の行ヘッダー背景色変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Adding a row shifts the index of every later row, so the whole grid is recoloured
            // rather than just the new rows.
            this.SetDataGridViewBackColor();
        }

        /// <summary>
        /// DatagridView変更時の行ヘッダー背景色変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // Removing a row moves the rows below it up by one, so their stripe colours are
            // recomputed as well.
            this.SetDataGridViewBackColor();
        }

        /// <summary>
        /// “行削除”メニュー実行後のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_DeletedRowsByContextMenu(object sender, EventArgs e)
        {
            // 行を全て削除された場合
            if (this.ViewData.SaikenJohoList.Count == 0)
            {
                // 最初の行を作成しfocusを持つため1行目にFocusを移動させる
                this.ViewData.SaikenJohoList.AddNew();
            }
        }

        /// <summary>
        /// データグリッドの色セット
        /// </summary>
        private void SetDataGridViewBackColor()
        {
            // 水色、白 １行ごと交換
            for (var i = 0; i < this.dataGridView1.RowCount; i++)
            {
                // Even row indexes are white and odd ones light blue, so row index 0 is white,
                // index 1 tinted, index 2 white again.
                Color backColor = (i % 2 != 0) ? Color.FromArgb(192, 255, 255) : Color.FromArgb(255, 255, 255);
                // Painting starts at the column after the frozen reading-number column; that
                // column and any to its left keep their own style. Example: with that column at
                // index 0 and 10 columns, indexes 1 to 9 are set on each row.
                for (var j = this.yomikomiNoDataGridViewTextBoxColumn.Index + 1; j < this.dataGridView1.ColumnCount; j++)
                {
                    // Each cell's style is set on every pass, so one add or removal costs rows
                    // times columns assignments.
                    this.dataGridView1[j, i].Style.BackColor = backColor;
                }
            }
        }

        #endregion

        #region フォーム呼出イベント

        /// <summary>
        /// B01_G210_社内口座選択画面の戻り値受け取り
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void formForwarder_B01_G210View_ForwardFormClosed(object sender, ForwardFormClosedEventArgs e)
        {
            // 「OK」ボタンで画面が閉じられた場合
            if (e.DialogResult == DialogResult.OK)
            {
                // Only an OK close is handled; a cancelled selection changes nothing. An empty
                // account-type code is turned into null, so the bound value is null rather than an
                // empty string.
                if (string.IsNullOrEmpty(this.ViewData.SaikenshaKozaSbtCd))
                {
                    this.ViewData.SaikenshaKozaSbtCd = null;
                }
            }
        }

        #endregion
    }
}
