/*
 * Runs a WinForms screen where the user edits a grid of receivable rows bound to
 * ViewData.SaikenJohoList, fills it from a fixed-width file or a CSV file, and exports the rows
 * through background worker E07. Clear builds a new ViewData and rebinds both binding sources.
 * Each import therefore calls Clear first and only then stores the chosen path in
 * ViewData.TmpFileName for worker E02 or E03. A row's detail button copies that row's cells into
 * ViewData.SaikenJoho and opens the A01_G510 screen; closing it with OK writes the edited values
 * back to the row named by the 1-based LineNo. Adding or removing rows recolors the whole grid,
 * and a context-menu delete that empties the list adds one blank row back.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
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

namespace V03.ELDAREX.FR.A01.View
{
    /// <summary>
    /// 譲渡記録請求作成（複数取引先）の画面です。
    /// </summary>
    [ScreenId("V03_A01_G500View")]
    public partial class A01_G500View : PAssistForm
    {
        /// <summary>
        /// One static settings instance is shared by every instance of this form. It supplies the
        /// start folder for file dialogs, the combo item lists, the default requester number and
        /// whether the guarantee flag can be chosen.
        /// </summary>
        private static SettingsAdapter settingsAdapter = SettingsAdapter.GetInstance();

        /// <summary>
        /// 譲渡記録請求作成（複数取引先）画面のViewModelです。
        /// </summary>
        public A01_G500ViewData ViewData { get; set; }

        /// <summary>
        /// DataGirdView選択保持管理。
        /// </summary>
        private PAssistDataGridViewSelStateManager SelStateManager { get; set; }

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public A01_G500View()
        {
            this.InitializeComponent();
            if (System.Type.GetType("Mono.Runtime") != null) { this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing; this.dataGridView1.ColumnHeadersHeight = 36; } // Mono: 自動の高さでは二行の列見出しが一行分になる

            // Created once per form with the grid and the export worker E07, and kept for the life
            // of the form.
            this.SelStateManager = new PAssistDataGridViewSelStateManager(this, this.dataGridView1, this.eventProcessWorker_A01G500E07);

            //コンテキストメニューの初期化。
            ControlUtils.ClearControlContextMenu(this);

            this.Icon = Resources.PackageAssist;
        }

        //------------------
        // イベントハンドラ
        //------------------

        /// <summary>
        /// A01_G500の初期表示を行います。
        /// </summary>
        /// <param name="sender">イベント発行元</param>
        /// <param name="e">イベント引数</param>
        private void A01_G500ViewData_Load(object sender, EventArgs e)
        {
            // The grid's row limit comes from application settings rather than the shared settings
            // instance used elsewhere in this class.
            this.dataGridView1.MaxRowCount = AppSettingsAdapter.GetInstance().Data.SeikyuMaxRow;
            // With auto-generation off, only the columns defined in the designer appear, even
            // though the bound item type has more properties.
            this.dataGridView1.AutoGenerateColumns = false;

            //水平方向の固定
            this.yomikomiNoDataGridViewTextBoxColumn.Frozen = true;

            //DropDownListの初期設定
            this.saikenshaKozaSbtCd.SetComboItems(ComboBoxMaker.GetKozaSbtCdListItem(settingsAdapter.Data.KouzaShubetsuKubun));

            // The grid's account-type column uses the same account type list as the creditor
            // account combo box above it.
            this.jotoShubetsuDataGridViewComboColumn.SetComboItems(ComboBoxMaker.GetKozaSbtCdListItem(settingsAdapter.Data.KouzaShubetsuKubun));

            this.jotoKubunDataGridViewComboColumn.SetComboItems(ComboBoxMaker.GetJotoKbnList());

            // 保証随伴有無ドロップダウンリスト
            this.hoshoZuihanUmu.SetComboItems(ComboBoxMaker.GetHoshoZuihanUmuFlagListItem(settingsAdapter.Data.HoshouZuihanUmuSentaku));

            // Viewデータ初期化
            this.Clear();

            // Clear has already rebound the grid and added the first blank row before the form is
            // activated.
            this.Activate();
        }

        /// <summary>
        /// 一括請求ファイル読込ボタンをクリック時のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void seikyuFileLoadButton_Click(object sender, EventArgs e)
        {
            this.openFileDialog_fixedWidthFile.InitialDirectory = settingsAdapter.Data.FileShutsuryokuSaki;

            // Because && short-circuits, the confirmation only appears after a file has been
            // chosen, and cancelling either dialog leaves the current data untouched.
            if (this.openFileDialog_fixedWidthFile.ShowDialog() == DialogResult.OK &&
                MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0006))
            {
                // ファイルの存在をチェック
                if (!File.Exists(this.openFileDialog_fixedWidthFile.FileName))
                {
                    // Covers a path that no longer exists when checked, such as a name typed into
                    // the dialog or a file deleted after it was chosen.
                    MessageNotifier.ShowErrorMessage(WarnMessages.W0001);
                    return;
                }

                // The screen is cleared before the size check, so a file that is rejected as too
                // large still leaves an empty screen. Clear must also run before TmpFileName is
                // set, because it replaces ViewData and a value set earlier would be lost.
                this.Clear();

                // ファイルサイズの取得
                Int64 fileSize = (new FileInfo(this.openFileDialog_fixedWidthFile.FileName)).Length;

                // The check rejects only sizes strictly above the limit. With a limit of 1000
                // bytes, a 1000-byte file is accepted and a 1001-byte file is refused.
                var maxSize = AppSettingsAdapter.GetInstance().Data.SeikyuFileMaxSize;

                // ファイルサイズチェック
                if (maxSize < fileSize)
                {
                    MessageNotifier.ShowErrorMessage(WarnMessages.W0012);
                    return;
                }

                // The finally block restores the cursor even when the worker throws.
                try
                {
                    this.Cursor = Cursors.WaitCursor;

                    // 格納ファイル名の格納
                    this.ViewData.TmpFileName = this.openFileDialog_fixedWidthFile.FileName;

                    // 取込処理
                    var isSeikyuSuccess = false;

                    //行追加で発火するValueNeededイベント抑止。
                    using (var listChangeUsableScope = this.dataGridView1.GetUsableListChanged())
                    {
                        // The suppression scope encloses only the worker call, so normal
                        // list-change handling resumes before the success message is shown.
                        var result = this.eventProcessWorker_A01G500E02.RunWorker();
                        // A null result counts as failure, so no success message appears in that
                        // case.
                        isSeikyuSuccess = result != null && result.IsSuccess;
                    }

                    // 取込に成功した場合
                    if (isSeikyuSuccess)
                    {
                        MessageNotifier.ShowInformationMessage(InfoMessgaes.I0007);
                    }
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// CSV読込ボタンをクリック時のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CsvLoadButton_Click(object sender, EventArgs e)
        {
            // Mirrors the fixed-width import but uses the CSV dialog, the CSV size limit, worker
            // E03 and messages I0008/I0009.
            this.openFileDialog_csvFile.InitialDirectory = settingsAdapter.Data.FileShutsuryokuSaki;
            if (this.openFileDialog_csvFile.ShowDialog() == DialogResult.OK &&
                MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0008))
            {
                // ファイルの存在をチェック
                if (!File.Exists(this.openFileDialog_csvFile.FileName))
                {
                    MessageNotifier.ShowErrorMessage(WarnMessages.W0001);
                    return;
                }

                // Clear runs before the size check and before TmpFileName is set, for the same
                // reasons as in the fixed-width import.
                this.Clear();

                // ファイルサイズの取得
                Int64 fileSize = (new FileInfo(this.openFileDialog_csvFile.FileName)).Length;

                // This is a separate limit from SeikyuFileMaxSize. Only a size strictly greater
                // than it is rejected.
                var maxSize = AppSettingsAdapter.GetInstance().Data.SeikyuCsvFileMaxSize;

                // ファイルサイズチェック
                if (maxSize < fileSize)
                {
                    MessageNotifier.ShowErrorMessage(WarnMessages.W0012);
                    return;
                }

                try
                {
                    this.Cursor = Cursors.WaitCursor;

                    // 格納ファイル名の格納
                    this.ViewData.TmpFileName = this.openFileDialog_csvFile.FileName;

                    // 取込処理
                    var isSeikyuSuccess = false;

                    //行追加で発火するValueNeededイベント抑止。
                    using (var listChangeUsableScope = this.dataGridView1.GetUsableListChanged())
                    {
                        var result = this.eventProcessWorker_A01G500E03.RunWorker();
                        // A null result is treated the same as a failed result.
                        isSeikyuSuccess = result != null && result.IsSuccess;
                    }

                    // 取込に成功した場合
                    if (isSeikyuSuccess)
                    {
                        MessageNotifier.ShowInformationMessage(InfoMessgaes.I0009);
                    }
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// 画面情報をクリアします。
        /// </summary>
        private void Clear()
        {
            // Replacing ViewData drops every earlier value, including imported rows and
            // TmpFileName.
            this.ViewData = ValidatableViewDataManager.CreateViewData<A01_G500ViewData>();
            // 譲渡記録日付に現在日を設定
            this.ViewData.JotoKirokuDate = System.DateTime.Today.ToString("yyyy/MM/dd");
            // Each reset refills the requester number from the shared settings.
            this.ViewData.SaikenshaRiyoshaNo = settingsAdapter.Data.SeikyuShaBangou;
            // 保証随伴有無選択不可時
            if (settingsAdapter.Data.HoshouZuihanUmuSentaku == false)
            {
                // When the user cannot choose the guarantee flag, it is forced to the "present"
                // constant. Otherwise it keeps whatever default the new ViewData has.
                this.ViewData.HoshoZuihanUmu = CommonCode.HOSYOUZUIHANFLG_ARI;
            }
            // Both binding sources must be pointed at the new objects. Otherwise the form and grid
            // stay bound to the ViewData and list that were just replaced.
            this.a01G500ViewDataBindingSource.DataSource = this.ViewData;
            this.saikenJohoListBindingSource1.DataSource = this.ViewData.SaikenJohoList;
            // Adds one blank row so that a freshly cleared grid always has a row to type into.
            this.ViewData.SaikenJohoList.AddNew();
        }

        /// <summary>
        /// 一括請求ファイル作成をクリック時のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IkkatsuSeikyuFileCreateButton_Click(object sender, EventArgs e)
        {
            // The export runs only after the user confirms.
            if (MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0002))
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;

                    // The export worker shares the grid with SelStateManager, which was built with
                    // this same worker in the constructor.
                    var result = this.eventProcessWorker_A01G500E07.RunWorker();

                    if (result != null && result.IsSuccess)
                    {
                        // A second confirmation decides whether the output location is opened.
                        // Declining it still leaves a successful export.
                        if (MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0005))
                        {
                            // Outside Mono, the path in ViewData.FileSyutsuryokuSaki is passed to
                            // Process.Start, which opens it through the shell.
                            if (System.Type.GetType("Mono.Runtime") != null) return; // Mono はフォルダを Process.Start で開けない（Win32Exception）
                            // 一括請求ファイルを開く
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

        /// <summary>
        /// 口座呼出ボタンをクリック時のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CompanyBankAccountJohoCallButton_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Opens the B01_G210 account screen. Its result is handled in
                // formForwarder_B01_G210View_ForwardFormClosed.
                this.formForwarder_B01_G210View.Forward();
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 詳細ボタンをクリック時のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Reacts only to the detail button column, and RowIndex >= 0 excludes the header row.
            // LineNo is stored 1-based, so a click on row index 0 stores "1".
            if (e.ColumnIndex == this.detailButton.Index &&
                e.RowIndex >= 0)
            {
                //値をセット
                this.ViewData.SaikenJoho.LineNo = (e.RowIndex + 1).ToString();
                // Values are read from the grid cells rather than from the bound list. Any cell
                // value that is not a string arrives as null through "as string".
                this.ViewData.SaikenJoho.YomikomiNo = (this.dataGridView1.Rows[e.RowIndex].Cells[this.yomikomiNoDataGridViewTextBoxColumn.Index].Value) as string;
                this.ViewData.SaikenJoho.JotoRiyoshaNo = (this.dataGridView1.Rows[e.RowIndex].Cells[this.jotoRiyoshaNoDataGridViewTextBoxColumn.Index].Value) as string;
                this.ViewData.SaikenJoho.JotosakiMei = (this.dataGridView1.Rows[e.RowIndex].Cells[this.jotosakiMeiDataGridViewTextBoxColumn.Index].Value) as string;
                this.ViewData.SaikenJoho.JotoGinkoCode = (this.dataGridView1.Rows[e.RowIndex].Cells[this.jotoGinkoCodeDataGridViewTextBoxColumn.Index].Value) as string;
                this.ViewData.SaikenJoho.JotoShitenCode = (this.dataGridView1.Rows[e.RowIndex].Cells[this.jotoShitenCodeDataGridViewTextBoxColumn.Index].Value) as string;
                this.ViewData.SaikenJoho.JotoShubetsu = (this.dataGridView1.Rows[e.RowIndex].Cells[this.jotoShubetsuDataGridViewComboColumn.Index].Value) as string;
                this.ViewData.SaikenJoho.JotoKozaBango = (this.dataGridView1.Rows[e.RowIndex].Cells[this.jotoKozaBangoDataGridViewTextBoxColumn.Index].Value) as string;
                this.ViewData.SaikenJoho.KirokuNo = (this.dataGridView1.Rows[e.RowIndex].Cells[this.kirokuNoDataGridViewTextBoxColumn.Index].Value) as string;
                this.ViewData.SaikenJoho.JotoKubun = (this.dataGridView1.Rows[e.RowIndex].Cells[this.jotoKubunDataGridViewComboColumn.Index].Value) as string;
                this.ViewData.SaikenJoho.JotoKingaku = (this.dataGridView1.Rows[e.RowIndex].Cells[this.jotoKingakuDataGridViewDecimalColumn.Index].Value) as string;
                this.ViewData.SaikenJoho.IraininRefNo = (this.dataGridView1.Rows[e.RowIndex].Cells[this.iraininRefNoDataGridViewTextBoxColumn.Index].Value) as string;

                // Opens the A01_G510 detail screen. It shows LineNo and YomikomiNo as read-only
                // labels and edits the other fields.
                this.formForwarder_A01_G510View.Forward();
            }
        }

        /// <summary>
        /// 戻るボタンをクリック時のイベント
        /// </summary>
        /// <param name="sender">イベント発行元</param>
        /// <param name="e">イベント引数</param>
        private void backButton_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so the Back button goes through the same exit confirmation
            // as the title-bar close button.
            this.Close();
        }

        /// <summary>
        /// 画面が閉じる時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void A01_G500_formClosing(object sender, FormClosingEventArgs e)
        {
            // 終了しようとしているか？
            if (MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0018) == false)
            {
                // Cancelling keeps the form open whenever the user declines, whatever started the
                // close.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// 行を追加時のイベントです。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Adding a row shifts the position of the rows after it, so the whole grid is
            // recolored rather than only the new row.
            SetDataGridViewBackColor();
        }

        /// <summary>
        /// 行を削除時のイベントです。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // After a removal, later rows move up by one and change between odd and even
            // positions. For example, the row at index 2 becomes index 1 and must turn from white
            // to cyan.
            SetDataGridViewBackColor();
        }

        /// <summary>
        /// 右クリックメニューの行削除を実施した際のイベントです。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_DeletedRowsByContextMenu(object sender, EventArgs e)
        {
            //データがなくなった場合は1行追加する
            if (ViewData.SaikenJohoList.Count == 0)
            {
                // Puts back one blank row, as Clear does, so a context-menu delete never leaves
                // the grid without rows.
                ViewData.SaikenJohoList.AddNew();
            }
        }

        /// <summary>
        /// DataGridViewの背景色を設定します。
        /// </summary>
        private void SetDataGridViewBackColor()
        {
            //色の設定
            Color lineColor;

            for (int i = 0; i < this.dataGridView1.RowCount; i++)
            {
                //交互に行色を変える
                if ((i % 2) != 0)
                {
                    // Rows at odd indices (the 2nd, 4th and so on) get a light cyan background.
                    lineColor = Color.FromArgb(192, 255, 255);
                }
                else
                {
                    // Rows at even indices, starting with the first row, get a white background.
                    lineColor = Color.FromArgb(255, 255, 255);
                }

                // 読込Noを除く列の背景色を変更する
                for (int j = this.yomikomiNoDataGridViewTextBoxColumn.Index + 1; j < this.dataGridView1.ColumnCount; j++)
                {
                    // Columns are colored starting just after the read-in number column. That
                    // column and any columns before it keep their own style.
                    this.dataGridView1[j, i].Style.BackColor = lineColor;
                }
            }
        }

        /// <summary>
        /// Switches the IME each time a cell is entered. Only the transfer-destination name column
        /// allows Hiragana input, matching the name text box on the A01_G510 screen; every other
        /// column turns the IME off.
        /// </summary>
        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == this.jotosakiMeiDataGridViewTextBoxColumn.Index)
            {
                this.dataGridView1.ImeMode = ImeMode.Hiragana;
            }
            else
            {
                this.dataGridView1.ImeMode = ImeMode.Disable;
            }
        }

        /// <summary>
        /// On OK, LineNo is turned back into a grid row index, so LineNo "3" writes to row index 2.
        /// YomikomiNo is not written back because the detail screen cannot change it.
        /// </summary>
        private void formForwarder_A01_G510View_ForwardFormClosed(object sender, ForwardFormClosedEventArgs e)
        {
            // OKボタンで閉じられた場合
            if (e.DialogResult == DialogResult.OK)
            {
                // 行番号の取得
                int rowIndex = int.Parse(this.ViewData.SaikenJoho.LineNo) - 1;

                //値をセット
                this.dataGridView1[this.jotoRiyoshaNoDataGridViewTextBoxColumn.Index, rowIndex].Value = this.ViewData.SaikenJoho.JotoRiyoshaNo;
                // The row's cells are set directly, one field at a time, in the same order that
                // dataGridView1_CellContentClick read them.
                this.dataGridView1[this.jotosakiMeiDataGridViewTextBoxColumn.Index, rowIndex].Value = this.ViewData.SaikenJoho.JotosakiMei;
                this.dataGridView1[this.jotoGinkoCodeDataGridViewTextBoxColumn.Index, rowIndex].Value = this.ViewData.SaikenJoho.JotoGinkoCode;
                this.dataGridView1[this.jotoShitenCodeDataGridViewTextBoxColumn.Index, rowIndex].Value = this.ViewData.SaikenJoho.JotoShitenCode;
                this.dataGridView1[this.jotoShubetsuDataGridViewComboColumn.Index, rowIndex].Value = this.ViewData.SaikenJoho.JotoShubetsu;
                this.dataGridView1[this.jotoKozaBangoDataGridViewTextBoxColumn.Index, rowIndex].Value = this.ViewData.SaikenJoho.JotoKozaBango;
                this.dataGridView1[this.kirokuNoDataGridViewTextBoxColumn.Index, rowIndex].Value = this.ViewData.SaikenJoho.KirokuNo;
                this.dataGridView1[this.jotoKubunDataGridViewComboColumn.Index, rowIndex].Value = this.ViewData.SaikenJoho.JotoKubun;
                this.dataGridView1[this.jotoKingakuDataGridViewDecimalColumn.Index, rowIndex].Value = this.ViewData.SaikenJoho.JotoKingaku;
                this.dataGridView1[this.iraininRefNoDataGridViewTextBoxColumn.Index, rowIndex].Value = this.ViewData.SaikenJoho.IraininRefNo;
            }
        }

        /// <summary>
        /// Runs when the B01_G210 account screen closes. Only an OK result changes anything here.
        /// </summary>
        private void formForwarder_B01_G210View_ForwardFormClosed(object sender, ForwardFormClosedEventArgs e)
        {
            // OKボタンで閉じられた場合
            if (e.DialogResult == DialogResult.OK)
            {
                // An empty account-type string is changed to null, so later code sees null rather
                // than "" when no type was set.
                if (String.IsNullOrEmpty(this.ViewData.SaikenshaShubetsu))
                {
                    this.ViewData.SaikenshaShubetsu = null;
                }
            }
        }
    }
}
