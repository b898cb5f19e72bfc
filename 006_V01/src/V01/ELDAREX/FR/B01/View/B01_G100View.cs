/*
 * Shows the 取引先 list in a grid bound to ViewData.DataList and moves it between the grid and CSV
 * files through three EventProcessWorker instances that share the same ViewData. On load it finds
 * the working CSV under the common application data folder, restoring it from a "_backup" copy if
 * the main file is gone, checks its size and runs the E01 worker to fill the grid. The CSV load
 * button runs the E02 import worker on a file the user picks, and the update button runs the E09
 * export worker, which also validates ViewData against "RS01". The CSV output button copies the
 * working CSV to a timestamped file in the configured output folder. Handlers that start a worker
 * first set ViewData.FilePathText, and the grid events keep striped row colours, at least one row
 * and a per-column IME mode.
 */
namespace V01.ELDAREX.FR.B01.View {
	using V01.ELDAREX.FR.Controls.Utils;

    /// <summary>
    /// 取引先情報検索画面のです。
    /// 
    /// <para>【クラス概要】</para>
    /// 画面クラスの基本処理を実装します。
    /// 
    /// </summary>
	/// <remarks>
	/// <para>【変更履歴】</para>
	/// <list type="table">
	/// <listheader>
	///	<term>Version</term>
	/// <description>Description</description>
	/// </listheader>
	/// <item>
	/// <term>1.0.0</term>
	/// <description>新規作成</description>
	/// </item>
	/// <item>
	/// <term>1.0.1</term>
	/// <description>フレームワーク適用</description>
	/// </item>
	/// </list>
	/// </remarks>
	[global::Terasoluna.Windows.Forms.FormForward.ScreenId("V01_B01_G100View")]
	public class B01_G100View : V01.ELDAREX.FR.Controls.PAssistForm
    {
        #region フィールド

		/// <summary>
        /// システム設定クラスを格納する
        /// </summary>
        private static readonly global::VALNOLIX.ELDAREX.FR.Common.Settings.SettingsAdapter _settingsAdapter = global::VALNOLIX.ELDAREX.FR.Common.Settings.SettingsAdapter.GetInstance();

        /// <summary>
        /// アプリ設定クラスを格納する
        /// </summary>
        private static readonly global::VALNOLIX.ELDAREX.FR.Common.Settings.AppSettingsAdapter _appSettingsAdapter = global::VALNOLIX.ELDAREX.FR.Common.Settings.AppSettingsAdapter.GetInstance();

        /// <summary>
        /// 機能バージョン設定情報クラスを格納する
        /// </summary>
        private static readonly global::VALNOLIX.ELDAREX.FR.Common.Settings.VersionSettingsAdapter _versionSettingsAdapter = global::VALNOLIX.ELDAREX.FR.Common.Settings.VersionSettingsAdapter.GetInstance();

        /// <summary>
        /// CRLF
        /// </summary>
        private const string CRLF = "\r\n";

        #endregion

        #region プロパティ

        /// <summary>
		/// 画面データを取得・設定します。
		/// </summary>
		public global::V01.ELDAREX.FR.B01.ViewData.B01_G100ViewData ViewData { get; set; }

		/// <summary>
		/// 行選択状態管理を取得・設定します。
		/// </summary>
		private V03.ELDAREX.FR.Controls.PAssistDataGridViewSelStateManager SelStateManager { get; set; }

		#endregion

		/// <summary>
		/// B01_G100View クラスのインスタンスを作成します。
		/// </summary>
		public B01_G100View()
        {
			// VS のビジュアル デザイナ サポートに必須です。
			InitializeComponent();
			// ViewData is built by the framework manager rather than with new, and it must exist
			// before Load, which hands it to the binding sources and the workers.
			this.ViewData = global::Terasoluna.Windows.ViewModel.Validation.ValidatableViewDataManager.CreateViewData<V01.ELDAREX.FR.B01.ViewData.B01_G100ViewData>();
			// The manager is built with this form, the grid and an array holding only the E09
			// worker, so it is tied to the update path and not to the load or import workers.
			this.SelStateManager = new V03.ELDAREX.FR.Controls.PAssistDataGridViewSelStateManager(this, this.dataGridView1, new global::Terasoluna.Windows.Forms.Controls.EventProcessWorker[] { this.b01_G100_E09EventProcessWorker });

			//右クリックメニュー削除
			ControlUtils.ClearControlContextMenu(this);
            // Sets the window icon from the project resources.
            this.Icon = global::V01.ELDAREX.FR.Properties.Resources.PackageAssist;	//アイコン設定ファイル
        }

