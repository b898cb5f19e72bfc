/*
 * Runs the screen where the user fills creditor and transferee account fields and a grid of
 * receivable rows, loads those rows from a bulk claim file or a CSV file, and then creates the
 * bulk claim file. All screen state sits in ViewData, which Clear recreates and rebinds. Clear
 * runs at load and again before each file read, so every read starts from a blank screen. A read
 * goes through file dialog, confirmation, existence check, reset, size check, and then an
 * EventProcessWorker (E02 or E03), with the chosen path placed in ViewData.TmpFileName. The create
 * button runs the E07 worker, and two FormForwarders open lookup screens whose close handlers tidy
 * the returned account type.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Terasoluna.Windows.Forms.Controls;
using Terasoluna.Windows.Forms.Events;
using Terasoluna.Windows.Forms.FormForward;
using Terasoluna.Windows.Forms.MessageNotification;
using Terasoluna.Windows.ViewModel.Validation;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V01.ELDAREX.FR.A01.Common;
using V01.ELDAREX.FR.A01.ViewData;
using V03.ELDAREX.FR.Common.Messages;
using V01.ELDAREX.FR.Controls;
using V03.ELDAREX.FR.Controls;
using PAssistForm = V01.ELDAREX.FR.Controls.PAssistForm;
using PAssistComboBox = ELDAREX.FR.Controls.PAssistComboBox;
using PAssistDataGridViewComboColumn = ELDAREX.FR.Controls.PAssistDataGridViewComboColumn;
using PAssistDataGridViewDecimalColumn = ELDAREX.FR.Controls.PAssistDataGridViewDecimalColumn;
using V01.ELDAREX.FR.Controls.Utils;
using V01.ELDAREX.FR.Properties;

namespace V01.ELDAREX.FR.A01.View
{
    [ScreenId("V01_A01_G300View")]
    public partial class A01_G300View : PAssistForm
    {
        #region コントロール

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label yomikomiFileLabel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label jotoKirokuDateLabel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label saikenshaRiyosyaBangoLabel;
        private System.Windows.Forms.Label saikenshaMeiKanaLabel;
        private System.Windows.Forms.Label saikenshaGinkoCodeLabel;
        private System.Windows.Forms.Label saikenshaShitenCodeLabel;
        private System.Windows.Forms.Label saikenshaShubetsuLabel;
        private System.Windows.Forms.Label saikenshaKozaBangoLabel;
        private System.Windows.Forms.TextBox saikenshaRiyoshaBango;
        private System.Windows.Forms.TextBox saikenshaMeiKana;
        private System.Windows.Forms.TextBox saikenshaGinkoCode;
        private System.Windows.Forms.TextBox saikenshaShitenCode;
        private System.Windows.Forms.TextBox saikenshaKozaBango;
        private PAssistComboBox saikenshaShubetsu;
        private System.Windows.Forms.Button saikensyaYobidashiButton;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label jotoRiyosyaBangoLabel;
        private System.Windows.Forms.Label jotosakiNameLabel;
        private System.Windows.Forms.Label jotoGinkoCodeLabel;
        private System.Windows.Forms.Label jotoShitenCodeLabel;
        private System.Windows.Forms.Label jotoShubetsuLabel;
        private System.Windows.Forms.Label jotoKozaBangoLabel;
        private System.Windows.Forms.TextBox jotoRiyoshaBango;
        private System.Windows.Forms.TextBox jotosakiMei;
        private System.Windows.Forms.TextBox jotoGinkoCode;
        private System.Windows.Forms.TextBox jotoShitenCode;
        private System.Windows.Forms.TextBox jotoKozaBango;
        private PAssistComboBox jotoShubetsu;
        private System.Windows.Forms.Button jotosakiYobidaiButton;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Label hoshoZuihanUmuLable;
        private PAssistComboBox hoshoZuihanUmu;
        private PAssistDataGridView dataGridView1;
        private System.Windows.Forms.Button modoruButton;
        private System.Windows.Forms.Button ikkatsuSeikyuFileButton;
        private PAssistDataGridViewTotalViewer pAssistDataGridViewTotalViewer1;
        private FormForwarder formForwarder_B01_G210View;
        private FormForwarder formForwarder_B01_G110View;
        private System.Windows.Forms.BindingSource a01G300ViewDataBindingSource;
        private PAssistDataGridViewErrorJumper pAssistDataGridViewErrorJumper1;
        private PAssistDataGridViewTextSearcher pAssistDataGridViewTextSearcher1;
        private PAssistDataGridViewRowJumper pAssistDataGridViewRowJumper1;
        private System.Windows.Forms.BindingSource saikenJohoListBindingSource;
        private EventProcessWorker eventProcessWorker_A01G300E07;
        private EventProcessWorker eventProcessWorker_A01G300E03;
        private System.Windows.Forms.OpenFileDialog openFileDialog_csvFile;
        private EventProcessWorker eventProcessWorker_A01G300E02;
        private System.Windows.Forms.OpenFileDialog openFileDialog_ikkatsuSeikyuFile;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button ikkatsuSeikyuFileYomikomiButton;
        private System.Windows.Forms.Button csvFileYomikomiButton;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label Label_Hissu;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private PAssistDataGridViewTextColumn yomikomiNoDataGridViewTextBoxColumn;
        private PAssistDataGridViewTextColumn kirokuNoDataGridViewTextBoxColumn;
        private PAssistDataGridViewComboColumn jotoKubunDataGridViewTextBoxColumn;
        private PAssistDataGridViewDecimalColumn jotoKingakuDataGridViewTextBoxColumn;
        private PAssistDataGridViewTextColumn iraininRefNoDataGridViewTextBoxColumn;

        #endregion コントロール

        #region プロパティ

        public A01_G300ViewData ViewData { get; set; }
        private PAssistDataGridViewSelStateManager SelStateManager { get; set; }

        #endregion プロパティ

        #region 変数

        /// <summary>
        /// 設定ファイル情報
        /// </summary>
        /// <remarks>最初のインスタンス取得で内部情報も生成されます。</remarks>
        private static SettingsAdapter settingsAdapter = SettingsAdapter.GetInstance();

        #endregion 変数

        #region 初期化処理

        /// <summary>
        /// <see cref="A01_G300View"/> クラスの新しいインスタンスを初期化します。
        /// </summary>
        public A01_G300View()
        {
            InitializeComponent();
            // Type.GetType("Mono.Runtime") returns non-null only when running on Mono, so on the
            // .NET Framework the designer's header sizing is left untouched; this same test guards
            // the other Mono-only branches below.
            if (System.Type.GetType("Mono.Runtime") != null) { this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing; this.dataGridView1.ColumnHeadersHeight = 36; } // Mono: 自動の高さでは二行の列見出しが一行分になる

            // Kept in a property so the manager stays referenced for the form's lifetime; it
            // receives the same E07 worker that the create button runs.
            this.SelStateManager = new PAssistDataGridViewSelStateManager(
               this,
               this.dataGridView1,
               this.eventProcessWorker_A01G300E07);

            // Removes the right-click clear menu from the form's controls, so the only grid
            // context menu action handled here is row deletion.
            ControlUtils.ClearControlContextMenu(this);

            this.Icon = Resources.PackageAssist;
        }

        /// <summary>
        /// 画面ロード後の初期化を行います。
        /// </summary>
        /// <param name="sender">OnLoadが実行されたことの通知を登録されたデリゲートに送信するオブジェクトを指定します。</param>
        /// <param name="e">イベントデータを指定します。</param>
        private void A01_G300View_Load(object sender, EventArgs e)
        {
            // グリッドの最大項目数をカスタム設定
            this.dataGridView1.MaxRowCount = AppSettingsAdapter.GetInstance().Data.SeikyuMaxRow;

            // With auto-generation off, binding the row list shows only the columns defined in the
            // designer and adds no extra column per property of the row type.
            this.dataGridView1.AutoGenerateColumns = false;

            //列表示順の変更
            this.yomikomiNoDataGridViewTextBoxColumn.DisplayIndex = 0;
            // DisplayIndex only changes the on-screen order. Each column's Index in the Columns
            // collection, which SetDataGridViewBackColor uses, stays as created.
            this.kirokuNoDataGridViewTextBoxColumn.DisplayIndex = 1;
            this.jotoKubunDataGridViewTextBoxColumn.DisplayIndex = 2;
            this.jotoKingakuDataGridViewTextBoxColumn.DisplayIndex = 3;
            this.iraininRefNoDataGridViewTextBoxColumn.DisplayIndex = 4;
            // The index passed is the DisplayIndex just set, 0, so position 0 of the Columns
            // collection is frozen and stays in view when the grid scrolls sideways.
            this.dataGridView1.Columns[this.yomikomiNoDataGridViewTextBoxColumn.DisplayIndex].Frozen = true;

            //コンボボックスのセット
            this.saikenshaShubetsu.SetComboItems(ComboBoxMaker.GetKozaSbtCdListItem(settingsAdapter.Data.KouzaShubetsuKubun));
            // Both account type combos get the same list, built from the KouzaShubetsuKubun
            // setting. The protection-accompaniment combo is built from the flag that Clear also
            // checks.
            this.jotoShubetsu.SetComboItems(ComboBoxMaker.GetKozaSbtCdListItem(settingsAdapter.Data.KouzaShubetsuKubun));
            this.hoshoZuihanUmu.SetComboItems(ComboBoxMaker.GetHoshoZuihanUmuFlagListItem(settingsAdapter.Data.HoshouZuihanUmuSentaku));

            // Clear is the only shown place that assigns ViewData, so the first ViewData is
            // created and bound here, after the combo items exist.
            this.Clear();

            // Brings the form to the foreground once loading is finished.
            this.Activate();
        }

        #endregion 初期化処理

        #region ボタンクリック イベント

        /// <summary>
        /// 戻るボタン押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void modoruButton_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so the back button also goes through the confirmation in
            // A01_G300_formClosing and can be cancelled there.
            this.Close();
        }

        /// <summary>
        /// 画面閉じる時処理
        /// </summary>
        /// <param name="sender">イベント登録されたオブジェクト</param>
        /// <param name="e">イベント発生時の情報</param>
        private void A01_G300_formClosing(object sender, FormClosingEventArgs e)
        {
            // 確認ダイアログ
            if (!MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0018))
            {
                // Setting Cancel keeps the form open. This applies to every close path, including
                // the back button and the window's close box.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// 債権者呼出ボタン押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void saikensyaYobidashiButton_Click(object sender, EventArgs e)
        {
            // The wait cursor is restored in finally, so it goes back to normal even when Forward
            // throws. The result of the lookup screen is handled in
            // formForwarder_B01_G210View_ForwardFormClosed.
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.formForwarder_B01_G210View.Forward();
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 譲渡先呼出ボタン押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void jotosakiYobidaiButton_Click(object sender, EventArgs e)
        {
            // Same pattern as the creditor lookup, but for the B01_G110 screen. Its closed handler
            // tidies JotoShubetsu.
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.formForwarder_B01_G110View.Forward();
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 一括請求ファイル読込ボタン押下時処理
        /// </summary>
        /// <param name="sender">イベント登録されたオブジェクト</param>
        /// <param name="e">イベント発生時の情報</param>
        private void ikkatsuSeikyuFileYomikomiButton_Click(object sender, EventArgs e)
        {
            // The dialog opens in the FileShutsuryokuSaki folder from settings, the same folder
            // the CSV dialog and the result screen use.
            this.openFileDialog_ikkatsuSeikyuFile.InitialDirectory = settingsAdapter.Data.FileShutsuryokuSaki;

            // ファイル選択ダイアログ表示
            if (this.openFileDialog_ikkatsuSeikyuFile.ShowDialog() == DialogResult.OK)
            {
                // ファイル読込を行うか確認ダイアログ
                if (MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0006))
                {
                    // The existence check comes before any reset, so a missing file leaves the
                    // current screen data untouched.
                    if (!File.Exists(this.openFileDialog_ikkatsuSeikyuFile.FileName))
                    {
                        // 存在しない場合
                        MessageNotifier.ShowErrorMessage(WarnMessages.W0001);
                        return;
                    }

                    // 初期化
                    this.Clear();

                    // 債権情報の行を削除
                    this.ViewData.SaikenJohoList.Clear();

                    // 先頭行を挿入
                    this.ViewData.SaikenJohoList.AddNew();

                    // Length is in bytes, and the test is strict: with a limit of 1000, a
                    // 1000-byte file is read and a 1001-byte file is rejected. Clear has already
                    // run, so a rejected file leaves a blank screen.
                    long fileSize = new FileInfo(this.openFileDialog_ikkatsuSeikyuFile.FileName).Length;
                    if (AppSettingsAdapter.GetInstance().Data.SeikyuFileMaxSize < fileSize)
                    {
                        // ファイルサイズ上限設定より大きい場合
                        MessageNotifier.ShowErrorMessage(WarnMessages.W0012);
                        return;
                    }

                    try
                    {
                        // The row list now holds exactly one row: Clear added one,
                        // SaikenJohoList.Clear removed it, and AddNew added one again.
                        this.Cursor = Cursors.WaitCursor;

                        //tmpFileNameプロパティにファイルパスを設定
                        this.ViewData.TmpFileName = this.openFileDialog_ikkatsuSeikyuFile.FileName;

                        EventProcessResult result = null;
                        // The scope object from the grid is disposed as soon as RunWorker returns,
                        // before any message box is shown.
                        using (this.dataGridView1.GetUsableListChanged())
                        {
                            // 通信
                            result = this.eventProcessWorker_A01G300E02.RunWorker();
                        }

                        // The success message needs a non-null result with IsSuccess. On failure
                        // this handler shows nothing itself, and the wait cursor is still reset in
                        // finally.
                        if ((result != null) && (result.IsSuccess))
                        {
                            // 成功時メッセージ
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
        /// CSVファイル読込ボタン押下時処理
        /// </summary>
        /// <param name="sender">イベント登録されたオブジェクト</param>
        /// <param name="e">イベント発生時の情報</param>
        private void csvFileYomikomiButton_Click(object sender, EventArgs e)
        {
            // Mirrors the bulk claim file read, but with confirmation I0008, the
            // SeikyuCsvFileMaxSize limit, the E03 worker and success message I0009.
            this.openFileDialog_csvFile.InitialDirectory = settingsAdapter.Data.FileShutsuryokuSaki;

            // ファイル選択ダイアログ表示
            if (this.openFileDialog_csvFile.ShowDialog() == DialogResult.OK)
            {
                // ファイル読込を行うか確認ダイアログ
                if (MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0008))
                {
                    // A missing CSV file is reported before the screen is reset, so existing input
                    // survives.
                    if (!File.Exists(this.openFileDialog_csvFile.FileName))
                    {
                        // 存在しない場合
                        MessageNotifier.ShowErrorMessage(WarnMessages.W0001);
                        return;
                    }

                    // 初期化
                    this.Clear();

                    // 債権情報の行を削除
                    this.ViewData.SaikenJohoList.Clear();

                    // 先頭行を挿入
                    this.ViewData.SaikenJohoList.AddNew();

                    // The same strict byte comparison as above, against the separate CSV limit;
                    // the screen is already reset when this rejects a file.
                    long fileSize = new FileInfo(this.openFileDialog_csvFile.FileName).Length;
                    if (AppSettingsAdapter.GetInstance().Data.SeikyuCsvFileMaxSize < fileSize)
                    {
                        // ファイルサイズ上限設定より大きい場合
                        MessageNotifier.ShowErrorMessage(WarnMessages.W0012);
                        return;
                    }

                    try
                    {
                        this.Cursor = Cursors.WaitCursor;

                        //tmpFileNameプロパティにファイルパスを設定
                        this.ViewData.TmpFileName = this.openFileDialog_csvFile.FileName;

                        // result stays null if RunWorker throws, but the exception then leaves the
                        // method, and only the cursor reset in finally runs.
                        EventProcessResult result = null;
                        using (this.dataGridView1.GetUsableListChanged())
                        {
                            // 通信
                            result = this.eventProcessWorker_A01G300E03.RunWorker();
                        }

                        if ((result != null) && (result.IsSuccess))
                        {
                            // 成功時メッセージ
                            MessageNotifier.ShowInformationMessage(InfoMessgaes.I0009);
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
        /// 一括請求ファイル作成ボタン押下時処理
        /// </summary>
        /// <param name="sender">イベント登録されたオブジェクト</param>
        /// <param name="e">イベント発生時の情報</param>
        private void ikkatsuSeikyuFileButton_Click(object sender, EventArgs e)
        {
            // 実行確認メッセージ
            if (!MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0002))
            {
                // キャンセルの場合
                return;
            }

            try
            {
                // The second confirmation is only asked when the E07 run succeeds, because &&
                // stops at a failed result, so a failed run never opens the output.
                this.Cursor = Cursors.WaitCursor;

                // BizLogic起動
                if (this.eventProcessWorker_A01G300E07.RunWorker().IsSuccess
                    && MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0005))
                {
                    // ファイル出力後、出力ファイルを開く。
                    if (System.Type.GetType("Mono.Runtime") != null) return; // Mono はフォルダ・ファイルを開けない（Win32Exception）
                    // Process.Start hands the path to the shell, which opens it with its default
                    // handler. On Mono the method returns before this call, and finally still
                    // resets the cursor.
                    System.Diagnostics.Process.Start(ViewData.FileSyutsuryokuSaki);
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        #endregion ボタンクリック イベント

        #region ユーザーメソッド

        /// <summary>
        /// データをクリア
        /// </summary>
        private void Clear()
        {
            // Each call makes a brand-new ViewData and drops the old one, so account fields filled
            // from the lookup screens and all grid rows are discarded.
            this.ViewData = ValidatableViewDataManager.CreateViewData<A01_G300ViewData>();

            // システム設定ファイルの借換請求者コードを設定する。
            this.ViewData.SaikenshaRiyoshaNo = settingsAdapter.Data.SeikyuShaBangou;

            // 保証随伴有無の「選択する」オプションがOFFなら「有」を表示
            if (!settingsAdapter.Data.HoshouZuihanUmuSentaku)
            {
                // When the setting offers no choice, the value is fixed to
                // CommonCode.HOSYOUZUIHANFLG_ARI. Otherwise it keeps whatever CreateViewData gave
                // it.
                this.ViewData.HoshoZuihanUmu = VALNOLIX.ELDAREX.FR.Common.Code.CommonCode.HOSYOUZUIHANFLG_ARI;
            }

            // コンボボックスのセット
            this.jotoKubunDataGridViewTextBoxColumn.SetComboItems(ComboBoxMaker.GetJotoKbnList());

            //譲渡記録日の表示
            this.ViewData.JotoKirokuDate = DateTime.Today.ToString("yyyy/MM/dd");

            //新規行を挿入した状態で初期化
            this.ViewData.SaikenJohoList.AddNew();

            // ビューデータのバインド
            this.a01G300ViewDataBindingSource.DataSource = this.ViewData;
            // Order matters here. The position is reset to 0 before the list is swapped, the child
            // source is pointed straight at the new list, and the grid's DataSource is set to null
            // and back so that it rebuilds against the new list.
            if (System.Type.GetType("Mono.Runtime") != null) { this.saikenJohoListBindingSource.Position = 0; this.saikenJohoListBindingSource.DataMember = string.Empty; this.saikenJohoListBindingSource.DataSource = this.ViewData.SaikenJohoList; this.dataGridView1.DataSource = null; this.dataGridView1.DataSource = this.saikenJohoListBindingSource; } // Mono: DataMember を親の BindingSource 越しにたどらない。一覧を差し替えても現在位置が元のままなので先頭に戻す（2行目以降を選んだ後の読込で例外になる）
        }

        /// <summary>
        /// データテーブルの行追加時、バックカラーを再設定する処理
        /// </summary>
        /// <param name="sender">イベント登録されたオブジェクト</param>
        /// <param name="e">イベント発生時の情報</param>
        private void dataGridView1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Every add repaints all rows, because inserting shifts odd and even positions; the
            // cost is rows times columns for each event.
            this.SetDataGridViewBackColor();
        }

        /// <summary>
        /// データテーブルの行削除時、バックカラーを再設定する処理
        /// </summary>
        /// <param name="sender">イベント登録されたオブジェクト</param>
        /// <param name="e">イベント発生時の情報</param>
        private void dataGridView1_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // A removal shifts every later row's parity as well, so all rows are coloured again.
            this.SetDataGridViewBackColor();
        }
        /// <summary>
        /// 右クリック削除した際のイベント
        /// </summary>
        /// <param name="sender">イベント登録されたオブジェクト</param>
        /// <param name="e">イベント発生時の情報</param>
        private void dataGridView1_DeletedRowsByContextMenu(object sender, EventArgs e)
        {
            // 0件の場合
            if (this.ViewData.SaikenJohoList.Count == 0)
            {
                // 空行を作る
                this.ViewData.SaikenJohoList.AddNew();
            }
        }

        /// <summary>
        /// DataGridViewにバックカラーを奇数行と偶数行で色分けをする。
        /// 画面表示は行のバックカラーが初期化されるため、変更した際に再実行する。
        /// </summary>
        private void SetDataGridViewBackColor()
        {
            // 表示件数分、繰り返す。
            for (int rowNo = 0; rowNo < this.dataGridView1.RowCount; rowNo++)
            {
                // Colour is chosen by grid position, not by data. Row 0 is white (255,255,255),
                // row 1 is (192,255,255), row 2 is white again, and so on.
                Color color;

                // 行番号が奇数の場合
                if (rowNo % 2 != 0)
                {
                    // Odd positions (1, 3, 5, ...) get the tinted colour.
                    color = System.Drawing.Color.FromArgb((int)(((byte)(192)))  // 光の三原色の赤（0-255　最小～最大）
                                                        , (int)(((byte)(255)))  // 光の三原色の緑（0-255　最小～最大）
                                                        , (int)(((byte)(255)))); // 光の三原色の青（0-255　最小～最大
                }
                // 偶数の場合
                else
                {
                    // Columns are painted from the one after yomikomiNoDataGridViewTextBoxColumn's
                    // Index up to the last, so that column and any with a lower Index keep their
                    // own style.
                    color = System.Drawing.Color.FromArgb((int)(((byte)(255)))  // 光の三原色の赤（0-255　最小～最大）
                                                        , (int)(((byte)(255)))  // 光の三原色の緑（0-255　最小～最大）
                                                        , (int)(((byte)(255))));  // 光の三原色の青（0-255　最小～最大
                }

                // 列は1から繰り返す。
                for (int colNo = this.yomikomiNoDataGridViewTextBoxColumn.Index + 1; colNo < this.dataGridView1.ColumnCount; colNo++)
                {
                    // バックカラーを設定
                    this.dataGridView1[colNo, rowNo].Style.BackColor = color;
                }
            }
        }

        #endregion ユーザーメソッド

        #region フォームフォワード処理

        /// <summary>
        ///  債権者(B01_G210)モーダル画面からの戻り口
        /// </summary>
        /// <param name="sender">イベント元オブジェクト</param>
        /// <param name="e">フォームフォワードから復帰時に発生するイベントの情報</param>
        private void formForwarder_B01_G210View_ForwardFormClosed(object sender, ForwardFormClosedEventArgs e)
        {
            //債権者コード（口座種別）が空の場合
            if (e.DialogResult == System.Windows.Forms.DialogResult.OK &&
                string.IsNullOrEmpty(this.ViewData.SaikenshaShubetsu))
            {
                // Runs only when the dialog returned OK. A returned empty string is replaced by
                // null, and other dialog results leave the value as it was.
                this.ViewData.SaikenshaShubetsu = null;
            }
        }

        /// <summary>
        ///  譲渡先(B01_G110)モーダル画面からの戻り口
        /// </summary>
        /// <param name="sender">イベント元オブジェクト</param>
        /// <param name="e">フォームフォワードから復帰時に発生するイベントの情報</param>
        private void formForwarder_B01_G110View_ForwardFormClosed(object sender, ForwardFormClosedEventArgs e)
        {
            //譲渡先コード（口座種別）が空の場合
            if (e.DialogResult == System.Windows.Forms.DialogResult.OK &&
                string.IsNullOrEmpty(this.ViewData.JotoShubetsu))
            {
                // Same normalisation for the transferee account type: "" becomes null on OK, and
                // cancel leaves it alone.
                this.ViewData.JotoShubetsu = null;
            }
        }

        #endregion フォームフォワード処理

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // The components container holds the workers, binding sources and other designer
            // components; it is disposed only on an explicit Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
