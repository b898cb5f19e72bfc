/*
 * Runs a modal WinForms screen for editing a CSV read-format definition held in two grids, an
 * upper and a lower list whose rows carry a komokuBango column (index 1) and a koteichi column
 * (index 2). Load runs the E01 worker, then uses the file-type code to choose row limits, combo
 * choices, label texts and which helper family locks or opens komokuBango cells. Those helpers
 * depend on two radio-button pairs and on which rows already hold numbers. Radio, validation and
 * cell events rerun them through changeDataGridViewCellStatus. Save needs at least one
 * komokuBango, runs the E03 worker and closes with OK; other closes ask first unless closeCheck is
 * set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.Common.Messages;
using V03.ELDAREX.FR.Controls;
using V03.ELDAREX.FR.Controls.Utils;
using V03.ELDAREX.FR.Z01.Common;
using V03.ELDAREX.FR.Z01.ViewData;

namespace V03.ELDAREX.FR.Z01.View
{
    using Terasoluna.Windows.ViewModel.Validation;
    using Terasoluna.Windows.Forms;
    using Terasoluna.Windows.Forms.Events;
    using Terasoluna.Windows.Forms.Controls;
    using Terasoluna.Windows.Forms.FormForward;
    using Terasoluna.Windows.Forms.MessageNotification;
    /// <summary>
    /// 読込CSVフォーマット詳細設定画面
    /// </summary>
    [ScreenId("V03_Z01_G520View")]
    public partial class Z01_G520View : PAssistForm
    {

         /// <summary>
         /// Obtained once when the class is initialised and shared by every instance of the form.
         /// Load reads its Data.HoshouZuihanUmuSentaku flag, for the JYOTO and JYOTO_FUKUSU file
         /// types only, to decide whether the upper koteichi combo offers two or three choices.
         /// </summary>
         private static SettingsAdapter _settingsAdapter = SettingsAdapter.GetInstance();

         /// <summary>
         /// Also a per-type singleton fetched at type initialisation, so every open instance of
         /// this screen holds the same adapter object.
         /// </summary>
         private static AppSettingsAdapter _appSettingsAdapter = AppSettingsAdapter.GetInstance();

              /// <summary>
        /// 画面ビューデータを取得、設定します。
        /// </summary>
        public Z01_G520ViewData ViewData { get; set; }

        /// <summary>
        /// データ項目リスト入力(上)の選択状態管理用
        /// </summary>
        private PAssistDataGridViewMultiSelStateManager SelStateManager1 { get; set; }
        /// <summary>
        /// データ項目リスト入力(下)の選択状態管理用
        /// </summary>
        private PAssistDataGridViewMultiSelStateManager SelStateManager2 { get; set; }

        /// <summary>
        /// 確認なしで画面を閉じるかどうか
        /// </summary>
        private bool closeCheck;

        /// <summary>
        /// 読込CSVフォーマット詳細設定画面のコンストラクタ
        /// </summary>
        public Z01_G520View()
        {
            // InitializeComponent runs before ViewData is assigned below, so any grid event raised
            // while the controls are being built sees a null ViewData. The null checks at the top
            // of both CellValueChanged handlers cover that case.
            InitializeComponent();

            // Both grids go into one list, upper first and lower second, so the error jumper and
            // the text searcher below work across the two grids as a single set rather than one
            // grid at a time.
            List<DataGridView> dataGridViewList = new List<DataGridView>();

            dataGridViewList.Add(formatJohoList1PAssistDataGridView);
            dataGridViewList.Add(formatJohoList2PAssistDataGridView);

            // The same list instance is handed to both helpers, so they share one view of which
            // grids exist; adding a third grid to the list would affect both.
            pAssistDataGridViewMultiErrorJumper2.DataGridViewList = dataGridViewList;
            pAssistDataGridViewMultiTextSearcher1.DataGridViewList = dataGridViewList;

            //データグリッドビューのコンテキストメニュー非表示
            formatJohoList1PAssistDataGridView.ContextMenuStrip.Enabled = false;
            formatJohoList2PAssistDataGridView.ContextMenuStrip.Enabled = false;


            // ViewData作成
            this.ViewData = ValidatableViewDataManager.CreateViewData<Z01_G520ViewData>();

            ControlUtils.ClearControlContextMenu(this);

            //画面ロゴの設定
            this.Icon = Properties.Resources.PackageAssist;
            
            // Each grid gets its own selection-state manager. Both are tied to this form and to
            // eventProcessWorker_Z01G520E03, the same worker that saveButton_Click runs to save
            // the screen.
            this.SelStateManager1 = new PAssistDataGridViewMultiSelStateManager(this, this.formatJohoList1PAssistDataGridView, eventProcessWorker_Z01G520E03);
            this.SelStateManager2 = new PAssistDataGridViewMultiSelStateManager(this, this.formatJohoList2PAssistDataGridView, eventProcessWorker_Z01G520E03);
        }    

        /// <summary>
        /// フォームロード時の初期表示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Z01_G520View_Load(object sender, EventArgs e)
        {
            // ファイル種別に応じた項目数を生成
            if (this.ViewData.CSVFormatFileSyubetsuCode == CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIMUSYA)
            {
                // Each pair of row limits comes from string constants parsed with int.Parse, one
                // pair per file-type code. A code that matches none of the four leaves both
                // MaxRowCount values as InitializeComponent set them. A non-numeric constant would
                // throw FormatException here, before any binding or worker call.
                this.formatJohoList1PAssistDataGridView.MaxRowCount = int.Parse(CommonCode.HEADERRECORDKOUMOKUSUU_HASSEI_SAIMUSYA);
                this.formatJohoList2PAssistDataGridView.MaxRowCount = int.Parse(CommonCode.DATARECORDKOUMOKUSUU_HASSEI_SAIMUSYA);
            }
            else if (this.ViewData.CSVFormatFileSyubetsuCode == CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIKENSYA)
            {
                this.formatJohoList1PAssistDataGridView.MaxRowCount = int.Parse(CommonCode.HEADERRECORDKOUMOKUSUU_HASSEI_SAIKENSYA);
                this.formatJohoList2PAssistDataGridView.MaxRowCount = int.Parse(CommonCode.DATARECORDKOUMOKUSUU_HASSEI_SAIKENSYA);
            }
            else if (this.ViewData.CSVFormatFileSyubetsuCode == CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO)
            {
                this.formatJohoList1PAssistDataGridView.MaxRowCount = int.Parse(CommonCode.HEADERRECORDKOUMOKUSUU_JYOTO);
                this.formatJohoList2PAssistDataGridView.MaxRowCount = int.Parse(CommonCode.DATARECORDKOUMOKUSUU_JYOTO);
            }
            else if (this.ViewData.CSVFormatFileSyubetsuCode == CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO_FUKUSU)
            {
                this.formatJohoList1PAssistDataGridView.MaxRowCount = int.Parse(CommonCode.HEADERRECORDKOUMOKUSUU_JYOTO_FUKUSU);
                this.formatJohoList2PAssistDataGridView.MaxRowCount = int.Parse(CommonCode.DATARECORDKOUMOKUSUU_JYOTO_FUKUSU);
            }


            // Only the upper grid has AutoGenerateColumns switched off here. Every cell access in
            // this class uses fixed column positions (0, 1, 2 and the List1komokuchi and
            // komokuBango columns), so it relies on the grid's predefined column layout staying in
            // place.
            this.formatJohoList1PAssistDataGridView.AutoGenerateColumns = false;
            // Binds the form-level binding source to ViewData, which is either the instance
            // created in the constructor or one a caller assigned through the public setter before
            // the form loaded.
            this.z01G520ViewDataBindingSource.DataSource = this.ViewData;
            // The runtime check looks for the Mono.Runtime type. Under Mono both list binding
            // sources are pointed straight at ViewData.FormatJohoList1 and FormatJohoList2 with an
            // empty DataMember. Each grid's DataSource is first set to null and then reassigned so
            // that it rebinds to the redirected source. On other runtimes the existing binding
            // setup stays unchanged.
            if (System.Type.GetType("Mono.Runtime") != null) { this.formatJohoList1BindingSource.DataMember = this.formatJohoList2BindingSource.DataMember = string.Empty; this.formatJohoList1BindingSource.DataSource = this.ViewData.FormatJohoList1; this.formatJohoList2BindingSource.DataSource = this.ViewData.FormatJohoList2; this.formatJohoList1PAssistDataGridView.DataSource = this.formatJohoList2PAssistDataGridView.DataSource = null; this.formatJohoList1PAssistDataGridView.DataSource = this.formatJohoList1BindingSource; this.formatJohoList2PAssistDataGridView.DataSource = this.formatJohoList2BindingSource; } // Mono: DataMember を親の BindingSource 越しにたどらない

            // Any failure of the E01 worker, whether reported through IsSuccess or thrown, closes
            // the form with DialogResult.Cancel. closeCheck is set first so Z01_G520_formClosing
            // skips its confirmation prompt.
            try
            {
                // ビジネスロジックを呼出して画面項目を表示します。
                EventProcessResult result = eventProcessWorker_Z01G520E01.RunWorker();
                // When IsSuccess is false, the return stops Load before the combo, label and
                // read-only setup and before any event handler below is attached.
                if (!result.IsSuccess)
                {
                    closeCheck = true;
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                    return;
                }
            }
            catch (Exception ex)
            {
                // Same pattern as the failure branch: closeCheck first so the close does not ask,
                // then Cancel as the result the caller sees.
                closeCheck = true;
                this.DialogResult = DialogResult.Cancel;
                //想定外の場合、画面を閉じて例外を再送出する。
                this.Close();
                // The caught exception leaves Load after the form has already been asked to close,
                // so whoever raised Load receives it.
                throw ex;
            }
            // ヘッダ有無、対象ファイルが「表示しないパターン」か「以外」の場合に使用するプロパティに値を詰める
            this.ViewData.ViewHeaderRecordUmu = CommonCodeUtils.GetHeaderRecordUmu(this.ViewData.HeaderRecordUmu, string.Empty);
            // Both display values are looked up through CommonCodeUtils with string.Empty as the
            // second argument. They are filled only after E01 succeeds, since the failure paths
            // have already returned.
            this.ViewData.ViewTaisyouFile = CommonCodeUtils.GetCSVFormatName(this.ViewData.CSVFormatFileSyubetsuCode, string.Empty);
            // TaisyouFile gets the raw file-type code, while ViewTaisyouFile on the line above
            // holds the name looked up from that code.
            this.ViewData.TaisyouFile = this.ViewData.CSVFormatFileSyubetsuCode;

            //利用者情報保管有無ラジオボタン「自動設定しない」チェック
            this.riyoshaJohoHokanUmu1ElseRadioButton.Checked = !this.riyoshaJohoHokanUmu1RadioButton.Checked;
            // Setting each Else button to the inverse of its partner means exactly one button of
            // each pair is checked. The SetReadOnlyFor...TextBox helpers test the main button and
            // then the Else button, and change nothing if neither is checked. This runs before the
            // handlers below are attached, so these assignments do not fire
            // changeDataGridViewCellStatus or moveCurrentCellToDefault.
            this.riyoshaJohoHokanUmu2ElseRadioButton.Checked = !this.riyoshaJohoHokanUmu2RadioButton.Checked;
            // 発生源区分「60」、且、利用者情報保管有無ラシオボタン「自動設定しない」選択時、データ項目リスト入力フォーム項番4～8を固定値設定不可、且白くする。
            if (this.ViewData.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIMUSYA))
            {
                //当コードが発生した場合のみ固定値のプルダウンが「表示しないパターン」ではなく「定義書通り」とする。
                this.List2koteichiTextBox.SetComboItems(new PAssistComboItem[] { Z01Util.COMBO_EMPTY, 
                    Z01Util.COMBO_JYOTOSEIGENUMUFLG_NASHI, 
                    Z01Util.COMBO_JYOTOSEIGENUMUFLG_ARI});
                // For HASSEI_SAIMUSYA both radio groups are applied at once. Group 1 works on
                // upper rows 2–8 and group 2 on lower rows 0–6, each against the
                // HASSEISAIMUSYAKOMOKUCODE constants.
                SetReadOnlyForHasseiSaimushaKomokuBango1TextBox();
                SetReadOnlyForHasseiSaimushaKomokuBango2TextBox();
            }
            // 発生源区分「61」、且、利用者情報保管有無ラシオボタン「自動設定しない」選択時、データ項目リスト入力フォーム項番4～8を固定値設定不可、且白くする。
            else if (this.ViewData.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIKENSYA))
            {
                //当コードが発生した場合のみ固定値のプルダウンが「表示しないパターン」ではなく「定義書通り」とする。
                this.List2koteichiTextBox.SetComboItems(new PAssistComboItem[] { Z01Util.COMBO_EMPTY,
                    Z01Util.COMBO_JYOTOSEIGENUMUFLG_NASHI,
                    Z01Util.COMBO_JYOTOSEIGENUMUFLG_ARI});
                // Same layout for HASSEI_SAIKENSYA, upper rows 2–8 and lower rows 0–6, but the
                // helpers compare row codes against the HASSEISAIKENSYAKOMOKUCODE constants.
                SetReadOnlyForHasseiSaikenshaKomokuBango1TextBox();
                SetReadOnlyForHasseiSaikenshaKomokuBango2TextBox();
                // Only the three branches other than HASSEI_SAIMUSYA overwrite label1 and label2.
                // For HASSEI_SAIMUSYA the texts set in InitializeComponent stay as they are.
                this.label1.Text = "債権者情報を社内口座管理より自動設定する";
                this.label2.Text = "債務者情報を取引先管理より自動設定する";
            }
            // 発生源区分「51」且、利用者情報保管有無ラシオボタン「自動設定しない」選択時、データ項目リスト入力フォーム項番4～8を固定値設定不可、且白くする。
            else if (this.ViewData.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO))
            {
                //当コードが発生した場合のみ固定値のプルダウンが「表示しないパターン」ではなく「定義書通り」とする。
                //保証随伴有無を「選択する」か「固定にする」を判断
                bool hosyoZuihanUmuSentaku = _settingsAdapter.Data.HoshouZuihanUmuSentaku;

                // When the shared setting is true, the upper koteichi combo offers empty, NASHI
                // and ARI. When it is false, it offers only empty and ARI.
                if (hosyoZuihanUmuSentaku)
                {
                    this.List1koteichiTextBox.SetComboItems(new PAssistComboItem[] { Z01Util.COMBO_EMPTY,
                                                                                        Z01Util.COMBO_HOSYOUZUIHANFLG_NASHI,
                                                                                        Z01Util.COMBO_HOSYOUZUIHANFLG_ARI});
                }
                else
                {
                    this.List1koteichiTextBox.SetComboItems(new PAssistComboItem[] { Z01Util.COMBO_EMPTY,
                                                                                        Z01Util.COMBO_HOSYOUZUIHANFLG_ARI});
                }

                // For JYOTO both groups live in the upper grid: group 1 on rows 2–8 and group 2 on
                // rows 9–15. Row 16, just after them, is the koteichi row handled by
                // SetReadOnlyForKoteichi.
                SetReadOnlyForJotoKomokuBango1TextBox();
                SetReadOnlyForJotoKomokuBango2TextBox();
                this.label1.Text = "債権者情報を社内口座管理より自動設定する";
                this.label2.Text = "譲渡先情報を取引先管理より自動設定する";
                // Convert.ToBoolean turns a null flag into false, so I0068 appears only when the
                // flag converts to true. The message is shown during Load, before the form's
                // handlers are attached.
                if (Convert.ToBoolean(this.ViewData.isHosyozuihanUmuNullSet))
                {
                    MessageNotifier.ShowInformationMessage(this, InfoMessgaes.I0068);
                }
            }
            // 発生源区分「52」且、利用者情報保管有無ラシオボタン「自動設定しない」選択時、データ項目リスト入力フォーム項番4～8を固定値設定不可、且白くする。
            else if (this.ViewData.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO_FUKUSU))
            {
                //当コードが発生した場合のみ固定値のプルダウンが「表示しないパターン」ではなく「定義書通り」とする。

                //保証随伴有無を「選択する」か「固定にする」を判断
                bool hosyoZuihanUmuSentaku = _settingsAdapter.Data.HoshouZuihanUmuSentaku;

                // Same two- or three-choice rule as the JYOTO branch, read again from the shared
                // settings object rather than cached from it.
                if (hosyoZuihanUmuSentaku)
                {
                    this.List1koteichiTextBox.SetComboItems(new PAssistComboItem[] { Z01Util.COMBO_EMPTY,
                                                                                    Z01Util.COMBO_HOSYOUZUIHANFLG_NASHI,
                                                                                    Z01Util.COMBO_HOSYOUZUIHANFLG_ARI});
                }
                else
                {
                    this.List1koteichiTextBox.SetComboItems(new PAssistComboItem[] { Z01Util.COMBO_EMPTY,
                                                                                    Z01Util.COMBO_HOSYOUZUIHANFLG_ARI});
                }

                // For JYOTO_FUKUSU, group 1 is upper rows 2–8 and group 2 is lower rows 0–6,
                // matching the HASSEI layout. The koteichi row here is upper row 9, not row 16 as
                // for JYOTO.
                SetReadOnlyForHukusuJotoKomokuBango1TextBox();
                SetReadOnlyForHukusuJotoKomokuBango2TextBox();
                this.label1.Text = "債権者情報を社内口座管理より自動設定する";
                this.label2.Text = "譲渡先情報を取引先管理より自動設定する";
                // Same I0068 rule as for JYOTO; a null flag converts to false and shows nothing.
                if (Convert.ToBoolean(this.ViewData.isHosyozuihanUmuNullSet))
                {
                    MessageNotifier.ShowInformationMessage(this, InfoMessgaes.I0068);
                }
            }
            // Runs after the group rules so the koteichi lock is applied last. It also marks
            // column 2 read-only in every other row of the grid it inspects, leaving only one
            // koteichi cell that can become editable.
            this.SetReadOnlyForKoteichi();

            // The handlers are attached only after the initial layout so the programmatic changes
            // above do not fire them. Validated on all four buttons and CheckedChanged on the two
            // main buttons rerun the full rule set. CheckedChanged on the main buttons also moves
            // both grids' current cell to the top-left cell.
            this.riyoshaJohoHokanUmu1RadioButton.Validated += new System.EventHandler(this.changeDataGridViewCellStatus);
            this.riyoshaJohoHokanUmu1RadioButton.CheckedChanged += new System.EventHandler(this.changeDataGridViewCellStatus);
            this.riyoshaJohoHokanUmu1RadioButton.CheckedChanged += new System.EventHandler(this.moveCurrentCellToDefault);
            this.riyoshaJohoHokanUmu1ElseRadioButton.Validated += new System.EventHandler(this.changeDataGridViewCellStatus);
            this.riyoshaJohoHokanUmu2RadioButton.Validated += new System.EventHandler(this.changeDataGridViewCellStatus);
            this.riyoshaJohoHokanUmu2RadioButton.CheckedChanged += new System.EventHandler(this.changeDataGridViewCellStatus);
            this.riyoshaJohoHokanUmu2RadioButton.CheckedChanged += new System.EventHandler(this.moveCurrentCellToDefault);
            this.riyoshaJohoHokanUmu2ElseRadioButton.Validated += new System.EventHandler(this.changeDataGridViewCellStatus);
            // changeDataGridViewCellStatus takes (object, EventArgs), and delegate parameter
            // contravariance lets one method serve EventHandler, DataGridViewCellEventHandler and
            // EventHandler<ViewDataValidatedEventArgs>. Here it reruns the rules once the E03
            // worker raises Validated.
            this.eventProcessWorker_Z01G520E03.Validated += new EventHandler<Terasoluna.Windows.Forms.Events.ViewDataValidatedEventArgs>(this.changeDataGridViewCellStatus);
            // Enter and Leave add and remove an extra CellValidated subscription on both grids.
            // The subscriptions attached a few lines below stay in place for the life of the form.
            this.formatJohoList1PAssistDataGridView.Enter += new EventHandler(this.PAssistDataGridView_Enter);
            this.formatJohoList2PAssistDataGridView.Enter += new EventHandler(this.PAssistDataGridView_Enter);
            this.formatJohoList1PAssistDataGridView.Leave += new EventHandler(this.PAssistDataGridView_Leave);
            this.formatJohoList2PAssistDataGridView.Leave += new EventHandler(this.PAssistDataGridView_Leave);
            // Combined with the one PAssistDataGridView_Enter adds, a validated cell in either
            // grid reruns the rules twice while a grid has focus, and once otherwise.
            this.formatJohoList1PAssistDataGridView.CellValidated += new DataGridViewCellEventHandler(this.changeDataGridViewCellStatus);
            this.formatJohoList2PAssistDataGridView.CellValidated += new DataGridViewCellEventHandler(this.changeDataGridViewCellStatus);
            // CellLeave reruns the rules only when column 0 is left; other columns rely on
            // CellValidated.
            this.formatJohoList1PAssistDataGridView.CellLeave += new DataGridViewCellEventHandler(this.formatJohoList1PAssistDataGridView_CellLeaveFromColumn0);
            // After a row is added, the RowsAdded handlers leave and re-enter the current cell so
            // read-only flags set during an edit take effect.
            this.formatJohoList1PAssistDataGridView.RowsAdded += new DataGridViewRowsAddedEventHandler(this.formatJohoList1PAssistDataGridView_RowsAdded);
            this.formatJohoList2PAssistDataGridView.CellLeave += new DataGridViewCellEventHandler(this.formatJohoList2PAssistDataGridView_CellLeaveFromColumn0);
            this.formatJohoList2PAssistDataGridView.RowsAdded += new DataGridViewRowsAddedEventHandler(this.formatJohoList2PAssistDataGridView_RowsAdded);
        }

        /// <summary>
        /// Filters CellLeave on the upper grid down to column 0 and passes sender and e through
        /// unchanged. The rules it triggers read only the grids and radio buttons, not the event
        /// arguments.
        /// </summary>
        private void formatJohoList1PAssistDataGridView_CellLeaveFromColumn0(object sender, DataGridViewCellEventArgs e)
        {
            // Column indexes start at 0, so this is the first column. The rules themselves only
            // change columns 1 and 2, so leaving a cell that the rules never touch is what
            // triggers them.
            if (0 == e.ColumnIndex)
            {
                changeDataGridViewCellStatus(sender, e);
            }
        }

        private void formatJohoList1PAssistDataGridView_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // 行を追加した際、編集中のセルがある場合には一度編集をやめて
            // すぐに戻る動作とすることで、readonlyの設定が反映されない状態を防止する。
            if (null != this.formatJohoList1PAssistDataGridView.CurrentCell)
            {
                // Row and column are read before CurrentCell is cleared, because once it is null
                // there is nothing left to read them from.
                int currentRowIndex = this.formatJohoList1PAssistDataGridView.CurrentCell.RowIndex;
                int currentColumnIndex = this.formatJohoList1PAssistDataGridView.CurrentCell.ColumnIndex;

                // Clearing CurrentCell ends any edit in progress on the old cell, which is the
                // step the existing comment relies on.
                this.formatJohoList1PAssistDataGridView.CurrentCell = null;

                // The DataGridView indexer takes the column first and the row second, so this puts
                // focus back on exactly the cell that was current before.
                this.formatJohoList1PAssistDataGridView.CurrentCell = this.formatJohoList1PAssistDataGridView[currentColumnIndex, currentRowIndex];
            }
        }


        /// <summary>
        /// Lower-grid counterpart of the column-0 CellLeave filter: only leaving column 0 reruns
        /// changeDataGridViewCellStatus.
        /// </summary>
        private void formatJohoList2PAssistDataGridView_CellLeaveFromColumn0(object sender, DataGridViewCellEventArgs e)
        {
            if (0 == e.ColumnIndex)
            {
                changeDataGridViewCellStatus(sender, e);
            }
        }

        private void formatJohoList2PAssistDataGridView_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // 行を追加した際、編集中のセルがある場合には一度編集をやめて
            // すぐに戻る動作とすることで、readonlyの設定が反映されない状態を防止する。
            if (null != this.formatJohoList2PAssistDataGridView.CurrentCell)
            {
                // Captured before the reset for the same reason as in the upper grid: after
                // CurrentCell is null the position is gone.
                int currentRowIndex = this.formatJohoList2PAssistDataGridView.CurrentCell.RowIndex;
                int currentColumnIndex = this.formatJohoList2PAssistDataGridView.CurrentCell.ColumnIndex;

                this.formatJohoList2PAssistDataGridView.CurrentCell = null;

                // Restores the lower grid's current cell at the saved column and row; the indexer
                // order is column, row.
                this.formatJohoList2PAssistDataGridView.CurrentCell = this.formatJohoList2PAssistDataGridView[currentColumnIndex, currentRowIndex];
            }
        }

        /// <summary>
        /// 保存ボタン押下時のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void saveButton_Click(object sender, EventArgs e)
        {
            //項番のいずれかの項目に値が設定されているかチェック
            bool komokuBango = false;
            // The scan stops at the first row in FormatJohoList1 with a non-empty komokuBango.
            // FormatJohoList2 is scanned only when the upper list has none.
            foreach (var formatJohoList1 in this.ViewData.FormatJohoList1)
            {
                if (!string.IsNullOrEmpty(formatJohoList1.komokuBango))
                {
                    komokuBango = true;
                    break;
                }
            }
            // Skipping the lower scan once the upper list has a value is enough, because any
            // single non-empty komokuBango lets the save continue.
            if (!komokuBango)
            {
                foreach (var formatJohoList2 in this.ViewData.FormatJohoList2)
                {
                    if (!string.IsNullOrEmpty(formatJohoList2.komokuBango))
                    {
                        komokuBango = true;
                        break;
                    }
                }
            }

            // Example: when every komokuBango in both lists is null or "", the flag stays false.
            // W0066 is then shown as an error and the method returns without saving or closing.
            if (!komokuBango)
            {
                MessageNotifier.ShowErrorMessage(this, WarnMessages.W0066);
                return;
            }

            // 項目番号リストを作成
            Z01_G520ViewData.CreateKomokuBangoHashSet();
            // 一時領域をクリア
            Z01_G520ViewData.ClearKomokuBangoHashSet();

            // ビジネスロジックを呼出して画面項目入力値を保存を行います。
            EventProcessResult result = eventProcessWorker_Z01G520E03.RunWorker();
            // CreateKomokuBangoHashSet and ClearKomokuBangoHashSet are static calls on
            // Z01_G520ViewData, so they act on state shared by every instance rather than on
            // this.ViewData. The clear after this block runs whether or not the save succeeded.
            if ((result.IsSuccess))
            {
                // 保存完了時、保存済メッセージを表示し、確定押下
                MessageNotifier.ShowInformationMessage(this, InfoMessgaes.I0015);
                // closeCheck is set before Close so the closing handler does not ask for
                // confirmation after a successful save. DialogResult.OK tells the caller the data
                // was saved.
                closeCheck = true;
                this.DialogResult = DialogResult.OK;
                this.Close();
                
            }

            // 一時領域をクリア
            Z01_G520ViewData.ClearKomokuBangoHashSet();
        }

        /// <summary>
        /// キャンセルボタン押下時のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            // Closing through this button leaves closeCheck false, so Z01_G520_formClosing asks
            // for confirmation. The dialog result is not set to OK here.
            this.Close();
        }

        /// <summary>
        /// 画面クローズ時のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Z01_G520_formClosing(object sender, FormClosingEventArgs e)
        {
            //無条件クローズでない場合
            if (closeCheck == false)
            {
                //メッセージを表示する
                if (!Terasoluna.Windows.Forms.MessageNotification.MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0045))
                {
                    //[キャンセル]押下
                    e.Cancel = true;
                    // Returning with e.Cancel set keeps the form open with every grid and radio
                    // value as the user left it.
                    return;
                }
                //[OK]押下した場合は、saveButtonにフォーカスを移動して
                //フォーム上のデータをロストフォーカスさせデータを確定させる。
                saveButton.Focus();
                //DialogResult.OK ではないため。呼び元は保存処理をしない。
            }

        }
             
        /// <summary>
        /// 利用者情報保管の「自動設定する」ラジオボタン変更時に
        /// 選択状態に応じて、入力可、入力不可を設定する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RiyoshaJohoHokanUmu1RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            //利用者情報定義データ項目リスト入力
            if (this.ViewData.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIMUSYA))
            {
                // Dispatches radio group 1 by file type. Each HASSEI type and JYOTO_FUKUSU use
                // upper rows 2–8 with their own code sets, and JYOTO uses upper rows 2–8 too. A
                // code matching none of the four changes nothing.
                this.SetReadOnlyForHasseiSaimushaKomokuBango1TextBox();
            }
            else if (this.ViewData.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIKENSYA))
            {
                this.SetReadOnlyForHasseiSaikenshaKomokuBango1TextBox();
            }
            // This is a separate if chain rather than an else-if of the chain above, so it is
            // evaluated for every code. Only the two JYOTO codes match it.
            if (this.ViewData.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO))
            {
                this.SetReadOnlyForJotoKomokuBango1TextBox();
            }
            else if (this.ViewData.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO_FUKUSU))
            {
                this.SetReadOnlyForHukusuJotoKomokuBango1TextBox();
            }
        }

        /// <summary>
        /// 利用者情報保管の「自動設定する」ラジオボタン変更時に
        /// 選択状態に応じて、入力可、入力不可を設定する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RiyoshaJohoHokanUmu2RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            //利用者情報定義データ項目リスト入力
            if (this.ViewData.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIMUSYA))
            {
                // Dispatches radio group 2. The HASSEI types and JYOTO_FUKUSU apply to lower rows
                // 0–6, while JYOTO applies to upper rows 9–15.
                this.SetReadOnlyForHasseiSaimushaKomokuBango2TextBox();
            }
            else if (this.ViewData.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIKENSYA))
            {
                this.SetReadOnlyForHasseiSaikenshaKomokuBango2TextBox();
            }
            // Like group 1, the JYOTO checks form their own if chain, evaluated after the HASSEI
            // chain for every code.
            if (this.ViewData.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO))
            {
                this.SetReadOnlyForJotoKomokuBango2TextBox();
            }
            else if (this.ViewData.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO_FUKUSU))
            {
                this.SetReadOnlyForHukusuJotoKomokuBango2TextBox();
            }
        }

        /// <summary>
        /// 固定値設定に応じて、フィールドの入力可、入力不可を再設定する
        /// </summary>
        private void SetReadOnlyForKoteichi()
        {
            // Worked example for HASSEI_SAIMUSYA: while lower row 9's komokuBango is empty, lower
            // row 9's koteichi cell is opened and turned white. Once a number such as "12" is
            // entered there, the koteichi value is cleared and the cell locked grey. A pivot row
            // thus holds either a komokuBango or a koteichi value, never both.
            if (this.ViewData.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIMUSYA))
            {
                // The (string) cast gives null for an empty cell, and IsNullOrEmpty treats null
                // the same as "".
                if (string.IsNullOrEmpty((string)this.formatJohoList2PAssistDataGridView[this.List2komokuBangoTextBox.Index, 9].Value))
                {
                    this.HasseiSaimushaJotoSeigenUmuKoteichiReadOnly(true);
                }
                else
                {
                    this.HasseiSaimushaJotoSeigenUmuKoteichiClear();
                    this.HasseiSaimushaJotoSeigenUmuKoteichiReadOnly(false);
                }
            }
            else if (this.ViewData.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIKENSYA))
            {
                // HASSEI_SAIKENSYA uses the same pivot, lower row 9, through its own pair of
                // helpers.
                if (string.IsNullOrEmpty((string)this.formatJohoList2PAssistDataGridView[this.List2komokuBangoTextBox.Index, 9].Value))
                {
                    this.HasseiSaikenshaJotoSeigenUmuKoteichiReadOnly(true);
                }
                else
                {
                    this.HasseiSaikenshaJotoSeigenUmuKoteichiClear();
                    this.HasseiSaikenshaJotoSeigenUmuKoteichiReadOnly(false);
                }
            }
            else if (this.ViewData.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO))
            {
                // For JYOTO the pivot is upper row 16. JYOTO_FUKUSU below uses upper row 9, so the
                // upper grid needs at least 17 rows for JYOTO.
                if (string.IsNullOrEmpty((string)this.formatJohoList1PAssistDataGridView[this.List1komokuBangoTextBox.Index, 16].Value))
                {
                    this.JotoHoshouZuihanUmuKoteichiReadOnly(true);
                }
                else
                {
                    this.JotoHoshouZuihanUmuKoteichiClear();
                    this.JotoHoshouZuihanUmuKoteichiReadOnly(false);
                }
            }
            else if (this.ViewData.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO_FUKUSU))
            {
                // For JYOTO_FUKUSU the pivot is upper row 9, read from the List1komokuBangoTextBox
                // column.
                if (string.IsNullOrEmpty((string)this.formatJohoList1PAssistDataGridView[this.List1komokuBangoTextBox.Index, 9].Value))
                {
                    this.HukusuJotoHoshouZuihanUmuKoteichiReadOnly(true);
                }
                else
                {
                    this.HukusuJotoHoshouZuihanUmuKoteichiClear();
                    this.HukusuJotoHoshouZuihanUmuKoteichiReadOnly(false);
                }
            }
        }

        /// <summary>
        /// データ項目リストセル変更時に
        /// 選択状態に応じて、入力可、入力不可を設定する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void formatJohoList1PAssistDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // 画面データがnullの場合はスキップ
            if (this.ViewData == null)
            {
                // This guard returns early only on a null ViewData. The CSVFormatFileSyubetsuCode
                // comparisons below call Equals on the code, so they also require the code itself
                // to be set.
                return;
            }
            // Only column 1 edits matter, and each block maps a changed row to the rule that reads
            // that row. Example: for JYOTO, editing upper row 13 in column 1 reruns
            // SetReadOnlyForJotoKomokuBango2TextBox. That method checks rows 11–14 for bank
            // entries and row 15 for an ID entry.
            if (this.ViewData.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIMUSYA))
            {
                //項番4～8
                if ((e.RowIndex == 4 && e.ColumnIndex == 1)
                    || (e.RowIndex == 5 && e.ColumnIndex == 1)
                    || (e.RowIndex == 6 && e.ColumnIndex == 1)
                    || (e.RowIndex == 7 && e.ColumnIndex == 1)
                    || (e.RowIndex == 8 && e.ColumnIndex == 1))
                {
                    if (e.RowIndex >= 0)
                    {
                        // Rows 4–8 are exactly the rows the group 1 rule tests (4–7 for bank
                        // entries, 8 for the ID), so a change anywhere else in the upper grid
                        // leaves group 1 as it is.
                        this.SetReadOnlyForHasseiSaimushaKomokuBango1TextBox();
                    }
                }
            }
            else if (this.ViewData.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIKENSYA))
            {
                //項番4～8
                if ((e.RowIndex == 4 && e.ColumnIndex == 1)
                    || (e.RowIndex == 5 && e.ColumnIndex == 1)
                    || (e.RowIndex == 6 && e.ColumnIndex == 1)
                    || (e.RowIndex == 7 && e.ColumnIndex == 1)
                    || (e.RowIndex == 8 && e.ColumnIndex == 1))
                {
                    if (e.RowIndex >= 0)
                    {
                        // Same trigger rows as HASSEI_SAIMUSYA, running the HASSEI_SAIKENSYA group
                        // 1 rule instead.
                        this.SetReadOnlyForHasseiSaikenshaKomokuBango1TextBox();
                    }
                }
            }
            else if (this.ViewData.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO))
            {
                //項番4～8
                if ((e.RowIndex == 4 && e.ColumnIndex == 1)
                    || (e.RowIndex == 5 && e.ColumnIndex == 1)
                    || (e.RowIndex == 6 && e.ColumnIndex == 1)
                    || (e.RowIndex == 7 && e.ColumnIndex == 1)
                    || (e.RowIndex == 8 && e.ColumnIndex == 1))
                {
                    if (e.RowIndex >= 0)
                    {
                        // For JYOTO, rows 4–8 drive group 1, which is applied over rows 2–8.
                        this.SetReadOnlyForJotoKomokuBango1TextBox();
                    }
                }
                //項番11～15
                if ((e.RowIndex == 11 && e.ColumnIndex == 1)
                    || (e.RowIndex == 12 && e.ColumnIndex == 1)
                    || (e.RowIndex == 13 && e.ColumnIndex == 1)
                    || (e.RowIndex == 14 && e.ColumnIndex == 1)
                    || (e.RowIndex == 15 && e.ColumnIndex == 1))
                {
                    if (e.RowIndex >= 0)
                    {
                        // Rows 11–15 are the tested rows of JYOTO group 2, which is applied over
                        // upper rows 9–15.
                        this.SetReadOnlyForJotoKomokuBango2TextBox();
                    }
                }
                //項番16
                if (e.RowIndex == 16 && e.ColumnIndex == 1)
                {
                    if (e.RowIndex >= 0)
                    {
                        // Repeats only the JYOTO branch of SetReadOnlyForKoteichi, for row 16, so
                        // edits elsewhere leave the koteichi lock as it was.
                        if (string.IsNullOrEmpty((string)this.formatJohoList1PAssistDataGridView[this.List1komokuBangoTextBox.Index, 16].Value))
                        {
                            this.JotoHoshouZuihanUmuKoteichiReadOnly(true);
                        }
                        else
                        {
                            this.JotoHoshouZuihanUmuKoteichiClear();
                            this.JotoHoshouZuihanUmuKoteichiReadOnly(false);
                        }
                    }
                }
            }
            else if (this.ViewData.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO_FUKUSU))
            {
                //項番4～8
                if ((e.RowIndex == 4 && e.ColumnIndex == 1)
                    || (e.RowIndex == 5 && e.ColumnIndex == 1)
                    || (e.RowIndex == 6 && e.ColumnIndex == 1)
                    || (e.RowIndex == 7 && e.ColumnIndex == 1)
                    || (e.RowIndex == 8 && e.ColumnIndex == 1))
                {
                    if (e.RowIndex >= 0)
                    {
                        // JYOTO_FUKUSU group 1 reacts to rows 4–8 like the other types; its group
                        // 2 is driven from the lower grid handler.
                        this.SetReadOnlyForHukusuJotoKomokuBango1TextBox();
                    }
                }
                //項番9
                if (e.RowIndex == 9 && e.ColumnIndex == 1)
                {
                    if (e.RowIndex >= 0)
                    {
                        // The JYOTO_FUKUSU pivot is upper row 9. An entry there clears and locks
                        // that row's koteichi, and an empty value opens it again.
                        if (string.IsNullOrEmpty((string)this.formatJohoList1PAssistDataGridView[this.List1komokuBangoTextBox.Index, 9].Value))
                        {
                            this.HukusuJotoHoshouZuihanUmuKoteichiReadOnly(true);
                        }
                        else
                        {
                            this.HukusuJotoHoshouZuihanUmuKoteichiClear();
                            this.HukusuJotoHoshouZuihanUmuKoteichiReadOnly(false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// データ項目リストセル変更時に
        /// 選択状態に応じて、入力可、入力不可を設定する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void formatJohoList2PAssistDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // 画面データがnullの場合はスキップ
            if (this.ViewData == null)
            {
                return;
            }
            // Lower-grid edits: rows 2–6 in column 1 rerun group 2, and for the two HASSEI types
            // row 9 reruns the koteichi rule. JYOTO has no branch here because its groups and
            // koteichi row are all in the upper grid.
            if (this.ViewData.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIMUSYA))
            {
                //項番2～6
                if ((e.RowIndex == 2 && e.ColumnIndex == 1)
                    || (e.RowIndex == 3 && e.ColumnIndex == 1)
                    || (e.RowIndex == 4 && e.ColumnIndex == 1)
                    || (e.RowIndex == 5 && e.ColumnIndex == 1)
                    || (e.RowIndex == 6 && e.ColumnIndex == 1))
                {
                    if (e.RowIndex >= 0)
                    {
                        // Rows 2–5 decide the bank-entry case and row 6 the ID case; the rule is
                        // then applied over lower rows 0–6.
                        this.SetReadOnlyForHasseiSaimushaKomokuBango2TextBox();
                    }
                }
                //項番9
                if (e.RowIndex == 9 && e.ColumnIndex == 1)
                {
                    if (e.RowIndex >= 0)
                    {
                        // Same pivot test as SetReadOnlyForKoteichi for HASSEI_SAIMUSYA, limited
                        // to a change in lower row 9.
                        if (string.IsNullOrEmpty((string)this.formatJohoList2PAssistDataGridView[this.List2komokuBangoTextBox.Index, 9].Value))
                        {
                            this.HasseiSaimushaJotoSeigenUmuKoteichiReadOnly(true);
                        }
                        else
                        {
                            this.HasseiSaimushaJotoSeigenUmuKoteichiClear();
                            this.HasseiSaimushaJotoSeigenUmuKoteichiReadOnly(false);
                        }
                    }
                }
            }
            else if (this.ViewData.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIKENSYA))
            {
                //項番2～6
                if ((e.RowIndex == 2 && e.ColumnIndex == 1)
                    || (e.RowIndex == 3 && e.ColumnIndex == 1)
                    || (e.RowIndex == 4 && e.ColumnIndex == 1)
                    || (e.RowIndex == 5 && e.ColumnIndex == 1)
                    || (e.RowIndex == 6 && e.ColumnIndex == 1))
                {
                    if (e.RowIndex >= 0)
                    {
                        // HASSEI_SAIKENSYA group 2 reacts to the same lower rows 2–6 as
                        // HASSEI_SAIMUSYA.
                        this.SetReadOnlyForHasseiSaikenshaKomokuBango2TextBox();
                    }
                }
                //項番9
                if (e.RowIndex == 9 && e.ColumnIndex == 1)
                {
                    if (e.RowIndex >= 0)
                    {
                        // Lower row 9 is the HASSEI_SAIKENSYA koteichi pivot, the same row as for
                        // HASSEI_SAIMUSYA.
                        if (string.IsNullOrEmpty((string)this.formatJohoList2PAssistDataGridView[this.List2komokuBangoTextBox.Index, 9].Value))
                        {
                            this.HasseiSaikenshaJotoSeigenUmuKoteichiReadOnly(true);
                        }
                        else
                        {
                            this.HasseiSaikenshaJotoSeigenUmuKoteichiClear();
                            this.HasseiSaikenshaJotoSeigenUmuKoteichiReadOnly(false);
                        }
                    }
                }
            }
            else if (this.ViewData.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO_FUKUSU))
            {
                //項番2～6
                if ((e.RowIndex == 2 && e.ColumnIndex == 1)
                    || (e.RowIndex == 3 && e.ColumnIndex == 1)
                    || (e.RowIndex == 4 && e.ColumnIndex == 1)
                    || (e.RowIndex == 5 && e.ColumnIndex == 1)
                    || (e.RowIndex == 6 && e.ColumnIndex == 1))
                {
                    if (e.RowIndex >= 0)
                    {
                        // For JYOTO_FUKUSU only rows 2–6 matter in the lower grid, since its
                        // koteichi pivot lives in the upper grid.
                        this.SetReadOnlyForHukusuJotoKomokuBango2TextBox();
                    }
                }
            }
        }

        /// <summary>
        /// データ項目リスト入力(下)の項番9以外の固定値を入力不可とし、項番9の固定値の入力可否を設定する。
        /// </summary>
        private void HasseiSaimushaJotoSeigenUmuKoteichiReadOnly(bool readOnlyChanged)
        {
            // Every koteichi cell except row 9 is made read-only on each call. Only the ReadOnly
            // flag changes for those rows, not their colour. Rows[9] below needs at least ten rows
            // in the lower grid.
            for (int i = 0; i < this.formatJohoList2PAssistDataGridView.RowCount; i++)
            {
                if (i != 9)
                {
                    this.formatJohoList2PAssistDataGridView.Rows[i].Cells[2].ReadOnly = true;
                }
            }
            // Passing true opens row 9's koteichi cell with a white background. Passing false
            // locks it and paints it SystemColors.Control.
            if (readOnlyChanged)
            {
                this.formatJohoList2PAssistDataGridView.Rows[9].Cells[2].ReadOnly = false;
                this.formatJohoList2PAssistDataGridView.Rows[9].Cells[2].Style.BackColor = Color.FromArgb(255, 255, 255);
            }
            else if (!readOnlyChanged)
            {
                this.formatJohoList2PAssistDataGridView.Rows[9].Cells[2].ReadOnly = true;
                this.formatJohoList2PAssistDataGridView.Rows[9].Cells[2].Style.BackColor = SystemColors.Control;
            }
        }

        /// <summary>
        /// データ項目リスト入力(下)の項番9の固定値をクリアする。
        /// </summary>
        private void HasseiSaimushaJotoSeigenUmuKoteichiClear()
        {
            // Writes string.Empty, which the IsNullOrEmpty checks treat as no entry. The caller
            // locks the cell right after, so the cleared value cannot be retyped while row 9 has a
            // komokuBango.
            this.formatJohoList2PAssistDataGridView.Rows[9].Cells[2].Value = string.Empty;
        }

        /// <summary>
        /// データ項目リスト入力(下)の項番9以外の固定値を入力不可とし、項番9の固定値の入力可否を設定する。
        /// </summary>
        private void HasseiSaikenshaJotoSeigenUmuKoteichiReadOnly(bool readOnlyChanged)
        {
            // Same body as HasseiSaimushaJotoSeigenUmuKoteichiReadOnly, on lower row 9. This is
            // the one called for HASSEI_SAIKENSYA.
            for (int i = 0; i < this.formatJohoList2PAssistDataGridView.RowCount; i++)
            {
                if (i != 9)
                {
                    this.formatJohoList2PAssistDataGridView.Rows[i].Cells[2].ReadOnly = true;
                }
            }
            // As in the HASSEI_SAIMUSYA version, true means editable and white, false means locked
            // and grey.
            if (readOnlyChanged)
            {
                this.formatJohoList2PAssistDataGridView.Rows[9].Cells[2].ReadOnly = false;
                this.formatJohoList2PAssistDataGridView.Rows[9].Cells[2].Style.BackColor = Color.FromArgb(255, 255, 255);
            }
            else if (!readOnlyChanged)
            {
                this.formatJohoList2PAssistDataGridView.Rows[9].Cells[2].ReadOnly = true;
                this.formatJohoList2PAssistDataGridView.Rows[9].Cells[2].Style.BackColor = SystemColors.Control;
            }
        }

        /// <summary>
        /// データ項目リスト入力(下)の項番9の固定値をクリアする。
        /// </summary>
        private void HasseiSaikenshaJotoSeigenUmuKoteichiClear()
        {
            // Clears lower row 9's koteichi value for HASSEI_SAIKENSYA before the caller locks it.
            this.formatJohoList2PAssistDataGridView.Rows[9].Cells[2].Value = string.Empty;
        }

        /// <summary>
        /// データ項目リスト入力(上)の項番16以外の固定値を入力不可とし、項番16の固定値の入力可否を設定する。
        /// </summary>
        private void JotoHoshouZuihanUmuKoteichiReadOnly(bool readOnlyChanged)
        {
            // Upper grid with pivot row 16, used for JYOTO: column 2 of every other row is locked.
            // Rows[16] needs at least 17 rows.
            for (int i = 0; i < this.formatJohoList1PAssistDataGridView.RowCount; i++)
            {
                if (i != 16)
                {
                    this.formatJohoList1PAssistDataGridView.Rows[i].Cells[2].ReadOnly = true;
                }
            }
            // true opens row 16's koteichi cell in white; false locks it in SystemColors.Control.
            if (readOnlyChanged)
            {
                this.formatJohoList1PAssistDataGridView.Rows[16].Cells[2].ReadOnly = false;
                this.formatJohoList1PAssistDataGridView.Rows[16].Cells[2].Style.BackColor = Color.FromArgb(255, 255, 255);
            }
            else if (!readOnlyChanged)
            {
                this.formatJohoList1PAssistDataGridView.Rows[16].Cells[2].ReadOnly = true;
                this.formatJohoList1PAssistDataGridView.Rows[16].Cells[2].Style.BackColor = SystemColors.Control;
            }
        }

        /// <summary>
        /// データ項目リスト入力(上)の項番16の固定値をクリアする。
        /// </summary>
        private void JotoHoshouZuihanUmuKoteichiClear()
        {
            // Empties upper row 16's koteichi value; called only when that row's komokuBango is
            // non-empty.
            this.formatJohoList1PAssistDataGridView.Rows[16].Cells[2].Value = string.Empty;
        }

        /// <summary>
        /// データ項目リスト入力(上)の項番9以外の固定値を入力不可とし、項番9の固定値の入力可否を設定する。
        /// </summary>
        private void HukusuJotoHoshouZuihanUmuKoteichiReadOnly(bool readOnlyChanged)
        {
            // Upper grid with pivot row 9, used for JYOTO_FUKUSU. Every other koteichi cell in the
            // upper grid is locked.
            for (int i = 0; i < this.formatJohoList1PAssistDataGridView.RowCount; i++)
            {
                if (i != 9)
                {
                    this.formatJohoList1PAssistDataGridView.Rows[i].Cells[2].ReadOnly = true;
                }
            }
            // true opens upper row 9's koteichi cell in white; false locks it in
            // SystemColors.Control.
            if (readOnlyChanged)
            {
                this.formatJohoList1PAssistDataGridView.Rows[9].Cells[2].ReadOnly = false;
                this.formatJohoList1PAssistDataGridView.Rows[9].Cells[2].Style.BackColor = Color.FromArgb(255, 255, 255);
            }
            else if (!readOnlyChanged)
            {
                this.formatJohoList1PAssistDataGridView.Rows[9].Cells[2].ReadOnly = true;
                this.formatJohoList1PAssistDataGridView.Rows[9].Cells[2].Style.BackColor = SystemColors.Control;
            }
        }

        /// <summary>
        /// データ項目リスト入力(上)の項番9の固定値をクリアする。
        /// </summary>
        private void HukusuJotoHoshouZuihanUmuKoteichiClear()
        {
            // Empties upper row 9's koteichi value before the JYOTO_FUKUSU caller locks it.
            this.formatJohoList1PAssistDataGridView.Rows[9].Cells[2].Value = string.Empty;
        }

        /// <summary>
        /// 利用者情報保管の「自動設定する」ラジオボタン変更時に
        /// 選択状態に応じて、入力可、入力不可を設定する(確定：債務者-60)
        /// </summary>
        private void SetReadOnlyForHasseiSaimushaKomokuBango1TextBox()
        {
            // Chooses one of three rules from what is already in upper rows 4–8. Any number in
            // rows 4–7 selects the BankInfo rule; otherwise a number in row 8 selects RiyoushaId;
            // otherwise the plain _Suru rule applies. Example: row 5 = "7" leads to BankInfo; rows
            // 4–7 empty and row 8 = "9" leads to RiyoushaId. With the Else button checked, _Shinai
            // applies whatever the rows hold.
            if (this.riyoshaJohoHokanUmu1RadioButton.Checked)
            {
                // 「口座情報を指定する」設定、且、口座情報入力有の場合
                if (!string.IsNullOrEmpty((string)this.formatJohoList1PAssistDataGridView[this.List1komokuBangoTextBox.Index, 4].Value)
                    || !string.IsNullOrEmpty((string)this.formatJohoList1PAssistDataGridView[this.List1komokuBangoTextBox.Index, 5].Value)
                    || !string.IsNullOrEmpty((string)this.formatJohoList1PAssistDataGridView[this.List1komokuBangoTextBox.Index, 6].Value)
                    || !string.IsNullOrEmpty((string)this.formatJohoList1PAssistDataGridView[this.List1komokuBangoTextBox.Index, 7].Value))
                {
                    // The chosen rule runs over rows 2–8, including the rows just tested. A row
                    // whose own code is in the rule's list can therefore be cleared by the very
                    // rule its entry selected.
                    this.SetReadOnlyForHasseiSaimushaKomokuBangoRiyoushaHokan1_Suru_BankInfo();
                }
                // 「利用者IDを指定する」設定、且、利用者ID番号入力有の場合
                else if (!string.IsNullOrEmpty((string)this.formatJohoList1PAssistDataGridView[this.List1komokuBangoTextBox.Index, 8].Value))
                {
                    this.SetReadOnlyForHasseiSaimushaKomokuBangoRiyoushaHokan1_Suru_RiyoushaId();
                }
                // 「利用者情報を保管する」設定
                else
                {
                    this.SetReadOnlyForHasseiSaimushaKomokuBangoRiyoushaHokan1_Suru();
                }
            }
            else if (this.riyoshaJohoHokanUmu1ElseRadioButton.Checked)
            {
                this.SetReadOnlyForHasseiSaimushaKomokuBangoRiyoushaHokan1_Shinai();
            }

        }

        /// <summary>
        /// 利用者情報保管の「自動設定する」ラジオボタン変更時に
        /// 選択状態に応じて、入力可、入力不可を設定する(確定：債権者-61)
        /// </summary>
        private void SetReadOnlyForHasseiSaimushaKomokuBango2TextBox()
        {
            // Same three-way choice on the lower grid: any of rows 2–5 selects BankInfo, row 6
            // selects RiyoushaId, and the rule is applied over rows 0–6.
            if (this.riyoshaJohoHokanUmu2RadioButton.Checked)
            {
                // 「口座情報を指定する」設定、且、口座情報入力有の場合
                if (!string.IsNullOrEmpty((string)this.formatJohoList2PAssistDataGridView[this.List2komokuBangoTextBox.Index, 2].Value)
                    || !string.IsNullOrEmpty((string)this.formatJohoList2PAssistDataGridView[this.List2komokuBangoTextBox.Index, 3].Value)
                    || !string.IsNullOrEmpty((string)this.formatJohoList2PAssistDataGridView[this.List2komokuBangoTextBox.Index, 4].Value)
                    || !string.IsNullOrEmpty((string)this.formatJohoList2PAssistDataGridView[this.List2komokuBangoTextBox.Index, 5].Value))
                {
                    this.SetReadOnlyForHasseiSaimushaKomokuBangoRiyoushaHokan2_Suru_BankInfo();
                }
                // 「利用者IDを指定する」設定、且、利用者ID番号入力有の場合
                else if (!string.IsNullOrEmpty((string)this.formatJohoList2PAssistDataGridView[this.List2komokuBangoTextBox.Index, 6].Value))
                {
                    this.SetReadOnlyForHasseiSaimushaKomokuBangoRiyoushaHokan2_Suru_RiyoushaId();
                }
                // 「利用者情報を保管する」設定
                else
                {
                    this.SetReadOnlyForHasseiSaimushaKomokuBangoRiyoushaHokan2_Suru();
                }
            }
            else if (this.riyoshaJohoHokanUmu2ElseRadioButton.Checked)
            {
                this.SetReadOnlyForHasseiSaimushaKomokuBangoRiyoushaHokan2_Shinai();
            }
        }

        /// <summary>
        /// 利用者番号、利用者名以外を入力不可、且白くする(1行単位)(確定：債務者-60)
        /// </summary>
        /// <param name="rowIndex"></param>
        private void SetReadOnlyForHasseiSaimushaKomokuBangoRiyoushaHokan1_Suru(int rowIndex)
        {
            // Reads the row's code from the List1komokuchi column. For either of the two listed
            // codes, the komokuBango is emptied and locked grey; any other code leaves it editable
            // and white. The code cell must be non-null, since Equals is called on its value
            // directly.
            if (this.formatJohoList1PAssistDataGridView[this.List1komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SAIMUSHA_RIYOUSHA_BANGO)
                || this.formatJohoList1PAssistDataGridView[this.List1komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SAIMUSHA_NAME))
            {
                // Setting Value in code is not blocked by ReadOnly, so clearing before or after
                // the lock gives the same result.
                this.FormatJohoList1KomokuBangoClear(rowIndex);
                this.FormatJohoList1KomokuBangoReadOnly(false, rowIndex);
            }
            else
            {
                this.FormatJohoList1KomokuBangoReadOnly(true, rowIndex);
            }
        }

        /// <summary>
        /// 利用者番号、利用者名以外を入力不可、且白くする(確定：債務者-60)
        /// </summary>
        private void SetReadOnlyForHasseiSaimushaKomokuBangoRiyoushaHokan1_Suru()
        {
            // Rows 2–8 inclusive, seven rows. Rows outside that range keep whatever state they
            // had.
            for (int rowIndex = 2; rowIndex <= 8; rowIndex++)
            {
                SetReadOnlyForHasseiSaimushaKomokuBangoRiyoushaHokan1_Suru(rowIndex);
            }
        }

        /// <summary>
        /// 金融機関コード、支店コード、預金種別、口座番号、利用者番号、利用者名以外を入力不可、且白くする(1行単位)(確定：債務者-60)
        /// </summary>
        /// <param name="rowIndex"></param>
        private void SetReadOnlyForHasseiSaimushaKomokuBangoRiyoushaHokan1_Suru_BankInfo(int rowIndex)
        {
            // With bank entries present, the RIYOUSHA_ID row is cleared and locked as well as the
            // two rows from the plain rule. All other rows, including BANK_CODE through
            // KOUZA_BANGO, stay editable.
            if (this.formatJohoList1PAssistDataGridView[this.List1komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SAIMUSHA_RIYOUSHA_BANGO)
                || this.formatJohoList1PAssistDataGridView[this.List1komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SAIMUSHA_NAME)
                || this.formatJohoList1PAssistDataGridView[this.List1komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SAIMUSHA_RIYOUSHA_ID))
            {
                this.FormatJohoList1KomokuBangoClear(rowIndex);
                this.FormatJohoList1KomokuBangoReadOnly(false, rowIndex);
            }
            else
            {
                this.FormatJohoList1KomokuBangoReadOnly(true, rowIndex);
            }
        }

        /// <summary>
        /// 金融機関コード、支店コード、預金種別、口座番号、利用者番号、利用者名以外を入力不可、且白くする(確定：債務者-60)
        /// </summary>
        private void SetReadOnlyForHasseiSaimushaKomokuBangoRiyoushaHokan1_Suru_BankInfo()
        {
            // Applies the BankInfo rule to the same seven upper rows, 2–8.
            for (int rowIndex = 2; rowIndex <= 8; rowIndex++)
            {
                SetReadOnlyForHasseiSaimushaKomokuBangoRiyoushaHokan1_Suru_BankInfo(rowIndex);
            }
        }

        /// <summary>
        /// 利用者ID以外を入力不可、且白くする(1行単位)(確定：債務者-60)
        /// </summary>
        /// <param name="rowIndex"></param>
        private void SetReadOnlyForHasseiSaimushaKomokuBangoRiyoushaHokan1_Suru_RiyoushaId(int rowIndex)
        {
            // With a number in row 8, the six codes from RIYOUSHA_BANGO to KOUZA_BANGO are cleared
            // and locked. That leaves RIYOUSHA_ID and any unlisted code editable.
            if (this.formatJohoList1PAssistDataGridView[this.List1komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SAIMUSHA_RIYOUSHA_BANGO)
                || this.formatJohoList1PAssistDataGridView[this.List1komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SAIMUSHA_NAME)
                || this.formatJohoList1PAssistDataGridView[this.List1komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SAIMUSHA_BANK_CODE)
                || this.formatJohoList1PAssistDataGridView[this.List1komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SAIMUSHA_SITEN_CODE)
                || this.formatJohoList1PAssistDataGridView[this.List1komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SAIMUSHA_KOUZA_SHUBETU)
                || this.formatJohoList1PAssistDataGridView[this.List1komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SAIMUSHA_KOUZA_BANGO))
            {
                this.FormatJohoList1KomokuBangoClear(rowIndex);
                this.FormatJohoList1KomokuBangoReadOnly(false, rowIndex);
            }
            else
            {
                this.FormatJohoList1KomokuBangoReadOnly(true, rowIndex);
            }
        }

        /// <summary>
        /// 利用者ID以外を入力不可、且白くする(確定：債務者-60)
        /// </summary>
        private void SetReadOnlyForHasseiSaimushaKomokuBangoRiyoushaHokan1_Suru_RiyoushaId()
        {
            // Runs the RiyoushaId rule over upper rows 2–8.
            for (int rowIndex = 2; rowIndex <= 8; rowIndex++)
            {
                SetReadOnlyForHasseiSaimushaKomokuBangoRiyoushaHokan1_Suru_RiyoushaId(rowIndex);
            }
        }

        /// <summary>
        /// 利用者番号、利用者名、利用者ID以外を入力可、且白くない(1行単位)(確定：債務者-60)
        /// </summary>
        /// <param name="rowIndex"></param>
        private void SetReadOnlyForHasseiSaimushaKomokuBangoRiyoushaHokan1_Shinai(int rowIndex)
        {
            // With the Else button checked, only the RIYOUSHA_ID row is cleared and locked, and
            // every other row in 2–8 becomes editable. Example: a row coded RIYOUSHA_BANGO that
            // was locked under _Suru opens again here.
            if (this.formatJohoList1PAssistDataGridView[this.List1komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SAIMUSHA_RIYOUSHA_ID))
            {
                this.FormatJohoList1KomokuBangoClear(rowIndex);
                this.FormatJohoList1KomokuBangoReadOnly(false, rowIndex);
            }
            else
            {
                this.FormatJohoList1KomokuBangoReadOnly(true, rowIndex);
            }
        }

        /// <summary>
        /// 利用者番号、利用者名、利用者ID以外を入力可、且白くない(確定：債務者-60)
        /// </summary>
        private void SetReadOnlyForHasseiSaimushaKomokuBangoRiyoushaHokan1_Shinai()
        {
            // Upper rows 2–8, the same span the three _Suru variants use.
            for (int rowIndex = 2; rowIndex <= 8; rowIndex++)
            {
                SetReadOnlyForHasseiSaimushaKomokuBangoRiyoushaHokan1_Shinai(rowIndex);
            }
        }

        /// <summary>
        /// 利用者番号、利用者名以外を入力不可、且白くする(1行単位)(確定：債権者-61)
        /// </summary>
        /// <param name="rowIndex"></param>
        private void SetReadOnlyForHasseiSaimushaKomokuBangoRiyoushaHokan2_Suru(int rowIndex)
        {
            // Lower-grid counterpart reading the List2komokuchi column and comparing against the
            // HASSEISAIMUSYA SAIKENSHA codes. Matching rows are cleared and locked; others are
            // opened.
            if (this.formatJohoList2PAssistDataGridView[this.List2komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SAIKENSHA_RIYOUSHA_BANGO)
                || this.formatJohoList2PAssistDataGridView[this.List2komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SAIKENSHA_NAME))
            {
                this.FormatJohoList2KomokuBangoClear(rowIndex);
                this.FormatJohoList2KomokuBangoReadOnly(false, rowIndex);
            }
            else
            {
                this.FormatJohoList2KomokuBangoReadOnly(true, rowIndex);
            }
        }

        /// <summary>
        /// 利用者番号、利用者名以外を入力不可、且白くする(確定：債権者-61)
        /// </summary>
        private void SetReadOnlyForHasseiSaimushaKomokuBangoRiyoushaHokan2_Suru()
        {
            // Lower rows 0–6 inclusive, seven rows like the upper group, but starting at the top
            // of the grid.
            for (int rowIndex = 0; rowIndex <= 6; rowIndex++)
            {
                SetReadOnlyForHasseiSaimushaKomokuBangoRiyoushaHokan2_Suru(rowIndex);
            }
        }

        /// <summary>
        /// 金融機関コード、支店コード、預金種別、口座番号、利用者番号、利用者名以外を入力不可、且白くする(1行単位)(確定：債権者-61)
        /// </summary>
        /// <param name="rowIndex"></param>
        private void SetReadOnlyForHasseiSaimushaKomokuBangoRiyoushaHokan2_Suru_BankInfo(int rowIndex)
        {
            // Adds the SAIKENSHA RIYOUSHA_ID code to the two plain-rule codes, so three kinds of
            // row are emptied and locked.
            if (this.formatJohoList2PAssistDataGridView[this.List2komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SAIKENSHA_RIYOUSHA_BANGO)
                || this.formatJohoList2PAssistDataGridView[this.List2komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SAIKENSHA_NAME)
                || this.formatJohoList2PAssistDataGridView[this.List2komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SAIKENSHA_RIYOUSHA_ID))
            {
                this.FormatJohoList2KomokuBangoClear(rowIndex);
                this.FormatJohoList2KomokuBangoReadOnly(false, rowIndex);
            }
            else
            {
                this.FormatJohoList2KomokuBangoReadOnly(true, rowIndex);
            }
        }

        /// <summary>
        /// 金融機関コード、支店コード、預金種別、口座番号、利用者番号、利用者名以外を入力不可、且白くする(確定：債権者-61)
        /// </summary>
        private void SetReadOnlyForHasseiSaimushaKomokuBangoRiyoushaHokan2_Suru_BankInfo()
        {
            // BankInfo rule for the lower group, over rows 0–6.
            for (int rowIndex = 0; rowIndex <= 6; rowIndex++)
            {
                SetReadOnlyForHasseiSaimushaKomokuBangoRiyoushaHokan2_Suru_BankInfo(rowIndex);
            }
        }

        /// <summary>
        /// 利用者ID以外を入力不可、且白くする(1行単位)(確定：債権者-61)
        /// </summary>
        /// <param name="rowIndex"></param>
        private void SetReadOnlyForHasseiSaimushaKomokuBangoRiyoushaHokan2_Suru_RiyoushaId(int rowIndex)
        {
            // Six codes are cleared and locked, RIYOUSHA_BANGO through KOUZA_BANGO, so with an ID
            // entry only RIYOUSHA_ID-coded rows and unlisted rows stay open.
            if (this.formatJohoList2PAssistDataGridView[this.List2komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SAIKENSHA_RIYOUSHA_BANGO) ||
                this.formatJohoList2PAssistDataGridView[this.List2komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SAIKENSHA_NAME)
                || this.formatJohoList2PAssistDataGridView[this.List2komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SAIKENSHA_BANK_CODE)
                || this.formatJohoList2PAssistDataGridView[this.List2komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SAIKENSHA_SITEN_CODE)
                || this.formatJohoList2PAssistDataGridView[this.List2komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SAIKENSHA_KOUZA_SHUBETU)
                || this.formatJohoList2PAssistDataGridView[this.List2komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SAIKENSHA_KOUZA_BANGO))
            {
                this.FormatJohoList2KomokuBangoClear(rowIndex);
                this.FormatJohoList2KomokuBangoReadOnly(false, rowIndex);
            }
            else
            {
                this.FormatJohoList2KomokuBangoReadOnly(true, rowIndex);
            }
        }

        /// <summary>
        /// 利用者ID以外を入力不可、且白くする(確定：債権者-61)
        /// </summary>
        private void SetReadOnlyForHasseiSaimushaKomokuBangoRiyoushaHokan2_Suru_RiyoushaId()
        {
            // RiyoushaId rule over lower rows 0–6.
            for (int rowIndex = 0; rowIndex <= 6; rowIndex++)
            {
                SetReadOnlyForHasseiSaimushaKomokuBangoRiyoushaHokan2_Suru_RiyoushaId(rowIndex);
            }
        }

        /// <summary>
        /// 利用者番号、利用者名、利用者ID以外を入力可、且白くない(1行単位)(確定：債権者-61)
        /// </summary>
        /// <param name="rowIndex"></param>
        private void SetReadOnlyForHasseiSaimushaKomokuBangoRiyoushaHokan2_Shinai(int rowIndex)
        {
            // Only the SAIKENSHA RIYOUSHA_ID row is cleared and locked; the other lower rows in
            // 0–6 become editable.
            if (this.formatJohoList2PAssistDataGridView[this.List2komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SAIKENSHA_RIYOUSHA_ID))
            {
                this.FormatJohoList2KomokuBangoClear(rowIndex);
                this.FormatJohoList2KomokuBangoReadOnly(false, rowIndex);
            }
            else
            {
                this.FormatJohoList2KomokuBangoReadOnly(true, rowIndex);
            }
        }

        /// <summary>
        /// 利用者番号、利用者名、利用者ID以外を入力可、且白くない(確定：債権者-61)
        /// </summary>
        private void SetReadOnlyForHasseiSaimushaKomokuBangoRiyoushaHokan2_Shinai()
        {
            // Lower rows 0–6 for the Else-button case of HASSEI_SAIMUSYA group 2.
            for (int rowIndex = 0; rowIndex <= 6; rowIndex++)
            {
                SetReadOnlyForHasseiSaimushaKomokuBangoRiyoushaHokan2_Shinai(rowIndex);
            }
        }

        /// <summary>
        /// 利用者情報保管の「自動設定する」ラジオボタン変更時に
        /// 選択状態に応じて、入力可、入力不可を設定する(確定：債権者-62)
        /// </summary>
        private void SetReadOnlyForHasseiSaikenshaKomokuBango1TextBox()
        {
            // Same row tests as HASSEI_SAIMUSYA group 1 (upper rows 4–7, then row 8), but each
            // rule compares against the HASSEISAIKENSYA SAIKENSHA codes.
            if (this.riyoshaJohoHokanUmu1RadioButton.Checked)
            {
                // 「口座情報を指定する」設定、且、口座情報入力有の場合
                if (!string.IsNullOrEmpty((string)this.formatJohoList1PAssistDataGridView[this.List1komokuBangoTextBox.Index, 4].Value)
                    || !string.IsNullOrEmpty((string)this.formatJohoList1PAssistDataGridView[this.List1komokuBangoTextBox.Index, 5].Value)
                    || !string.IsNullOrEmpty((string)this.formatJohoList1PAssistDataGridView[this.List1komokuBangoTextBox.Index, 6].Value)
                    || !string.IsNullOrEmpty((string)this.formatJohoList1PAssistDataGridView[this.List1komokuBangoTextBox.Index, 7].Value))
                {
                    this.SetReadOnlyForHasseiSaikenshaKomokuBangoRiyoushaHokan1_Suru_BankInfo();
                }
                // 「利用者IDを指定する」設定、且、利用者ID番号入力有の場合
                else if (!string.IsNullOrEmpty((string)this.formatJohoList1PAssistDataGridView[this.List1komokuBangoTextBox.Index, 8].Value))
                {
                    this.SetReadOnlyForHasseiSaikenshaKomokuBangoRiyoushaHokan1_Suru_RiyoushaId();
                }
                // 「利用者情報を保管する」設定
                else
                {
                    this.SetReadOnlyForHasseiSaikenshaKomokuBangoRiyoushaHokan1_Suru();
                }
            }
            else if (this.riyoshaJohoHokanUmu1ElseRadioButton.Checked)
            {
                this.SetReadOnlyForHasseiSaikenshaKomokuBangoRiyoushaHokan1_Shinai();
            }
        }

        /// <summary>
        /// 利用者情報保管の「自動設定する」ラジオボタン変更時に
        /// 選択状態に応じて、入力可、入力不可を設定する(確定：債務者-60)
        /// </summary>
        private void SetReadOnlyForHasseiSaikenshaKomokuBango2TextBox()
        {
            // Lower-grid choice for HASSEI_SAIKENSYA: rows 2–5 select BankInfo, row 6 selects
            // RiyoushaId, and the rule is applied over rows 0–6.
            if (this.riyoshaJohoHokanUmu2RadioButton.Checked)
            {
                // 「口座情報を指定する」設定、且、口座情報入力有の場合
                if (!string.IsNullOrEmpty((string)this.formatJohoList2PAssistDataGridView[this.List2komokuBangoTextBox.Index, 2].Value)
                    || !string.IsNullOrEmpty((string)this.formatJohoList2PAssistDataGridView[this.List2komokuBangoTextBox.Index, 3].Value)
                    || !string.IsNullOrEmpty((string)this.formatJohoList2PAssistDataGridView[this.List2komokuBangoTextBox.Index, 4].Value)
                    || !string.IsNullOrEmpty((string)this.formatJohoList2PAssistDataGridView[this.List2komokuBangoTextBox.Index, 5].Value))
                {
                    this.SetReadOnlyForHasseiSaikenshaKomokuBangoRiyoushaHokan2_Suru_BankInfo();
                }
                // 「利用者IDを指定する」設定、且、利用者ID番号入力有の場合
                else if (!string.IsNullOrEmpty((string)this.formatJohoList2PAssistDataGridView[this.List2komokuBangoTextBox.Index, 6].Value))
                {
                    this.SetReadOnlyForHasseiSaikenshaKomokuBangoRiyoushaHokan2_Suru_RiyoushaId();
                }
                // 「利用者情報を保管する」設定
                else
                {
                    this.SetReadOnlyForHasseiSaikenshaKomokuBangoRiyoushaHokan2_Suru();
                }
            }
            else if (this.riyoshaJohoHokanUmu2ElseRadioButton.Checked)
            {
                this.SetReadOnlyForHasseiSaikenshaKomokuBangoRiyoushaHokan2_Shinai();
            }
        }

        /// <summary>
        /// 利用者番号、利用者名以外を入力不可、且白くする(1行単位)(確定：債権者-62)
        /// </summary>
        /// <param name="rowIndex"></param>
        private void SetReadOnlyForHasseiSaikenshaKomokuBangoRiyoushaHokan1_Suru(int rowIndex)
        {
            // Upper-grid plain rule for HASSEI_SAIKENSYA. Rows coded SAIKENSHA_RIYOUSHA_BANGO or
            // SAIKENSHA_NAME are emptied and locked; the rest are opened.
            if (this.formatJohoList1PAssistDataGridView[this.List1komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SAIKENSHA_RIYOUSHA_BANGO)
                || this.formatJohoList1PAssistDataGridView[this.List1komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SAIKENSHA_NAME))
            {
                this.FormatJohoList1KomokuBangoClear(rowIndex);
                this.FormatJohoList1KomokuBangoReadOnly(false, rowIndex);
            }
            else
            {
                this.FormatJohoList1KomokuBangoReadOnly(true, rowIndex);
            }
        }

        /// <summary>
        /// 利用者番号、利用者名以外を入力不可、且白くする(確定：債権者-62)
        /// </summary>
        private void SetReadOnlyForHasseiSaikenshaKomokuBangoRiyoushaHokan1_Suru()
        {
            // Upper rows 2–8 for the HASSEI_SAIKENSYA plain rule.
            for (int rowIndex = 2; rowIndex <= 8; rowIndex++)
            {
                SetReadOnlyForHasseiSaikenshaKomokuBangoRiyoushaHokan1_Suru(rowIndex);
            }
        }

        /// <summary>
        /// 金融機関コード、支店コード、預金種別、口座番号、利用者番号、利用者名以外を入力不可、且白くする(1行単位)(確定：債権者-62)
        /// </summary>
        /// <param name="rowIndex"></param>
        private void SetReadOnlyForHasseiSaikenshaKomokuBangoRiyoushaHokan1_Suru_BankInfo(int rowIndex)
        {
            // Adds SAIKENSHA_RIYOUSHA_ID to the locked set when any of upper rows 4–7 holds a
            // number.
            if (this.formatJohoList1PAssistDataGridView[this.List1komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SAIKENSHA_RIYOUSHA_BANGO)
                || this.formatJohoList1PAssistDataGridView[this.List1komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SAIKENSHA_NAME)
                || this.formatJohoList1PAssistDataGridView[this.List1komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SAIKENSHA_RIYOUSHA_ID))
            {
                this.FormatJohoList1KomokuBangoClear(rowIndex);
                this.FormatJohoList1KomokuBangoReadOnly(false, rowIndex);
            }
            else
            {
                this.FormatJohoList1KomokuBangoReadOnly(true, rowIndex);
            }
        }

        /// <summary>
        /// 金融機関コード、支店コード、預金種別、口座番号、利用者番号、利用者名以外を入力不可、且白くする(確定：債権者-62)
        /// </summary>
        private void SetReadOnlyForHasseiSaikenshaKomokuBangoRiyoushaHokan1_Suru_BankInfo()
        {
            // BankInfo rule over upper rows 2–8.
            for (int rowIndex = 2; rowIndex <= 8; rowIndex++)
            {
                SetReadOnlyForHasseiSaikenshaKomokuBangoRiyoushaHokan1_Suru_BankInfo(rowIndex);
            }
        }

        /// <summary>
        /// 利用者ID以外を入力不可、且白くする(1行単位)(確定：債権者-62)
        /// </summary>
        /// <param name="rowIndex"></param>
        private void SetReadOnlyForHasseiSaikenshaKomokuBangoRiyoushaHokan1_Suru_RiyoushaId(int rowIndex)
        {
            // With an ID entry in row 8, the six SAIKENSHA codes from RIYOUSHA_BANGO to
            // KOUZA_BANGO are emptied and locked.
            if (this.formatJohoList1PAssistDataGridView[this.List1komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SAIKENSHA_RIYOUSHA_BANGO)
                || this.formatJohoList1PAssistDataGridView[this.List1komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SAIKENSHA_NAME)
                || this.formatJohoList1PAssistDataGridView[this.List1komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SAIKENSHA_BANK_CODE)
                || this.formatJohoList1PAssistDataGridView[this.List1komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SAIKENSHA_SITEN_CODE)
                || this.formatJohoList1PAssistDataGridView[this.List1komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SAIKENSHA_KOUZA_SHUBETU)
                || this.formatJohoList1PAssistDataGridView[this.List1komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SAIKENSHA_KOUZA_BANGO))
            {
                this.FormatJohoList1KomokuBangoClear(rowIndex);
                this.FormatJohoList1KomokuBangoReadOnly(false, rowIndex);
            }
            else
            {
                this.FormatJohoList1KomokuBangoReadOnly(true, rowIndex);
            }
        }

        /// <summary>
        /// 利用者ID以外を入力不可、且白くする(確定：債権者-62)
        /// </summary>
        private void SetReadOnlyForHasseiSaikenshaKomokuBangoRiyoushaHokan1_Suru_RiyoushaId()
        {
            // RiyoushaId rule over upper rows 2–8.
            for (int rowIndex = 2; rowIndex <= 8; rowIndex++)
            {
                SetReadOnlyForHasseiSaikenshaKomokuBangoRiyoushaHokan1_Suru_RiyoushaId(rowIndex);
            }
        }

        /// <summary>
        /// 利用者番号、利用者名、利用者ID以外を入力可、且白くない(1行単位)(確定：債権者-62)
        /// </summary>
        /// <param name="rowIndex"></param>
        private void SetReadOnlyForHasseiSaikenshaKomokuBangoRiyoushaHokan1_Shinai(int rowIndex)
        {
            // Else-button case: only the SAIKENSHA_RIYOUSHA_ID row is emptied and locked.
            if (this.formatJohoList1PAssistDataGridView[this.List1komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SAIKENSHA_RIYOUSHA_ID))
            {
                this.FormatJohoList1KomokuBangoClear(rowIndex);
                this.FormatJohoList1KomokuBangoReadOnly(false, rowIndex);
            }
            else
            {
                this.FormatJohoList1KomokuBangoReadOnly(true, rowIndex);
            }
        }

        /// <summary>
        /// 利用者番号、利用者名、利用者ID以外を入力可、且白くない(確定：債権者-62)
        /// </summary>
        private void SetReadOnlyForHasseiSaikenshaKomokuBangoRiyoushaHokan1_Shinai()
        {
            // Upper rows 2–8 for the HASSEI_SAIKENSYA Else-button case.
            for (int rowIndex = 2; rowIndex <= 8; rowIndex++)
            {
                SetReadOnlyForHasseiSaikenshaKomokuBangoRiyoushaHokan1_Shinai(rowIndex);
            }
        }

        /// <summary>
        /// 利用者番号、利用者名以外を入力不可、且白くする(1行単位)(確定：債権者-62)
        /// </summary>
        /// <param name="rowIndex"></param>
        private void SetReadOnlyForHasseiSaikenshaKomokuBangoRiyoushaHokan2_Suru(int rowIndex)
        {
            // For HASSEI_SAIKENSYA the lower group compares against the HASSEISAIKENSYAKOMOKUCODE
            // SAIMUSHA codes, while its upper group uses the SAIKENSHA codes.
            if (this.formatJohoList2PAssistDataGridView[this.List2komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SAIMUSHA_RIYOUSHA_BANGO)
                || this.formatJohoList2PAssistDataGridView[this.List2komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SAIMUSHA_NAME))
            {
                this.FormatJohoList2KomokuBangoClear(rowIndex);
                this.FormatJohoList2KomokuBangoReadOnly(false, rowIndex);
            }
            else
            {
                this.FormatJohoList2KomokuBangoReadOnly(true, rowIndex);
            }
        }

        /// <summary>
        /// 利用者番号、利用者名以外を入力不可、且白くする(確定：債権者-60)
        /// </summary>
        private void SetReadOnlyForHasseiSaikenshaKomokuBangoRiyoushaHokan2_Suru()
        {
            // Lower rows 0–6 for the HASSEI_SAIKENSYA plain rule.
            for (int rowIndex = 0; rowIndex <= 6; rowIndex++)
            {
                SetReadOnlyForHasseiSaikenshaKomokuBangoRiyoushaHokan2_Suru(rowIndex);
            }
        }

        /// <summary>
        /// 金融機関コード、支店コード、預金種別、口座番号、利用者番号、利用者名以外を入力不可、且白くする(1行単位)(確定：債権者-60)
        /// </summary>
        /// <param name="rowIndex"></param>
        private void SetReadOnlyForHasseiSaikenshaKomokuBangoRiyoushaHokan2_Suru_BankInfo(int rowIndex)
        {
            // Locks SAIMUSHA RIYOUSHA_BANGO, NAME and RIYOUSHA_ID rows when any of lower rows 2–5
            // holds a number.
            if (this.formatJohoList2PAssistDataGridView[this.List2komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SAIMUSHA_RIYOUSHA_BANGO)
                || this.formatJohoList2PAssistDataGridView[this.List2komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SAIMUSHA_NAME)
                || this.formatJohoList2PAssistDataGridView[this.List2komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SAIMUSHA_RIYOUSHA_ID))
            {
                this.FormatJohoList2KomokuBangoClear(rowIndex);
                this.FormatJohoList2KomokuBangoReadOnly(false, rowIndex);
            }
            else
            {
                this.FormatJohoList2KomokuBangoReadOnly(true, rowIndex);
            }
        }

        /// <summary>
        /// 金融機関コード、支店コード、預金種別、口座番号、利用者番号、利用者名以外を入力不可、且白くする(確定：債権者-60)
        /// </summary>
        private void SetReadOnlyForHasseiSaikenshaKomokuBangoRiyoushaHokan2_Suru_BankInfo()
        {
            // BankInfo rule over lower rows 0–6.
            for (int rowIndex = 0; rowIndex <= 6; rowIndex++)
            {
                SetReadOnlyForHasseiSaikenshaKomokuBangoRiyoushaHokan2_Suru_BankInfo(rowIndex);
            }
        }

        /// <summary>
        /// 利用者ID以外を入力不可、且白くする(1行単位)(確定：債権者-60)
        /// </summary>
        /// <param name="rowIndex"></param>
        private void SetReadOnlyForHasseiSaikenshaKomokuBangoRiyoushaHokan2_Suru_RiyoushaId(int rowIndex)
        {
            // Locks the six SAIMUSHA codes from RIYOUSHA_BANGO to KOUZA_BANGO when lower row 6
            // holds a number and rows 2–5 are empty.
            if (this.formatJohoList2PAssistDataGridView[this.List2komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SAIMUSHA_RIYOUSHA_BANGO)
                || this.formatJohoList2PAssistDataGridView[this.List2komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SAIMUSHA_NAME)
                || this.formatJohoList2PAssistDataGridView[this.List2komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SAIMUSHA_BANK_CODE)
                || this.formatJohoList2PAssistDataGridView[this.List2komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SAIMUSHA_SITEN_CODE)
                || this.formatJohoList2PAssistDataGridView[this.List2komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SAIMUSHA_KOUZA_SHUBETU)
                || this.formatJohoList2PAssistDataGridView[this.List2komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SAIMUSHA_KOUZA_BANGO))
            {
                this.FormatJohoList2KomokuBangoClear(rowIndex);
                this.FormatJohoList2KomokuBangoReadOnly(false, rowIndex);
            }
            else
            {
                this.FormatJohoList2KomokuBangoReadOnly(true, rowIndex);
            }
        }

        /// <summary>
        /// 利用者ID以外を入力不可、且白くする(確定：債権者-60)
        /// </summary>
        private void SetReadOnlyForHasseiSaikenshaKomokuBangoRiyoushaHokan2_Suru_RiyoushaId()
        {
            // RiyoushaId rule over lower rows 0–6.
            for (int rowIndex = 0; rowIndex <= 6; rowIndex++)
            {
                SetReadOnlyForHasseiSaikenshaKomokuBangoRiyoushaHokan2_Suru_RiyoushaId(rowIndex);
            }
        }

        /// <summary>
        /// 利用者番号、利用者名、利用者ID以外を入力可、且白くない(1行単位)(確定：債権者-60)
        /// </summary>
        /// <param name="rowIndex"></param>
        private void SetReadOnlyForHasseiSaikenshaKomokuBangoRiyoushaHokan2_Shinai(int rowIndex)
        {
            // Else-button case for the lower group: only the SAIMUSHA_RIYOUSHA_ID row is emptied
            // and locked.
            if (this.formatJohoList2PAssistDataGridView[this.List2komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SAIMUSHA_RIYOUSHA_ID))
            {
                this.FormatJohoList2KomokuBangoClear(rowIndex);
                this.FormatJohoList2KomokuBangoReadOnly(false, rowIndex);
            }
            else
            {
                this.FormatJohoList2KomokuBangoReadOnly(true, rowIndex);
            }
        }

        /// <summary>
        /// 利用者番号、利用者名、利用者ID以外を入力可、且白くない(確定：債権者-60)
        /// </summary>
        private void SetReadOnlyForHasseiSaikenshaKomokuBangoRiyoushaHokan2_Shinai()
        {
            // Lower rows 0–6 for the HASSEI_SAIKENSYA Else-button case.
            for (int rowIndex = 0; rowIndex <= 6; rowIndex++)
            {
                SetReadOnlyForHasseiSaikenshaKomokuBangoRiyoushaHokan2_Shinai(rowIndex);
            }
        }

        /// <summary>
        /// 利用者情報保管の「自動設定する」ラジオボタン変更時に
        /// 選択状態に応じて、入力可、入力不可を設定する(確定：譲受人-50)
        /// </summary>
        private void SetReadOnlyForJotoKomokuBango1TextBox()
        {
            // JYOTO group 1 uses the same upper rows as the HASSEI types: 4–7 for bank entries, 8
            // for the ID, with the rule applied over rows 2–8.
            if (this.riyoshaJohoHokanUmu1RadioButton.Checked)
            {
                // 「口座情報を指定する」設定、且、口座情報入力有の場合
                if (!string.IsNullOrEmpty((string)this.formatJohoList1PAssistDataGridView[this.List1komokuBangoTextBox.Index, 4].Value)
                    || !string.IsNullOrEmpty((string)this.formatJohoList1PAssistDataGridView[this.List1komokuBangoTextBox.Index, 5].Value)
                    || !string.IsNullOrEmpty((string)this.formatJohoList1PAssistDataGridView[this.List1komokuBangoTextBox.Index, 6].Value)
                    || !string.IsNullOrEmpty((string)this.formatJohoList1PAssistDataGridView[this.List1komokuBangoTextBox.Index, 7].Value))
                {
                    this.SetReadOnlyForJotoKomokuBangoRiyoushaHokan1_Suru_BankInfo();
                }
                // 「利用者IDを指定する」設定、且、利用者ID番号入力有の場合
                else if (!string.IsNullOrEmpty((string)this.formatJohoList1PAssistDataGridView[this.List1komokuBangoTextBox.Index, 8].Value))
                {
                    this.SetReadOnlyForJotoKomokuBangoRiyoushaHokan1_Suru_RiyoushaId();
                }
                // 「利用者情報を保管する」設定
                else
                {
                    this.SetReadOnlyForJotoKomokuBangoRiyoushaHokan1_Suru();
                }
            }
            else if (this.riyoshaJohoHokanUmu1ElseRadioButton.Checked)
            {
                this.SetReadOnlyForJotoKomokuBangoRiyoushaHokan1_Shinai();
            }
        }

        /// <summary>
        /// 利用者情報保管の「自動設定する」ラジオボタン変更時に
        /// 選択状態に応じて、入力可、入力不可を設定する(確定：譲受人-50)
        /// </summary>
        private void SetReadOnlyForJotoKomokuBango2TextBox()
        {
            // For JYOTO group 2 the tested rows are upper 11–14 and 15, seven rows below group 1's
            // 4–7 and 8. The rule then runs over upper rows 9–15, even though the radio button
            // belongs to group 2.
            if (this.riyoshaJohoHokanUmu2RadioButton.Checked)
            {
                // 「口座情報を指定する」設定、且、口座情報入力有の場合
                if (!string.IsNullOrEmpty((string)this.formatJohoList1PAssistDataGridView[this.List1komokuBangoTextBox.Index, 11].Value)
                    || !string.IsNullOrEmpty((string)this.formatJohoList1PAssistDataGridView[this.List1komokuBangoTextBox.Index, 12].Value)
                    || !string.IsNullOrEmpty((string)this.formatJohoList1PAssistDataGridView[this.List1komokuBangoTextBox.Index, 13].Value)
                    || !string.IsNullOrEmpty((string)this.formatJohoList1PAssistDataGridView[this.List1komokuBangoTextBox.Index, 14].Value))
                {
                    this.SetReadOnlyForJotoKomokuBangoRiyoushaHokan2_Suru_BankInfo();
                }
                // 「利用者IDを指定する」設定、且、利用者ID番号入力有の場合
                else if (!string.IsNullOrEmpty((string)this.formatJohoList1PAssistDataGridView[this.List1komokuBangoTextBox.Index, 15].Value))
                {
                    this.SetReadOnlyForJotoKomokuBangoRiyoushaHokan2_Suru_RiyoushaId();
                }
                // 「利用者情報を保管する」設定
                else
                {
                    this.SetReadOnlyForJotoKomokuBangoRiyoushaHokan2_Suru();
                }
            }
            else if (this.riyoshaJohoHokanUmu2ElseRadioButton.Checked)
            {
                this.SetReadOnlyForJotoKomokuBangoRiyoushaHokan2_Shinai();
            }
        }

        /// <summary>
        /// 利用者番号、利用者名以外を入力不可、且白くする(1行単位)(確定：譲受人-50)
        /// </summary>
        /// <param name="rowIndex"></param>
        private void SetReadOnlyForJotoKomokuBangoRiyoushaHokan1_Suru(int rowIndex)
        {
            // Compares against the JYOTO SAIKENSHA codes. RIYOUSHA_BANGO and NAME rows are emptied
            // and locked; the others in 2–8 are opened.
            if (this.formatJohoList1PAssistDataGridView[this.List1komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOKOMOKUCODE_SAIKENSHA_RIYOUSHA_BANGO)
                || this.formatJohoList1PAssistDataGridView[this.List1komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOKOMOKUCODE_SAIKENSHA_NAME))
            {
                this.FormatJohoList1KomokuBangoClear(rowIndex);
                this.FormatJohoList1KomokuBangoReadOnly(false, rowIndex);
            }
            else
            {
                this.FormatJohoList1KomokuBangoReadOnly(true, rowIndex);
            }
        }

        /// <summary>
        /// 利用者番号、利用者名以外を入力不可、且白くする(確定：譲受人-50)
        /// </summary>
        private void SetReadOnlyForJotoKomokuBangoRiyoushaHokan1_Suru()
        {
            // Upper rows 2–8 for JYOTO group 1.
            for (int rowIndex = 2; rowIndex <= 8; rowIndex++)
            {
                SetReadOnlyForJotoKomokuBangoRiyoushaHokan1_Suru(rowIndex);
            }
        }

        /// <summary>
        /// 金融機関コード、支店コード、預金種別、口座番号、利用者番号、利用者名以外を入力不可、且白くする(1行単位)(確定：譲受人-50)
        /// </summary>
        /// <param name="rowIndex"></param>
        private void SetReadOnlyForJotoKomokuBangoRiyoushaHokan1_Suru_BankInfo(int rowIndex)
        {
            // BankInfo variant: also empties and locks the JYOTO SAIKENSHA_RIYOUSHA_ID row.
            if (this.formatJohoList1PAssistDataGridView[this.List1komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOKOMOKUCODE_SAIKENSHA_RIYOUSHA_BANGO)
                || this.formatJohoList1PAssistDataGridView[this.List1komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOKOMOKUCODE_SAIKENSHA_NAME)
                || this.formatJohoList1PAssistDataGridView[this.List1komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOKOMOKUCODE_SAIKENSHA_RIYOUSHA_ID))
            {
                this.FormatJohoList1KomokuBangoClear(rowIndex);
                this.FormatJohoList1KomokuBangoReadOnly(false, rowIndex);
            }
            else
            {
                this.FormatJohoList1KomokuBangoReadOnly(true, rowIndex);
            }
        }

        /// <summary>
        /// 金融機関コード、支店コード、預金種別、口座番号、利用者番号、利用者名以外を入力不可、且白くする(確定：譲受人-50)
        /// </summary>
        private void SetReadOnlyForJotoKomokuBangoRiyoushaHokan1_Suru_BankInfo()
        {
            // BankInfo rule over upper rows 2–8.
            for (int rowIndex = 2; rowIndex <= 8; rowIndex++)
            {
                SetReadOnlyForJotoKomokuBangoRiyoushaHokan1_Suru_BankInfo(rowIndex);
            }
        }

        /// <summary>
        /// 利用者ID以外を入力不可、且白くする(1行単位)(確定：譲受人-50)
        /// </summary>
        /// <param name="rowIndex"></param>
        private void SetReadOnlyForJotoKomokuBangoRiyoushaHokan1_Suru_RiyoushaId(int rowIndex)
        {
            // RiyoushaId variant: the six SAIKENSHA codes from RIYOUSHA_BANGO to KOUZA_BANGO are
            // emptied and locked.
            if (this.formatJohoList1PAssistDataGridView[this.List1komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOKOMOKUCODE_SAIKENSHA_RIYOUSHA_BANGO)
                || this.formatJohoList1PAssistDataGridView[this.List1komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOKOMOKUCODE_SAIKENSHA_NAME)
                || this.formatJohoList1PAssistDataGridView[this.List1komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOKOMOKUCODE_SAIKENSHA_BANK_CODE)
                || this.formatJohoList1PAssistDataGridView[this.List1komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOKOMOKUCODE_SAIKENSHA_SITEN_CODE)
                || this.formatJohoList1PAssistDataGridView[this.List1komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOKOMOKUCODE_SAIKENSHA_KOUZA_SHUBETU)
                || this.formatJohoList1PAssistDataGridView[this.List1komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOKOMOKUCODE_SAIKENSHA_KOUZA_BANGO))
            {
                this.FormatJohoList1KomokuBangoClear(rowIndex);
                this.FormatJohoList1KomokuBangoReadOnly(false, rowIndex);
            }
            else
            {
                this.FormatJohoList1KomokuBangoReadOnly(true, rowIndex);
            }
        }

        /// <summary>
        /// 利用者ID以外を入力不可、且白くする(確定：譲受人-50)
        /// </summary>
        private void SetReadOnlyForJotoKomokuBangoRiyoushaHokan1_Suru_RiyoushaId()
        {
            // RiyoushaId rule over upper rows 2–8.
            for (int rowIndex = 2; rowIndex <= 8; rowIndex++)
            {
                SetReadOnlyForJotoKomokuBangoRiyoushaHokan1_Suru_RiyoushaId(rowIndex);
            }
        }

        /// <summary>
        /// 利用者番号、利用者名、利用者ID以外を入力可、且白くない(1行単位)(確定：譲受人-50)
        /// </summary>
        /// <param name="rowIndex"></param>
        private void SetReadOnlyForJotoKomokuBangoRiyoushaHokan1_Shinai(int rowIndex)
        {
            // Else-button variant: only the SAIKENSHA_RIYOUSHA_ID row is emptied and locked.
            if (this.formatJohoList1PAssistDataGridView[this.List1komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOKOMOKUCODE_SAIKENSHA_RIYOUSHA_ID))
            {
                this.FormatJohoList1KomokuBangoClear(rowIndex);
                this.FormatJohoList1KomokuBangoReadOnly(false, rowIndex);
            }
            else
            {
                this.FormatJohoList1KomokuBangoReadOnly(true, rowIndex);
            }
        }

        /// <summary>
        /// 利用者番号、利用者名、利用者ID以外を入力可、且白くない(確定：譲受人-50)
        /// </summary>
        private void SetReadOnlyForJotoKomokuBangoRiyoushaHokan1_Shinai()
        {
            // Upper rows 2–8 for the JYOTO group 1 Else-button case.
            for (int rowIndex = 2; rowIndex <= 8; rowIndex++)
            {
                SetReadOnlyForJotoKomokuBangoRiyoushaHokan1_Shinai(rowIndex);
            }
        }

        /// <summary>
        /// 利用者番号、利用者名以外を入力不可、且白くする(1行単位)(確定：譲受人-50)
        /// </summary>
        /// <param name="rowIndex"></param>
        private void SetReadOnlyForJotoKomokuBangoRiyoushaHokan2_Suru(int rowIndex)
        {
            // JYOTO group 2 reads the upper grid but compares against the JOTOSAKI codes, so rows
            // 9–15 carry a different code set from rows 2–8.
            if (this.formatJohoList1PAssistDataGridView[this.List1komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOKOMOKUCODE_JOTOSAKI_RIYOUSHA_BANGO)
                || this.formatJohoList1PAssistDataGridView[this.List1komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOKOMOKUCODE_JOTOSAKI_NAME))
            {
                this.FormatJohoList1KomokuBangoClear(rowIndex);
                this.FormatJohoList1KomokuBangoReadOnly(false, rowIndex);
            }
            else
            {
                this.FormatJohoList1KomokuBangoReadOnly(true, rowIndex);
            }
        }

        /// <summary>
        /// 利用者番号、利用者名以外を入力不可、且白くする(確定：譲受人-50)
        /// </summary>
        private void SetReadOnlyForJotoKomokuBangoRiyoushaHokan2_Suru()
        {
            // Upper rows 9–15 sit directly below group 1's rows 2–8, and row 16 after them is the
            // JYOTO koteichi pivot, which this loop leaves alone.
            for (int rowIndex = 9; rowIndex <= 15; rowIndex++)
            {
                SetReadOnlyForJotoKomokuBangoRiyoushaHokan2_Suru(rowIndex);
            }
        }

        /// <summary>
        /// 金融機関コード、支店コード、預金種別、口座番号、利用者番号、利用者名以外を入力不可、且白くする(1行単位)(確定：譲受人-50)
        /// </summary>
        /// <param name="rowIndex"></param>
        private void SetReadOnlyForJotoKomokuBangoRiyoushaHokan2_Suru_BankInfo(int rowIndex)
        {
            // Adds JOTOSAKI_RIYOUSHA_ID to the locked set when any of upper rows 11–14 holds a
            // number.
            if (this.formatJohoList1PAssistDataGridView[this.List1komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOKOMOKUCODE_JOTOSAKI_RIYOUSHA_BANGO)
                || this.formatJohoList1PAssistDataGridView[this.List1komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOKOMOKUCODE_JOTOSAKI_NAME)
                || this.formatJohoList1PAssistDataGridView[this.List1komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOKOMOKUCODE_JOTOSAKI_RIYOUSHA_ID))
            {
                this.FormatJohoList1KomokuBangoClear(rowIndex);
                this.FormatJohoList1KomokuBangoReadOnly(false, rowIndex);
            }
            else
            {
                this.FormatJohoList1KomokuBangoReadOnly(true, rowIndex);
            }
        }

        /// <summary>
        /// 金融機関コード、支店コード、預金種別、口座番号、利用者番号、利用者名以外を入力不可、且白くする(確定：譲受人-50)
        /// </summary>
        private void SetReadOnlyForJotoKomokuBangoRiyoushaHokan2_Suru_BankInfo()
        {
            // BankInfo rule over upper rows 9–15.
            for (int rowIndex = 9; rowIndex <= 15; rowIndex++)
            {
                SetReadOnlyForJotoKomokuBangoRiyoushaHokan2_Suru_BankInfo(rowIndex);
            }
        }

        /// <summary>
        /// 利用者ID以外を入力不可、且白くする(1行単位)(確定：譲受人-50)
        /// </summary>
        /// <param name="rowIndex"></param>
        private void SetReadOnlyForJotoKomokuBangoRiyoushaHokan2_Suru_RiyoushaId(int rowIndex)
        {
            // With an entry in upper row 15 and none in 11–14, the six JOTOSAKI codes from
            // RIYOUSHA_BANGO to KOUZA_BANGO are emptied and locked.
            if (this.formatJohoList1PAssistDataGridView[this.List1komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOKOMOKUCODE_JOTOSAKI_RIYOUSHA_BANGO)
                || this.formatJohoList1PAssistDataGridView[this.List1komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOKOMOKUCODE_JOTOSAKI_NAME)
                || this.formatJohoList1PAssistDataGridView[this.List1komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOKOMOKUCODE_JOTOSAKI_BANK_CODE)
                || this.formatJohoList1PAssistDataGridView[this.List1komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOKOMOKUCODE_JOTOSAKI_SITEN_CODE)
                || this.formatJohoList1PAssistDataGridView[this.List1komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOKOMOKUCODE_JOTOSAKI_KOUZA_SHUBETU)
                || this.formatJohoList1PAssistDataGridView[this.List1komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOKOMOKUCODE_JOTOSAKI_KOUZA_BANGO))
            {
                this.FormatJohoList1KomokuBangoClear(rowIndex);
                this.FormatJohoList1KomokuBangoReadOnly(false, rowIndex);
            }
            else
            {
                this.FormatJohoList1KomokuBangoReadOnly(true, rowIndex);
            }
        }

        /// <summary>
        /// 利用者ID以外を入力不可、且白くする(確定：譲受人-50)
        /// </summary>
        private void SetReadOnlyForJotoKomokuBangoRiyoushaHokan2_Suru_RiyoushaId()
        {
            // RiyoushaId rule over upper rows 9–15.
            for (int rowIndex = 9; rowIndex <= 15; rowIndex++)
            {
                SetReadOnlyForJotoKomokuBangoRiyoushaHokan2_Suru_RiyoushaId(rowIndex);
            }
        }

        /// <summary>
        /// 利用者番号、利用者名、利用者ID以外を入力可、且白くない(1行単位)(確定：譲受人-50)
        /// </summary>
        /// <param name="rowIndex"></param>
        private void SetReadOnlyForJotoKomokuBangoRiyoushaHokan2_Shinai(int rowIndex)
        {
            // Else-button case: only the JOTOSAKI_RIYOUSHA_ID row among 9–15 is emptied and
            // locked.
            if (this.formatJohoList1PAssistDataGridView[this.List1komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOKOMOKUCODE_JOTOSAKI_RIYOUSHA_ID))
            {
                this.FormatJohoList1KomokuBangoClear(rowIndex);
                this.FormatJohoList1KomokuBangoReadOnly(false, rowIndex);
            }
            else
            {
                this.FormatJohoList1KomokuBangoReadOnly(true, rowIndex);
            }
        }

        /// <summary>
        /// 利用者番号、利用者名、利用者ID以外を入力可、且白くない(確定：譲受人-50)
        /// </summary>
        private void SetReadOnlyForJotoKomokuBangoRiyoushaHokan2_Shinai()
        {
            // Upper rows 9–15 for the JYOTO group 2 Else-button case.
            for (int rowIndex = 9; rowIndex <= 15; rowIndex++)
            {
                SetReadOnlyForJotoKomokuBangoRiyoushaHokan2_Shinai(rowIndex);
            }
        }

        /// <summary>
        /// 利用者情報保管の「自動設定する」ラジオボタン変更時に
        /// 選択状態に応じて、入力可、入力不可を設定する(確定：譲受人-52)
        /// </summary>
        private void SetReadOnlyForHukusuJotoKomokuBango1TextBox()
        {
            // JYOTO_FUKUSU group 1 tests upper rows 4–7 and 8 and applies its rule over rows 2–8,
            // using the JYOTOFUKUSU SAIKENSHA codes.
            if (this.riyoshaJohoHokanUmu1RadioButton.Checked)
            {
                // 「口座情報を指定する」設定、且、口座情報入力有の場合
                if (!string.IsNullOrEmpty((string)this.formatJohoList1PAssistDataGridView[this.List1komokuBangoTextBox.Index, 4].Value)
                    || !string.IsNullOrEmpty((string)this.formatJohoList1PAssistDataGridView[this.List1komokuBangoTextBox.Index, 5].Value)
                    || !string.IsNullOrEmpty((string)this.formatJohoList1PAssistDataGridView[this.List1komokuBangoTextBox.Index, 6].Value)
                    || !string.IsNullOrEmpty((string)this.formatJohoList1PAssistDataGridView[this.List1komokuBangoTextBox.Index, 7].Value))
                {
                    this.SetReadOnlyForHukusuJotoKomokuBangoRiyoushaHokan1_Suru_BankInfo();
                }
                // 「利用者IDを指定する」設定、且、利用者ID番号入力有の場合
                else if (!string.IsNullOrEmpty((string)this.formatJohoList1PAssistDataGridView[this.List1komokuBangoTextBox.Index, 8].Value))
                {
                    this.SetReadOnlyForHukusuJotoKomokuBangoRiyoushaHokan1_Suru_RiyoushaId();
                }
                // 「利用者情報を保管する」設定
                else
                {
                    this.SetReadOnlyForHukusuJotoKomokuBangoRiyoushaHokan1_Suru();
                }
            }
            else if (this.riyoshaJohoHokanUmu1ElseRadioButton.Checked)
            {
                this.SetReadOnlyForHukusuJotoKomokuBangoRiyoushaHokan1_Shinai();
            }
        }

        /// <summary>
        /// 利用者情報保管の「自動設定する」ラジオボタン変更時に
        /// 選択状態に応じて、入力可、入力不可を設定する(確定：譲受人-50)
        /// </summary>
        private void SetReadOnlyForHukusuJotoKomokuBango2TextBox()
        {
            // JYOTO_FUKUSU group 2 moves to the lower grid: rows 2–5 select BankInfo, row 6
            // selects RiyoushaId, and the rule is applied over rows 0–6.
            if (this.riyoshaJohoHokanUmu2RadioButton.Checked)
            {
                // 「口座情報を指定する」設定、且、口座情報入力有の場合
                if (!string.IsNullOrEmpty((string)this.formatJohoList2PAssistDataGridView[this.List2komokuBangoTextBox.Index, 2].Value)
                    || !string.IsNullOrEmpty((string)this.formatJohoList2PAssistDataGridView[this.List2komokuBangoTextBox.Index, 3].Value)
                    || !string.IsNullOrEmpty((string)this.formatJohoList2PAssistDataGridView[this.List2komokuBangoTextBox.Index, 4].Value)
                    || !string.IsNullOrEmpty((string)this.formatJohoList2PAssistDataGridView[this.List2komokuBangoTextBox.Index, 5].Value))
                {
                    this.SetReadOnlyForHukusuJotoKomokuBangoRiyoushaHokan2_Suru_BankInfo();
                }
                // 「利用者IDを指定する」設定、且、利用者ID番号入力有の場合
                else if (!string.IsNullOrEmpty((string)this.formatJohoList2PAssistDataGridView[this.List2komokuBangoTextBox.Index, 6].Value))
                {
                    this.SetReadOnlyForHukusuJotoKomokuBangoRiyoushaHokan2_Suru_RiyoushaId();
                }
                // 「利用者情報を保管する」設定
                else
                {
                    this.SetReadOnlyForHukusuJotoKomokuBangoRiyoushaHokan2_Suru();
                }
            }
            else if (this.riyoshaJohoHokanUmu2ElseRadioButton.Checked)
            {
                this.SetReadOnlyForHukusuJotoKomokuBangoRiyoushaHokan2_Shinai();
            }
        }

        /// <summary>
        /// 利用者番号、利用者名以外を入力不可、且白くする(1行単位)(確定：譲受人-52)
        /// </summary>
        /// <param name="rowIndex"></param>
        private void SetReadOnlyForHukusuJotoKomokuBangoRiyoushaHokan1_Suru(int rowIndex)
        {
            // Compares against the JYOTOFUKUSU SAIKENSHA codes. RIYOUSHA_BANGO and NAME rows are
            // emptied and locked; others are opened.
            if (this.formatJohoList1PAssistDataGridView[this.List1komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOFUKUSUKOMOKUCODE_SAIKENSHA_RIYOUSHA_BANGO)
                || this.formatJohoList1PAssistDataGridView[this.List1komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOFUKUSUKOMOKUCODE_SAIKENSHA_NAME))
            {
                this.FormatJohoList1KomokuBangoClear(rowIndex);
                this.FormatJohoList1KomokuBangoReadOnly(false, rowIndex);
            }
            else
            {
                this.FormatJohoList1KomokuBangoReadOnly(true, rowIndex);
            }
        }

        /// <summary>
        /// 利用者番号、利用者名以外を入力不可、且白くする(確定：譲受人-52)
        /// </summary>
        private void SetReadOnlyForHukusuJotoKomokuBangoRiyoushaHokan1_Suru()
        {
            // Upper rows 2–8 for JYOTO_FUKUSU group 1. Row 9 after them is this type's koteichi
            // pivot.
            for (int rowIndex = 2; rowIndex <= 8; rowIndex++)
            {
                SetReadOnlyForHukusuJotoKomokuBangoRiyoushaHokan1_Suru(rowIndex);
            }
        }

        /// <summary>
        /// 金融機関コード、支店コード、預金種別、口座番号、利用者番号、利用者名以外を入力不可、且白くする(1行単位)(確定：譲受人-52)
        /// </summary>
        /// <param name="rowIndex"></param>
        private void SetReadOnlyForHukusuJotoKomokuBangoRiyoushaHokan1_Suru_BankInfo(int rowIndex)
        {
            // BankInfo variant: also empties and locks the JYOTOFUKUSU SAIKENSHA_RIYOUSHA_ID row.
            if (this.formatJohoList1PAssistDataGridView[this.List1komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOFUKUSUKOMOKUCODE_SAIKENSHA_RIYOUSHA_BANGO)
                || this.formatJohoList1PAssistDataGridView[this.List1komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOFUKUSUKOMOKUCODE_SAIKENSHA_NAME)
                || this.formatJohoList1PAssistDataGridView[this.List1komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOFUKUSUKOMOKUCODE_SAIKENSHA_RIYOUSHA_ID))
            {
                this.FormatJohoList1KomokuBangoClear(rowIndex);
                this.FormatJohoList1KomokuBangoReadOnly(false, rowIndex);
            }
            else
            {
                this.FormatJohoList1KomokuBangoReadOnly(true, rowIndex);
            }
        }

        /// <summary>
        /// 金融機関コード、支店コード、預金種別、口座番号、利用者番号、利用者名以外を入力不可、且白くする(確定：譲受人-52)
        /// </summary>
        private void SetReadOnlyForHukusuJotoKomokuBangoRiyoushaHokan1_Suru_BankInfo()
        {
            // BankInfo rule over upper rows 2–8.
            for (int rowIndex = 2; rowIndex <= 8; rowIndex++)
            {
                SetReadOnlyForHukusuJotoKomokuBangoRiyoushaHokan1_Suru_BankInfo(rowIndex);
            }
        }

        /// <summary>
        /// 利用者ID以外を入力不可、且白くする(1行単位)(確定：譲受人-52)
        /// </summary>
        /// <param name="rowIndex"></param>
        private void SetReadOnlyForHukusuJotoKomokuBangoRiyoushaHokan1_Suru_RiyoushaId(int rowIndex)
        {
            // RiyoushaId variant: the six SAIKENSHA codes from RIYOUSHA_BANGO to KOUZA_BANGO are
            // emptied and locked.
            if (this.formatJohoList1PAssistDataGridView[this.List1komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOFUKUSUKOMOKUCODE_SAIKENSHA_RIYOUSHA_BANGO)
                || this.formatJohoList1PAssistDataGridView[this.List1komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOFUKUSUKOMOKUCODE_SAIKENSHA_NAME)
                || this.formatJohoList1PAssistDataGridView[this.List1komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOFUKUSUKOMOKUCODE_SAIKENSHA_BANK_CODE)
                || this.formatJohoList1PAssistDataGridView[this.List1komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOFUKUSUKOMOKUCODE_SAIKENSHA_SITEN_CODE)
                || this.formatJohoList1PAssistDataGridView[this.List1komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOFUKUSUKOMOKUCODE_SAIKENSHA_KOUZA_SHUBETU)
                || this.formatJohoList1PAssistDataGridView[this.List1komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOFUKUSUKOMOKUCODE_SAIKENSHA_KOUZA_BANGO))
            {
                this.FormatJohoList1KomokuBangoClear(rowIndex);
                this.FormatJohoList1KomokuBangoReadOnly(false, rowIndex);
            }
            else
            {
                this.FormatJohoList1KomokuBangoReadOnly(true, rowIndex);
            }
        }

        /// <summary>
        /// 利用者ID以外を入力不可、且白くする(確定：譲受人-52)
        /// </summary>
        private void SetReadOnlyForHukusuJotoKomokuBangoRiyoushaHokan1_Suru_RiyoushaId()
        {
            // RiyoushaId rule over upper rows 2–8.
            for (int rowIndex = 2; rowIndex <= 8; rowIndex++)
            {
                SetReadOnlyForHukusuJotoKomokuBangoRiyoushaHokan1_Suru_RiyoushaId(rowIndex);
            }
        }

        /// <summary>
        /// 利用者番号、利用者名、利用者ID以外を入力可、且白くない(1行単位)(確定：譲受人-52)
        /// </summary>
        /// <param name="rowIndex"></param>
        private void SetReadOnlyForHukusuJotoKomokuBangoRiyoushaHokan1_Shinai(int rowIndex)
        {
            // Else-button variant: only the SAIKENSHA_RIYOUSHA_ID row is emptied and locked.
            if (this.formatJohoList1PAssistDataGridView[this.List1komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOFUKUSUKOMOKUCODE_SAIKENSHA_RIYOUSHA_ID))
            {
                this.FormatJohoList1KomokuBangoClear(rowIndex);
                this.FormatJohoList1KomokuBangoReadOnly(false, rowIndex);
            }
            else
            {
                this.FormatJohoList1KomokuBangoReadOnly(true, rowIndex);
            }
        }

        /// <summary>
        /// 利用者番号、利用者名、利用者ID以外を入力可、且白くない(確定：譲受人-50)
        /// </summary>
        private void SetReadOnlyForHukusuJotoKomokuBangoRiyoushaHokan1_Shinai()
        {
            // Upper rows 2–8 for the JYOTO_FUKUSU group 1 Else-button case.
            for (int rowIndex = 2; rowIndex <= 8; rowIndex++)
            {
                SetReadOnlyForHukusuJotoKomokuBangoRiyoushaHokan1_Shinai(rowIndex);
            }
        }

        /// <summary>
        /// 利用者番号、利用者名以外を入力不可、且白くする(1行単位)(確定：譲受人-52)
        /// </summary>
        /// <param name="rowIndex"></param>
        private void SetReadOnlyForHukusuJotoKomokuBangoRiyoushaHokan2_Suru(int rowIndex)
        {
            // Lower-grid rule using the JYOTOFUKUSU JOTOSAKI codes and the List2komokuchi column;
            // RIYOUSHA_BANGO and NAME rows are emptied and locked.
            if (this.formatJohoList2PAssistDataGridView[this.List2komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOFUKUSUKOMOKUCODE_JOTOSAKI_RIYOUSHA_BANGO)
                || this.formatJohoList2PAssistDataGridView[this.List2komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOFUKUSUKOMOKUCODE_JOTOSAKI_NAME))
            {
                this.FormatJohoList2KomokuBangoClear(rowIndex);
                this.FormatJohoList2KomokuBangoReadOnly(false, rowIndex);
            }
            else
            {
                this.FormatJohoList2KomokuBangoReadOnly(true, rowIndex);
            }
        }

        /// <summary>
        /// 利用者番号、利用者名以外を入力不可、且白くする(確定：譲受人-52)
        /// </summary>
        private void SetReadOnlyForHukusuJotoKomokuBangoRiyoushaHokan2_Suru()
        {
            // Lower rows 0–6 for JYOTO_FUKUSU group 2.
            for (int rowIndex = 0; rowIndex <= 6; rowIndex++)
            {
                SetReadOnlyForHukusuJotoKomokuBangoRiyoushaHokan2_Suru(rowIndex);
            }
        }

        /// <summary>
        /// 金融機関コード、支店コード、預金種別、口座番号、利用者番号、利用者名以外を入力不可、且白くする(1行単位)(確定：譲受人-52)
        /// </summary>
        /// <param name="rowIndex"></param>
        private void SetReadOnlyForHukusuJotoKomokuBangoRiyoushaHokan2_Suru_BankInfo(int rowIndex)
        {
            // Adds JOTOSAKI_RIYOUSHA_ID to the locked set when any of lower rows 2–5 holds a
            // number.
            if (this.formatJohoList2PAssistDataGridView[this.List2komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOFUKUSUKOMOKUCODE_JOTOSAKI_RIYOUSHA_BANGO)
                || this.formatJohoList2PAssistDataGridView[this.List2komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOFUKUSUKOMOKUCODE_JOTOSAKI_NAME)
                || this.formatJohoList2PAssistDataGridView[this.List2komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOFUKUSUKOMOKUCODE_JOTOSAKI_RIYOUSHA_ID))
            {
                this.FormatJohoList2KomokuBangoClear(rowIndex);
                this.FormatJohoList2KomokuBangoReadOnly(false, rowIndex);
            }
            else
            {
                this.FormatJohoList2KomokuBangoReadOnly(true, rowIndex);
            }
        }

        /// <summary>
        /// 金融機関コード、支店コード、預金種別、口座番号、利用者番号、利用者名以外を入力不可、且白くする(確定：譲受人-50)
        /// </summary>
        private void SetReadOnlyForHukusuJotoKomokuBangoRiyoushaHokan2_Suru_BankInfo()
        {
            // BankInfo rule over lower rows 0–6.
            for (int rowIndex = 0; rowIndex <= 6; rowIndex++)
            {
                SetReadOnlyForHukusuJotoKomokuBangoRiyoushaHokan2_Suru_BankInfo(rowIndex);
            }
        }

        /// <summary>
        /// 利用者ID以外を入力不可、且白くする(1行単位)(確定：譲受人-52)
        /// </summary>
        /// <param name="rowIndex"></param>
        private void SetReadOnlyForHukusuJotoKomokuBangoRiyoushaHokan2_Suru_RiyoushaId(int rowIndex)
        {
            // With an entry in lower row 6 and none in 2–5, the six JOTOSAKI codes from
            // RIYOUSHA_BANGO to KOUZA_BANGO are emptied and locked.
            if (this.formatJohoList2PAssistDataGridView[this.List2komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOFUKUSUKOMOKUCODE_JOTOSAKI_RIYOUSHA_BANGO)
                || this.formatJohoList2PAssistDataGridView[this.List2komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOFUKUSUKOMOKUCODE_JOTOSAKI_NAME)
                || this.formatJohoList2PAssistDataGridView[this.List2komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOFUKUSUKOMOKUCODE_JOTOSAKI_BANK_CODE)
                || this.formatJohoList2PAssistDataGridView[this.List2komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOFUKUSUKOMOKUCODE_JOTOSAKI_SITEN_CODE)
                || this.formatJohoList2PAssistDataGridView[this.List2komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOFUKUSUKOMOKUCODE_JOTOSAKI_KOUZA_SHUBETU)
                || this.formatJohoList2PAssistDataGridView[this.List2komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOFUKUSUKOMOKUCODE_JOTOSAKI_KOUZA_BANGO))
            {
                this.FormatJohoList2KomokuBangoClear(rowIndex);
                this.FormatJohoList2KomokuBangoReadOnly(false, rowIndex);
            }
            else
            {
                this.FormatJohoList2KomokuBangoReadOnly(true, rowIndex);
            }
        }

        /// <summary>
        /// 利用者ID以外を入力不可、且白くする(確定：譲受人-52)
        /// </summary>
        private void SetReadOnlyForHukusuJotoKomokuBangoRiyoushaHokan2_Suru_RiyoushaId()
        {
            // RiyoushaId rule over lower rows 0–6.
            for (int rowIndex = 0; rowIndex <= 6; rowIndex++)
            {
                SetReadOnlyForHukusuJotoKomokuBangoRiyoushaHokan2_Suru_RiyoushaId(rowIndex);
            }
        }

        /// <summary>
        /// 利用者番号、利用者名、利用者ID以外を入力可、且白くない(1行単位)(確定：譲受人-52)
        /// </summary>
        /// <param name="rowIndex"></param>
        private void SetReadOnlyForHukusuJotoKomokuBangoRiyoushaHokan2_Shinai(int rowIndex)
        {
            // Else-button case: only the JOTOSAKI_RIYOUSHA_ID row is emptied and locked.
            if (this.formatJohoList2PAssistDataGridView[this.List2komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOFUKUSUKOMOKUCODE_JOTOSAKI_RIYOUSHA_ID))
            {
                this.FormatJohoList2KomokuBangoClear(rowIndex);
                this.FormatJohoList2KomokuBangoReadOnly(false, rowIndex);
            }
            else
            {
                this.FormatJohoList2KomokuBangoReadOnly(true, rowIndex);
            }
        }

        /// <summary>
        /// 利用者番号、利用者名、利用者ID以外を入力可、且白くない(確定：譲受人-52)
        /// </summary>
        private void SetReadOnlyForHukusuJotoKomokuBangoRiyoushaHokan2_Shinai()
        {
            // Lower rows 0–6 for the JYOTO_FUKUSU group 2 Else-button case.
            for (int rowIndex = 0; rowIndex <= 6; rowIndex++)
            {
                SetReadOnlyForHukusuJotoKomokuBangoRiyoushaHokan2_Shinai(rowIndex);
            }
        }

        /// <summary>
        /// データ項目リスト入力(上)の1行分の入力可否を設定する
        /// </summary>
        /// <param name="readOnlyChanged"></param>
        /// <param name="rowIndex"></param>
        private void FormatJohoList1KomokuBangoReadOnly(bool readOnlyChanged, int rowIndex)
        {
            // Passing true makes column 1 of the row editable with a white background; passing
            // false makes it read-only and paints it SystemColors.Control. Every rule helper calls
            // this with false for the codes it lists and true for all other codes.
            if (readOnlyChanged)
            {
                this.formatJohoList1PAssistDataGridView[1, rowIndex].ReadOnly = false;
                this.formatJohoList1PAssistDataGridView[1, rowIndex].Style.BackColor = Color.FromArgb(255, 255, 255);
            }
            else if (!readOnlyChanged)
            {
                this.formatJohoList1PAssistDataGridView[1, rowIndex].ReadOnly = true;
                this.formatJohoList1PAssistDataGridView[1, rowIndex].Style.BackColor = SystemColors.Control;
            }
        }

        /// <summary>
        /// データ項目リスト入力(上)の1行分の入力を削除
        /// </summary>
        /// <param name="rowIndex"></param>
        private void FormatJohoList1KomokuBangoClear(int rowIndex)
        {
            // Writes string.Empty to column 1, which the IsNullOrEmpty tests treat as no entry. A
            // cleared row in 4–8 therefore no longer selects the BankInfo or RiyoushaId rule on
            // the next pass.
            this.formatJohoList1PAssistDataGridView[1, rowIndex].Value = string.Empty;
        }

        /// <summary>
        /// データ項目リスト入力(下)の1行分の入力可否を設定する
        /// </summary>
        /// <param name="readOnlyChanged"></param>
        /// <param name="rowIndex"></param>
        private void FormatJohoList2KomokuBangoReadOnly(bool readOnlyChanged, int rowIndex)
        {
            // Lower-grid counterpart: true opens column 1 of the row in white, false locks it in
            // SystemColors.Control.
            if (readOnlyChanged)
            {
                this.formatJohoList2PAssistDataGridView[1, rowIndex].ReadOnly = false;
                this.formatJohoList2PAssistDataGridView[1, rowIndex].Style.BackColor = Color.FromArgb(255, 255, 255);
            }
            else if (!readOnlyChanged)
            {
                this.formatJohoList2PAssistDataGridView[1, rowIndex].ReadOnly = true;
                this.formatJohoList2PAssistDataGridView[1, rowIndex].Style.BackColor = SystemColors.Control;
            }
        }

        /// <summary>
        /// データ項目リスト入力(下)の1行分の入力を削除
        /// </summary>
        /// <param name="rowIndex"></param>
        private void FormatJohoList2KomokuBangoClear(int rowIndex)
        {
            // Empties column 1 of the given lower row; the caller decides whether it is then
            // locked.
            this.formatJohoList2PAssistDataGridView[1, rowIndex].Value = string.Empty;
        }

        // データグリッドビューのコンテキストメニューを編集できないように設定する
        private void formatJohoList1PAssistDataGridView_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            // e.ContextMenuStrip is the menu about to be shown for the cell; the null and empty
            // checks skip cells that have no menu.
            ContextMenuStrip cms = e.ContextMenuStrip;

            // Items 2, 3 and 4 are disabled by position, so any non-empty menu here must have at
            // least five items. Other items are left as they are.
            if (cms != null && cms.Items.Count != 0)
            {
                // 列の切り取り
                cms.Items[2].Enabled = false;
                // 列の挿入
                cms.Items[3].Enabled = false;
                // 列の削除
                cms.Items[4].Enabled = false;
            }

        }
        /// <summary>
        /// Same as the upper grid's handler: items 2 to 4 of any non-empty menu are disabled before
        /// it opens.
        /// </summary>
        private void formatJohoList2PAssistDataGridView_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            ContextMenuStrip cms = e.ContextMenuStrip;

            // Same positional rule: a non-empty menu needs at least five items.
            if (cms != null && cms.Items.Count != 0)
            {
                // 列の切り取り
                cms.Items[2].Enabled = false;
                // 列の挿入
                cms.Items[3].Enabled = false;
                // 列の削除
                cms.Items[4].Enabled = false;
            }

        }

        /// <summary>
        /// Reruns every rule in a fixed order: radio group 1, radio group 2, then the koteichi
        /// lock, so koteichi is applied last. sender and e are passed on but not read by the rule
        /// logic.
        /// </summary>
        private void changeDataGridViewCellStatus(object sender, System.EventArgs e)
        {
            this.RiyoshaJohoHokanUmu1RadioButton_CheckedChanged(sender, e);
            this.RiyoshaJohoHokanUmu2RadioButton_CheckedChanged(sender, e);
            this.SetReadOnlyForKoteichi();
        }

        /// <summary>
        /// Attached to CheckedChanged of the two main radio buttons, so flipping either one also
        /// resets both grids' focus position.
        /// </summary>
        private void moveCurrentCellToDefault(object sender, EventArgs e)
        {
            // Setting CurrentCell ends any edit in progress on the previous cell. It also requires
            // both grids to have at least one row, since the [0, 0] indexer is used directly.
            this.formatJohoList1PAssistDataGridView.CurrentCell = this.formatJohoList1PAssistDataGridView[0, 0];
            this.formatJohoList2PAssistDataGridView.CurrentCell = this.formatJohoList2PAssistDataGridView[0, 0];
        }

        /// <summary>
        /// Each time either grid gains focus, one more CellValidated subscription is added to both
        /// grids, on top of the one attached in Load.
        /// </summary>
        private void PAssistDataGridView_Enter(object sender, EventArgs e)
        {
            this.formatJohoList1PAssistDataGridView.CellValidated += new DataGridViewCellEventHandler(this.changeDataGridViewCellStatus);
            this.formatJohoList2PAssistDataGridView.CellValidated += new DataGridViewCellEventHandler(this.changeDataGridViewCellStatus);
        }

        private void PAssistDataGridView_Leave(object sender, EventArgs e)
        {
            // Removing a new delegate instance works because delegate equality compares target and
            // method. Each removal drops only one matching entry, so the Load-time subscription
            // stays in place.
            this.formatJohoList1PAssistDataGridView.CellValidated -= new DataGridViewCellEventHandler(this.changeDataGridViewCellStatus);
            this.formatJohoList2PAssistDataGridView.CellValidated -= new DataGridViewCellEventHandler(this.changeDataGridViewCellStatus);
        }
        

    }
}