        /// <summary>
        /// 初期値処理です。
        /// </summary>
        /// <param name="sender">イベント・ソース。</param>
        /// <param name="e">イベント・データ。</param>
        private void B01_G100View_Load(object sender, global::System.EventArgs e)
        {
            //アプリファイルから読み取った取引先CSVファイルの最大行数を設定する
            this.dataGridView1.MaxRowCount = _appSettingsAdapter.Data.TorihikisakiCsvFileMaxRow;
            //自動的に列を作成するのをやめて、列を作る。
            this.dataGridView1.AutoGenerateColumns = false;

            //口座種別区分が「2：3種類」の時のみ「別段」を選択可能
            if (_settingsAdapter.Data.KouzaShubetsuKubun)
            {
				// When the setting is true the combo has three choices, and the third (BETSUDAN)
				// is offered only here.
				this.kouzaShubetsuDataGridViewComboBoxColumn.SetComboItems(V01.ELDAREX.FR.B01.Common.B01Util.COMBO_FUTSUU, V01.ELDAREX.FR.B01.Common.B01Util.COMBO_TOUZA, V01.ELDAREX.FR.B01.Common.B01Util.COMBO_BETSUDAN);
			}
            else
            {
				// Otherwise only the first two choices are offered, so a row whose value is
				// BETSUDAN has no matching item in the list.
				this.kouzaShubetsuDataGridViewComboBoxColumn.SetComboItems(V01.ELDAREX.FR.B01.Common.B01Util.COMBO_FUTSUU, V01.ELDAREX.FR.B01.Common.B01Util.COMBO_TOUZA);
			}

			// BindingSource に、入力に使う ViewData（検索条件）を渡す。
			this.b01_G100ViewDataBindingSource.DataSource = this.ViewData;
			// On Mono the list binding source is pointed straight at ViewData.DataList with no
			// DataMember, instead of reaching DataList through the parent binding source as
			// InitializeComponent sets it up. The grid's DataSource is cleared and set again so it
			// picks up the new binding.
			if (System.Type.GetType("Mono.Runtime") != null) { this.dataListBindingSource.DataMember = string.Empty; this.dataListBindingSource.DataSource = this.ViewData.DataList; this.dataGridView1.DataSource = null; this.dataGridView1.DataSource = this.dataListBindingSource; } // Mono: DataMember を親の BindingSource 越しにたどらない
            //DataGridViewの行を追加する※これがないと、初期表示の時に行がなくなってしまう
            this.ViewData.DataList.AddNew();
            // The wait cursor is set before the try so that the finally block resets it on every
            // exit path, including the early returns below.
            this.Cursor = global::System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                // The ID column is kept if either licence flag is set and removed only when both
                // are false.
                if (!_versionSettingsAdapter.Isver2Licensed && !_versionSettingsAdapter.Isver3Licensed)
                {
					// The column is removed by name, but the field
					// torihikisakiIdDataGridViewTextBoxColomn still refers to the column object,
					// and CellEnter still reads its DisplayIndex.
					this.dataGridView1.Columns.Remove("torihikisakiIdDataGridViewTextBoxColomn");
                }
                //ＣＳＶファイルのフルパスを塗り替え
                var csvPath = System.IO.Path.Combine(System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData), 
                    _appSettingsAdapter.Data.DirName),_appSettingsAdapter.Data.TorihikisakiCsvFileName);

                // システム情報「取引先CSVファイル名」のファイルをフォルダからデータ入力メニュー.csvがあるかチェックする。
                if (!System.IO.File.Exists(csvPath))
                {
                    // 取引先CSVファイルがない場合には終了する
                    var backupCsvPath = string.Format("{0}_backup", csvPath);
                    // The backup path is the full path with "_backup" appended after the
                    // extension, for example "list.csv" becomes "list.csv_backup".
                    if (!System.IO.File.Exists(backupCsvPath))
                    {
                        // With neither file present, loading stops and the grid keeps only the
                        // blank row added above; the finally block still runs.
                        return;
                    }
                    // The backup is renamed to the main name, so after this the backup file no
                    // longer exists and the next load finds the main file directly.
                    System.IO.File.Move(backupCsvPath, csvPath);
                }

                // システム情報「取引先CSVファイルの最大サイズ」ファイルの容量チェック
                if (_appSettingsAdapter.Data.TorihikisakiCsvFileMaxSize < new System.IO.FileInfo(csvPath).Length)
                {
                    // A file longer than the configured limit is rejected here. For example, with
                    // a limit of 1000, a 1001-byte file shows W0029, while a 1000-byte file
                    // passes.
                    global::Terasoluna.Windows.Forms.MessageNotification.MessageNotifier.ShowErrorMessage(V03.ELDAREX.FR.Common.Messages.WarnMessages.W0029);
                    // Returning here leaves FilePathText unset and the grid with its single blank
                    // row.
                    return;
                }

