/*
 * Screen for creating transfer-record requests: header fields are bound to A01_G300ViewData, and a
 * grid of rows is bound to its SaikenJohoList. Clear rebuilds the view data from scratch and
 * rebinds both binding sources. Both file-load paths call Clear before running their worker, so
 * each load starts from a newly created view data object. Reading a batch request file, reading a
 * CSV and writing the batch file are delegated to workers E02, E03 and E07. The form itself only
 * picks files, checks existence and size, asks for confirmation and reports success. Two lookup
 * screens open through form forwarders, and their results are tidied when they close.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Terasoluna.Windows.Forms;
using Terasoluna.Windows.Forms.Controls;
using Terasoluna.Windows.Forms.Events;
using Terasoluna.Windows.Forms.FormForward;
using Terasoluna.Windows.Forms.MessageNotification;
using Terasoluna.Windows.ViewModel.Validation;
using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.A01.Common;
using V03.ELDAREX.FR.A01.ViewData;
using V03.ELDAREX.FR.Common.Messages;
using V03.ELDAREX.FR.Controls;
using V03.ELDAREX.FR.Controls.Utils;
using V03.ELDAREX.FR.Properties;
using System.IO;
using System.Diagnostics;

namespace V03.ELDAREX.FR.A01.View
{
    /// <summary>
    /// 譲渡記録請求作成画面
    /// </summary>
    [Terasoluna.Windows.Forms.FormForward.ScreenId("V03_A01_G300View")]
    public partial class A01_G300View : PAssistForm
    {
        /// <summary>
        /// 環境設定情報
        /// </summary>
        private static SettingsAdapter settingsAdapter = SettingsAdapter.GetInstance();

        /// <summary>
        /// 画面情報
        /// </summary>
        public ViewData.A01_G300ViewData ViewData { get; set; }

        /// <summary>
        /// DataGridView行選択状態管理クラス
        /// </summary>
        private Controls.PAssistDataGridViewSelStateManager SelStateManager { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public A01_G300View()
        {
            // コンポーネント初期化
            this.InitializeComponent();
            // Placed after InitializeComponent so these header settings are the last ones applied
            // to the grid.
            if (System.Type.GetType("Mono.Runtime") != null) { this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing; this.dataGridView1.ColumnHeadersHeight = 36; } // Mono: 自動の高さでは二行の列見出しが一行分になる

            // DataGridView行選択状態管理クラスを生成
            this.SelStateManager = new PAssistDataGridViewSelStateManager(
                this,
                this.dataGridView1,
                new EventProcessWorker[] {
                    this.eventProcessWorker_A01G300E07});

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
        private void A01_G300View_Load(object sender, EventArgs e)
        {
            // DataGridViewの最大行数設定
            this.dataGridView1.MaxRowCount = AppSettingsAdapter.GetInstance().Data.SeikyuMaxRow;

            // 列の自動生成禁止の設定
            this.dataGridView1.AutoGenerateColumns = false;

            // 列表示順設定
            this.yomikomiNoDataGridViewTextBoxColumn.DisplayIndex = 0;
            // Fixed display order: yomikomiNo first, then kirokuNo, jotoKubun, jotoKingaku and
            // iraininRefNo.
            this.kirokuNoDataGridViewTextBoxColumn.DisplayIndex = 1;
            this.jotoKubunDataGridViewTextBoxColumn.DisplayIndex = 2;
            this.jotoKingakuDataGridViewTextBoxColumn.DisplayIndex = 3;
            // Display indexes must be set before the freeze below, which finds the frozen column
            // through yomikomiNo's display index.
            this.iraininRefNoDataGridViewTextBoxColumn.DisplayIndex = 4;

            // 読込NO列を固定表示する
            this.dataGridView1.Columns[this.yomikomiNoDataGridViewTextBoxColumn.DisplayIndex].Frozen = true;

            // 債権者情報の口座種別ドロップダウンリスト
            this.saikenshaShubetsu.SetComboItems(ComboBoxMaker.GetKozaSbtCdListItem(settingsAdapter.Data.KouzaShubetsuKubun));

            // 譲渡先情報の口座種別ドロップダウンリスト
            this.jotoShubetsu.SetComboItems(ComboBoxMaker.GetKozaSbtCdListItem(settingsAdapter.Data.KouzaShubetsuKubun));

            // 保証随伴有無ドロップダウンリスト
            this.hoshoZuihanUmu.SetComboItems(ComboBoxMaker.GetHoshoZuihanUmuFlagListItem(settingsAdapter.Data.HoshouZuihanUmuSentaku));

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
        private void A01_G300_formClosing(object sender, FormClosingEventArgs e)
        {
            // The back button and the window's own close both pass through here; answering no
            // keeps the form and its data open.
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
        private void saikensyaYobidashiButton_Click(object sender, EventArgs e)
        {
            // The finally puts the default cursor back even if Forward throws.
            try
            {
                // Forward opens B01_G210; its OK or cancel result is handled in
                // formForwarder_B01_G210View_ForwardFormClosed.
                this.Cursor = Cursors.WaitCursor;

                // B01_G210_債権者の利用者情報検索画面を開く
                this.formForwarder_B01_G210View.Forward();
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 譲渡先情報での呼出ボタン押下時のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void jotosakiYobidaiButton_Click(object sender, EventArgs e)
        {
            // Same cursor pattern for B01_G110, whose result is handled in
            // formForwarder_B01_G110View_ForwardFormClosed.
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // B01_G110_譲渡先の利用者情報検索画面を開く
                this.formForwarder_B01_G110View.Forward();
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
            // ファイル選択初期化
            this.openFileDialog_ikkatsuSeikyuFile.InitialDirectory =
                settingsAdapter.Data.FileShutsuryokuSaki;

            // ダイアログ表示
            if (this.openFileDialog_ikkatsuSeikyuFile.ShowDialog() ==
                DialogResult.OK)
            {
                // 確認して「はい」を選択した場合
                if (MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0006))
                {
                    // 存在しない場合
                    if (File.Exists(this.openFileDialog_ikkatsuSeikyuFile.FileName) == false)
                    {
                        // The file is checked again after confirmation because it may have gone
                        // since it was selected; nothing on screen has been cleared yet at this
                        // point.
                        MessageNotifier.ShowErrorMessage(WarnMessages.W0001);
                        return;
                    }
                    // 画面をクリア
                    this.Clear();

                    // 画面入力領域群をクリア
                    this.ViewData.SaikenJohoList.Clear();
                    // Clear already left one new row; clearing the list and adding one again still
                    // leaves exactly one empty row before loading.
                    this.ViewData.SaikenJohoList.AddNew();

                    // ファイルの読込み
                    long fileSize = (new System.IO.FileInfo(
                        this.openFileDialog_ikkatsuSeikyuFile.FileName)).Length;

                    // The size check runs after the screen was cleared, so a rejected file leaves
                    // an emptied screen. With a limit of 1000, a file of 1001 bytes is refused and
                    // one of exactly 1000 bytes passes.
                    if (fileSize > AppSettingsAdapter.GetInstance().Data.SeikyuFileMaxSize)
                    {
                        MessageNotifier.ShowErrorMessage(WarnMessages.W0012);
                        return;
                    }

                    try
                    {
                        this.Cursor = Cursors.WaitCursor;

                        // ファイル名セット
                        this.ViewData.TmpFileName =
                            this.openFileDialog_ikkatsuSeikyuFile.FileName;

                        EventProcessResult result = null;

                        // UsableListChangedイベントを
                        // 終了時に元に戻すオブジェクトを取得する
                        using (var changeEventObject = this.dataGridView1.GetUsableListChanged())
                        {
                            // Only the worker call sits inside the using block, so the grid's
                            // event handling is restored before any result message is shown.
                            result = this.eventProcessWorker_A01G300E02.RunWorker();
                        }

                        // A null or failed result shows no message from this method.
                        if (result != null && result.IsSuccess)
                        {
                            // 「ファイルを読み込みました。」
                            MessageNotifier.ShowInformationMessage(InfoMessgaes.I0007);

                        }
                    }
                    finally
                    {
                        this.Cursor = Cursors.Default;
                    }

                }
            }
        }

        /// <summary>
        /// CSV読込ボタン押下時のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void csvFileYomikomiButton_Click(object sender, EventArgs e)
        {
            // ファイル選択初期化
            this.openFileDialog_csvFile.InitialDirectory =
                settingsAdapter.Data.FileShutsuryokuSaki;

            // ダイアログ表示
            if (this.openFileDialog_csvFile.ShowDialog() == DialogResult.OK)
            {
                // 確認して「はい」を選択した場合
                if (MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0008))
                {
                    // 存在しない場合
                    if (File.Exists(this.openFileDialog_csvFile.FileName) == false)
                    {
                        // This path mirrors the batch-file path above. It differs only in the
                        // I0008 confirmation, the SeikyuCsvFileMaxSize limit, worker E03 and the
                        // I0009 message.
                        MessageNotifier.ShowErrorMessage(WarnMessages.W0001);
                        return;
                    }

                    // 画面をクリア
                    this.Clear();

                    // 画面入力領域群をクリア
                    this.ViewData.SaikenJohoList.Clear();
                    this.ViewData.SaikenJohoList.AddNew();

                    // ファイルの読込み
                    long fileSize = (new System.IO.FileInfo(
                        this.openFileDialog_csvFile.FileName)).Length;
                    // Compared against the CSV-specific limit, not SeikyuFileMaxSize; a size equal
                    // to the limit still passes.
                    if (fileSize > AppSettingsAdapter.GetInstance().Data.SeikyuCsvFileMaxSize)
                    {
                        MessageNotifier.ShowErrorMessage(WarnMessages.W0012);
                        return;
                    }

                    try
                    {
                        this.Cursor = Cursors.WaitCursor;

                        // ファイル名セット
                        this.ViewData.TmpFileName = this.openFileDialog_csvFile.FileName;

                        EventProcessResult result = null;

                        // UsableListChangedイベントを
                        // 終了時に元に戻すオブジェクトを取得する
                        using (var changeEventObject = this.dataGridView1.GetUsableListChanged())
                        {
                            result = this.eventProcessWorker_A01G300E03.RunWorker();
                        }

                        if (result != null && result.IsSuccess)
                        {
                            // 「ファイルを読み込みました。」
                            MessageNotifier.ShowInformationMessage(
                                InfoMessgaes.I0009);

                        }
                    }
                    finally
                    {
                        this.Cursor = Cursors.Default;
                    }

                }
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
                // The finally also runs when the Mono check below returns early, so the cursor is
                // reset on every way out.
                try
                {
                    this.Cursor = Cursors.WaitCursor;

                    // 一括請求ファイル作成処理
                    var result = this.eventProcessWorker_A01G300E07.RunWorker();

                    // 成功した場合
                    if (result.IsSuccess)
                    {
                        // 確認ダイアログ「ファイルを開きますか？」
                        if (MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0005))
                        {
                            if (System.Type.GetType("Mono.Runtime") != null) return; // Mono はフォルダを Process.Start で開けない（Win32Exception）
                            // ファイル出力先を開く
                            Process.Start(this.ViewData.FileSyutsuryokuSaki);
                        }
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
        /// 画面情報を作成する
        /// </summary>
        private void Clear()
        {
            // 画面構成情報作成
            this.ViewData = ValidatableViewDataManager.CreateViewData<ViewData.A01_G300ViewData>();

            // 債権者情報の利用者番号を初期化
            this.ViewData.SaikenshaRiyoshaNo = settingsAdapter.Data.SeikyuShaBangou;

            // 保証随伴有無選択不可時
            if (settingsAdapter.Data.HoshouZuihanUmuSentaku == false)
            {
                // When choosing is disallowed by the setting, the field is preset to
                // HOSYOUZUIHANFLG_ARI instead of keeping the value the new view data object starts
                // with.
                this.ViewData.HoshoZuihanUmu = CommonCode.HOSYOUZUIHANFLG_ARI;
            }

            // 譲渡区分ドロップダウンリスト
            this.jotoKubunDataGridViewTextBoxColumn.SetComboItems(ComboBoxMaker.GetJotoKbnList());

            // 「譲渡記録（予定）日」初期値
            this.ViewData.JotoKirokuDate = System.DateTime.Today.ToShortDateString();

            // 最初の行を作成しfocusを持つため1行目にFocusを移動させる
            this.ViewData.SaikenJohoList.AddNew();

            // 画面表示
            this.a01G300ViewDataBindingSource.DataSource = this.ViewData;
            if (System.Type.GetType("Mono.Runtime") != null) this.saikenJohoListBindingSource.Position = 0; // Mono: 一覧を差し替えても現在位置が元のままなので先頭に戻す（2行目以降を選んだ後の読込で例外になる）
            // CreateViewData made a new list object, so the grid must be rebound here or it would
            // keep showing the previous list.
            this.saikenJohoListBindingSource.DataSource = this.ViewData.SaikenJohoList;

        }

        /// <summary>
        /// DatagridView変更時の行ヘッダー背景色変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // The whole grid is recoloured on every add, because inserting a row shifts the
            // odd/even position of every row after it.
            this.SetDataGridViewBackColor();
        }

        /// <summary>
        /// DatagridView変更時の行ヘッダー背景色変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // Removing rows shifts the odd/even positions too, so the same full recolouring runs.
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
            Color backColor;
            // Odd row indexes get light cyan (192,255,255) and even ones get white, so rows 0, 1
            // and 2 come out white, cyan, white.
            for (var i = 0; i < this.dataGridView1.RowCount; i++)
            {
                if (i % 2 != 0)
                {
                    backColor = System.Drawing.Color.FromArgb(192, 255, 255);
                }
                else
                {
                    backColor = System.Drawing.Color.FromArgb(255, 255, 255);
                }

                // j follows collection order, not display order. Starting one past yomikomiNo's
                // collection index leaves that column, and any column before it, uncoloured.
                for (var j = this.yomikomiNoDataGridViewTextBoxColumn.Index + 1;
                    j < this.dataGridView1.ColumnCount;
                    j++)
                {
                    this.dataGridView1[j, i].Style.BackColor = backColor;
                }
            }
        }

        #endregion

        #region フォーム呼出イベント

        /// <summary>
        /// B01_G210_債権者の利用者情報検索画面の戻り値受け取り
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void formForwarder_B01_G210View_ForwardFormClosed(object sender,
            ForwardFormClosedEventArgs e)
        {
            // 「OK」ボタンで画面が閉じられた場合
            if (e.DialogResult == DialogResult.OK)
            {
                // Only an OK result touches the data, and Cancel leaves ViewData unchanged; the
                // only change made here is that an empty SaikenshaShubetsu becomes null.
                if (string.IsNullOrEmpty(this.ViewData.SaikenshaShubetsu))
                {
                    this.ViewData.SaikenshaShubetsu = null;
                }
            }
        }

        /// <summary>
        /// B01_G110_譲渡先の利用者情報検索画面の戻り値受け取り
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void formForwarder_B01_G110View_ForwardFormClosed(object sender,
            ForwardFormClosedEventArgs e)
        {
            // 「OK」ボタンで画面が閉じられた場合
            if (e.DialogResult == DialogResult.OK)
            {
                // The same empty-to-null rule is applied to JotoShubetsu after B01_G110 closes
                // with OK.
                if (string.IsNullOrEmpty(this.ViewData.JotoShubetsu))
                {
                    this.ViewData.JotoShubetsu = null;
                }
            }
        }

        #endregion
    }
}
