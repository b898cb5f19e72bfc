/*
 * Lets the user edit a list of account rows in a grid bound to B01_G200ViewData, and moves those
 * rows between a CSV file under the common application data folder and files the user picks. Load
 * restores that file from its _backup copy when needed, checks its size and runs the E01 worker to
 * fill DataList. The read button runs E02 on a chosen file. The update button runs E09, with
 * static duplicate-check hash sets prepared before it and cleared after it. Export skips the
 * workers: it parses the stored file itself and writes a timestamped CSV whose layout and header
 * depend on the SeikyushaRiyoshaNoSanshoMoto setting. Grid events keep row colours alternating,
 * set an IME mode per column, keep at least one row and pad numeric codes.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Text;
using Microsoft.VisualBasic.FileIO;
using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.B01.Common;
using App.Transactions.Dto;
using V03.ELDAREX.FR.B01.ViewData;
using V03.ELDAREX.FR.Common.Messages;
using V03.ELDAREX.FR.Controls;
using V03.ELDAREX.FR.Controls.Utils;
using V03.ELDAREX.FR.Properties;
using Terasoluna.BizLogic;
using Terasoluna.Windows.Forms;
using Terasoluna.Windows.Forms.Events;
using Terasoluna.Windows.Forms.FormForward;
using Terasoluna.Windows.Forms.MessageNotification;
using Terasoluna.Windows.ViewModel.Validation;
using Terasoluna.Windows.Forms.ValidationProviderWithNotifier;
using Terasoluna.Windows.Forms.Controls;
using System.Data.SqlClient;
using System.Collections.Generic;
using Terasoluna.Windows.Forms.ValidationSummaryWithNotifier;


namespace V03.ELDAREX.FR.B01.View
{
    [ScreenId("V03_B01_G200View")]
    public partial class B01_G200View : PAssistForm
    {
        /// <summary>
        /// Singleton adapters shared by every instance of this form; settings are read through Data
        /// when each handler runs rather than copied into fields here.
        /// </summary>
        private static readonly SettingsAdapter _settingsAdapter = SettingsAdapter.GetInstance();

        /// <summary>
        /// Supplies the folder name, file name, row limit and size limit used for the stored CSV.
        /// </summary>
        private static readonly AppSettingsAdapter _appSettingsAdapter = AppSettingsAdapter.GetInstance();
        /// <summary>
        /// ViewData
        /// </summary>
        public B01_G200ViewData ViewData { get; set; }
        /// <summary>
        /// Built in the constructor around dataGridView1 and the E09 worker, and kept here so it
        /// lives as long as the form.
        /// </summary>
        private PAssistDataGridViewSelStateManager SelStateManager { get; set; }

        public B01_G200View()
        {
            // Must run first: the grid, columns, binding sources and workers used below are all
            // created by the designer code.
            InitializeComponent();
            // ViewData comes from the validation framework's factory rather than from a
            // constructor call; Load later makes it the binding source's data.
            this.ViewData = ValidatableViewDataManager.CreateViewData<B01_G200ViewData>();
            // The worker array given to the selection manager holds only the E09 update worker,
            // the same one koushinButton_Click runs.
            this.SelStateManager = new PAssistDataGridViewSelStateManager(this, dataGridView1, new EventProcessWorker[] { b01_G200_E09EventProcessWorker });

            //コントロールのDeleteキーでのコンテキストメニュー削除を解除
            V03.ELDAREX.FR.Controls.Utils.ControlUtils.ClearControlContextMenu(this);
            //フォームのアイコンはアプリケーションごとの指定
            this.Icon = V03.ELDAREX.FR.Properties.Resources.PackageAssist;
        }


        /// <summary>
        /// 画面ロード時の処理.
        /// ------------------------------------------------------------.
        ///  履歴:2012/02/02 新規作成.
        /// ------------------------------------------------------------.
        /// </summary>
        /// <param name="sender">Object型オブジェクト</param>
        /// <param name="e">EventArgs型オブジェクト</param>
        private void B01_G200View_Load(object sender, EventArgs e)
        {
            //データグリッドビュー最大件数の設置
            this.dataGridView1.MaxRowCount = _appSettingsAdapter.Data.ShanaikouzaCsvFileMaxRow;

            //自動的にカラムを作成する値を False に設定
            this.dataGridView1.AutoGenerateColumns = false;

            //コード管理の口座区分をチェックする場合専用口座フラグの値を設定する
            if (_settingsAdapter.Data.KouzaShubetsuKubun)
            {
                //口座種別名にコンボボックスの値を格納する
                kouzaShubetsuDataGridViewComboColumn.SetComboItems(new PAssistComboItem[]
                                                                    {
                                                                        B01Util.COMBO_FUTSUU
                                                                        ,B01Util.COMBO_TOUZA
                                                                        ,B01Util.COMBO_BETSUDAN
                                                                    });
            }
            else
            {
                //口座種別名にコンボボックスの値を格納する
                kouzaShubetsuDataGridViewComboColumn.SetComboItems(new PAssistComboItem[]
                                                                    {
                                                                        B01Util.COMBO_FUTSUU
                                                                        ,B01Util.COMBO_TOUZA
                                                                    });
            }

            //指定されたデータ ソース内の各項目にバインド
            b01G200ViewDataBindingSource.DataSource = this.ViewData;
            // On the Mono runtime the grid is bound to dataListBindingSource pointed straight at
            // DataList with no DataMember; setting the grid's DataSource to null first makes the
            // next assignment a fresh binding.
            if (System.Type.GetType("Mono.Runtime") != null) { this.dataListBindingSource.DataMember = string.Empty; this.dataListBindingSource.DataSource = this.ViewData.DataList; this.dataGridView1.DataSource = null; this.dataGridView1.DataSource = this.dataListBindingSource; } // Mono: DataMember を親の BindingSource 越しにたどらない

            // 空の明細行追加
            this.ViewData.DataList.AddNew();
            // The finally block below restores this cursor and reactivates the form, including
            // after each early return inside the try.
            this.Cursor = Cursors.WaitCursor;


            try
            {
                //利用者番号の列をピッタグリッドビューから削除
                if (_settingsAdapter.Data.SeikyushaRiyoshaNoSanshoMoto == true)
                {
                    // Once this column is removed from the grid, its Index becomes -1, so the
                    // RiyoushaBangou branch of dataGridView1_CellValueChanged never matches a
                    // cell.
                    this.dataGridView1.Columns.Remove("riyoushaBangouDataGridViewTextBoxColumn");
                }

                //インポート・エクスポートパス
                String path = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), _appSettingsAdapter.Data.DirName),
                                       _appSettingsAdapter.Data.ShanaikouzaCsvFileName_Ver3);
                //インポート・エクスポートパスが存在チェック
                if (!File.Exists(path))
                {
                    //バックアップ存在チェック
                    string BackupFileName = string.Format("{0}_backup", path);
                    // The backup name is the full path with _backup appended; for example, a path
                    // ending in accounts.csv is looked for as accounts.csv_backup.
                    if (!File.Exists(BackupFileName))
                    {
                        // With neither file present, load ends with only the blank row added
                        // above. FilePathText stays unset and no worker runs.
                        return;
                    }
                    // The backup is moved into place, not copied, so the _backup file no longer
                    // exists afterwards.
                    File.Move(BackupFileName, path);
                }

                //ファイル サイズは規定値を超えないか
                if (_appSettingsAdapter.Data.ShanaikouzaCsvFileMaxSize < new FileInfo(path).Length)
                {
                    //警告メッセージ画面.
                    MessageNotifier.ShowErrorMessage(WarnMessages.W0029);
                    // An oversized stored file is not read at all, and the grid keeps only its
                    // blank row.
                    return;
                }
                // The path goes into ViewData before the worker starts, so it is already there
                // while E01 runs.
                this.ViewData.FilePathText = path;

                // The scope from GetUsableListChanged is disposed whether the worker returns or
                // throws; the worker's result is not checked on load.
                using (this.dataGridView1.GetUsableListChanged())
                {
                    // データ取得
                    this.b01_G200_E01EventProcessWorker.RunWorker();
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
                // Activate brings the form to the foreground again after any message box or worker
                // run above.
                this.Activate();
            }
        }

        /// <summary>
        /// CSV読込クリック処理.
        /// ------------------------------------------------------------.
        /// <履歴>.
        /// 2014/06/19 仕様変更(PAS-506) 初期値を出力先に変更..
        /// ------------------------------------------------------------.
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントデータ</param>
        private void csvYomikomiButton_Click(object sender, EventArgs e)
        {
            //取りあえず作るだけのフォルダパス
            this.openFileDialog1.InitialDirectory = _settingsAdapter.Data.FileShutsuryokuSaki;
            // The dialog opens in FileShutsuryokuSaki, the same folder the export handler writes
            // to.
            if (DialogResult.OK != this.openFileDialog1.ShowDialog())
            {
                return;
            }

            //確認メッセージ画面.
            if (!MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0008))
            {
                // Declining the confirmation leaves both the grid and FilePathText untouched.
                return;
            }

            String path = this.openFileDialog1.FileName;

            //取り込むファイルの存在チェック
            if (!File.Exists(path))
            {
                //警告メッセージ画面.
                MessageNotifier.ShowErrorMessage(WarnMessages.W0001);
                // The existence check also covers a file that disappears between closing the
                // dialog and answering the confirmation.
                return;
            }
            //ファイル サイズは規定値を超えないか
            if (new FileInfo(this.openFileDialog1.FileName).Length > _appSettingsAdapter.Data.ShanaikouzaCsvFileMaxSize)
            {
                //警告メッセージ画面.
                MessageNotifier.ShowErrorMessage(WarnMessages.W0012);
                // This is the same ShanaikouzaCsvFileMaxSize limit used on load, but with a
                // different message. A file exactly at the limit is accepted, because only a
                // greater length fails.
                return;
            }

            try
            {
                this.Cursor = Cursors.WaitCursor;
                // FilePathText keeps the chosen path after the import, whether or not the import
                // succeeds.
                this.ViewData.FilePathText = path;

                EventProcessResult result = null;
                using (this.dataGridView1.GetUsableListChanged())
                {
                    // CSV読込
                    result = this.b01_G200_E02EventProcessWorker.RunWorker();
                }
                // The information message appears only for a non-null, successful result; a failed
                // result shows nothing further here.
                if (result != null && result.IsSuccess)
                {
                    // 正常終了メッセージ表示
                    MessageNotifier.ShowInformationMessage(InfoMessgaes.I0009);
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// CSV出力クリック処理.
        /// ------------------------------------------------------------.
        /// <履歴>.
        /// 2012/02/12.
        /// </履歴>.
        /// ------------------------------------------------------------.
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントデータ</param>
        /// @BusinessLogic
        /// 1)CSVファイルが出力対象が既存のファイルと同名場合はファイル名の後ろに.
        /// 出力するファイルの時刻（YYYYMMDD_HH24MISS.CSV）を追加.
        /// 2)出力が成功場合.
        /// - 外部プロセスの実行で完了情報を応答.
        /// 3)出力が失敗場合.
        /// - 処理を失敗することを応答.
        private void csvShutsuryokuButton_Click(object sender, EventArgs e)
        {
            // 確認画面表示
            if (!MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0022))
            {
                return;
            }
            // Export always reads the stored application-data CSV, not the grid, so grid edits
            // that have not been saved by the update button are not included.
            string path = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), _appSettingsAdapter.Data.DirName),
                                    _appSettingsAdapter.Data.ShanaikouzaCsvFileName_Ver3);

            if (!File.Exists(path))
            {
                //結果を表示
                MessageNotifier.ShowInformationMessage(InfoMessgaes.I0014);
                // When there is no stored file yet, an information message is shown and nothing is
                // written.
                return;
            }

            // One timestamp, formatted with B01Util.YYYYMMDDHHMMSS, goes into the export file
            // name. Repeated exports therefore get distinct names unless two produce the same
            // formatted string.
            String strDate = DateTime.Now.ToString(B01Util.YYYYMMDDHHMMSS);
            string outputName = null;
            // The setting chooses the layout. True selects the SYSTEM code, which writes seven
            // fields without RiyoushaBangou. False selects the SHANAIKOZA code, which writes all
            // eight fields. The file name and header chosen below follow the same choice.
            if (_settingsAdapter.Data.SeikyushaRiyoshaNoSanshoMoto == true)
            {
                outputName = CommonCode.SEIKYUSHARIYOSHANOSANSHOMOTO_SYSTEM;
            }
            else
            {
                outputName = CommonCode.SEIKYUSHARIYOSHANOSANSHOMOTO_SHANAIKOZA;
            }

            List<ShanaiKozaJoho> dataList = new List<ShanaiKozaJoho>();

            // The stored file is read with Encoding.Default, but the export is written with code
            // page 932; the two encodings match only where the system code page is 932.
            using (TextFieldParser parser = new Microsoft.VisualBasic.FileIO.TextFieldParser(path, System.Text.Encoding.Default))
            {
                parser.TextFieldType = FieldType.Delimited;
                parser.SetDelimiters(",");
                // Quoted fields may contain commas, and spaces around values are kept as part of
                // the data.
                parser.HasFieldsEnclosedInQuotes = true;
                parser.TrimWhiteSpace = false;
                // The first record is read and discarded as the header. On an empty file
                // ReadFields returns null here and the loop below does not run, so only a header
                // line is exported.
                parser.ReadFields();
                while (!parser.EndOfData)
                {
                    // Each record must have at least eight fields. A shorter one throws
                    // IndexOutOfRangeException below and ends the export before any output file is
                    // opened.
                    string[] readFields = parser.ReadFields();
                    ShanaiKozaJoho ShanaiKozaJoho = new ShanaiKozaJoho();

                    // Fields map by position, from 0 for RiyoushaBangou to 7 for ShanaiKouzaId, in
                    // the same order the eight-field layout writes them back.
                    ShanaiKozaJoho.RiyoushaBangou = readFields[0];
                    ShanaiKozaJoho.RiyoushaMei = readFields[1];
                    ShanaiKozaJoho.RiyoushaKana = readFields[2];
                    ShanaiKozaJoho.BankCode = readFields[3];
                    ShanaiKozaJoho.ShitenCode = readFields[4];
                    ShanaiKozaJoho.KouzaShubetsu = readFields[5];
                    ShanaiKozaJoho.KouzaBangou = readFields[6];
                    ShanaiKozaJoho.ShanaiKouzaId = readFields[7];
                    dataList.Add(ShanaiKozaJoho);
                }
            }

            //取りあえず作るだけのフォルダパス
            string folderPath = _settingsAdapter.Data.FileShutsuryokuSaki;
            //取りあえず作るだけのファイル名
            string exportName = null;
            // The file name prefix follows the layout: FILENAME_SHANAIKOZA_JYOHO_NAME for the
            // SYSTEM code, otherwise FILENAME_SHANAIKOZA_RIYOSHANOARI_NAME, each followed by
            // _<timestamp>.csv.
            if (outputName.Equals(CommonCode.SEIKYUSHARIYOSHANOSANSHOMOTO_SYSTEM))
            {
                exportName = String.Format("{0}_{1}.csv", CommonItem.FILENAME_SHANAIKOZA_JYOHO_NAME, strDate);
            }
            else
            {
                exportName = String.Format("{0}_{1}.csv", CommonItem.FILENAME_SHANAIKOZA_RIYOSHANOARI_NAME, strDate);
            }
            // 出力フォルダがない場合
            if (!Directory.Exists(folderPath))
            {
                // Each of the two handled exception types shows its own message, and the export
                // stops on either one.
                try
                {
                    Directory.CreateDirectory(folderPath);
                }
                catch (IOException)
                {
                    MessageNotifier.ShowErrorMessage(WarnMessages.W0038);
                    return;
                }
                catch (UnauthorizedAccessException)
                {
                    MessageNotifier.ShowErrorMessage(WarnMessages.W0037);
                    return;
                }
            }
            try
            {
                // GetFiles throws if the folder cannot be listed, and assigning Attributes throws
                // if the folder cannot be changed. Any exception here shows W0037 and stops the
                // export.
                DirectoryInfo exportDirInfo = new DirectoryInfo(folderPath);
                //書き込みできるかをチェック
                exportDirInfo.GetFiles();
                // Assigning only FileAttributes.Directory also clears flags such as ReadOnly or
                // Hidden on the folder.
                exportDirInfo.Attributes = FileAttributes.Directory;
            }
            catch (Exception)
            {
                //警告メッセージ
                MessageNotifier.ShowErrorMessage(WarnMessages.W0037);
                return;
            }
            //フォルダパス +ファイル名
            String filePath = new StringBuilder(B01Util.GetDir(folderPath)).Append(exportName).ToString();

            //出力
            try
            {
                // append is false, so a file with the same name is overwritten; the text is
                // encoded with code page 932 (Shift_JIS). The file name is appended directly to
                // the GetDir result, with no separator added here.
                using (StreamWriter writer = new StreamWriter(filePath, false, Encoding.GetEncoding(932)))
                {
                    // The header line is one of two CommonCode constants, matching the layout
                    // chosen from the setting.
                    if (outputName.Equals(CommonCode.SEIKYUSHARIYOSHANOSANSHOMOTO_SHANAIKOZA))
                    {
                        //ヘッダー書き込みます
                        writer.WriteLine(CommonCode.CSVFILESYUBETSUCODE_SYANAI_KOUZA_JYOHO_RIYOSHANO);
                    }
                    else
                    {
                        //ヘッダー書き込みます
                        writer.WriteLine(CommonCode.CSVFILESYUBETSUCODE_SYANAI_KOUZA_JYOHO);
                    }
                    //データ書き込みます
                    foreach (var dataColumn in dataList)
                    {
                        //社内口座情報（利用者番号あり）の時
                        StringBuilder str = new StringBuilder();
                        #region データの構造作る
                        // Each row is rebuilt field by field. The first call passes B01Util.EMPTY
                        // as its leading argument to GetCsvField, and every later call passes
                        // B01Util.FS.
                        if (outputName.Equals(CommonCode.SEIKYUSHARIYOSHANOSANSHOMOTO_SHANAIKOZA))
                        {
                            str.Append(B01Util.GetCsvField(B01Util.EMPTY, dataColumn.RiyoushaBangou));
                            str.Append(B01Util.GetCsvField(B01Util.FS, dataColumn.RiyoushaMei));
                            str.Append(B01Util.GetCsvField(B01Util.FS, dataColumn.RiyoushaKana));
                            str.Append(B01Util.GetCsvField(B01Util.FS, dataColumn.BankCode));
                            str.Append(B01Util.GetCsvField(B01Util.FS, dataColumn.ShitenCode));
                            str.Append(B01Util.GetCsvField(B01Util.FS, dataColumn.KouzaShubetsu));
                            str.Append(B01Util.GetCsvField(B01Util.FS, dataColumn.KouzaBangou));
                            str.Append(B01Util.GetCsvField(B01Util.FS, dataColumn.ShanaiKouzaId));
                        }
                        else
                        {
                            // This layout drops RiyoushaBangou, leaving seven fields that start
                            // with RiyoushaMei.
                            str.Append(B01Util.GetCsvField(B01Util.EMPTY, dataColumn.RiyoushaMei));
                            str.Append(B01Util.GetCsvField(B01Util.FS, dataColumn.RiyoushaKana));
                            str.Append(B01Util.GetCsvField(B01Util.FS, dataColumn.BankCode));
                            str.Append(B01Util.GetCsvField(B01Util.FS, dataColumn.ShitenCode));
                            str.Append(B01Util.GetCsvField(B01Util.FS, dataColumn.KouzaShubetsu));
                            str.Append(B01Util.GetCsvField(B01Util.FS, dataColumn.KouzaBangou));
                            str.Append(B01Util.GetCsvField(B01Util.FS, dataColumn.ShanaiKouzaId));
                        }
                        #endregion
                        // WriteLine(object) writes the StringBuilder's text followed by a line
                        // terminator.
                        writer.WriteLine(str);
                    }
                }
            }
            catch (UnauthorizedAccessException)
            {
                //警告メッセージ
                MessageNotifier.ShowErrorMessage(WarnMessages.W0037);
                // Access-denied errors while writing show W0037 and skip the offer to open the
                // folder.
                return;
            }
            // エクスポート先フォルダを開く
            if (MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0011))
            {
                // On Mono the export file is still complete; only opening the folder is skipped.
                if (System.Type.GetType("Mono.Runtime") != null) return; // Mono はフォルダを開けない（Win32Exception）
                // The folder opened is the directory part of filePath, started through the shell
                // as a process.
                Process.Start(Path.GetDirectoryName(filePath));
            }

            return;

        }

        /// <summary>
        /// 戻るクリック処理.
        /// ------------------------------------------------------------.
        /// 履歴:2012/02/12.
        /// ------------------------------------------------------------.
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントデータ</param>
        private void modoruButton_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so B01_G200_formClosing still asks for confirmation and
            // can cancel the close.
            this.Close();
        }

        /// <summary>
        /// 更新クリック処理.
        /// ------------------------------------------------------------.
        /// <履歴>.
        /// 2014/06/26 仕様変更(PAS-485,504): 更新時の重複チェック.
        /// 2014/06/26 仕様変更(PAS-507): 削除フラグを削除.
        /// </履歴>.
        /// ------------------------------------------------------------.
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントデータ</param>
        private void koushinButton_Click(object sender, EventArgs e)
        {
            // 現在表示が不正な値になっている場合は
            // 選択確認ダイアログを表示する
            if (!MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0023))
            {
                return;
            }

            // The hash sets are static members of B01_G200ViewData, shared by all instances. Each
            // one is created and emptied before the update, so the duplicate checks start with no
            // entries.
            try
            {
                //重複チェック用ハッシュ 作成
                B01_G200ViewData.CreateBankInfoHashSet();
                //重複チェック用ハッシュ クリア
                B01_G200ViewData.ClearBankInfoHashSet();
                //重複チェック用ハッシュ 作成
                B01_G200ViewData.CreateShanaiKouzaIdHashSet();
                //重複チェック用ハッシュ クリア
                B01_G200ViewData.ClearShanaiKouzaIdHashSet();

                // The wait cursor is set only once the hash sets are ready, and the finally block
                // restores it whether the worker succeeds, fails or throws.
                this.Cursor = Cursors.WaitCursor;
                // 更新処理実行
                var result = this.b01_G200_E09EventProcessWorker.RunWorker();
                // Nothing more is shown here when the result is not successful.
                if (result.IsSuccess)
                {
                    MessageNotifier.ShowInformationMessage(InfoMessgaes.I0024);
                }
            }
            finally
            {
                //重複チェック用ハッシュ
                B01_G200ViewData.ClearBankInfoHashSet();
                //重複チェック用ハッシュ
                B01_G200ViewData.ClearShanaiKouzaIdHashSet();

                // The sets are cleared again after the run, in the finally block, so entries from
                // this update do not carry into the next update or into another instance.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 複数非排他のとき
        /// 行追加時のデータグリッドビュー背景色を設定する
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントデータ</param>
        private void dataGridView1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // ヘッター以外レコードの背景色
            for (int i = 0; i < this.dataGridView1.RowCount; i++)
            {
                // Every row is repainted on each add, not only the new ones, because an insertion
                // shifts the index parity of all rows after it. Odd indices get light cyan and
                // even ones white.
                if (i % 2 != 0)
                {
                    for (int j = 0; j < this.dataGridView1.ColumnCount; j++)
                    {
                        this.dataGridView1[j, i].Style.BackColor = Color.FromArgb(192, 255, 255);
                    }

                }
                else
                {
                    for (int k = 0; k < this.dataGridView1.ColumnCount; k++)
                    {
                        this.dataGridView1[k, i].Style.BackColor = Color.FromArgb(255, 255, 255);
                    }
                }
            }
        }

        /// <summary>
        /// 複数非排他のとき
        /// 行削除時のデータグリッドビュー背景色を設定する
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントデータ</param>
        private void dataGridView1_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // The colouring handler ignores its arguments, so null is passed. A removal shifts
            // indices: for example, deleting row 1 of four moves the old row 2 to odd index 1,
            // which then turns cyan.
            dataGridView1_RowsAdded(null, null);
        }

        /// <summary>
        /// 画面を閉じる時の処理.
        /// --------------------------------------------<履歴>.
        /// ・2012/02/08.
        /// --------------------------------------------.
        /// </summary>
        /// <param name="sender">FormClosingオブジェクト</param>
        /// <param name="e">FormClosingEventArgs型オブジェクト</param>
        /// @BusinessLogic 画面を閉じる確認メッセージを表示す
        /// 1)「はい」ボタンクリック場合.
        /// ・B01_G200画面をクローズする.
        /// 2)「いいえ」ボタンクリック場合.
        /// ・クローズ操作をキャンセルする.
        private void B01_G200_formClosing(object sender, FormClosingEventArgs e)
        {
            //画面を閉じる確認メッセージ
            if (!MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0020))
            {
                // Cancelling keeps the form open, and this applies equally to closes started by
                // the back button.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// デリートされた後書き
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_DeletedRowsByContextMenu(object sender, EventArgs e)
        {
            // Keeps at least one row in the grid after a context-menu delete, matching the blank
            // row Load adds.
            if (this.ViewData.DataList.Count == 0)
            {
                this.ViewData.DataList.AddNew();
                // EndNew(0) commits the item just added at index 0, the only item in the list at
                // this point, so it stays as a regular row rather than a pending new one.
                this.ViewData.DataList.EndNew(0);
            }
        }

        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // e.ColumnIndex is compared with each column's DisplayIndex, so reordering the columns
            // changes which cell gets which IME mode.
            if (e.ColumnIndex == this.riyoushaKanaDataGridViewTextBoxColumn.DisplayIndex)
            {
                this.dataGridView1.ImeMode = ImeMode.KatakanaHalf;
            }
            else if (e.ColumnIndex == this.riyoushaMeiDataGridViewTextBoxColumn.DisplayIndex)
            {
                this.dataGridView1.ImeMode = ImeMode.Hiragana;
            }
            else if (e.ColumnIndex == this.shanaiKouzaIdDataGridViewTextBoxColumn.DisplayIndex)
            {
                this.dataGridView1.ImeMode = ImeMode.Off;
            }
            else
            {
                // Disable keeps the IME from being switched on in every other column, including
                // the numeric code columns.
                this.dataGridView1.ImeMode = ImeMode.Disable;
            }
        }

        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex >= 0 excludes the header row. The value is read from the bound DataList
            // item, not from the cell.
            if (e.ColumnIndex == this.riyoushaBangouDataGridViewTextBoxColumn.Index && e.RowIndex >= 0)
            {
                //利用者番号が存在するか
                //桁数チェック
                //英数チェック
                String checkStrCd = this.ViewData.DataList[e.RowIndex].RiyoushaBangou;

                // Only values that pass IsMaxAlphaNumeric with limit 9 are passed through
                // Left0Pad9Dig and upper-cased; any other value stays exactly as typed.
                if (B01Util.IsMaxAlphaNumeric(checkStrCd, 9))
                {
                    String checkStr = this.ViewData.DataList[e.RowIndex].RiyoushaBangou;
                    // The result is written to the bound item rather than to the cell, and the
                    // grid shows it through the binding.
                    this.ViewData.DataList[e.RowIndex].RiyoushaBangou = B01Util.Left0Pad9Dig(checkStr).ToUpper();
                }
            }
            else if (e.ColumnIndex == this.bankCodeDataGridViewTextBoxColumn.Index && e.RowIndex >= 0)
            {
                //数字チェック
                //桁数チェック
                if (B01Util.IsMaxNumeric(this.ViewData.DataList[e.RowIndex].BankCode, 4))
                {
                    String checkStr = this.ViewData.DataList[e.RowIndex].BankCode;
                    // The bank code follows the same pattern with limit 4 and Left0Pad4Dig; a
                    // value failing IsMaxNumeric is left unchanged.
                    this.ViewData.DataList[e.RowIndex].BankCode = B01Util.Left0Pad4Dig(checkStr);
                }
            }
            else if (e.ColumnIndex == this.shitenCodeDataGridViewTextBoxColumn.Index && e.RowIndex >= 0)
            {
                //数字チェック
                //桁数チェック
                if (B01Util.IsMaxNumeric(this.ViewData.DataList[e.RowIndex].ShitenCode, 3))
                {
                    String checkStr = this.ViewData.DataList[e.RowIndex].ShitenCode;
                    // The branch code follows the same pattern with limit 3 and Left0Pad3Dig.
                    this.ViewData.DataList[e.RowIndex].ShitenCode = B01Util.Left0Pad3Dig(checkStr);
                }
            }
            else if (e.ColumnIndex == this.kouzaBangouDataGridViewTextBoxColumn.Index && e.RowIndex >= 0)
            {
                //数字チェック
                //桁数チェック
                if (B01Util.IsMaxNumeric(this.ViewData.DataList[e.RowIndex].KouzaBangou, 7))
                {
                    String checkStr = this.ViewData.DataList[e.RowIndex].KouzaBangou;
                    // The account number follows the same pattern with limit 7 and Left0Pad7Dig.
                    this.ViewData.DataList[e.RowIndex].KouzaBangou = B01Util.Left0Pad7Dig(checkStr);
                }
            }
        }

        private void openFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}