                // 処理中にユーザーがグリッド操作をできないようにします。
                this.ViewData.FilePathText = csvPath;
                // The disposable from GetUsableListChanged wraps only the worker call and is
                // disposed as soon as RunWorker returns or throws.
                using (var d = this.dataGridView1.GetUsableListChanged())
                {
                    // データを取得する
                    this.b01_G100_E01EventProcessWorker.RunWorker();
                }
            }
            finally
            {
                // This runs on every exit from the try, including the returns after a missing file
                // or an oversized one.
                this.Cursor = global::System.Windows.Forms.Cursors.Default;
                // Activate brings the form to the front after the load work and any message box
                // shown during it.
                this.Activate();
            }
        }

        /// <summary>
        /// ＣＳＶ読込ボタンクリックハンドラです。
        /// </summary>
        /// <param name="sender">イベント・ソース。</param>
        /// <param name="e">イベント・データ。</param>
        private void csvYomikomiButton_Click(object sender, System.EventArgs e)
        {
            // The dialog opens in the same configured folder that the CSV output button copies
            // files into.
            this.openFileDialog1.InitialDirectory = _settingsAdapter.Data.FileShutsuryokuSaki;
			// [開く] ダイアログを表示します。
            var r = this.openFileDialog1.ShowDialog();
            // Any result other than OK, such as Cancel, leaves the grid and FilePathText
            // untouched.
            if (global::System.Windows.Forms.DialogResult.OK != r)
            {
                return;
            }
            // 確認メッセージを表示する。
            if (!global::Terasoluna.Windows.Forms.MessageNotification.MessageNotifier.ShowConfirmMessage(V03.ELDAREX.FR.Common.Messages.InfoMessgaes.I0008))
            {
                // If the user declines the confirmation, the import stops before any file check.
                return;
            }
            // The chosen path is read only after both dialogs have been accepted.
            var csvPath = this.openFileDialog1.FileName;
            // The file may have been removed between choosing it and confirming, so its existence
            // is checked again here.
            if (!System.IO.File.Exists(csvPath))
            {
                // 処理終了
                global::Terasoluna.Windows.Forms.MessageNotification.MessageNotifier.ShowErrorMessage(V03.ELDAREX.FR.Common.Messages.WarnMessages.W0001);
                // W0001 is shown and nothing is imported.
                return;
            }
            // The same size limit as on load applies, but the comparison is written the other way
            // round. A file exactly at the limit is accepted, and any larger file shows W0012.
            if (new System.IO.FileInfo(openFileDialog1.FileName).Length > _appSettingsAdapter.Data.TorihikisakiCsvFileMaxSize)
            {
                // 処理終了
                global::Terasoluna.Windows.Forms.MessageNotification.MessageNotifier.ShowErrorMessage(V03.ELDAREX.FR.Common.Messages.WarnMessages.W0012);
                // Stops before the cursor changes, so the try/finally below is never entered.
                return;
            }
            // The try ensures the wait cursor set inside it is always cleared in the finally
            // block.
            try
            {
                //ビジー状態にする
                this.Cursor = global::System.Windows.Forms.Cursors.WaitCursor;
                // FilePathText is set before the worker runs, so ViewData carries the chosen path
                // into the E02 worker.
                this.ViewData.FilePathText = csvPath;
				// 処理中にユーザーがグリッド操作をできないようにします。
				global::Terasoluna.Windows.Forms.Events.EventProcessResult b01_G100_E02EventProcessWorkerResult = null;
                // Only the worker call is wrapped by the disposable. The success message below is
                // shown after it has been disposed.
                using (var d = dataGridView1.GetUsableListChanged())
                {
                    // The E02 worker is configured in InitializeComponent with
                    // TorihikisakiImportBizLogic.DoWork and has no ViewData validation.
                    b01_G100_E02EventProcessWorkerResult = this.b01_G100_E02EventProcessWorker.RunWorker();
                }
                // The information message appears only for a non-null, successful result. A
                // failure shows no extra message here.
                if (b01_G100_E02EventProcessWorkerResult != null && b01_G100_E02EventProcessWorkerResult.IsSuccess)
                {
                    // Shows I0009 once the import has succeeded.
                    global::Terasoluna.Windows.Forms.MessageNotification.MessageNotifier.ShowInformationMessage(V03.ELDAREX.FR.Common.Messages.InfoMessgaes.I0009);
                }
            }
            finally
            {//ビジー状態を解除する
                // The cursor is restored even if RunWorker throws.
                this.Cursor = global::System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// ＣＳＶ出力ボタンクリックハンドラです。
        /// </summary>
        /// <param name="sender">イベント・ソース。</param>
        /// <param name="e">イベント・データ。</param>
        private void csvShutsuryokuButton_Click(object sender, global::System.EventArgs e)
	    {
            #region ＣＳＶ出力選択

            // 確認メッセージを表示する。
            if (!global::Terasoluna.Windows.Forms.MessageNotification.MessageNotifier.ShowConfirmMessage(V03.ELDAREX.FR.Common.Messages.InfoMessgaes.I0022))
            {
                // Declining the confirmation ends the export with nothing copied.
                return;
            }

            // システム情報「取引先CSVファイル名」のファイルをフォルダからデータ入力メニュー.
            var csvPath = System.IO.Path.Combine(System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData),
                _appSettingsAdapter.Data.DirName), _appSettingsAdapter.Data.TorihikisakiCsvFileName);
            // The source is the same working CSV path that Load builds from DirName and
            // TorihikisakiCsvFileName.
            if (!System.IO.File.Exists(csvPath))
            {
                // 処理終了
                global::Terasoluna.Windows.Forms.MessageNotification.MessageNotifier.ShowInformationMessage(V03.ELDAREX.FR.Common.Messages.InfoMessgaes.I0013);
                // With no working CSV there is nothing to copy, so I0013 is shown as information
                // rather than as an error.
                return;
            }

            // ファイル名
            var todatetime = System.DateTime.Now.ToString(V01.ELDAREX.FR.B01.Common.B01Util.YYYYMMDDHHMMSS);

            // 出力先チェック
            var outurl = _settingsAdapter.Data.FileShutsuryokuSaki;
            // A missing output folder is created first. Creation failures map IOException to W0038
            // and UnauthorizedAccessException to W0037.
            if (!System.IO.Directory.Exists(outurl))
            {
                // 無い場合は作成する
                try
                {						
						// CreateDirectory also creates any missing parent folders in the path.
						System.IO.Directory.CreateDirectory(outurl);
                }
                catch (System.IO.IOException)
                {
                    //指定した出力先にアクセス出来ません。ファイル出力先パスを確認してください。(システム管理者)
                    global::Terasoluna.Windows.Forms.MessageNotification.MessageNotifier.ShowErrorMessage(V03.ELDAREX.FR.Common.Messages.WarnMessages.W0038);
                    // Stops the export and leaves the working CSV unchanged.
                    return;
                }
                catch (System.UnauthorizedAccessException)
                {
                    //指定した出力先にアクセス出来ません。ファイル出力先パスを確認してください。(システム管理者)
                    global::Terasoluna.Windows.Forms.MessageNotification.MessageNotifier.ShowErrorMessage(V03.ELDAREX.FR.Common.Messages.WarnMessages.W0037);
                    // Stops the export and leaves the working CSV unchanged.
                    return;
                }
            }
			// The folder is probed by listing its files and writing its attributes. If either call
			// throws, of any exception type, W0037 is shown and the export stops.
			try
            {
				//アクセスできなければエラーになる。
				var d = new System.IO.DirectoryInfo(outurl);
				// The file list is fetched only to force a read of the folder, and the result is
				// not used.
				var fi = d.GetFiles();
				// Setting the attributes needs write access to the folder entry, so this line
				// checks that the folder can be changed.
				d.Attributes = System.IO.FileAttributes.Directory;
			}
            catch (System.Exception)
            {
                //指定した出力先にアクセス出来ません。ファイル出力先パスを確認してください。(システム管理者)
                global::Terasoluna.Windows.Forms.MessageNotification.MessageNotifier.ShowErrorMessage(V03.ELDAREX.FR.Common.Messages.WarnMessages.W0037);
                // Stops the export with no file copied.
                return;
        	}

            // 出力先ファイルパス
            var filename = string.Format("{0}_{1}.csv", VALNOLIX.ELDAREX.FR.Common.Code.CommonItem.FILENAME_TORIHIKISAKI_JYOHO_NAME, todatetime);
            // The name is the fixed prefix, an underscore, the current time in the B01Util format
            // and ".csv". It is appended to whatever GetDir returns for the output folder.
            var path = new System.Text.StringBuilder(V01.ELDAREX.FR.B01.Common.B01Util.GetDir(outurl)).Append(filename).ToString();

            #endregion
                               
            //コピー
            System.IO.File.Copy(csvPath, path,true);

            // 確認取引先のCSVファイル
            if (global::Terasoluna.Windows.Forms.MessageNotification.MessageNotifier.ShowConfirmMessage(V03.ELDAREX.FR.Common.Messages.InfoMessgaes.I0011))
            {
                // On Mono the copy has already been made, and only opening the folder is skipped.
                if (System.Type.GetType("Mono.Runtime") != null) return; // Mono はフォルダ・ファイルを開けない（Win32Exception）
                // Passes the folder holding the new copy, not the file itself, to the shell.
                System.Diagnostics.Process.Start(System.IO.Path.GetDirectoryName(path));
            }                    
        }

        /// <summary>
        /// 戻るボタンクリックハンドラです。
        /// </summary>
        /// <param name="sender">イベント・ソース。</param>
        /// <param name="e">イベント・データ。</param>
        private void modoruButton_Click(object sender, global::System.EventArgs e)
        {
            //戻る画面を閉じる
            this.Close();
        }

	    /// <summary>
	    /// 更新ボタンクリックハンドラです。
	    /// </summary>
	    /// <param name="sender">イベント・ソース。</param>
	    /// <param name="e">イベント・データ。</param>
	    private void koushinButton_Click(object sender, global::System.EventArgs e)
	    {
            // 入力された情報を取引先情報.csvへ更新するためのメッセージ
            if (!global::Terasoluna.Windows.Forms.MessageNotification.MessageNotifier.ShowConfirmMessage(V03.ELDAREX.FR.Common.Messages.InfoMessgaes.I0010))
            {
                // Declining leaves the hash sets untouched, because the try/finally below has not
                // started.
                return;
            }

            // The finally block clears both hash sets and restores the cursor whether E09
            // succeeds, fails or throws.
            try
            {
                //金融機関コードと支店コードのHashSetを作成
                V01.ELDAREX.FR.B01.ViewData.B01_G100ViewData.CreateBankInfoHashSet();
                // Each Create call is followed at once by its Clear call, so each set goes into
                // the worker run empty.
                V01.ELDAREX.FR.B01.ViewData.B01_G100ViewData.ClearBankInfoHashSet();
                //取引先IDのHashSetを作成
                V01.ELDAREX.FR.B01.ViewData.B01_G100ViewData.CreateTorihikisakiIdHashSet();
                // The ID set follows the same create-then-clear order as the bank set.
                V01.ELDAREX.FR.B01.ViewData.B01_G100ViewData.ClearTorihikisakiIdHashSet();
                // The wait cursor is set only after the hash sets are prepared, just before the
                // worker runs.
                this.Cursor = global::System.Windows.Forms.Cursors.WaitCursor;
                
                // チェック処理
                var b01_G100_E09EventProcessWorkerResult = this.b01_G100_E09EventProcessWorker.RunWorker();
                //イベントの処理結果が成功した場合
                if (b01_G100_E09EventProcessWorkerResult.IsSuccess)
                {
                    //「入力されている情報を取引先情報セットファイルに出力しました」確認ダイアログを表示する
                    global::Terasoluna.Windows.Forms.MessageNotification.MessageNotifier.ShowInformationMessage(V03.ELDAREX.FR.Common.Messages.InfoMessgaes.I0012);
                }
            }
            finally
            {
                //金融機関コードと支店コードのHashSetを削除
                V01.ELDAREX.FR.B01.ViewData.B01_G100ViewData.ClearBankInfoHashSet();
                //取引先IDのHashSetを削除
                V01.ELDAREX.FR.B01.ViewData.B01_G100ViewData.ClearTorihikisakiIdHashSet();


                // Cleared last, after both hash sets.
                this.Cursor = global::System.Windows.Forms.Cursors.Default;
            }
        }

	    #region Grid

	    /// <summary>
	    /// DataGridViewの行が追加された時の処理です。
	    /// </summary>
	    /// <param name="sender">イベント・ソース。</param>
        /// <param name="e">イベント・データ。</param>
        private void dataGridView1_RowsAdded(object sender, global::System.Windows.Forms.DataGridViewRowsAddedEventArgs e)
	    {
            //行ごとに背景色を変える処理
            for (int i = 0; i < this.dataGridView1.RowCount; i++)
            {
                //偶数行を青白にする
                if (i % 2 != 0)
                {
                    // Rows with an odd index, meaning the second, fourth and so on, get the tinted
                    // colour in every cell.
                    for (int j = 0; j < this.dataGridView1.ColumnCount; j++)
                    {
                        // This light cyan is (192, 255, 255); for example, row index 1 gets it and
                        // row index 2 does not.
                        this.dataGridView1[j, i].Style.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
                    }
                }
                else
                {
                    // Rows with an even index, including the first row, are painted in every cell.
                    for (int j = 0; j < this.dataGridView1.ColumnCount; j++)
                    {
                        // This is plain white (255, 255, 255), set explicitly so that a row moving
                        // from an odd to an even index loses its tint.
                        this.dataGridView1[j, i].Style.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
                    }
                }
            }
	    }

	    /// <summary>
	    /// DataGridViewの行が削除された時の処理です。
	    /// </summary>
	    /// <param name="sender">イベント・ソース。</param>
        /// <param name="e">イベント・データ。</param>
        private void dataGridView1_RowsRemoved(object sender, global::System.Windows.Forms.DataGridViewRowsRemovedEventArgs e)
        {
            // The handler ignores its arguments and repaints every row. After a deletion shifts
            // rows up, the stripes alternate again from index 0.
            dataGridView1_RowsAdded(null, null);
        }
        #endregion
        /// <summary>
        /// 閉じる前のイベントです。
        /// </summary>
        /// <param name="sender">イベント・ソース。</param>
        /// <param name="e">イベント・データ。</param>
        private void B01_G100_formClosing(object sender, global::System.Windows.Forms.FormClosingEventArgs e)
        {
            // 確認メッセージを表示する。
            if (!global::Terasoluna.Windows.Forms.MessageNotification.MessageNotifier.ShowConfirmMessage(V03.ELDAREX.FR.Common.Messages.InfoMessgaes.I0020))
            {
                // Cancelling keeps the form open. The 戻る button goes through this confirmation
                // too, because it calls Close.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// 行の削除時イベントです。
        /// </summary>
        /// <param name="sender">イベント・ソース。</param>
        /// <param name="e">イベント・データ。</param>
        private void dataGridView1_DeletedRowsByContextMenu(object sender, global::System.EventArgs e)
        {
            // The check runs only after deletion through the grid's context menu.
            if (this.ViewData.DataList.Count == 0)
            {
                // When the last row has been deleted, a blank item is added so the grid always
                // keeps one row to type into.
                this.ViewData.DataList.AddNew();
                // EndNew(0) commits the item just added at position 0, so it stays as a real row
                // instead of a pending new one.
                this.ViewData.DataList.EndNew(0);
            }
        }

        /// <summary>
        /// セルに入った時の処理
        /// </summary>
        /// <param name="sender">イベント・ソース。</param>
        /// <param name="e">イベント・データ。</param>
        private void dataGridView1_CellEnter(object sender, global::System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // 「取引先名」列の場合、全角モードにします。
            if (e.ColumnIndex == this.torihikisakiMeiDataGridViewTextBoxColumn.DisplayIndex)
            {
                // The 取引先名 column switches the IME to Hiragana for full-width input.
                this.dataGridView1.ImeMode = global::System.Windows.Forms.ImeMode.Hiragana;
                // Returning here skips the default at the end of the method.
                return;
            }
			// 「取引先ID」列の場合、半角英数字モードにします。
			if (e.ColumnIndex == this.torihikisakiIdDataGridViewTextBoxColomn.DisplayIndex)
			{
				// The ID column turns the IME off for half-width alphanumeric input.
				this.dataGridView1.ImeMode = global::System.Windows.Forms.ImeMode.Off;
				// Returning here skips the default at the end of the method.
				return;
			}
            //数字NO
			this.dataGridView1.ImeMode = global::System.Windows.Forms.ImeMode.Disable;
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private global::System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the grid together with its search, row-jump and error-jump helpers.
        /// </summary>
        private global::System.Windows.Forms.GroupBox groupBox1;
        private global::System.Windows.Forms.Button koushinButton;
        private global::System.Windows.Forms.Button csvYomikomiButton;
        private global::System.Windows.Forms.Button csvShutsuryokuButton;
        private global::System.Windows.Forms.OpenFileDialog openFileDialog1;
        /// <summary>
        /// Runs TorihikisakiImportBizLogic.DoWork and is started by the CSV load button.
        /// </summary>
        private global::Terasoluna.Windows.Forms.Controls.EventProcessWorker b01_G100_E02EventProcessWorker;
        /// <summary>
        /// Bound to the ViewData instance at Load and also used as the errorProvider's data source.
        /// </summary>
        private global::System.Windows.Forms.BindingSource b01_G100ViewDataBindingSource;
        /// <summary>
        /// Runs TorihikisakiExportBizLogic.DoWork after validating ViewData against "RS01", and is
        /// started by the update button.
        /// </summary>
        private global::Terasoluna.Windows.Forms.Controls.EventProcessWorker b01_G100_E09EventProcessWorker;
        /// <summary>
        /// Created with this.components, so disposing the container disposes the grid as well.
        /// </summary>
        private V03.ELDAREX.FR.Controls.PAssistDataGridView dataGridView1;
        /// <summary>
        /// The error jumper, text searcher and row jumper each act on dataGridView1 through their
        /// DataGridView property.
        /// </summary>
        private V03.ELDAREX.FR.Controls.PAssistDataGridViewErrorJumper pAssistDataGridViewErrorJumper1;
        private V03.ELDAREX.FR.Controls.PAssistDataGridViewTextSearcher pAssistDataGridViewTextSearcher1;
        private V03.ELDAREX.FR.Controls.PAssistDataGridViewRowJumper pAssistDataGridViewRowJumper1;
        /// <summary>
        /// Normally reaches DataList through b01_G100ViewDataBindingSource by DataMember; on Mono,
        /// Load binds it to the list directly.
        /// </summary>
        private global::System.Windows.Forms.BindingSource dataListBindingSource;
        /// <summary>
        /// Runs B01G100E01BizLogic.DoWork and is started only from Load to fill the grid.
        /// </summary>
        private global::Terasoluna.Windows.Forms.Controls.EventProcessWorker b01_G100_E01EventProcessWorker;
        private global::System.Windows.Forms.Label Label_Hissu;
        private global::System.Windows.Forms.Button modoruButton;
        private V03.ELDAREX.FR.Controls.PAssistDataGridViewTextColumn riyoushaBangouDataGridViewTextBoxColumn;
        private V03.ELDAREX.FR.Controls.PAssistDataGridViewTextColumn torihikisakiMeiDataGridViewTextBoxColumn;
        private V03.ELDAREX.FR.Controls.PAssistDataGridViewTextColumn bankCodeDataGridViewTextBoxColumn;
        private V03.ELDAREX.FR.Controls.PAssistDataGridViewTextColumn shitenCodeDataGridViewTextBoxColumn;
        /// <summary>
        /// Gets its items at Load, and the item count depends on the system setting.
        /// </summary>
        private global::ELDAREX.FR.Controls.PAssistDataGridViewComboColumn kouzaShubetsuDataGridViewComboBoxColumn;
        private V03.ELDAREX.FR.Controls.PAssistDataGridViewTextColumn kouzaBangouDataGridViewTextBoxColumn;
        /// <summary>
        /// Unlike the other data columns, this one is a plain DataGridViewTextBoxColumn, and Load
        /// removes it from the grid when neither licence flag is set.
        /// </summary>
        private global::System.Windows.Forms.DataGridViewTextBoxColumn torihikisakiIdDataGridViewTextBoxColomn;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // The container holds the grid, both binding sources and all three workers, because
            // each was constructed with this.components.
            if (disposing && (components != null))
            {
                // Disposes everything registered in the container in one call.
                components.Dispose();
            }
            // The base form is disposed in every case, whether or not disposing is true.
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new global::System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox1 = new global::System.Windows.Forms.GroupBox();
            this.pAssistDataGridViewErrorJumper1 = new V03.ELDAREX.FR.Controls.PAssistDataGridViewErrorJumper();
            this.dataGridView1 = new V03.ELDAREX.FR.Controls.PAssistDataGridView(this.components);
            this.riyoushaBangouDataGridViewTextBoxColumn = new V03.ELDAREX.FR.Controls.PAssistDataGridViewTextColumn();
            this.torihikisakiMeiDataGridViewTextBoxColumn = new V03.ELDAREX.FR.Controls.PAssistDataGridViewTextColumn();
            this.bankCodeDataGridViewTextBoxColumn = new V03.ELDAREX.FR.Controls.PAssistDataGridViewTextColumn();
            this.shitenCodeDataGridViewTextBoxColumn = new V03.ELDAREX.FR.Controls.PAssistDataGridViewTextColumn();
            this.kouzaShubetsuDataGridViewComboBoxColumn = new global::ELDAREX.FR.Controls.PAssistDataGridViewComboColumn();
            this.kouzaBangouDataGridViewTextBoxColumn = new V03.ELDAREX.FR.Controls.PAssistDataGridViewTextColumn();
            this.torihikisakiIdDataGridViewTextBoxColomn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataListBindingSource = new global::System.Windows.Forms.BindingSource(this.components);
            this.b01_G100ViewDataBindingSource = new global::System.Windows.Forms.BindingSource(this.components);
            this.pAssistDataGridViewTextSearcher1 = new V03.ELDAREX.FR.Controls.PAssistDataGridViewTextSearcher();
            this.pAssistDataGridViewRowJumper1 = new V03.ELDAREX.FR.Controls.PAssistDataGridViewRowJumper();
            this.koushinButton = new global::System.Windows.Forms.Button();
            this.csvYomikomiButton = new global::System.Windows.Forms.Button();
            this.csvShutsuryokuButton = new global::System.Windows.Forms.Button();
            this.openFileDialog1 = new global::System.Windows.Forms.OpenFileDialog();
            this.b01_G100_E02EventProcessWorker = new global::Terasoluna.Windows.Forms.Controls.EventProcessWorker(this.components);
            this.b01_G100_E09EventProcessWorker = new global::Terasoluna.Windows.Forms.Controls.EventProcessWorker(this.components);
            this.b01_G100_E01EventProcessWorker = new global::Terasoluna.Windows.Forms.Controls.EventProcessWorker(this.components);
            this.Label_Hissu = new global::System.Windows.Forms.Label();
            this.modoruButton = new global::System.Windows.Forms.Button();
            ((global::System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dataListBindingSource)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.b01_G100ViewDataBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProvider
            // 
            this.errorProvider.DataSource = this.b01_G100ViewDataBindingSource;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pAssistDataGridViewErrorJumper1);
            this.groupBox1.Controls.Add(this.dataGridView1);
            this.groupBox1.Controls.Add(this.pAssistDataGridViewTextSearcher1);
            this.groupBox1.Controls.Add(this.pAssistDataGridViewRowJumper1);
            this.groupBox1.Location = new global::System.Drawing.Point(15, 46);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new global::System.Drawing.Size(780, 306);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "取引先情報";
            // 
            // pAssistDataGridViewErrorJumper1
            // 
            this.pAssistDataGridViewErrorJumper1.AutoSize = true;
            this.pAssistDataGridViewErrorJumper1.AutoSizeMode = global::System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pAssistDataGridViewErrorJumper1.DataGridView = this.dataGridView1;
            this.pAssistDataGridViewErrorJumper1.Location = new global::System.Drawing.Point(411, 250);
            this.pAssistDataGridViewErrorJumper1.Margin = new global::System.Windows.Forms.Padding(0);
            this.pAssistDataGridViewErrorJumper1.Name = "pAssistDataGridViewErrorJumper1";
            this.pAssistDataGridViewErrorJumper1.Size = new global::System.Drawing.Size(128, 50);
            this.pAssistDataGridViewErrorJumper1.TabIndex = 3;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AutoGenerateColumns = false;
            dataGridViewCellStyle1.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = global::System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new global::System.Drawing.Font("MS UI Gothic", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = global::System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[] {
            this.riyoushaBangouDataGridViewTextBoxColumn,
            this.torihikisakiMeiDataGridViewTextBoxColumn,
            this.bankCodeDataGridViewTextBoxColumn,
            this.shitenCodeDataGridViewTextBoxColumn,
            this.kouzaShubetsuDataGridViewComboBoxColumn,
            this.kouzaBangouDataGridViewTextBoxColumn,
            this.torihikisakiIdDataGridViewTextBoxColomn});
            this.dataGridView1.DataSource = this.dataListBindingSource;
            dataGridViewCellStyle2.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = global::System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new global::System.Drawing.Font("ＭＳ ゴシック", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = global::System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.ImeMode = global::System.Windows.Forms.ImeMode.Disable;
            this.dataGridView1.Location = new global::System.Drawing.Point(15, 15);
            this.dataGridView1.Name = "dataGridView1";
            dataGridViewCellStyle3.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.BackColor = global::System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new global::System.Drawing.Font("MS UI Gothic", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle3.ForeColor = global::System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.RowHeadersWidth = 60;
            this.dataGridView1.RowTemplate.Height = 21;
            this.dataGridView1.Size = new global::System.Drawing.Size(749, 232);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.RowsAdded += new global::System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dataGridView1_RowsAdded);
            this.dataGridView1.CellEnter += new global::System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEnter);
            this.dataGridView1.RowsRemoved += new global::System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dataGridView1_RowsRemoved);
            this.dataGridView1.DeletedRowsByContextMenu += new global::System.EventHandler(this.dataGridView1_DeletedRowsByContextMenu);
            // 
            // riyoushaBangouDataGridViewTextBoxColumn
            // 
            this.riyoushaBangouDataGridViewTextBoxColumn.DataPropertyName = "RiyoushaBangou";
            this.riyoushaBangouDataGridViewTextBoxColumn.HeaderText = "利用者番号*";
            this.riyoushaBangouDataGridViewTextBoxColumn.MaxInputLength = 9;
            this.riyoushaBangouDataGridViewTextBoxColumn.Name = "riyoushaBangouDataGridViewTextBoxColumn";
            this.riyoushaBangouDataGridViewTextBoxColumn.Resizable = global::System.Windows.Forms.DataGridViewTriState.False;
            this.riyoushaBangouDataGridViewTextBoxColumn.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // torihikisakiMeiDataGridViewTextBoxColumn
            // 
            this.torihikisakiMeiDataGridViewTextBoxColumn.DataPropertyName = "TorihikisakiMei";
            this.torihikisakiMeiDataGridViewTextBoxColumn.HeaderText = "取引先名*";
            this.torihikisakiMeiDataGridViewTextBoxColumn.MaxInputLength = 15;
            this.torihikisakiMeiDataGridViewTextBoxColumn.Name = "torihikisakiMeiDataGridViewTextBoxColumn";
            this.torihikisakiMeiDataGridViewTextBoxColumn.Resizable = global::System.Windows.Forms.DataGridViewTriState.False;
            this.torihikisakiMeiDataGridViewTextBoxColumn.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.torihikisakiMeiDataGridViewTextBoxColumn.Width = 200;
            // 
            // bankCodeDataGridViewTextBoxColumn
            // 
            this.bankCodeDataGridViewTextBoxColumn.DataPropertyName = "BankCode";
            this.bankCodeDataGridViewTextBoxColumn.HeaderText = "金融機関コード*";
            this.bankCodeDataGridViewTextBoxColumn.MaxInputLength = 4;
            this.bankCodeDataGridViewTextBoxColumn.Name = "bankCodeDataGridViewTextBoxColumn";
            this.bankCodeDataGridViewTextBoxColumn.Resizable = global::System.Windows.Forms.DataGridViewTriState.False;
            this.bankCodeDataGridViewTextBoxColumn.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.bankCodeDataGridViewTextBoxColumn.Width = 110;
            // 
            // shitenCodeDataGridViewTextBoxColumn
            // 
            this.shitenCodeDataGridViewTextBoxColumn.DataPropertyName = "ShitenCode";
            this.shitenCodeDataGridViewTextBoxColumn.HeaderText = "支店コード*";
            this.shitenCodeDataGridViewTextBoxColumn.MaxInputLength = 3;
            this.shitenCodeDataGridViewTextBoxColumn.Name = "shitenCodeDataGridViewTextBoxColumn";
            this.shitenCodeDataGridViewTextBoxColumn.Resizable = global::System.Windows.Forms.DataGridViewTriState.False;
            this.shitenCodeDataGridViewTextBoxColumn.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.shitenCodeDataGridViewTextBoxColumn.Width = 80;
            // 
            // kouzaShubetsuDataGridViewComboBoxColumn
            // 
            this.kouzaShubetsuDataGridViewComboBoxColumn.DataPropertyName = "KouzaShubetsu";
            this.kouzaShubetsuDataGridViewComboBoxColumn.HeaderText = "口座種別*";
            this.kouzaShubetsuDataGridViewComboBoxColumn.Name = "kouzaShubetsuDataGridViewComboBoxColumn";
            this.kouzaShubetsuDataGridViewComboBoxColumn.Resizable = global::System.Windows.Forms.DataGridViewTriState.False;
            this.kouzaShubetsuDataGridViewComboBoxColumn.Width = 80;
            // 
            // kouzaBangouDataGridViewTextBoxColumn
            // 
            this.kouzaBangouDataGridViewTextBoxColumn.DataPropertyName = "KouzaBangou";
            this.kouzaBangouDataGridViewTextBoxColumn.HeaderText = "口座番号*";
            this.kouzaBangouDataGridViewTextBoxColumn.MaxInputLength = 7;
            this.kouzaBangouDataGridViewTextBoxColumn.Name = "kouzaBangouDataGridViewTextBoxColumn";
            this.kouzaBangouDataGridViewTextBoxColumn.Resizable = global::System.Windows.Forms.DataGridViewTriState.False;
            this.kouzaBangouDataGridViewTextBoxColumn.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // torihikisakiIdDataGridViewTextBoxColomn
            // 
            this.torihikisakiIdDataGridViewTextBoxColomn.DataPropertyName = "TorihikisakiId";
            this.torihikisakiIdDataGridViewTextBoxColomn.HeaderText = "取引先ID";
            this.torihikisakiIdDataGridViewTextBoxColomn.MaxInputLength = 24;
            this.torihikisakiIdDataGridViewTextBoxColomn.Name = "torihikisakiIdDataGridViewTextBoxColomn";
            this.torihikisakiIdDataGridViewTextBoxColomn.Resizable = global::System.Windows.Forms.DataGridViewTriState.False;
            this.torihikisakiIdDataGridViewTextBoxColomn.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.torihikisakiIdDataGridViewTextBoxColomn.Width = 295;
            // 
            // dataListBindingSource
            // 
            this.dataListBindingSource.DataMember = "DataList";
            this.dataListBindingSource.DataSource = this.b01_G100ViewDataBindingSource;
            // 
            // b01_G100ViewDataBindingSource
            // 
            this.b01_G100ViewDataBindingSource.DataSource = typeof(global::V01.ELDAREX.FR.B01.ViewData.B01_G100ViewData);
            // 
            // pAssistDataGridViewTextSearcher1
            // 
            this.pAssistDataGridViewTextSearcher1.AutoSizeMode = global::System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pAssistDataGridViewTextSearcher1.DataGridView = this.dataGridView1;
            this.pAssistDataGridViewTextSearcher1.ImeMode = global::System.Windows.Forms.ImeMode.Off;
            this.pAssistDataGridViewTextSearcher1.Location = new global::System.Drawing.Point(155, 250);
            this.pAssistDataGridViewTextSearcher1.Margin = new global::System.Windows.Forms.Padding(0);
            this.pAssistDataGridViewTextSearcher1.Name = "pAssistDataGridViewTextSearcher1";
            this.pAssistDataGridViewTextSearcher1.Padding = new global::System.Windows.Forms.Padding(2);
            this.pAssistDataGridViewTextSearcher1.Size = new global::System.Drawing.Size(256, 50);
            this.pAssistDataGridViewTextSearcher1.TabIndex = 2;
            // 
            // pAssistDataGridViewRowJumper1
            // 
            this.pAssistDataGridViewRowJumper1.AutoSize = true;
            this.pAssistDataGridViewRowJumper1.AutoSizeMode = global::System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pAssistDataGridViewRowJumper1.DataGridView = this.dataGridView1;
            this.pAssistDataGridViewRowJumper1.ImeMode = global::System.Windows.Forms.ImeMode.Disable;
            this.pAssistDataGridViewRowJumper1.Location = new global::System.Drawing.Point(15, 250);
            this.pAssistDataGridViewRowJumper1.Margin = new global::System.Windows.Forms.Padding(0);
            this.pAssistDataGridViewRowJumper1.Name = "pAssistDataGridViewRowJumper1";
            this.pAssistDataGridViewRowJumper1.Size = new global::System.Drawing.Size(140, 50);
            this.pAssistDataGridViewRowJumper1.TabIndex = 1;
            // 
            // koushinButton
            // 
            this.koushinButton.Location = new global::System.Drawing.Point(682, 378);
            this.koushinButton.Name = "koushinButton";
            this.koushinButton.Size = new global::System.Drawing.Size(110, 25);
            this.koushinButton.TabIndex = 4;
            this.koushinButton.Text = "更新";
            this.koushinButton.UseVisualStyleBackColor = true;
            this.koushinButton.Click += new global::System.EventHandler(this.koushinButton_Click);
            // 
            // csvYomikomiButton
            // 
            this.csvYomikomiButton.Location = new global::System.Drawing.Point(15, 15);
            this.csvYomikomiButton.Name = "csvYomikomiButton";
            this.csvYomikomiButton.Size = new global::System.Drawing.Size(110, 25);
            this.csvYomikomiButton.TabIndex = 0;
            this.csvYomikomiButton.Text = "ＣＳＶ読込";
            this.csvYomikomiButton.UseVisualStyleBackColor = true;
            this.csvYomikomiButton.Click += new global::System.EventHandler(this.csvYomikomiButton_Click);
            // 
            // csvShutsuryokuButton
            // 
            this.csvShutsuryokuButton.Location = new global::System.Drawing.Point(138, 15);
            this.csvShutsuryokuButton.Name = "csvShutsuryokuButton";
            this.csvShutsuryokuButton.Size = new global::System.Drawing.Size(110, 25);
            this.csvShutsuryokuButton.TabIndex = 1;
            this.csvShutsuryokuButton.Text = "ＣＳＶ出力";
            this.csvShutsuryokuButton.UseVisualStyleBackColor = true;
            this.csvShutsuryokuButton.Click += new global::System.EventHandler(this.csvShutsuryokuButton_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "CSVファイル(*.csv)|*.csv";
            // 
            // b01_G100_E02EventProcessWorker
            // 
            this.b01_G100_E02EventProcessWorker.BizLogicExecution = new global::Terasoluna.Windows.Forms.Events.BizLogicExecutionInfo(new global::Terasoluna.BizLogic.BizLogicInfo("ClientBizLogic", typeof(global::AccountImport.BizLogic.TorihikisakiImportBizLogic), "", "DoWork"));
            this.b01_G100_E02EventProcessWorker.LockControls = null;
            this.b01_G100_E02EventProcessWorker.RequestDataBuild = null;
            this.b01_G100_E02EventProcessWorker.ResponseDataReflection = null;
            this.b01_G100_E02EventProcessWorker.TargetControl = this;
            this.b01_G100_E02EventProcessWorker.ViewDataValidation = null;
            // 
            // b01_G100_E09EventProcessWorker
            // 
            this.b01_G100_E09EventProcessWorker.BizLogicExecution = new global::Terasoluna.Windows.Forms.Events.BizLogicExecutionInfo(new global::Terasoluna.BizLogic.BizLogicInfo("ClientBizLogic", typeof(global::AccountImport.BizLogic.TorihikisakiExportBizLogic), "", "DoWork"));
            this.b01_G100_E09EventProcessWorker.LockControls = null;
            this.b01_G100_E09EventProcessWorker.RequestDataBuild = null;
            this.b01_G100_E09EventProcessWorker.ResponseDataReflection = null;
            this.b01_G100_E09EventProcessWorker.TargetControl = this;
            this.b01_G100_E09EventProcessWorker.ViewDataValidation = new global::Terasoluna.Windows.Forms.Events.ViewDataValidationInfo("RS01");
            // 
            // b01_G100_E01EventProcessWorker
            // 
            this.b01_G100_E01EventProcessWorker.BizLogicExecution = new global::Terasoluna.Windows.Forms.Events.BizLogicExecutionInfo(new global::Terasoluna.BizLogic.BizLogicInfo("ClientBizLogic", typeof(global::AccountImport.BizLogic.B01G100E01BizLogic), "", "DoWork"));
            this.b01_G100_E01EventProcessWorker.LockControls = null;
            this.b01_G100_E01EventProcessWorker.RequestDataBuild = null;
            this.b01_G100_E01EventProcessWorker.ResponseDataReflection = null;
            this.b01_G100_E01EventProcessWorker.TargetControl = this;
            this.b01_G100_E01EventProcessWorker.ViewDataValidation = null;
            // 
            // Label_Hissu
            // 
            this.Label_Hissu.AutoSize = true;
            this.Label_Hissu.BackColor = global::System.Drawing.Color.Transparent;
            this.Label_Hissu.ForeColor = global::System.Drawing.Color.Black;
            this.Label_Hissu.Location = new global::System.Drawing.Point(13, 363);
            this.Label_Hissu.Name = "Label_Hissu";
            this.Label_Hissu.Size = new global::System.Drawing.Size(59, 12);
            this.Label_Hissu.TabIndex = 10;
            this.Label_Hissu.Text = "*必須項目";
            // 
            // modoruButton
            // 
            this.modoruButton.Location = new global::System.Drawing.Point(12, 378);
            this.modoruButton.Name = "modoruButton";
            this.modoruButton.Size = new global::System.Drawing.Size(110, 25);
            this.modoruButton.TabIndex = 3;
            this.modoruButton.Text = "戻る";
            this.modoruButton.UseVisualStyleBackColor = true;
            this.modoruButton.Click += new global::System.EventHandler(this.modoruButton_Click);
            // 
            // B01_G100View
            // 
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new global::System.Drawing.Size(809, 418);
            this.Controls.Add(this.Label_Hissu);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.koushinButton);
            this.Controls.Add(this.modoruButton);
            this.Controls.Add(this.csvYomikomiButton);
            this.Controls.Add(this.csvShutsuryokuButton);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "B01_G100View";
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "取引先管理";
            this.Load += new global::System.EventHandler(this.B01_G100View_Load);
            this.FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(this.B01_G100_formClosing);
            ((global::System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dataListBindingSource)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.b01_G100ViewDataBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
