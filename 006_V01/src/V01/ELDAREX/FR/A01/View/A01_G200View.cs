/*
 * Loads bulk request data from a fixed-width file or a CSV file into an editable grid of claim
 * rows, lets the user edit one row at a time in a child edit screen, and runs file creation from
 * the grid. Each load goes the same way: file dialog, confirmation, existence check, Clear, size
 * check, then the filename is stored in ViewData.TmpFileName before a load worker runs. Clear
 * replaces ViewData with a fresh object, so every handler reads the current instance through the
 * property rather than holding onto an old one. The detail button copies a row into
 * ViewData.SaikenJoho with a one-based LineNo, and when the edit screen closes with OK the values
 * are written back to the grid row at LineNo minus one. The grid's stripe colours are recomputed
 * whenever rows are added or removed, and a context-menu delete that empties the list adds one
 * blank row back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V01.ELDAREX.FR.A01.Common;
using V03.ELDAREX.FR.Common.Messages;
using V01.ELDAREX.FR.A01.ViewData;
using V01.ELDAREX.FR.Controls;
using V03.ELDAREX.FR.Controls;
using PAssistForm = V01.ELDAREX.FR.Controls.PAssistForm;
using PAssistComboBox = ELDAREX.FR.Controls.PAssistComboBox;
using PAssistDataGridViewComboColumn = ELDAREX.FR.Controls.PAssistDataGridViewComboColumn;
using PAssistDataGridViewDecimalColumn = ELDAREX.FR.Controls.PAssistDataGridViewDecimalColumn;
using PAssistDataGridViewCalendarColumn = ELDAREX.FR.Controls.PAssistDataGridViewCalendarColumn;
using V01.ELDAREX.FR.Controls.Utils;
using V01.ELDAREX.FR.Properties;
using Terasoluna.Windows.Forms;
using Terasoluna.Windows.Forms.Controls;
using Terasoluna.Windows.Forms.Events;
using Terasoluna.Windows.Forms.FormForward;
using Terasoluna.Windows.ViewModel.Validation;
using Terasoluna.Windows.Forms.MessageNotification;
using System.Diagnostics;

namespace V01.ELDAREX.FR.A01.View
{
    /// <summary>
    /// 画面ID:A01_G200.一括請求ファイル作成適用画面のクラスです
    /// </summary>
    [ScreenId("V01_A01_G200View")]
    public partial class A01_G200View : PAssistForm
    {
        private IContainer components;
        private Button CsvLoadButton;
        private Button IkkatsuSeikyuFileLoadButton;
        private Button IkkatsuSeikyuFileCreateButton;
        private Button BackButton;
        /// <summary>
        /// Opens the row edit screen; its closing handler writes the edited values back into the
        /// grid.
        /// </summary>
        private FormForwarder formForwarder_A01_G210View;
        /// <summary>
        /// Worker for the CSV load; its result decides whether the success message is shown.
        /// </summary>
        private EventProcessWorker eventProcessWorker_A01G200E03;
        private Label fileNameLabel1;
        private TableLayoutPanel tableLayoutPanel1;
        private Button CompanyBankAccountJohoCallButton;
        private TextBox saikenshaKozaNoTextBox;
        /// <summary>
        /// Worker for the fixed-width file load, run only after the existence and size checks pass.
        /// </summary>
        private EventProcessWorker eventProcessWorker_A01G200E02;
        private PAssistComboBox saikenshaKozaSbtCd;
        /// <summary>
        /// Opens the payee account import screen; on OK its closed handler turns an empty account
        /// type into null.
        /// </summary>
        private FormForwarder formForwarder_B01_G210View;
        /// <summary>
        /// Worker for output file creation; the grid selection state manager built in the
        /// constructor also receives it.
        /// </summary>
        private EventProcessWorker eventProcessWorker_A01G200E07;
        /// <summary>
        /// Used for the fixed-width request file; its initial directory is reset to the configured
        /// output folder on every click.
        /// </summary>
        private OpenFileDialog openFileDialog_fixedWidthFile;
        private OpenFileDialog openFileDialog_csvFile;
        private PAssistDataGridViewTotalViewer pAssistDataGridViewTotalViewer1;
        private PAssistDataGridView dataGridView1;
        private PAssistDataGridViewRowJumper pAssistDataGridViewRowJumper1;
        private PAssistDataGridViewTextSearcher pAssistDataGridViewTextSearcher1;
        private PAssistDataGridViewErrorJumper pAssistDataGridViewErrorJumper1;
        private TextBox saikenshaBranchCdTextBox;
        private TextBox saikenshaBankCdTextBox;
        private TextBox saimushaNameKanaTextBox;
        private TextBox saikenshaRiyoshaNoTextBox;
        private DateTimePicker hasseiKirokuDateDateTimePicker;
        private TableLayoutPanel tableLayoutPanel2;
        private Label hasseiKirokuDateLabel;
        private Label saikenshaKozaSbtLabel;
        private Label saikenshaKozaNoLabel;
        private Label saikenshaNameKanaLabel;
        private Label saikenshaBankCdLabel;
        private Label saikenshaBranchCdLabel;
        private Label saikenshaRiyoshaNoLabel;
        /// <summary>
        /// Binds the header fields to ViewData; Clear points it at each new ViewData object.
        /// </summary>
        private BindingSource a01G200ViewDataBindingSource;
        private GroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel3;
        private GroupBox groupBox2;
        private Label Label_Hissu;
        /// <summary>
        /// Source for the grid rows; on Mono, Clear rebinds it directly to ViewData.SaikenJohoList.
        /// </summary>
        private BindingSource saikenJohoListBindingSource;
        /// <summary>
        /// The per-row detail button; clicks on it open the edit screen for that row.
        /// </summary>
        private DataGridViewButtonColumn detailButton;
        private PAssistDataGridViewTextColumn yomikomiNoDataGridViewTextBoxColumn;
        private PAssistDataGridViewTextColumn saimushaRiyoshaNoDataGridViewTextBoxColumn;
        private PAssistDataGridViewTextColumn saimushaNameDataGridViewTextBoxColumn;
        private PAssistDataGridViewTextColumn saimushaBankCdDataGridViewTextBoxColumn;
        private PAssistDataGridViewTextColumn saimushaBranchCdDataGridViewTextBoxColumn;
        private PAssistDataGridViewComboColumn saimushaKozaSbtCdDataGridViewComboColumn;
        private PAssistDataGridViewTextColumn saimushaKozaNoDataGridViewTextBoxColumn;
        private PAssistDataGridViewDecimalColumn saikenKingakuDataGridViewDecimalColumn;
        private PAssistDataGridViewCalendarColumn shiharaiKijitsuDataGridViewCalendarColumn;
        private PAssistDataGridViewComboColumn jotoSeigenUmuFlagDataGridViewComboColumn;
        private PAssistDataGridViewTextColumn iraininRefNoDataGridViewTextBoxColumn;

        /// <summary>
        /// APIクラス
        /// </summary>
        private static SettingsAdapter settingsAdapter = SettingsAdapter.GetInstance();

        /// <summary>
        /// 画面のデータ
        /// </summary>
        public A01_G200ViewData ViewData { get; set; }

        /// <summary>
        /// 画面の明細データ
        /// </summary>
        public A01_G200ViewNestedData ViewNestedData { get; set; }

        /// <summary>
        /// 画面DataGridView 選択状態マネージャー
        /// </summary>
        private PAssistDataGridViewSelStateManager SelStateManager { get; set; }

        /// <summary>
        /// データクラスコンストラクタ
        /// </summary>
        public A01_G200View()
        {
            //コントロール初期化
            this.InitializeComponent();
            // Runs before the selection manager is created, so the fixed header height is already
            // set when the grid is first laid out.
            if (System.Type.GetType("Mono.Runtime") != null) { this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing; this.dataGridView1.ColumnHeadersHeight = 36; } // Mono: 自動の高さでは二行の列見出しが一行分になる

            //画面DataGridView 選択状態マネージャー作成
            this.SelStateManager = new PAssistDataGridViewSelStateManager(
                this, this.dataGridView1, this.eventProcessWorker_A01G200E07);

            //コントロールのコンテキストメニューをクリア
            ControlUtils.ClearControlContextMenu(this);

            //タイトルバーアイコン設定
            this.Icon = V01.ELDAREX.FR.Properties.Resources.PackageAssist;
        }

        /// <summary>
        ///  データが読み込まれた時の初期処理（ロード処理）を行います。
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">イベントデータ</param>
        private void A01_G200ViewData_Load(object sender, EventArgs e)
        {
            //明細テーブルの最大表示件数を読み込んだ値に指定。
            this.dataGridView1.MaxRowCount = AppSettingsAdapter.GetInstance().Data.SeikyuMaxRow;

            //DatagridViewの再設定
            this.dataGridView1.AutoGenerateColumns = false;

            //表示順序
            this.detailButton.DisplayIndex = 0;
            // Display order is set explicitly here because AutoGenerateColumns was just turned
            // off, giving the fixed order detail button, read number, then the debtor and claim
            // columns from 2 to 11.
            this.yomikomiNoDataGridViewTextBoxColumn.DisplayIndex = 1;
            this.saimushaRiyoshaNoDataGridViewTextBoxColumn.DisplayIndex = 2;
            this.saimushaNameDataGridViewTextBoxColumn.DisplayIndex = 3;
            this.saimushaBankCdDataGridViewTextBoxColumn.DisplayIndex = 4;
            this.saimushaBranchCdDataGridViewTextBoxColumn.DisplayIndex = 5;
            this.saimushaKozaSbtCdDataGridViewComboColumn.DisplayIndex = 6;
            this.saimushaKozaNoDataGridViewTextBoxColumn.DisplayIndex = 7;
            this.saikenKingakuDataGridViewDecimalColumn.DisplayIndex = 8;
            this.shiharaiKijitsuDataGridViewCalendarColumn.DisplayIndex = 9;
            this.jotoSeigenUmuFlagDataGridViewComboColumn.DisplayIndex = 10;
            this.iraininRefNoDataGridViewTextBoxColumn.DisplayIndex = 11;

            //固定する列
            this.dataGridView1.Columns[this.yomikomiNoDataGridViewTextBoxColumn.DisplayIndex].Frozen = true;

            //コンボボックスの初期化
            this.saikenshaKozaSbtCd.SetComboItems(ComboBoxMaker.GetKozaSbtCdListItem(settingsAdapter.Data.KouzaShubetsuKubun));
            // The header account type combo and the grid account type column take their items from
            // the same configured account type setting, so both offer the same codes.
            this.saimushaKozaSbtCdDataGridViewComboColumn.SetComboItems(ComboBoxMaker.GetKozaSbtCdListItem(settingsAdapter.Data.KouzaShubetsuKubun));
            // Items are filled before Clear runs below, so the combos are ready when the new
            // ViewData and its first blank row are bound.
            this.jotoSeigenUmuFlagDataGridViewComboColumn.SetComboItems(ComboBoxMaker.GetJotoSeigenUmuFlagListItem());

            //画面を一度クリアして値をセットする
            this.Clear();

            //画面が背面に下がらないようにするための処理
            this.Activate();
        }

        /// <summary>
        ///  一括請求ファイルの読込ボタンのクリックイベント。
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントデータ</param>
        private void seikyuFileLoadButton_Click(object sender, EventArgs e)
        {
            //FileDialogの初期ディレクトリに、出力先を指定する。
            this.openFileDialog_fixedWidthFile.InitialDirectory = settingsAdapter.Data.FileShutsuryokuSaki;

            //OKダイアログ表示
            if (this.openFileDialog_fixedWidthFile.ShowDialog() == DialogResult.OK)
            {
                //確認ダイアログ[この処理を実行してよろしいでしょうか？]
                if (MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0006))
                {
                    //ファイルが存在しない場合
                    if (!File.Exists(this.openFileDialog_fixedWidthFile.FileName))
                    {
                        //エラーメッセージを表示
                        MessageNotifier.ShowErrorMessage(WarnMessages.W0001);
                        // Returns before Clear, so a missing file leaves the current screen data
                        // as it was.
                        return;
                    }

                    //画面を一旦クリアする
                    this.Clear();

                    //ファイルの情報を取得
                    var fileInfo = new FileInfo(this.openFileDialog_fixedWidthFile.FileName);

                    //ファイルサイズ(byte)と最大サイズとを比較する
                    if (AppSettingsAdapter.GetInstance().Data.SeikyuFileMaxSize < fileInfo.Length)
                    {
                        //エラーメッセージを表示
                        MessageNotifier.ShowErrorMessage(WarnMessages.W0012);
                        // The screen is already cleared at this point, so an oversized file leaves
                        // an empty screen with one blank row; the check is strict, so with a limit
                        // of 1000 bytes a 1000-byte file is read and a 1001-byte file is rejected.
                        return;
                    }

                    // The finally block puts the default cursor back even when the worker throws.
                    try
                    {
                        //MouseCursorの変更
                        this.Cursor = Cursors.WaitCursor;
                        //読み込みファイル名をViewDataに格納。
                        this.ViewData.TmpFileName = this.openFileDialog_fixedWidthFile.FileName;

                        //入力ファイルのデータ読込
                        EventProcessResult result = null;
                        // The object returned by GetUsableListChanged is disposed when this block
                        // ends, even if RunWorker throws, so whatever it sets up lasts only for
                        // the read.
                        using (this.dataGridView1.GetUsableListChanged())
                        {
                            // TmpFileName is set just before this call, so the path is already in
                            // ViewData when the worker starts; result stays null only if the call
                            // throws, which the null check below covers.
                            result = this.eventProcessWorker_A01G200E02.RunWorker();

                        }
                        //読み込みに成功したら経過情報を表示する
                        if (result != null && result.IsSuccess)
                        {
                            //入力ファイルを読み込みました。
                            MessageNotifier.ShowInformationMessage(InfoMessgaes.I0007);
                        }
                        
                    }
                    finally
                    {
                        //MouseCursorの戻し
                        this.Cursor = Cursors.Default;
                    }
                }
            }
        }

        /// <summary>
        /// CSVファイルの読込ボタンのクリックイベント。
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントデータ</param>
        private void CsvLoadButton_Click(object sender, EventArgs e)
        {
            //FileDialogの初期ディレクトリに、出力先を指定する。
            this.openFileDialog_csvFile.InitialDirectory = settingsAdapter.Data.FileShutsuryokuSaki;

            //OKダイアログ表示
            if (this.openFileDialog_csvFile.ShowDialog() == DialogResult.OK)
            {
                //確認ダイアログ[この処理を実行してよろしいでしょうか？]
                if (MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0008))
                {
                    //ファイルが存在しない場合
                    if (!File.Exists(this.openFileDialog_csvFile.FileName))
                    {
                        //エラーメッセージを表示
                        MessageNotifier.ShowErrorMessage(WarnMessages.W0001);
                        // As with the fixed-width load, a missing file returns before Clear and
                        // the screen keeps its data.
                        return;
                    }

                    //画面を一旦クリアする
                    this.Clear();

                    //ファイルの情報を取得
                    var fileInfo = new FileInfo(this.openFileDialog_csvFile.FileName);

                    //ファイルサイズ(byte)と最大サイズとを比較する
                    if (AppSettingsAdapter.GetInstance().Data.SeikyuCsvFileMaxSize < fileInfo.Length)
                    {
                        //エラーメッセージを表示
                        MessageNotifier.ShowErrorMessage(WarnMessages.W0012);
                        // The CSV limit comes from a separate setting from the fixed-width limit,
                        // and the comparison is also strict, so a file exactly at the limit is
                        // accepted.
                        return;
                    }

                    // The finally block restores the cursor whether the CSV worker succeeds, fails
                    // or throws.
                    try
                    {
                        //MouseCursorの変更
                        this.Cursor = Cursors.WaitCursor;
                        //読み込みファイル名をViewDataに格納。
                        this.ViewData.TmpFileName = this.openFileDialog_csvFile.FileName;

                        //入力ファイルのデータ読込
                        EventProcessResult result = null;
                        // As in the fixed-width load, the disposable scope wraps only the worker
                        // call.
                        using (this.dataGridView1.GetUsableListChanged())
                        {
                            // This uses the CSV worker; the two load handlers differ only in
                            // dialog, confirmation message, size setting, worker and success
                            // message.
                            result = this.eventProcessWorker_A01G200E03.RunWorker();

                        }
                        //読み込みに成功したら経過情報を表示する
                        if (result != null && result.IsSuccess)
                        {
                            //入力ファイルを読み込みました。
                            MessageNotifier.ShowInformationMessage(InfoMessgaes.I0009);
                        }
                    }
                    finally
                    {
                        //MouseCursorの戻し
                        this.Cursor = Cursors.Default;
                    }
                }
            }
        }

        /// <summary>
        /// 画面のDataGridView以外をクリアし値をセットする。
        /// </summary>
        private void Clear()
        {
            //入力データ作成
            this.ViewData = ValidatableViewDataManager.CreateViewData<A01_G200ViewData>();
            //発生記録日にシステム日付をセット
            this.ViewData.HasseiKirokuDate = DateTime.Today.ToString("yyyy/MM/dd");
            //請求者利用者番号に設定ファイルの請求者番号をセット
            this.ViewData.SaikenshaRiyoshaNo = settingsAdapter.Data.SeikyuShaBangou;
            //画面
            this.a01G200ViewDataBindingSource.DataSource = this.ViewData;
            // Because Clear builds a new ViewData each time, this rebinding has to repeat on every
            // call so the grid follows the new SaikenJohoList instead of the old one.
            if (System.Type.GetType("Mono.Runtime") != null) { this.saikenJohoListBindingSource.DataMember = string.Empty; this.saikenJohoListBindingSource.DataSource = this.ViewData.SaikenJohoList; this.dataGridView1.DataSource = null; this.dataGridView1.DataSource = this.saikenJohoListBindingSource; } // Mono: DataMember を親の BindingSource 越しにたどらない
            //明細の作成
            this.ViewData.SaikenJohoList.AddNew();
        }

        /// <summary>
        ///  一括請求ファイル作成の作成ボタンクリックイベント。
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントデータ</param>
        private void IkkatsuSeikyuFileCreateButton_Click(object sender, EventArgs e)
        {
            //確認ダイアログ「対象送信ファイル(TYPEM・CSVの二種類)を作成してよろしいでしょうか？」(I0002)
            if (MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0002))
            {
                // The finally block restores the cursor on every exit, including the early return
                // on Mono below.
                try
                {
                    //MouseCursorの変更
                    this.Cursor = Cursors.WaitCursor;

                    //対象送信ファイルを作成処理を実行し、処理実施結果がが正常なら
                    if (this.eventProcessWorker_A01G200E07.RunWorker().IsSuccess)
                    {
                        // The second confirmation is shown only after creation succeeds, and asks
                        // whether to open the output location.
                        if (MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0005))
                        {
                            //ファイルのファイルパスをユーザーが関連付けされているアプリケーションで開く
                            if (System.Type.GetType("Mono.Runtime") != null) return; // Mono はフォルダ・ファイルを開けない（Win32Exception）
                            // Process.Start hands the ViewData.FileSyutsuryokuSaki path to the
                            // shell, so it opens with whatever application is associated with that
                            // path.
                            Process.Start(this.ViewData.FileSyutsuryokuSaki);
                        }
                    }
                }
                finally
                {
                    //MouseCursorの戻し
                    this.Cursor = Cursors.Default;
                }
            }

        }

        /// <summary>
        ///  払込先口座情報取込ボタンクリックイベント
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントデータ</param>
        private void CompanyBankAccountJohoCallButton_Click(object sender, EventArgs e)
        {
            // The wait cursor stays until Forward returns, and is then restored even if opening
            // the import screen throws.
            try
            {
                //MouseCursorの変更
                this.Cursor = Cursors.WaitCursor;
                // 読込画面展開
                this.formForwarder_B01_G210View.Forward();
            }
            finally
            {
                //MouseCursorの戻し
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        ///  一括請求ファイル作成のDataGridViewのボタンをクリックした際のイベント
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントデータ</param>
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            //詳細ボタン列が選択された場合
            if (e.ColumnIndex == this.detailButton.Index && e.RowIndex >= 0)
            {
                //行番号を格納
                this.ViewData.SaikenJoho.LineNo = (e.RowIndex + 1).ToString();
                //読込み番号を格納
                this.ViewData.SaikenJoho.YomikomiNo = this.dataGridView1.Rows[e.RowIndex].Cells[this.yomikomiNoDataGridViewTextBoxColumn.Index].Value as string;
                //債務者利用者番号を格納
                this.ViewData.SaikenJoho.SaimushaRiyoshaNo = this.dataGridView1.Rows[e.RowIndex].Cells[this.saimushaRiyoshaNoDataGridViewTextBoxColumn.Index].Value as string;
                //債務者名（カタカナ）を格納
                this.ViewData.SaikenJoho.SaimushaName = this.dataGridView1.Rows[e.RowIndex].Cells[this.saimushaNameDataGridViewTextBoxColumn.Index].Value as string;
                //債務者銀行コードを格納
                this.ViewData.SaikenJoho.SaimushaBankCd = this.dataGridView1.Rows[e.RowIndex].Cells[this.saimushaBankCdDataGridViewTextBoxColumn.Index].Value as string;
                //債務者支店コードを格納
                this.ViewData.SaikenJoho.SaimushaBranchCd = this.dataGridView1.Rows[e.RowIndex].Cells[this.saimushaBranchCdDataGridViewTextBoxColumn.Index].Value as string;
                //債務者口座種別を格納
                this.ViewData.SaikenJoho.SaimushaKozaSbtCd = this.dataGridView1.Rows[e.RowIndex].Cells[this.saimushaKozaSbtCdDataGridViewComboColumn.Index].Value as string;
                //債務者口座番号を格納
                this.ViewData.SaikenJoho.SaimushaKozaNo = this.dataGridView1.Rows[e.RowIndex].Cells[this.saimushaKozaNoDataGridViewTextBoxColumn.Index].Value as string;
                //債権金額を格納
                this.ViewData.SaikenJoho.SaikenKingaku = this.dataGridView1.Rows[e.RowIndex].Cells[this.saikenKingakuDataGridViewDecimalColumn.Index].Value as string;
                //支払期日を格納
                this.ViewData.SaikenJoho.ShiharaiKijitsu = this.dataGridView1.Rows[e.RowIndex].Cells[this.shiharaiKijitsuDataGridViewCalendarColumn.Index].Value as string;
                //譲渡制限有無を格納
                this.ViewData.SaikenJoho.JotoSeigenUmuFlag = this.dataGridView1.Rows[e.RowIndex].Cells[this.jotoSeigenUmuFlagDataGridViewComboColumn.Index].Value as string;
                //依頼人参照番号を格納
                this.ViewData.SaikenJoho.IraininRefNo = this.dataGridView1.Rows[e.RowIndex].Cells[this.iraininRefNoDataGridViewTextBoxColumn.Index].Value as string;

                // 一括請求ファイル作成編集画面展開
                this.formForwarder_A01_G210View.Forward();
            }
        }

        /// <summary>
        /// 一括請求ファイル作成の一括請求ファイル作成編集画面が閉じられたときのイベント
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントデータ</param>
        private void formForwarder_A01_G210View_ForwardFormClosing(object sender, ForwardFormClosedEventArgs e)
        {
            //ボタンがok場合
            if (e.DialogResult == DialogResult.OK)
            {
                //dataGridViewに格納した行数を取得
                var rowIndex = Int32.Parse(this.ViewData.SaikenJoho.LineNo) - 1;
                //債務者利用者番号を格納
                this.dataGridView1.Rows[rowIndex].Cells[this.saimushaRiyoshaNoDataGridViewTextBoxColumn.Index].Value = this.ViewData.SaikenJoho.SaimushaRiyoshaNo;
                //債務者氏名（ｶﾀｶﾅ）
                this.dataGridView1.Rows[rowIndex].Cells[this.saimushaNameDataGridViewTextBoxColumn.Index].Value = this.ViewData.SaikenJoho.SaimushaName;
                //債務者銀行コード
                this.dataGridView1.Rows[rowIndex].Cells[this.saimushaBankCdDataGridViewTextBoxColumn.Index].Value = this.ViewData.SaikenJoho.SaimushaBankCd;
                //債務者支店コード
                this.dataGridView1.Rows[rowIndex].Cells[this.saimushaBranchCdDataGridViewTextBoxColumn.Index].Value = this.ViewData.SaikenJoho.SaimushaBranchCd;
                //債務者口座種別
                this.dataGridView1.Rows[rowIndex].Cells[this.saimushaKozaSbtCdDataGridViewComboColumn.Index].Value = this.ViewData.SaikenJoho.SaimushaKozaSbtCd;
                //債務者口座番号
                this.dataGridView1.Rows[rowIndex].Cells[this.saimushaKozaNoDataGridViewTextBoxColumn.Index].Value = this.ViewData.SaikenJoho.SaimushaKozaNo;
                //債権金額
                this.dataGridView1.Rows[rowIndex].Cells[this.saikenKingakuDataGridViewDecimalColumn.Index].Value = this.ViewData.SaikenJoho.SaikenKingaku;
                //支払期日
                this.dataGridView1.Rows[rowIndex].Cells[this.shiharaiKijitsuDataGridViewCalendarColumn.Index].Value = this.ViewData.SaikenJoho.ShiharaiKijitsu;
                //譲渡制限有無フラグ
                this.dataGridView1.Rows[rowIndex].Cells[this.jotoSeigenUmuFlagDataGridViewComboColumn.Index].Value = this.ViewData.SaikenJoho.JotoSeigenUmuFlag;
                //依頼人参照番号
                this.dataGridView1.Rows[rowIndex].Cells[this.iraininRefNoDataGridViewTextBoxColumn.Index].Value = this.ViewData.SaikenJoho.IraininRefNo;
            }
        }

        /// <summary>
        /// 一括請求ファイル作成の取消ボタンクリックイベント。
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントデータ</param>
        private void backButton_Click(object sender, EventArgs e)
        {
            // Closing raises the FormClosing handler, so the back button also goes through the
            // unsaved-changes confirmation.
            this.Close();
        }

        /// <summary>
        /// 一括請求ファイル作成のFormが閉じられるイベント
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントデータ</param>
        private void A01_G200_formClosing(object sender, FormClosingEventArgs e)
        {
            //確認ダイアログ[変更内容は保存されません。よろしいですか？]
            if (!MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0018))
            {
                // Setting Cancel keeps the form open when the user declines; this applies to every
                // close path, including the title-bar close button.
                e.Cancel = true;
            }

        }

        /// <summary>
        /// 一括請求ファイル作成の画面DataGridView行が追加
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントデータ</param>
        private void dataGridView1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            //明細テーブルの背景色を設定
            SetDataGridViewBackColor();
        }

        /// <summary>
        /// 一括請求ファイル作成の画面DataGridView行が削除
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントデータ</param>
        private void dataGridView1_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            //明細テーブルの背景色を設定
            SetDataGridViewBackColor();
        }

        /// <summary>
        /// 一括請求ファイル作成のRowの削除
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントデータ</param>
        private void dataGridView1_DeletedRowsByContextMenu(object sender, EventArgs e)
        {
            //明細テーブルの件数が0件になった場合
            if (this.ViewData.SaikenJohoList.Count == 0)
            {
                //行を追加
                this.ViewData.SaikenJohoList.AddNew();
            }
        }

        /// <summary>
        /// 明細テーブルの背景色を設定
        /// </summary>
        private void SetDataGridViewBackColor()
        {
            // Row 0 and other even rows are white and odd rows get the light cyan, so row 3 gets
            // colour 192,255,255; only columns whose collection index comes after the read-number
            // column are coloured, and the loop covers every row times those columns on each add
            // or remove.
            Color color;
            //行
            for (int j = 0; j < this.dataGridView1.RowCount; j++)
            {
                //1行おきに色を設定
                color = j % 2 != 0 ? Color.FromArgb(192, 255, 255) : Color.FromArgb(255, 255, 255);

                //1行内の列の色を設定
                //読込番号より後の列が対象
                for (int i = this.yomikomiNoDataGridViewTextBoxColumn.Index + 1; i < this.dataGridView1.ColumnCount; i++)
                {
                    //背景色を設定
                    this.dataGridView1[i, j].Style.BackColor = color;
                }
            }
        }

        /// <summary>
        /// 明細テーブルのセルに入ったときのイベント
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントデータ</param>
        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // 列「債務者名」の場合
            if (e.ColumnIndex == saimushaNameDataGridViewTextBoxColumn.DisplayIndex)
            {
                // 入力モードを日本語入力可能にする
                dataGridView1.ImeMode = ImeMode.Hiragana;
            }
            else
            {
                // 入力モードを日本語入力不可能にする
                dataGridView1.ImeMode = ImeMode.Disable;
            }
        }

        /// <summary>
        /// 払込先口座情報取込の読込画面が閉じられたときのイベント
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントデータ</param>
        private void formForwarder_B01_G210View_ForwardFormClosed(object sender, ForwardFormClosedEventArgs e)
        {
            //読込画面を「OK」で閉じた場合のみ以下の処理を行う
            if (e.DialogResult == DialogResult.OK)
            {
                // 払込先口座種別が空白の場合
                if (String.IsNullOrEmpty(this.ViewData.SaikenshaKozaSbtCd))
                {
                    // 払込先口座種別をnullに設定する
                    this.ViewData.SaikenshaKozaSbtCd = null;
                }
            }
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合はtrue</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is null when the designer created no components needing it,
            // so it is checked before disposal.
            if (disposing && components != null)
            {
                // Disposing the container also disposes the components it holds.
                components.Dispose();
            }
            // The base call runs in both the disposing and finalizing paths so the form releases
            // its own handles.
            base.Dispose(disposing);

        }
    }
}
