/*
 * Provides the Windows Forms screen for editing counterparty bank records in a grid bound to
 * ViewData.DataList, which is stored as a CSV under the common application data folder. On load, a
 * missing data file is restored from its "_backup" copy, the file size is checked, and the E01
 * worker fills the grid. The buttons hand work to other workers: E02 loads a CSV the user picks,
 * E09 writes the grid back, and E17 runs after the optional-format import screen closes with OK.
 * Export does not use a worker; it reads the stored file with TextFieldParser and writes a
 * timestamped code page 932 copy to the configured output folder. Grid handlers normalise code
 * columns, switch IME modes, restripe rows and keep at least one row, and every close asks for
 * confirmation.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Diagnostics;
using Microsoft.VisualBasic.FileIO;
using Terasoluna.Windows.Forms;
using Terasoluna.Windows.Forms.Controls;
using Terasoluna.Windows.Forms.Events;
using Terasoluna.Windows.Forms.FormForward;
using Terasoluna.Windows.Forms.MessageNotification;
using Terasoluna.Windows.ViewModel.Validation;
using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using VALNOLIX.ELDAREX.FR.Common.Util;
using V03.ELDAREX.FR.B01.Common;
using App.Transactions.Dto;
using V03.ELDAREX.FR.B01.ViewData;
using V03.ELDAREX.FR.Common.Messages;
using V03.ELDAREX.FR.Controls;
using V03.ELDAREX.FR.Controls.Utils;
using V03.ELDAREX.FR.Properties;

namespace V03.ELDAREX.FR.B01.View
{
    /// <summary>
    ///  画面ID：B01_G100 画面：取引先情報の登録に関する画面クラス
    /// </summary>
    [ScreenIdAttribute("V03_B01_G100View")]
    public partial class B01_G100View : PAssistForm
    {
        /// <summary>
        /// CRLF
        /// </summary>
        private const string CRLF = "\r\n";

        /// <summary>
        /// インスタンス生成
        /// </summary>
        private static SettingsAdapter _settingsAdapter = SettingsAdapter.GetInstance();

        /// <summary>
        /// インスタンス生成
        /// </summary>
        private static AppSettingsAdapter _appSettingsAdapter = AppSettingsAdapter.GetInstance();

        /// <summary>
        /// B01_G100画面のデータクラス
        /// </summary>
        public B01_G100ViewData ViewData { get; set; }

        /// <summary>
        /// PAssistDataGridView用SelState制御クラス
        /// </summary>
        private PAssistDataGridViewSelStateManager SelStateManager { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public B01_G100View()
        {
            // This must run before the next lines, because they read the designer-created grid and
            // E09 worker fields.
            InitializeComponent();
            // Load binds this instance, so reassigning ViewData after Load leaves the binding
            // source on the old object.
            ViewData = ValidatableViewDataManager.CreateViewData<B01_G100ViewData>();
            // The manager is tied to the same E09 worker that koushinButton_Click runs to save the
            // grid.
            this.SelStateManager = new PAssistDataGridViewSelStateManager(this, dataGridView1,
                this.b01_G100_E09EventProcessWorker);

            ControlUtils.ClearControlContextMenu(this);

            //Iconの初期化
            this.Icon = Properties.Resources.PackageAssist;
        }

        /// <summary>
        /// フォームロード押下時のイベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void B01_G100View_Load(object sender, EventArgs e)
        {
            // The grid's row cap comes from the same app settings that supply the data file name
            // and byte-size cap used below.
            dataGridView1.MaxRowCount = _appSettingsAdapter.Data.TorihikisakiCsvFileMaxRow;
            dataGridView1.AutoGenerateColumns = false;
            // The account-type combo offers two or three items depending on KouzaShubetsuKubun.
            // The same branch is repeated after the optional-format import, so the column is
            // rebuilt then too.
            if (_settingsAdapter.Data.KouzaShubetsuKubun)
            {
                this.kouzaShubetsuDataGridViewComboBoxColumn.SetComboItems(B01Util.COMBO_FUTSUU, B01Util.COMBO_TOUZA, B01Util.COMBO_BETSUDAN);
            }
            else
            {
                this.kouzaShubetsuDataGridViewComboBoxColumn.SetComboItems(B01Util.COMBO_FUTSUU, B01Util.COMBO_TOUZA);
            }
            this.b01_G100ViewDataBindingSource.DataSource = this.ViewData;
            // On Mono, the grid is bound straight to DataList through a binding source with no
            // DataMember. The grid's DataSource is set to null first and then reassigned, so it
            // rebinds to that source.
            if (System.Type.GetType("Mono.Runtime") != null) { this.dataListBindingSource.DataMember = string.Empty; this.dataListBindingSource.DataSource = this.ViewData.DataList; this.dataGridView1.DataSource = null; this.dataGridView1.DataSource = this.dataListBindingSource; } // Mono: DataMember を親の BindingSource 越しにたどらない
            // 行を追加しておく(CRUDに対するイベントのタイミングがDataSourceにバインドした時に走っているっぽいので最初に行を追加しておく)
            this.ViewData.DataList.AddNew();

            // The finally block restores the cursor and reactivates the form on every exit,
            // including the early returns for a missing or oversized file.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // The path is CommonApplicationData, then DirName, then TorihikisakiCsvFileName.
                // csvShutsuryokuButton_Click builds the identical path to read for export.
                string filePath = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), _appSettingsAdapter.Data.DirName), _appSettingsAdapter.Data.TorihikisakiCsvFileName);
                if (!File.Exists(filePath))
                {
                    // If only "<path>_backup" exists, it is renamed back to the main name before
                    // loading. If neither file exists, the grid keeps the single empty row added
                    // above.
                    String bottom = String.Format("{0}_backup", filePath);
                    if (!File.Exists(bottom))
                    {
                        return;
                    }
                    else
                    {
                        // A failing move is not caught here; the exception leaves Load after the
                        // finally block has run.
                        File.Move(bottom, filePath);
                    }
                }

                // The cap is in bytes and the test is strict. A file exactly at the cap loads,
                // while one byte over shows W0029 and leaves only the empty row.
                if (_appSettingsAdapter.Data.TorihikisakiCsvFileMaxSize < new FileInfo(filePath).Length)
                {
                    MessageNotifier.ShowErrorMessage(WarnMessages.W0029);
                    return;
                }
                else
                {
                    // The worker receives no file argument; the path reaches it only through
                    // ViewData.FilePathText, so this assignment must come first.
                    this.ViewData.FilePathText = filePath;
                    // The object returned by GetUsableListChanged is disposed as soon as the
                    // worker returns, so its scope covers just this load.
                    using (var d = dataGridView1.GetUsableListChanged())
                    {
                        this.b01_G100_E01EventProcessWorker.RunWorker();
                    }
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
                this.Activate();
            }

        }

        /// <summary>
        /// CSVファイル読込ボタン ボタンクリック時のイベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void csvYomikomiButton_Click(object sender, EventArgs e)
        {
            // The dialog starts in the configured output folder, which is the same folder export
            // writes to.
            openFileDialog1.InitialDirectory = _settingsAdapter.Data.FileShutsuryokuSaki;

            //ファイル選択ダイアログ
            if (DialogResult.OK != openFileDialog1.ShowDialog())
            {
                return;
            }
            //メッセージ表示(変更しますか)
            if (!MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0008))
            {
                return;
            }

            string filePath = openFileDialog1.FileName;

            //  選択されたファイルが存在するかチェックする
            if (!File.Exists(filePath))
            {
                //ファイルが開けなかった時のエラーとする
                //メッセージ表示(ファイルが開けませんでした。)
                MessageNotifier.ShowErrorMessage(WarnMessages.W0001);
                return;
            }

            //サイズオーバーのチェック
            if (new FileInfo(openFileDialog1.FileName).Length > _appSettingsAdapter.Data.TorihikisakiCsvFileMaxSize)
            {
                // As in Load, a file exactly at the cap passes. Here an oversized user-picked file
                // reports W0012 instead of W0029, and nothing is read.
                MessageNotifier.ShowErrorMessage(WarnMessages.W0012);
                return;
            }

            try
            {

                // The cursor is set inside the try block, so the finally block restores it even if
                // the worker throws.
                this.Cursor = Cursors.WaitCursor;
                this.ViewData.FilePathText = filePath;
                EventProcessResult result = null;
                using (var d = dataGridView1.GetUsableListChanged())
                {
                    result = this.b01_G100_E02EventProcessWorker.RunWorker();
                }

                // The result is null-checked before IsSuccess is read. On failure nothing more is
                // shown here and the path stays in FilePathText.
                if (result != null && result.IsSuccess)
                {
                    //データの反映に成功
                    MessageNotifier.ShowInformationMessage(InfoMessgaes.I0009);
                }

            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// CSVファイル出力 ボタンクリック時のイベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void csvShutsuryokuButton_Click(object sender, EventArgs e)
        {
            //メッセージ表示(出力してよろしいでしょうか)
            if (!MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0022))
            {
                return;
            }

            // Export copies the stored data file, not the grid. Unsaved grid edits appear in the
            // output only after the update button has written them.
            string outputBeforePath = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), _appSettingsAdapter.Data.DirName), _appSettingsAdapter.Data.TorihikisakiCsvFileName);
            if (!File.Exists(outputBeforePath))
            {
                // When no data file exists yet, I0013 is shown and no output folder or file is
                // touched.
                MessageNotifier.ShowInformationMessage(InfoMessgaes.I0013);
                return;
            }

            // CSVファイル出力 変数宣言
            string dateTime = DateTime.Now.ToString(B01Util.YYYYMMDDHHMMSS);
            string output = _settingsAdapter.Data.FileShutsuryokuSaki;
            String[] titleColumns = new String[] { };
            List<TorihikisakiJoho> torihikisakiJohoList = new List<TorihikisakiJoho>();

            // 出力元データを読込、出力リストへ格納し、行登録を行う。
            using (TextFieldParser parser = new TextFieldParser(outputBeforePath, System.Text.Encoding.Default))
            {
                // Fields are comma-delimited, may be quoted, and keep surrounding spaces. Reading
                // uses System.Text.Encoding.Default, while writing below uses code page 932.
                parser.TextFieldType = FieldType.Delimited;
                parser.SetDelimiters(",");
                parser.HasFieldsEnclosedInQuotes = true;
                parser.TrimWhiteSpace = false;
                // The first record is taken as the header and is not added to the list.
                titleColumns = parser.ReadFields();
                while (!parser.EndOfData)
                {
                    // Fields map by position: 0 user number, 1 name, 2 bank code, 3 branch code, 4
                    // account type, 5 account number, 6 ID. A record with fewer than seven fields
                    // throws IndexOutOfRangeException here.
                    string[] columns = parser.ReadFields();

                    TorihikisakiJoho dto = new TorihikisakiJoho();
                    dto.RiyoushaBangou = columns[0];
                    dto.TorihikisakiMei = columns[1];
                    dto.BankCode = columns[2];
                    dto.ShitenCode = columns[3];
                    dto.KouzaShubetsu = columns[4];
                    dto.KouzaBangou = columns[5];
                    dto.TorihikisakiId = columns[6];
                    torihikisakiJohoList.Add(dto);
                }
            }

            // 出力先ディレクトリが存在しなければ作成する。
            if (!Directory.Exists(output))
            {
                // Creation errors map to separate messages: IOException shows W0038 and access
                // denied shows W0037. Either one ends the export.
                try
                {
                    Directory.CreateDirectory(output);
                }
                catch (System.IO.IOException)
                {
                    MessageNotifier.ShowErrorMessage(WarnMessages.W0038);
                    return;
                }
                catch (System.UnauthorizedAccessException)
                {
                    MessageNotifier.ShowErrorMessage(WarnMessages.W0037);
                    return;
                }
            }

            try
            {
                // Any exception from listing the folder or setting its attributes is reported as
                // W0037, and the export stops before any file is written.
                DirectoryInfo dir = new DirectoryInfo(output);
                dir.GetFiles();
                dir.Attributes = FileAttributes.Directory;
            }
            catch (Exception ex)
            {
                MessageNotifier.ShowErrorMessage(WarnMessages.W0037);
                return;
            }

            // The name is the fixed prefix, an underscore, the timestamp in B01Util.YYYYMMDDHHMMSS
            // format taken above, and ".csv".
            string outputFileName = String.Format("{0}_{1}.csv", CommonItem.FILENAME_TORIHIKISAKI_JYOHO_NAME, dateTime);
            // The file name is appended directly to the string B01Util.GetDir returns for the
            // folder, without Path.Combine.
            string outputPath = new StringBuilder(B01Util.GetDir(output)).Append(outputFileName).ToString();
            try
            {
                // The append argument is false, so a second export within the same second
                // overwrites the first file of that name.
                using (System.IO.StreamWriter writer = new StreamWriter(outputPath, false, System.Text.Encoding.GetEncoding(932)))
                {
                    writer.WriteLine(titleColumns[0]);
                    // ※CSVファイル出力設定の内容いかんによらず、書式はデータグリッドビュー表示と相違しないように統一する
                    foreach (TorihikisakiJoho dto in torihikisakiJohoList)
                    {
                        StringBuilder csvBuilder = new StringBuilder();
                        // Fields are written in the order they were read, so the export keeps the
                        // stored column order. Only the first field is built with B01Util.EMPTY as
                        // its first argument.
                        csvBuilder.Append(B01Util.GetCsvField(B01Util.EMPTY, dto.RiyoushaBangou));
                        csvBuilder.Append(B01Util.GetCsvField(B01Util.FS, dto.TorihikisakiMei));
                        csvBuilder.Append(B01Util.GetCsvField(B01Util.FS, dto.BankCode));
                        csvBuilder.Append(B01Util.GetCsvField(B01Util.FS, dto.ShitenCode));
                        csvBuilder.Append(B01Util.GetCsvField(B01Util.FS, dto.KouzaShubetsu));
                        csvBuilder.Append(B01Util.GetCsvField(B01Util.FS, dto.KouzaBangou));
                        csvBuilder.Append(B01Util.GetCsvField(B01Util.FS, dto.TorihikisakiId));
                        writer.WriteLine(csvBuilder);
                    }
                }
            }
            catch (System.UnauthorizedAccessException)
            {
                // Only access-denied errors are caught here; other write errors such as
                // IOException propagate out of the handler.
                MessageNotifier.ShowErrorMessage(WarnMessages.W0037);
                return;
            }


            // メッセージ：（出力したファイルが保存された）フォルダを開きますか？
            if (MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0011))
            {
                // On Mono the export still completes, but the folder is not opened.
                if (System.Type.GetType("Mono.Runtime") != null) return; // Mono はフォルダを開けない（Win32Exception）
                // This passes the folder path to Process.Start, which opens it with the shell's
                // default handler.
                Process.Start(Path.GetDirectoryName(outputPath));
            }
            return;
        }

        /// <summary>
        /// 「戻る」ボタン押下時のイベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void modoruButton_Click(object sender, EventArgs e)
        {
            // Closing raises B01_G100_formClosing, so the I0020 confirmation still applies and can
            // cancel this.
            this.Close();
        }


        /// <summary>
        /// 「入力内容でファイルを更新して終了」ボタン押下時のイベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void koushinButton_Click(object sender, EventArgs e)
        {
            // メッセージ表示(更新をしてよろしいでしょうか)
            if (!MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0010))
            {
                return;
            }

            try
            {
                // 口座情報マスタを事前に取得しておく
                B01_G100ViewData.CreateBankInfoHashSet();
                B01_G100ViewData.ClearBankInfoHashSet();
                B01_G100ViewData.CreateTorihikisakiIdHashSet();
                B01_G100ViewData.ClearTorihikisakiIdHashSet();
                // The wait cursor is set after the cache calls. The finally block clears both
                // caches and restores the cursor whether E09 succeeds, fails or throws.
                this.Cursor = Cursors.WaitCursor;
                if (this.b01_G100_E09EventProcessWorker.RunWorker().IsSuccess)
                {
                    MessageNotifier.ShowInformationMessage(InfoMessgaes.I0012);
                }
            }
            finally
            {
                // キャッシュを破棄する
                B01_G100ViewData.ClearBankInfoHashSet();
                B01_G100ViewData.ClearTorihikisakiIdHashSet();
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 取引先情報の登録用データグリッドビューの行追加時のイベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Every row is restriped on each event, not just the added range, so the work grows
            // with the row count. Odd-indexed rows (1, 3, 5…) get a light cyan and even rows
            // white. Neither argument is read.
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                if (i % 2 != 0)
                {
                    for (int j = 0; j < dataGridView1.ColumnCount; j++)
                    {
                        dataGridView1[j, i].Style.BackColor = Color.FromArgb(192, 255, 255);
                    }
                }
                else
                {
                    for (int j = 0; j < dataGridView1.ColumnCount; j++)
                    {
                        dataGridView1[j, i].Style.BackColor = Color.FromArgb(255, 255, 255);
                    }
                }
            }
        }

        /// <summary>
        /// 取引先情報の登録用データグリッドビューの行削除時のイベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // Passing null works because the handler reads neither argument. A removal shifts the
            // indices of later rows, so the whole grid must be restriped.
            dataGridView1_RowsAdded(null, null);
        }

        /// <summary>
        /// フォームクローズ時のイベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void B01_G100_formClosing(object sender, FormClosingEventArgs e)
        {
            // Declining the prompt cancels every close path, including the back button and the
            // window's close box.
            if (!MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0020))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        ///  行削除を実行後に行数が0行になっていたら、行を追加する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_DeletedRowsByContextMenu(object sender, EventArgs e)
        {
            // A context-menu delete that empties the list leaves one blank row. EndNew(0) commits
            // it, so it stays as a normal row instead of a pending new one.
            if (this.ViewData.DataList.Count == 0)
            {
                this.ViewData.DataList.AddNew();
                //行を編集済にしておく
                this.ViewData.DataList.EndNew(0);
            }
        }

        /// <summary>
        /// データグリッドビューセル選択時のイベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            //IME対応のカラムを選択した場合、IMEオンにする
            if (e.ColumnIndex == torihikisakiMeiDataGridViewTextBoxColumn.DisplayIndex)
            {
                // The name column gets Hiragana input, the ID column has the IME off, and every
                // other column has the IME disabled. Each match is against the column's
                // DisplayIndex.
                dataGridView1.ImeMode = ImeMode.Hiragana;
            }
            else if(e.ColumnIndex == torihikisakiIdDataGridViewTextBoxColumn.DisplayIndex){
                dataGridView1.ImeMode = ImeMode.Off;
            }
            else
            {
                dataGridView1.ImeMode = ImeMode.Disable;
            }
        }

        /// <summary>
        /// データグリッドビューセルの内容が入力された場合のイベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        /// <summary>
        /// データグリッドビューセルの内容が変更された場合のイベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Normalised values are written back through ViewData.DataList rather than the cell,
            // so the grid picks them up via binding. Events with a negative RowIndex are skipped
            // in every branch.
            if (e.ColumnIndex == riyoushaBangouDataGridViewTextBoxColumn.Index)
            {
                // 利用者番号カラムのセルだったら
                if (e.RowIndex >= 0 && B01Util.IsMaxAlphaNumeric(this.ViewData.DataList[e.RowIndex].RiyoushaBangou, B01Util.RIYOUSHA_BANGOU_COLUMN_LENGTH))
                {
                    // 利用者番号カラムが数値で９桁文字入力されていたら
                    String str = this.ViewData.DataList[e.RowIndex].RiyoushaBangou;
                    // The user number is the only column here that is also upper-cased after
                    // padding.
                    this.ViewData.DataList[e.RowIndex].RiyoushaBangou = B01Util.Left0Pad9Dig(str).ToUpper();
                }
            }
            else if (e.ColumnIndex == bankCodeDataGridViewTextBoxColumn.Index)
            {
                // 金融機関コードカラムのセルだったら
                if (e.RowIndex >= 0)
                {
                    if (B01Util.IsMaxNumeric(this.ViewData.DataList[e.RowIndex].BankCode, B01Util.BANK_CODE_COLUMN_LENGTH))
                    {
                        // 金融機関コードカラムが数値で４桁文字入力されていたら
                        String str = this.ViewData.DataList[e.RowIndex].BankCode;
                        // When B01Util.IsMaxNumeric rejects the value, it is left exactly as
                        // typed; the same holds for the branch and account columns below.
                        this.ViewData.DataList[e.RowIndex].BankCode = B01Util.Left0Pad4Dig(str);
                    }
                }

            }
            else if (e.ColumnIndex == shitenCodeDataGridViewTextBoxColumn.Index)
            {
                // 支店コードカラムのセルだったら
                if (e.RowIndex >= 0)
                {
                    if (B01Util.IsMaxNumeric(this.ViewData.DataList[e.RowIndex].ShitenCode, B01Util.SHITEN_CODE_COLUMN_LENGTH))
                    {
                        // 支店コードカラムが数値で３桁文字入力されていたら
                        String str = this.ViewData.DataList[e.RowIndex].ShitenCode;
                        this.ViewData.DataList[e.RowIndex].ShitenCode = B01Util.Left0Pad3Dig(str);
                    }
                }
            }
            else if (e.ColumnIndex == kouzaBangouDataGridViewTextBoxColumn.Index)
            {
                // 口座番号カラムのセルだったら
                if (e.RowIndex >= 0)
                {
                    if (B01Util.IsMaxNumeric(this.ViewData.DataList[e.RowIndex].KouzaBangou, B01Util.KOUZA_BANGOU_COLUMN_LENGTH))
                    {
                        // 口座番号カラムが数値で７桁文字入力されていたら
                        String str = this.ViewData.DataList[e.RowIndex].KouzaBangou;
                        this.ViewData.DataList[e.RowIndex].KouzaBangou = B01Util.Left0Pad7Dig(str);
                    }
                }
            }

        }
        /// <summary>
        /// 任意形式CSVファイル読込ボタン ボタンクリック時のイベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void csvYomikomiButton_optionalFormat_Click(object sender, EventArgs e)
        {
            // This only opens the import screen; the grid is reloaded in
            // formForwarder_B01_G120_View_ForwardFormClosed after the screen closes.
            this.formForwarder_B01_G120View.Forward();
        }

        /// <summary>
        /// 任意形式CSVファイル読込ボタン画面が閉じられたときのイベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void formForwarder_B01_G120_View_ForwardFormClosed(object sender, ForwardFormClosedEventArgs e)
        {
            // Any result other than OK leaves the grid and the combo items unchanged.
            if (e.DialogResult == DialogResult.OK)
            {
                if (_settingsAdapter.Data.KouzaShubetsuKubun)
                {
                    this.kouzaShubetsuDataGridViewComboBoxColumn.SetComboItems(B01Util.COMBO_FUTSUU, B01Util.COMBO_TOUZA, B01Util.COMBO_BETSUDAN);
                }
                else
                {
                    this.kouzaShubetsuDataGridViewComboBoxColumn.SetComboItems(B01Util.COMBO_FUTSUU, B01Util.COMBO_TOUZA);
                }

                try
                {

                    this.Cursor = Cursors.WaitCursor;
                    EventProcessResult result = null;
                    using (var d = dataGridView1.GetUsableListChanged())
                    {
                        // E17 runs inside the same GetUsableListChanged scope used for the other
                        // grid loads.
                        result = this.b01_G100_E17EventProcessWorker.RunWorker();
                    }

                    // On failure the handler returns silently, and the finally block still
                    // restores the cursor.
                    if (!result.IsSuccess)
                    {
                        return;
                    }

                    // 取引先ID切り捨て、取引先名切り捨て、追記開始行番号のいずれかが空文字でないなら
                    if (Boolean.Parse(this.ViewData.TorihikisakiIdCutOffFlg) || Boolean.Parse(this.ViewData.TorihikisakiNameCutOffFlg) || !String.IsNullOrEmpty(this.ViewData.TsuikiStartLineNo))
                    {
                        // The message lines are appended in order: start row, name truncation,
                        // then ID truncation, each ending in CRLF. If TsuikiStartLineNo is empty,
                        // infoMessage stays null, and += treats null as an empty string.
                        String infoMessage = null;
                        if (!String.IsNullOrEmpty(this.ViewData.TsuikiStartLineNo))
                        {
                            infoMessage = String.Format(InfoMessgaes.I0073, this.ViewData.TsuikiStartLineNo) + CRLF;
                        }
                        if (Boolean.Parse(this.ViewData.TorihikisakiNameCutOffFlg))
                        {
                            infoMessage += (String.Format(InfoMessgaes.I0074, new String[] { "取引先名", "15", "16" }) + CRLF);
                        }
                        if (Boolean.Parse(this.ViewData.TorihikisakiIdCutOffFlg))
                        {
                            infoMessage += (String.Format(InfoMessgaes.I0074, new String[] { "取引先ID", "24", "25" }) + CRLF);
                        }
                        MessageNotifier.ShowInformationMessage(infoMessage);
                    }
                }
                finally
                {
                    // The cursor is restored on the success, early-return and exception paths.
                    this.Cursor = Cursors.Default;
                }
            }
        }
    }
}
