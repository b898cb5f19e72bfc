/*
 * Shows a modal dialog for one of four CSV format types. The user edits a grid of record items:
 * each row has an item code in the Komokuchi column, a 項目番号 in column 1 and an optional fixed
 * value in column 2, and the grid is saved through the E03 worker. On load the form takes the
 * grid's row limit, combo items and label texts from CSVFormatFileSyubetsuCode, then runs the E01
 * worker and closes with Cancel if E01 fails or throws. Only after that does it wire the radio
 * buttons, grid events and E03 validation to changeDataGridViewCellStatus, which works out again
 * which column-1 cells and which single column-2 cell are editable. That step branches by format
 * type into helpers that scan fixed row ranges, clearing and locking the rows whose item codes
 * match a chosen set and unlocking the rest; closeCheck lets the code close the form without the
 * confirmation prompt.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.Common.Messages;
using V03.ELDAREX.FR.Controls;
using V03.ELDAREX.FR.Controls.Utils;
using V03.ELDAREX.FR.Z01.Common;
using V03.ELDAREX.FR.Z01.ViewData;
using Terasoluna.Windows.Forms;
using Terasoluna.Windows.Forms.MessageNotification;
using Terasoluna.Windows.ViewModel.Validation;
using Terasoluna.Windows.Forms.FormForward;

namespace V03.ELDAREX.FR.Z01.View
{
	/// <summary>
	/// 読込CSVフォーマット詳細設定画面を表します
	/// </summary>
	[ScreenId("V03_Z01_G530View")]
	public partial class Z01_G530View : V03.ELDAREX.FR.Controls.PAssistForm
	{
	    /// <summary>
	    /// ViewDataを取得、設定します。
		/// </summary>
		public V03.ELDAREX.FR.Z01.ViewData.Z01_G530ViewData ViewData { get; set; }

		/// <summary>
		/// Holds the object built in the constructor from this form, the grid and an array whose
		/// only element is the E03 save worker.
		/// </summary>
		private PAssistDataGridViewMultiSelStateManager SelStateManager { get; set; }

		/// <summary>
		/// Static, so every instance of this form shares the single adapter returned by
		/// GetInstance. Load reads its Data.HoshouZuihanUmuSentaku flag to choose the fixed-value
		/// combo items for the two transfer format types.
		/// </summary>
		private static SettingsAdapter _settingsAdapter = SettingsAdapter.GetInstance();    //アプリケーション設定クラス
        /// <summary>
        /// Also static and fetched once for the type through GetInstance, so all instances share
        /// it.
        /// </summary>
        private static AppSettingsAdapter _appSettingsAdapter = AppSettingsAdapter.GetInstance(); //各アプリケーション設定クラス

        /// <summary>
        /// Stays false while the user is editing. It is set to true just before each Close made by
        /// the code itself (E01 failure, E01 exception, successful save), so Z01_G530_formClosing
        /// skips the I0045 confirmation. The Cancel button and the window's close box leave it
        /// false, so both of those paths ask the user first.
        /// </summary>
        private bool closeCheck = false;
	
		/// <summary>
		/// Z01_G530Viewクラスの新しい Instance を作成する
        /// </summary>
		public Z01_G530View()
		{
			// Must run first: the grid list, the context menu, the state manager and the icon
			// below all refer to controls this call creates.
			InitializeComponent();

			// One list holding only the grid is handed to both the error jumper and the text
			// searcher, so both work over the same single grid.
			System.Collections.Generic.List<DataGridView> list_dgv = new System.Collections.Generic.List<DataGridView>();
			list_dgv.Add(pAssistDataGridView1);
			pAssistDataGridViewMultiErrorJumper2.DataGridViewList = list_dgv;
			pAssistDataGridViewMultiTextSearcher1.DataGridViewList = list_dgv;

			// Turns off the grid's own context menu strip from the start;
			// pAssistDataGridView1_CellContextMenuStripNeeded also disables particular items
			// whenever a cell menu is requested.
			pAssistDataGridView1.ContextMenuStrip.Enabled = false;

			// ViewData is created through ValidatableViewDataManager and assigned only after
			// InitializeComponent. Any grid event that arrives before this point sees ViewData as
			// null, and pAssistDataGridView1_CellValueChanged returns early in that case.
			ViewData = ValidatableViewDataManager.CreateViewData<Z01_G530ViewData>();

			// Created after ViewData exists and after the E03 worker component is built by
			// InitializeComponent, because both the grid and that worker are passed in.
			SelStateManager = new PAssistDataGridViewMultiSelStateManager(
				this, pAssistDataGridView1, new Terasoluna.Windows.Forms.Controls.EventProcessWorker[] {this.eventProcessWorker_Z01G530E03});

			// 右クリックメニュー非表示
            V03.ELDAREX.FR.Controls.Utils.ControlUtils.ClearControlContextMenu(this);

            //アプリケーションアイコンをPackageAssist名刺アイコンに設定
            this.Icon = V03.ELDAREX.FR.Properties.Resources.PackageAssist;
		}
		

		/// <summary>
		/// Z01_G530View_Load
		/// </summary>
		private void Z01_G530View_Load(object sender, EventArgs e)
		{
			// Sets the grid's row limit from the format type. MaxRowCount is one less than the
			// parsed item count; for example, a count string of "20" would give 19 rows. int.Parse
			// throws FormatException on a non-numeric constant. If the code matches none of the
			// four types, MaxRowCount keeps its designer value.
			if (ViewData.CSVFormatFileSyubetsuCode == CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIMUSYA)
			{
				pAssistDataGridView1.MaxRowCount = int.Parse(CommonCode.RECORDKOUMOKUSUU_HASSEI_SAIMUSYA) - 1;
			}
			else if (ViewData.CSVFormatFileSyubetsuCode == CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIKENSYA)
			{
				pAssistDataGridView1.MaxRowCount = int.Parse(CommonCode.RECORDKOUMOKUSUU_HASSEI_SAIKENSYA) - 1;
			}
			else if (ViewData.CSVFormatFileSyubetsuCode == CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO)
			{
				pAssistDataGridView1.MaxRowCount = int.Parse(CommonCode.RECORDKOUMOKUSUU_JYOTO) - 1;
			}
			else if (ViewData.CSVFormatFileSyubetsuCode == CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO_FUKUSU)
			{
				pAssistDataGridView1.MaxRowCount = int.Parse(CommonCode.RECORDKOUMOKUSUU_JYOTO_FUKUSU) - 1;
			}

			// The columns are defined in the designer, so automatic column generation is switched
			// off before any binding. Otherwise binding the list would add an extra column for
			// each property of the row items.
			pAssistDataGridView1.AutoGenerateColumns = false;
			//ViewDataを各コントロールのデータソースに設定
			this.z01_G530ViewDataBindingSource.DataSource = ViewData;
			// Applies only when the Mono runtime type exists. The grid is then bound straight to
			// ViewData.FormatJohoList1 through its own BindingSource with an empty DataMember.
			// Setting the grid's DataSource to null first makes it drop the earlier binding before
			// the new source is attached.
			if (System.Type.GetType("Mono.Runtime") != null) { this.formatJohoList1BindingSource.DataMember = string.Empty; this.formatJohoList1BindingSource.DataSource = this.ViewData.FormatJohoList1; this.pAssistDataGridView1.DataSource = null; this.pAssistDataGridView1.DataSource = this.formatJohoList1BindingSource; } // Mono: DataMember を親の BindingSource 越しにたどらない
			//テキストファイル名を初期化
			ViewData.TaisyouFile = ViewData.CSVFormatFileSyubetsuCode;

			//E01処理を実行
			try
			{
				// E01 runs synchronously here, after binding and after TaisyouFile is set, but
				// before the display values, radio pairs and read-only states are set, so those
				// later steps read ViewData as E01 leaves it.
				var z01_G530E01EventResult = this.eventProcessWorker_Z01G530E01.RunWorker();
			    // リターンコード＝異常の場合、画面をクローズする
				if (!z01_G530E01EventResult.IsSuccess)
				{
					// closeCheck is set before Close so the closing handler does not ask for
					// confirmation. The return skips every later step of Load, including all event
					// wiring, so a failed start never attaches the recompute handlers.
					this.closeCheck = true;
					this.DialogResult = DialogResult.Cancel;
					this.Close();
					return;
				}
			}
			catch (System.Exception ex)
			{
			    // そうではない場合は、画面をクローズして再スローする
				this.closeCheck = true;
				// Same close path as a failed result, with Cancel as the dialog result; afterwards
				// the exception goes on to whoever raised Load.
				this.DialogResult = DialogResult.Cancel;
			    this.Close();	
				throw ex;
			}

			//ヘッダーレコード有無
			ViewData.ViewHeaderRecordUmu = CommonCodeUtils.GetHeaderRecordUmu(ViewData.HeaderRecordUmu, string.Empty);
			//対象ファイル
			ViewData.ViewTaisyouFile = CommonCodeUtils.GetCSVFormatName(ViewData.CSVFormatFileSyubetsuCode, string.Empty);

			//利用者情報補完（指定口座情報）自動入力有無_１
			this.riyoshaJohoHokanUmu1ElseRadioButton.Checked = !this.riyoshaJohoHokanUmu1RadioButton.Checked;
			//利用者情報補完（指定口座情報）自動入力有無_２
			this.riyoshaJohoHokanUmu2ElseRadioButton.Checked = !this.riyoshaJohoHokanUmu2RadioButton.Checked;

			//帳票出力タイトル行有無
			this.titleGyoUmuElseRadioButton.Checked = !this.titleGyoUmuRadioButton.Checked;

            // 発生時請求者
            if (this.ViewData.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIMUSYA))
            {
                // For the first format type, the fixed-value combo column offers an empty entry
                // plus the なし and あり values of the 譲渡制限有無 flag. The second type below uses the
                // same three items.
                this.koteichiDataGridViewTextBoxColumn1.SetComboItems(Z01Util.COMBO_EMPTY,Z01Util.COMBO_JYOTOSEIGENUMUFLG_NASHI, Z01Util.COMBO_JYOTOSEIGENUMUFLG_ARI);

                // 利用者情報補完（指定口座情報）自動入力有無＝自動設定する場合、利用者情報（利用者番号、利用者名）は入力できないようにする。 
                this.SetReadOnlyForHasseiSaimushaKomokuBango1TextBox();

                // 利用者情報補完（利用者ID指定）自動入力有無＝自動設定する場合、利用者情報（利用者番号、利用者名、口座情報）は入力できないようにする。 
                this.SetReadOnlyForHasseiSaimushaKomokuBango2TextBox();
            }
            // 発生時請求者（参照）
            else if (this.ViewData.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIKENSYA))
            {
                this.koteichiDataGridViewTextBoxColumn1.SetComboItems(Z01Util.COMBO_EMPTY,Z01Util.COMBO_JYOTOSEIGENUMUFLG_NASHI, Z01Util.COMBO_JYOTOSEIGENUMUFLG_ARI);

                // 利用者情報補完（指定口座情報）自動入力有無＝自動設定する場合、利用者情報（利用者番号、利用者名）は入力できないようにする。 
                this.SetReadOnlyForHasseiSaikenshaKomokuBango1TextBox();

                // 利用者情報補完（利用者ID指定）自動入力有無＝自動設定する場合、利用者情報（利用者番号、利用者名、口座情報）は入力できないようにする。 
                this.SetReadOnlyForHasseiSaikenshaKomokuBango2TextBox();

                // The second, third and fourth types overwrite both label texts; the first type
                // keeps whatever text the designer gave the two labels.
                this.label1.Text = "債権者情報を社内口座管理より自動設定する";
                this.label2.Text = "債務者情報を取引先管理より自動設定する";
            }
            // 譲渡
            else if (this.ViewData.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO))
            {
			//ADD start 20201216 v1.8.0 BRID126379 制御変更(保証随伴有無有の場合は「有」「なし」を表示する)
            if (_settingsAdapter.Data.HoshouZuihanUmuSentaku)
            {
                // With the HoshouZuihanUmuSentaku setting on, the combo offers empty, なし and あり
                // for the 保証随伴 flag; with it off, only empty and あり are offered, so なし cannot be
                // picked.
                this.koteichiDataGridViewTextBoxColumn1.SetComboItems(Z01Util.COMBO_EMPTY, Z01Util.COMBO_HOSYOUZUIHANFLG_NASHI, Z01Util.COMBO_HOSYOUZUIHANFLG_ARI);

            }
            else
            {
                this.koteichiDataGridViewTextBoxColumn1.SetComboItems(Z01Util.COMBO_EMPTY, Z01Util.COMBO_HOSYOUZUIHANFLG_ARI);

            }
			//ADD end 20201216 v1.8.0 BRID126379 制御変更(保証随伴有無有の場合は「有」「なし」を表示する)

            // 利用者情報補完（指定口座情報）自動入力有無＝自動設定する場合、利用者情報（利用者番号、利用者名）は入力できないようにする。 
            this.SetReadOnlyForJotoKomokuBango1TextBox();

            // 利用者情報補完（利用者ID指定）自動入力有無＝自動設定する場合、利用者情報（利用者番号、利用者名、口座情報）は入力できないようにする。 
            this.SetReadOnlyForJotoKomokuBango2TextBox();

            this.label1.Text = "債権者情報を社内口座管理より自動設定する";
            this.label2.Text = "譲渡先情報を取引先管理より自動設定する";
            
			//ADD start 20201216 v1.8.0 BRID126379 制御変更(保証随伴有無有の場合は「有」「なし」を表示する)
                if (Convert.ToBoolean(ViewData.isHosyozuihanUmuNullSet))
                {
                    // Shown only when ViewData.isHosyozuihanUmuNullSet converts to true through
                    // Convert.ToBoolean. The message appears after the combo items and lock states
                    // are set, so the grid is ready behind it.
                    MessageNotifier.ShowInformationMessage(this, InfoMessgaes.I0068);
                }
			//ADD end 20201216 v1.8.0 BRID126379 制御変更(保証随伴有無有の場合は「有」「なし」を表示する)

            }
            // 譲渡譲渡（譲渡人複数）
            else if (this.ViewData.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO_FUKUSU))
            {
			//ADD start 20201216 v1.8.0 BRID126379 制御変更(保証随伴有無有の場合は「有」「なし」を表示する)
            if (_settingsAdapter.Data.HoshouZuihanUmuSentaku)
            {
                // Same choice as for the single transfer type: three items with the setting on,
                // empty and あり only with it off.
                this.koteichiDataGridViewTextBoxColumn1.SetComboItems(Z01Util.COMBO_EMPTY, Z01Util.COMBO_HOSYOUZUIHANFLG_NASHI, Z01Util.COMBO_HOSYOUZUIHANFLG_ARI);

            }
            else
            {
                this.koteichiDataGridViewTextBoxColumn1.SetComboItems(Z01Util.COMBO_EMPTY, Z01Util.COMBO_HOSYOUZUIHANFLG_ARI);

            }
			//ADD end 20201216 v1.8.0 BRID126379 制御変更(保証随伴有無有の場合は「有」「なし」を表示する)

            // 利用者情報補完（指定口座情報）自動入力有無＝自動設定する場合、利用者情報（利用者番号、利用者名）は入力できないようにする。 
            this.SetReadOnlyForHukusuJotoKomokuBango1TextBox();

            // 利用者情報補完（利用者ID指定）自動入力有無＝自動設定する場合、利用者情報（利用者番号、利用者名、口座情報）は入力できないようにする。 
            this.SetReadOnlyForHukusuJotoKomokuBango2TextBox();

            this.label1.Text = "債権者情報を社内口座管理より自動設定する";
            this.label2.Text = "譲渡先情報を取引先管理より自動設定する";
			//ADD start 20201216 v1.8.0 BRID126379 制御変更(保証随伴有無有の場合は「有」「なし」を表示する)
                if (Convert.ToBoolean(ViewData.isHosyozuihanUmuNullSet))
                {
                    // Same isHosyozuihanUmuNullSet check and I0068 message as for the single
                    // transfer type.
                    MessageNotifier.ShowInformationMessage(this, InfoMessgaes.I0068);
                }
			//ADD end 20201216 v1.8.0 BRID126379 制御変更(保証随伴有無有の場合は「有」「なし」を表示する)

            }

            // 項目固定指定判断
            this.SetReadOnlyForKoteichi();

            // 利用者情報補完（指定口座情報）自動入力有無
            this.riyoshaJohoHokanUmu1RadioButton.Validated += new System.EventHandler(this.changeDataGridViewCellStatus);
            // Handlers are attached only now, after the initial setup above, so setting the radio
            // pairs earlier in Load neither triggered a recompute nor moved the cursor.
            // CheckedChanged gets two handlers, and they run in the order added: first the
            // read-only states are recomputed, then the cursor jumps.
            this.riyoshaJohoHokanUmu1RadioButton.CheckedChanged += new System.EventHandler(this.changeDataGridViewCellStatus);
            // Runs after the recompute, so the current cell goes to row 0, column 0 once the new
            // lock pattern is in place.
            this.riyoshaJohoHokanUmu1RadioButton.CheckedChanged += new System.EventHandler(this.moveCurrentCellToDefault);
            // The paired "else" button gets only a Validated handler here; its CheckedChanged is
            // not hooked in Load.
            this.riyoshaJohoHokanUmu1ElseRadioButton.Validated += new System.EventHandler(this.changeDataGridViewCellStatus);

            // 利用者情報補完（利用者ID指定）自動入力有無
            this.riyoshaJohoHokanUmu2RadioButton.Validated += new System.EventHandler(this.changeDataGridViewCellStatus);
            this.riyoshaJohoHokanUmu2RadioButton.CheckedChanged += new System.EventHandler(this.changeDataGridViewCellStatus);
            // Same two handlers, in the same order, as for the first pair.
            this.riyoshaJohoHokanUmu2RadioButton.CheckedChanged += new System.EventHandler(this.moveCurrentCellToDefault);
            this.riyoshaJohoHokanUmu2ElseRadioButton.Validated += new System.EventHandler(this.changeDataGridViewCellStatus);

            // タイトル行有無
            this.titleGyoUmuRadioButton.Validated += new System.EventHandler(this.changeDataGridViewCellStatus);
            this.titleGyoUmuRadioButton.CheckedChanged += new System.EventHandler(this.changeDataGridViewCellStatus);
            // The title-row pair is wired the same way, though its value has no branch of its own
            // in the recompute; the full read-only evaluation simply runs again.
            this.titleGyoUmuRadioButton.CheckedChanged += new System.EventHandler(this.moveCurrentCellToDefault);
            this.titleGyoUmuElseRadioButton.Validated += new System.EventHandler(this.changeDataGridViewCellStatus);

            // 保存時の入力チェック後に入力可否を再設定する。
            this.eventProcessWorker_Z01G530E03.Validated += new EventHandler<Terasoluna.Windows.Forms.Events.ViewDataValidatedEventArgs>(changeDataGridViewCellStatus);

            // 項目番号列
            this.pAssistDataGridView1.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(changeDataGridViewCellStatus);
            // CellValidated recomputes after every validated cell. CellLeave recomputes only for
            // column 0, because pAssistDataGridView1_CellLeaveFromColumn0 filters on the column
            // index.
            this.pAssistDataGridView1.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.pAssistDataGridView1_CellLeaveFromColumn0);
		
			// 行追加
            this.pAssistDataGridView1.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.pAssistDataGridView1_RowsAdded);

		}

		/// <summary>
		/// セル離脱
		/// </summary>
		private void pAssistDataGridView1_CellLeaveFromColumn0(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			// Leaving a cell in any other column does nothing here; those cells are handled by
			// CellValidated.
			if (e.ColumnIndex == 0)
			{
    			// The cell event args are passed through as plain EventArgs;
    			// changeDataGridViewCellStatus forwards them but no handler it calls reads them.
    			changeDataGridViewCellStatus(sender, e);
			}
		}

    	/// <summary>
    	/// Handles RowsAdded, which is wired at the very end of Load and so does not fire for rows
    	/// bound before that.
    	/// </summary>
    	private void pAssistDataGridView1_RowsAdded(object sender, System.Windows.Forms.DataGridViewRowsAddedEventArgs e)
		{
			// When no cell is current, such as before the grid has been focused, there is nothing
			// to restore.
			if (this.pAssistDataGridView1.CurrentCell != null)
			{
				// 行追加でセルの位置が初期化されてしまうので再設定
	            int row = this.pAssistDataGridView1.CurrentCell.RowIndex;
	            int col = this.pAssistDataGridView1.CurrentCell.ColumnIndex;
	            // Clearing to null first forces the grid to treat the next assignment as a real
	            // change, so it selects that cell again. For example, with column 1 of row 4
	            // current, the grid ends on column 1 of row 4 after the rows are added.
	            this.pAssistDataGridView1.CurrentCell = null;
	            this.pAssistDataGridView1.CurrentCell = this.pAssistDataGridView1[col, row];
			}
		}
        
		/// <summary>
		/// 保存ボタン_Click
		/// </summary>
		private void saveButton_Click(object sender, EventArgs e)
		{
            // Saving is refused unless at least one row of FormatJohoList1 has a non-empty
            // komokuBango; the loop stops at the first such row, and an empty list also counts as
            // refused.
            bool hasKomokuBango = false;

            foreach (V03.ELDAREX.FR.Z01.ViewData.Z01_G530NestedViewData nestedViewData in this.ViewData.FormatJohoList1)
            {
                if (!string.IsNullOrEmpty(nestedViewData.komokuBango))
                {
                    hasKomokuBango = true;
                    break;
                }
            }

            if (!hasKomokuBango)
            {
                // W0066 is shown through ShowErrorMessage and the method returns without running
                // E03, leaving the form open with its edits.
                MessageNotifier.ShowErrorMessage(this, WarnMessages.W0066);
                return;
            }

            // 項目番号格納ハッシュテーブル作成
            Z01_G530ViewData.CreateKomokuBangoHashSet();
			// 項目番号格納ハッシュテーブル破棄
			V03.ELDAREX.FR.Z01.ViewData.Z01_G530ViewData.ClearKomokuBangoHashSet();

			//E03処理を実行
			var z01_G530E03EventResult= this.eventProcessWorker_Z01G530E03.RunWorker();
			// Only a successful E03 shows I0015 and closes the form with OK. On failure the form
			// stays open for correction, and the E03 Validated handler hooked in Load has already
			// recomputed the read-only states after its input check.
			if (z01_G530E03EventResult.IsSuccess)
			{
				// 保存完了メッセージを表示する
				MessageNotifier.ShowInformationMessage(this, InfoMessgaes.I0015);
				//保存ボタンが押下された際は、変更有無にかかわらず親画面に戻る
				this.closeCheck = true;
				// OK tells the opener that the settings were saved; closeCheck, set just above,
				// makes the closing handler skip the confirmation.
				this.DialogResult = System.Windows.Forms.DialogResult.OK;
				this.Close();
			}
			// 項目番号格納ハッシュテーブル破棄
			V03.ELDAREX.FR.Z01.ViewData.Z01_G530ViewData.ClearKomokuBangoHashSet();
		}

		/// <summary>
		/// キャンセルボタン_Click
		/// </summary>
		private void cancelButton_Click(object sender, EventArgs e)
		{
			//キャンセルボタンが押下された際は、変更有無にかかわらず親画面に戻る
			this.Close();
		}

		
		/// <summary>
		/// x で画面を閉じる場合
		/// </summary>
		private void Z01_G530_formClosing(object sender, FormClosingEventArgs e)
		{
            // 確認画面
			if (this.closeCheck == false)
			{
                // Reached for the Cancel button and the window's close box, since neither sets
                // closeCheck. ShowConfirmMessage returning false sets e.Cancel and keeps the form
                // open; returning true lets the close go ahead with the dialog result the form
                // already has.
                if (!MessageNotifier.ShowConfirmMessage(this, InfoMessgaes.I0045))
                {
                    e.Cancel = true;
                }
			}
		}

		/// <summary>
		/// ラジオボタン「利用者情報補完（指定口座情報）自動入力有無_する」のCheckedChangedイベント
		/// </summary>
		private void RiyoshaJohoHokanUmu1RadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			// 発生時請求者
			if (this.ViewData.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIMUSYA))
			{
				// 利用者情報補完（指定口座情報）自動入力有無＝自動設定する場合、利用者情報（利用者番号、利用者名）は入力できないようにする。
				this.SetReadOnlyForHasseiSaimushaKomokuBango1TextBox();
			}
			// 発生時請求者（参照）
			else if (this.ViewData.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIKENSYA))
			{
				// 利用者情報補完（指定口座情報）自動入力有無＝自動設定する場合、利用者情報（利用者番号、利用者名）は入力できないようにする。
				this.SetReadOnlyForHasseiSaikenshaKomokuBango1TextBox();
			}
			// 譲渡
			else if (this.ViewData.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO))
			{
				// 利用者情報補完（指定口座情報）自動入力有無＝自動設定する場合、利用者情報（利用者番号、利用者名）は入力できないようにする。
				this.SetReadOnlyForJotoKomokuBango1TextBox();
			}
			// 譲渡（譲渡人複数）
			else if (this.ViewData.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO_FUKUSU))
			{
				// 利用者情報補完（指定口座情報）自動入力有無＝自動設定する場合、利用者情報（利用者番号、利用者名）は入力できないようにする。
				this.SetReadOnlyForHukusuJotoKomokuBango1TextBox();
			}
		}

		/// <summary>
		/// ラジオボタン「利用者情報補完（利用者ID指定）自動入力有無_する」のCheckedChangedイベント
		/// </summary>
		private void RiyoshaJohoHokanUmu2RadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			// 発生時請求者
			if (this.ViewData.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIMUSYA))
			{
				// 利用者情報補完（利用者ID指定）自動入力有無＝自動設定する場合、利用者情報（利用者番号、利用者名、口座情報）は入力できないようにする。
				this.SetReadOnlyForHasseiSaimushaKomokuBango2TextBox();
			}
			// 発生時請求者（参照）
			else if (this.ViewData.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIKENSYA))
			{
				// 利用者情報補完（利用者ID指定）自動入力有無＝自動設定する場合、利用者情報（利用者番号、利用者名、口座情報）は入力できないようにする。
				this.SetReadOnlyForHasseiSaikenshaKomokuBango2TextBox();
			}
			// 譲渡
			else if (this.ViewData.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO))
			{
				// 利用者情報補完（利用者ID指定）自動入力有無＝自動設定する場合、利用者情報（利用者番号、利用者名、口座情報）は入力できないようにする。
				this.SetReadOnlyForJotoKomokuBango2TextBox();
			}
			// 譲渡（譲渡人複数）
			else if (this.ViewData.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO_FUKUSU))
			{
				// 利用者情報補完（利用者ID指定）自動入力有無＝自動設定する場合、利用者情報（利用者番号、利用者名、口座情報）は入力できないようにする。
				this.SetReadOnlyForHukusuJotoKomokuBango2TextBox();
			}
		}

		/// <summary>
		/// 項目固定指定判断_項目固定指定区分列が値を保持している場合、項目固定指定値は入力できないようにする。
		/// </summary>
		private void SetReadOnlyForKoteichi()
		{
			// 発生時債務者
			if (this.ViewData.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIMUSYA))
			{
				// Row 17's 項目番号 decides the fixed value for the first format type. If it is empty,
				// row 17's column 2 stays editable; if it is not, the value is cleared and the
				// cell is locked. Every other row's column 2 is locked in both cases.
				if (string.IsNullOrEmpty((string)this.pAssistDataGridView1[komokuBangoDataGridViewTextBoxColumn1.Index, 17].Value))
				{
					this.HasseiSaimushaJotoSeigenUmuKoteichiReadOnly(true);
				}
				else
				{
					// Clearing runs before locking, so a fixed value typed earlier is not kept
					// once a 項目番号 is given for that row.
					this.HasseiSaimushaJotoSeigenUmuKoteichiClear();
					this.HasseiSaimushaJotoSeigenUmuKoteichiReadOnly(false);
				}
			}
			// 発生時債権者
			else if (this.ViewData.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIKENSYA))
			{
				// Same rule for the second type, on the same key row 17.
				if (string.IsNullOrEmpty((string)this.pAssistDataGridView1[komokuBangoDataGridViewTextBoxColumn1.Index, 17].Value))
				{
					this.HasseiSaikenshaJotoSeigenUmuKoteichiReadOnly(true);
				}
				else
				{
					this.HasseiSaikenshaJotoSeigenUmuKoteichiClear();
					this.HasseiSaikenshaJotoSeigenUmuKoteichiReadOnly(false);
				}
			}
			// 譲渡
			else if (this.ViewData.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO))
			{
				// The third type keys on row 15 instead of row 17.
				if (string.IsNullOrEmpty((string)this.pAssistDataGridView1[komokuBangoDataGridViewTextBoxColumn1.Index, 15].Value))
				{
					this.JotoHoshouZuihanUmuKoteichiReadOnly(true);
				}
				else
				{
					this.JotoHoshouZuihanUmuKoteichiClear();
					this.JotoHoshouZuihanUmuKoteichiReadOnly(false);
				}
			}
			// 譲渡（譲渡人複数）
			else if (this.ViewData.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO_FUKUSU))
			{
				// The fourth type keys on row 8.
				if (string.IsNullOrEmpty((string)this.pAssistDataGridView1[komokuBangoDataGridViewTextBoxColumn1.Index, 8].Value))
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
		/// 項目固定指定判断_項目固定指定区分が変更された場合は利用者情報等の項目番号、項目固定指定値は入力できないようにする
		/// </summary>
		private void pAssistDataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			// ViewData is assigned only in the constructor after InitializeComponent, so a value
			// change raised earlier would otherwise fail on the format-type lookup.
			if(this.ViewData == null)
			{
				return;
			}

			// 発生時債務者
			if (this.ViewData.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIMUSYA))
			{
				// 利用者情報補完（指定口座情報）自動入力有無_する行番号　3, 4, 5, 6, 7
				if ((e.RowIndex == 3 && e.ColumnIndex == 1)
					|| (e.RowIndex == 4 && e.ColumnIndex == 1)
					|| (e.RowIndex == 5 && e.ColumnIndex == 1)
					|| (e.RowIndex == 6 && e.ColumnIndex == 1)
					|| (e.RowIndex == 7 && e.ColumnIndex == 1)
					)
				{
					// Only column-1 edits matter. An edit in rows 3 to 7 touches one of the bank
					// rows (3 to 6) or the ID row (7) that
					// SetReadOnlyForHasseiSaimushaKomokuBango1TextBox reads, so the group-1 lock
					// pattern is chosen again from the new values.
					if (e.RowIndex >= 0)
					{
						// 利用者情報補完（指定口座情報）自動入力有無 = 自動取得する場合、利用者情報（利用者番号、利用者名）は入力できないようにする。
						this.SetReadOnlyForHasseiSaimushaKomokuBango1TextBox();
					}
				}

				// 利用者情報補完（利用者ID指定）自動入力有無_する行番号　10, 11, 12, 13, 14
				if ((e.RowIndex == 10 && e.ColumnIndex == 1)
					|| (e.RowIndex == 11 && e.ColumnIndex == 1)
					|| (e.RowIndex == 12 && e.ColumnIndex == 1)
					|| (e.RowIndex == 13 && e.ColumnIndex == 1)
					|| (e.RowIndex == 14 && e.ColumnIndex == 1)
					)
				{
					// Rows 10 to 14 are the bank rows (10 to 13) and ID row (14) read by the
					// group-2 helper for this type, so an edit there reruns the group-2 choice.
					if (e.RowIndex >= 0)
					{
						// 利用者情報補完（利用者ID指定）自動入力有無 = 自動取得する場合、利用者情報（利用者番号、利用者名、口座情報）は入力できないようにする。
						this.SetReadOnlyForHasseiSaimushaKomokuBango2TextBox();
					}
				}

				// 項目固定指定判断_項目固定指定区分列が値を保持している場合、項目固定指定値は入力できないようにする。
				if ((e.RowIndex == 17 && e.ColumnIndex == 1)
					&& e.RowIndex >= 0)
				{
					// An edit to row 17's 項目番号 applies the same fixed-value rule as
					// SetReadOnlyForKoteichi does for this type, without rerunning the group
					// rules.
					if (string.IsNullOrEmpty((string)this.pAssistDataGridView1[komokuBangoDataGridViewTextBoxColumn1.Index, 17].Value))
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
			// 発生時債権者
			else if (this.ViewData.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIKENSYA))
			{
				// 利用者情報補完（指定口座情報）自動入力有無_する行番号　3, 4, 5, 6, 7
				if ((e.RowIndex == 3 && e.ColumnIndex == 1)
					|| (e.RowIndex == 4 && e.ColumnIndex == 1)
					|| (e.RowIndex == 5 && e.ColumnIndex == 1)
					|| (e.RowIndex == 6 && e.ColumnIndex == 1)
					|| (e.RowIndex == 7 && e.ColumnIndex == 1)
					)
				{
					// Same row set as the first type; only the helper changes to the second type's
					// item codes.
					if (e.RowIndex >= 0)
					{
						// 利用者情報補完（指定口座情報）自動入力有無 = 自動取得する場合、利用者情報（利用者番号、利用者名）は入力できないようにする。
						this.SetReadOnlyForHasseiSaikenshaKomokuBango1TextBox();
					}
				}

				// 利用者情報補完（利用者ID指定）自動入力有無_する行番号　10, 11, 12, 13, 14
				if ((e.RowIndex == 10 && e.ColumnIndex == 1)
					|| (e.RowIndex == 11 && e.ColumnIndex == 1)
					|| (e.RowIndex == 12 && e.ColumnIndex == 1)
					|| (e.RowIndex == 13 && e.ColumnIndex == 1)
					|| (e.RowIndex == 14 && e.ColumnIndex == 1)
					)
				{
					// Same rows 10 to 14 as the first type, here for the second type's group 2.
					if (e.RowIndex >= 0)
					{
						// 利用者情報補完（利用者ID指定）自動入力有無 = 自動取得する場合、利用者情報（利用者番号、利用者名、口座情報）は入力できないようにする。
						this.SetReadOnlyForHasseiSaikenshaKomokuBango2TextBox();
					}
				}

				// 項目固定指定判断_項目固定指定区分列が値を保持している場合、項目固定指定値は入力できないようにする。
				if ((e.RowIndex == 17 && e.ColumnIndex == 1)
					&& e.RowIndex >= 0)
				{
					// Row 17 is also the fixed-value key row for this type.
					if (string.IsNullOrEmpty((string)this.pAssistDataGridView1[komokuBangoDataGridViewTextBoxColumn1.Index, 17].Value))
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
			// 譲渡
			else if (this.ViewData.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO))
			{
				// 利用者情報補完（指定口座情報）自動入力有無_する行番号　3, 4, 5, 6, 7
				if ((e.RowIndex == 3 && e.ColumnIndex == 1)
					|| (e.RowIndex == 4 && e.ColumnIndex == 1)
					|| (e.RowIndex == 5 && e.ColumnIndex == 1)
					|| (e.RowIndex == 6 && e.ColumnIndex == 1)
					|| (e.RowIndex == 7 && e.ColumnIndex == 1)
					)
				{
					// The third type watches the same rows 3 to 7 for group 1.
					if (e.RowIndex >= 0)
					{
						// 利用者情報補完（指定口座情報）自動入力有無 = 自動取得する場合、利用者情報（利用者番号、利用者名）は入力できないようにする。
						this.SetReadOnlyForJotoKomokuBango1TextBox();
					}
				}

				// 利用者情報補完（利用者ID指定）自動入力有無_する行番号　10, 11, 12, 13, 14
				if ((e.RowIndex == 10 && e.ColumnIndex == 1)
					|| (e.RowIndex == 11 && e.ColumnIndex == 1)
					|| (e.RowIndex == 12 && e.ColumnIndex == 1)
					|| (e.RowIndex == 13 && e.ColumnIndex == 1)
					|| (e.RowIndex == 14 && e.ColumnIndex == 1)
					)
				{
					// Rows 10 to 14 again, for the third type's group 2.
					if (e.RowIndex >= 0)
					{
						// 利用者情報補完（利用者ID指定）自動入力有無 = 自動取得する場合、利用者情報（利用者番号、利用者名、口座情報）は入力できないようにする。
						this.SetReadOnlyForJotoKomokuBango2TextBox();
					}
				}

				// 項目固定指定判断_項目固定指定区分列が値を保持している場合、項目固定指定値は入力できないようにする。
				if ((e.RowIndex == 15 && e.ColumnIndex == 1)
					&& e.RowIndex >= 0)
				{
					// The third type's key row is 15, so rows 15 and 17 differ from the first two
					// types here.
					if (string.IsNullOrEmpty((string)this.pAssistDataGridView1[komokuBangoDataGridViewTextBoxColumn1.Index, 15].Value))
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
			// 譲渡（譲渡人複数）
			else if (this.ViewData.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO_FUKUSU))
			{
				// 利用者情報補完（指定口座情報）自動入力有無_する行番号　3, 4, 5, 6, 7
				if ((e.RowIndex == 3 && e.ColumnIndex == 1)
					|| (e.RowIndex == 4 && e.ColumnIndex == 1)
					|| (e.RowIndex == 5 && e.ColumnIndex == 1)
					|| (e.RowIndex == 6 && e.ColumnIndex == 1)
					|| (e.RowIndex == 7 && e.ColumnIndex == 1)
					)
				{
					// The fourth type watches the same rows 3 to 7 for group 1.
					if (e.RowIndex >= 0)
					{
						// 利用者情報補完（指定口座情報）自動入力有無 = 自動取得する場合、利用者情報（利用者番号、利用者名）は入力できないようにする。
						this.SetReadOnlyForHukusuJotoKomokuBango1TextBox();
					}
				}

				// 利用者情報補完（利用者ID指定）自動入力有無_する行番号　11, 12, 13, 14, 15
				if ((e.RowIndex == 11 && e.ColumnIndex == 1)
					|| (e.RowIndex == 12 && e.ColumnIndex == 1)
					|| (e.RowIndex == 13 && e.ColumnIndex == 1)
					|| (e.RowIndex == 14 && e.ColumnIndex == 1)
					|| (e.RowIndex == 15 && e.ColumnIndex == 1)
					)
				{
					// The fourth type's group 2 is one row lower, so rows 11 to 15 are watched,
					// matching the rows read by SetReadOnlyForHukusuJotoKomokuBango2TextBox.
					if (e.RowIndex >= 0)
					{
						// 利用者情報補完（利用者ID指定）自動入力有無 = 自動取得する場合、利用者情報（利用者番号、利用者名、口座情報）は入力できないようにする。
						this.SetReadOnlyForHukusuJotoKomokuBango2TextBox();
					}
				}

				// 項目固定指定判断_項目固定指定区分列が値を保持している場合、項目固定指定値は入力できないようにする。
				if ((e.RowIndex == 8 && e.ColumnIndex == 1)
					&& e.RowIndex >= 0)
				{
					// Row 8 is the fourth type's fixed-value key row, which is why its group 2
					// starts at row 9.
					if (string.IsNullOrEmpty((string)this.pAssistDataGridView1[komokuBangoDataGridViewTextBoxColumn1.Index, 8].Value))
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

		/// <summary>
		/// 列右クリック時の制限処理
		/// </summary>
		private void pAssistDataGridView1_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
		{
			// Runs each time a cell's menu is requested; a null strip or one with no items is left
			// as it is. Items are addressed by position, so the disabled entries depend on the
			// strip keeping that order.
			if(e.ContextMenuStrip != null && e.ContextMenuStrip.Items.Count > 0)
			{
				//すべてを選択：0、行の挿入：1は利用可能であり、右クリックした時、Enableで表示させる
				//コピー：2、貼り付け：3、行の削除：4は入力可能であり、右クリックした時、Enableで表示させない
				e.ContextMenuStrip.Items[2].Enabled = false;
				e.ContextMenuStrip.Items[3].Enabled = false;
				e.ContextMenuStrip.Items[4].Enabled = false;
			}
		}

	#region 項目固定指定判断   「項目固定指定区分」が値を保持している場合、「項目固定指定値」は入力できないようにする。

		/// <summary>
		/// 項目固定指定判断_発生時債務者
		/// </summary>
		private void HasseiSaimushaJotoSeigenUmuKoteichiReadOnly(bool readOnlyChanged)
		{
			// 対象行以外の項目固定指定値は入力不可とする
			for (int i = 0; i < pAssistDataGridView1.RowCount; i++)
			{
				// Every row except 17 gets column 2 locked, whatever the argument. Only their
				// ReadOnly flag changes here, not their background colour.
				if (i != 17)
				{
					this.pAssistDataGridView1.Rows[i].Cells[2].ReadOnly = true;
				}
			}

			// Passing true makes row 17's column 2 editable on a white background; passing false
			// locks it on the system Control colour. Callers pass true when row 17's 項目番号 is
			// empty.
			if (readOnlyChanged)
			{
				this.pAssistDataGridView1.Rows[17].Cells[2].ReadOnly = false;
				this.pAssistDataGridView1.Rows[17].Cells[2].Style.BackColor = Color.FromArgb(255, 255, 255);
			}
			else if(!readOnlyChanged)
			{
				this.pAssistDataGridView1.Rows[17].Cells[2].ReadOnly = true;
				this.pAssistDataGridView1.Rows[17].Cells[2].Style.BackColor = SystemColors.Control;
			}
		}
		/// <summary>
		/// Empties row 17's column 2; callers run it just before locking that cell with false.
		/// </summary>
		private void HasseiSaimushaJotoSeigenUmuKoteichiClear()
		{
			// 項目固定指定値をクリアする。
			this.pAssistDataGridView1.Rows[17].Cells[2].Value = string.Empty;

		}

		/// <summary>
		/// 項目固定指定判断_発生時請求者（参照）
		/// </summary>
		private void HasseiSaikenshaJotoSeigenUmuKoteichiReadOnly(bool readOnlyChanged)
		{
			// 対象行以外の項目固定指定値は入力不可とする
			for (int i = 0; i < pAssistDataGridView1.RowCount; i++)
			{
				// Same loop as the first type, again leaving row 17 out.
				if (i != 17)
				{
					this.pAssistDataGridView1.Rows[i].Cells[2].ReadOnly = true;
				}
			}

			// Same meaning of the flag: true unlocks row 17's column 2, false locks it.
			if (readOnlyChanged)
			{
				this.pAssistDataGridView1.Rows[17].Cells[2].ReadOnly = false;
				this.pAssistDataGridView1.Rows[17].Cells[2].Style.BackColor = Color.FromArgb(255, 255, 255);
			}
			else if(!readOnlyChanged)
			{
				this.pAssistDataGridView1.Rows[17].Cells[2].ReadOnly = true;
				this.pAssistDataGridView1.Rows[17].Cells[2].Style.BackColor = SystemColors.Control;
			}
		}
		/// <summary>
		/// Empties row 17's column 2 for the second type; callers run it before locking.
		/// </summary>
		private void HasseiSaikenshaJotoSeigenUmuKoteichiClear()
		{
			// 項目固定指定値をクリアする。
			this.pAssistDataGridView1.Rows[17].Cells[2].Value = string.Empty;
		}

		/// <summary>
		/// 項目固定指定判断_譲渡
		/// </summary>
		private void JotoHoshouZuihanUmuKoteichiReadOnly(bool readOnlyChanged)
		{
			// 対象行以外の項目固定指定値は入力不可とする
			for (int i = 0; i < pAssistDataGridView1.RowCount; i++)
			{
				// Same pattern as the first type, with row 15 as the only row whose column 2 can
				// become editable.
				if (i != 15)
				{
					this.pAssistDataGridView1.Rows[i].Cells[2].ReadOnly = true;
				}
			}

			// true unlocks row 15's column 2 on white; false locks it on the Control colour.
			if (readOnlyChanged)
			{
				this.pAssistDataGridView1.Rows[15].Cells[2].ReadOnly = false;
				this.pAssistDataGridView1.Rows[15].Cells[2].Style.BackColor = Color.FromArgb(255, 255, 255);
			}
			else if(!readOnlyChanged)
			{
				this.pAssistDataGridView1.Rows[15].Cells[2].ReadOnly = true;
				this.pAssistDataGridView1.Rows[15].Cells[2].Style.BackColor = SystemColors.Control;
			}
		}
		/// <summary>
		/// Empties row 15's column 2 before the caller locks it.
		/// </summary>
		private void JotoHoshouZuihanUmuKoteichiClear()
		{
			// 項目固定指定値をクリアする。
			this.pAssistDataGridView1.Rows[15].Cells[2].Value = string.Empty;
		}

		/// <summary>
		/// 項目固定指定判断_譲渡（譲渡人複数）
		/// </summary>
		private void HukusuJotoHoshouZuihanUmuKoteichiReadOnly(bool readOnlyChanged)
		{
			// 対象行以外の項目固定指定値は入力不可とする
			for (int i = 0; i < pAssistDataGridView1.RowCount; i++)
			{
				// For the fourth type, row 8 is the only row whose column 2 can become editable.
				if (i != 8)
				{
					this.pAssistDataGridView1.Rows[i].Cells[2].ReadOnly = true;
				}
			}

			// true unlocks row 8's column 2 on white; false locks it on the Control colour.
			if (readOnlyChanged)
			{
				this.pAssistDataGridView1.Rows[8].Cells[2].ReadOnly = false;
				this.pAssistDataGridView1.Rows[8].Cells[2].Style.BackColor = Color.FromArgb(255, 255, 255);
			}
			else if(!readOnlyChanged)
			{
				this.pAssistDataGridView1.Rows[8].Cells[2].ReadOnly = true;
				this.pAssistDataGridView1.Rows[8].Cells[2].Style.BackColor = SystemColors.Control;
			}
		}
		/// <summary>
		/// Empties row 8's column 2 before the caller locks it.
		/// </summary>
		private void HukusuJotoHoshouZuihanUmuKoteichiClear()
		{
			// 項目固定指定値をクリアする。
			this.pAssistDataGridView1.Rows[8].Cells[2].Value = string.Empty;
		}

	#endregion

	#region 利用者情報補完（指定口座情報）自動入力有無＝自動設定する場合、利用者情報（利用者番号、利用者名）は入力できないようにする。

		/// <summary>
		/// 利用者情報補完（指定口座情報）自動入力有無＝自動設定する場合、利用者情報（利用者番号、利用者名）は入力できないようにする。発生時債務者
		/// </summary>
		private void SetReadOnlyForHasseiSaimushaKomokuBango1TextBox()
		{
			// ラジオボタン「する」が選択された場合
			if (this.riyoshaJohoHokanUmu1RadioButton.Checked)
			{
                // When the "する" button is checked, one of three lock sets is chosen in priority
                // order. Any non-empty 項目番号 in rows 3 to 6 picks the BankInfo set; otherwise a
                // non-empty row 7 picks the RiyoushaId set; otherwise the plain set is used. For
                // example, if row 4 holds "12" and row 7 holds "5", rows 3 to 6 are tested first,
                // so BankInfo wins.
                if (!string.IsNullOrEmpty((string)this.pAssistDataGridView1[this.komokuBangoDataGridViewTextBoxColumn1.Index, 3].Value) ||
                    !string.IsNullOrEmpty((string)this.pAssistDataGridView1[this.komokuBangoDataGridViewTextBoxColumn1.Index, 4].Value) ||
                    !string.IsNullOrEmpty((string)this.pAssistDataGridView1[this.komokuBangoDataGridViewTextBoxColumn1.Index, 5].Value) ||
                    !string.IsNullOrEmpty((string)this.pAssistDataGridView1[this.komokuBangoDataGridViewTextBoxColumn1.Index, 6].Value))
                {
                    // 口座情報のいずれかが設定されている場合、口座情報を優先する。
                    this.SetReadOnlyForHasseiSaimushaKomokuBangoRiyoushaHokan1_Suru_BankInfo();
                    // The returns keep the three branches exclusive; whichever helper runs
                    // rewrites the lock state of every row from 1 to 7.
                    return;
                }
                else if (!string.IsNullOrEmpty((string)this.pAssistDataGridView1[this.komokuBangoDataGridViewTextBoxColumn1.Index, 7].Value))
                {
                    // 利用者ID設定の場合、利用者ID条件を優先する。
                    this.SetReadOnlyForHasseiSaimushaKomokuBangoRiyoushaHokan1_Suru_RiyoushaId();
                    return;
                }
                else
                {
				// 利用者番号・名は読取専用（入力不可）の状態にする。
                this.SetReadOnlyForHasseiSaimushaKomokuBangoRiyoushaHokan1_Suru();
                     // If neither button of this pair is checked, no branch runs and rows 1 to 7
                     // keep their current state.
                     return;
				}
			}
			// ラジオボタン「しない」が選択された場合
			else if (this.riyoshaJohoHokanUmu1ElseRadioButton.Checked)
			{
				// 利用者番号・名は入力可能
                this.SetReadOnlyForHasseiSaimushaKomokuBangoRiyoushaHokan1_Shinai();
            }
		}

		/// <summary>
		/// 利用者情報補完（利用者ID指定）自動入力有無＝自動設定する場合、利用者情報（利用者番号、利用者名、口座情報）は入力できないようにする。発生時債務者
		/// </summary>
		private void SetReadOnlyForHasseiSaimushaKomokuBango2TextBox()
		{
			// ラジオボタン「する」が選択された場合
			if (this.riyoshaJohoHokanUmu2RadioButton.Checked)
			{
                // Same priority for group 2, on rows 10 to 13 (bank) and row 14 (ID); the chosen
                // helper rewrites rows 8 to 14.
                if (!string.IsNullOrEmpty((string)this.pAssistDataGridView1[this.komokuBangoDataGridViewTextBoxColumn1.Index, 10].Value) ||
                    !string.IsNullOrEmpty((string)this.pAssistDataGridView1[this.komokuBangoDataGridViewTextBoxColumn1.Index, 11].Value) ||
                    !string.IsNullOrEmpty((string)this.pAssistDataGridView1[this.komokuBangoDataGridViewTextBoxColumn1.Index, 12].Value) ||
                    !string.IsNullOrEmpty((string)this.pAssistDataGridView1[this.komokuBangoDataGridViewTextBoxColumn1.Index, 13].Value))
                {
                    // 口座情報のいずれかが設定されている場合、口座情報を優先する。
                    this.SetReadOnlyForHasseiSaimushaKomokuBangoRiyoushaHokan2_Suru_BankInfo();
                    // Row 14 is only consulted when all four bank rows are empty.
                    return;
                }
                else if (!string.IsNullOrEmpty((string)this.pAssistDataGridView1[this.komokuBangoDataGridViewTextBoxColumn1.Index, 14].Value))
                {
                    // 利用者ID設定の場合、利用者ID条件を優先する。
                    this.SetReadOnlyForHasseiSaimushaKomokuBangoRiyoushaHokan2_Suru_RiyoushaId();
                    return;
                }
                else
                {
                    // 利用者番号・名は読取専用（入力不可）の状態にする。
                    this.SetReadOnlyForHasseiSaimushaKomokuBangoRiyoushaHokan2_Suru();
                    return;
                }
			}
			// ラジオボタン「しない」が選択された場合
			else if (this.riyoshaJohoHokanUmu2ElseRadioButton.Checked)
			{
				// 利用者番号・名は入力可能
                this.SetReadOnlyForHasseiSaimushaKomokuBangoRiyoushaHokan2_Shinai();
            }
		}

		/// <summary>
		/// 利用者情報補完（指定口座情報）自動入力有無＝自動設定する場合、利用者情報（利用者番号、利用者名）は入力できないようにする。発生時債務者
		/// </summary>
		private void SetReadOnlyForHasseiSaimushaKomokuBangoRiyoushaHokan1_Suru(int rowIndex)
		{
            // Each row's Komokuchi value is compared with Equals against the 利用者番号 and 名 codes. A
            // match clears that row's 項目番号 and locks it; any other row becomes editable. Because
            // every row in the range is rewritten, a row locked by an earlier pattern is unlocked
            // here if its code is not in this set.
            if (this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SAIMUSHA_RIYOUSHA_BANGO) ||
               this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SAIMUSHA_NAME))
			{
				// 利用者情報補完（指定口座情報）自動入力有無＝自動設定する場合、利用者情報（利用者番号、利用者名）の項目番号を入力不可にする。
				this.KomokuBangoClear(rowIndex);
				// Passing false to KomokuBangoReadOnly locks the cell and true unlocks it. Clear
				// runs first, so a locked cell never keeps an old number.
				this.KomokuBangoReadOnly(false, rowIndex);
			}
			else
			{
				this.KomokuBangoReadOnly(true, rowIndex);
			}
		}
		/// <summary>
		/// Applies the per-row rule to rows 1 to 7 inclusive, the group-1 rows.
		/// </summary>
		private void SetReadOnlyForHasseiSaimushaKomokuBangoRiyoushaHokan1_Suru()
		{
            for (int i = 1; i <= 7; i++)
            {
                this.SetReadOnlyForHasseiSaimushaKomokuBangoRiyoushaHokan1_Suru(i);
            }
		}

		/// <summary>
		/// When bank rows are filled, the ID row is locked together with 利用者番号 and 名; rows with any
		/// other code, including those bank rows, stay editable.
		/// </summary>
		private void SetReadOnlyForHasseiSaimushaKomokuBangoRiyoushaHokan1_Suru_BankInfo(int rowIndex)
		{
			// 利用者番号、利用者名、利用者ID
            if (this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SAIMUSHA_RIYOUSHA_BANGO) ||
                this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SAIMUSHA_NAME) ||
                this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SAIMUSHA_RIYOUSHA_ID))
			{
                this.KomokuBangoClear(rowIndex);
                this.KomokuBangoReadOnly(false, rowIndex);
			}
			else
			{
				this.KomokuBangoReadOnly(true, rowIndex);
			}
		}
		/// <summary>
		/// Rows 1 to 7, so the BankInfo set fully replaces whatever set was applied to group 1
		/// before.
		/// </summary>
		private void SetReadOnlyForHasseiSaimushaKomokuBangoRiyoushaHokan1_Suru_BankInfo()
		{
            for (int i = 1; i <= 7; i++)
            {
                this.SetReadOnlyForHasseiSaimushaKomokuBangoRiyoushaHokan1_Suru_BankInfo(i);
            }
		}

		/// <summary>
		/// When the ID row is filled, 番号, 名 and the four account codes (bank, branch, type, number)
		/// are locked. The ID row itself stays editable, so the user can still change or clear the
		/// value that chose this set.
		/// </summary>
		private void SetReadOnlyForHasseiSaimushaKomokuBangoRiyoushaHokan1_Suru_RiyoushaId(int rowIndex)
		{
			// 利用者番号、利用者名、銀行コード、支店コード、口座種別、口座番号
            if (this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SAIMUSHA_RIYOUSHA_BANGO) ||
               this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SAIMUSHA_NAME) ||
               this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SAIMUSHA_BANK_CODE) ||
               this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SAIMUSHA_SITEN_CODE) ||
               this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SAIMUSHA_KOUZA_SHUBETU) ||
               this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SAIMUSHA_KOUZA_BANGO))
			{
                this.KomokuBangoClear(rowIndex);
                this.KomokuBangoReadOnly(false, rowIndex);
			}
			else
			{
				this.KomokuBangoReadOnly(true, rowIndex);
			}
		}
		/// <summary>
		/// Rows 1 to 7 again, with the wider six-code lock set.
		/// </summary>
		private void SetReadOnlyForHasseiSaimushaKomokuBangoRiyoushaHokan1_Suru_RiyoushaId()
		{
            for (int i = 1; i <= 7; i++)
            {
                this.SetReadOnlyForHasseiSaimushaKomokuBangoRiyoushaHokan1_Suru_RiyoushaId(i);
            }
		}

		/// <summary>
		/// With "しない", only the row whose code is the ID code is cleared and locked; 番号, 名 and the
		/// account rows are all editable.
		/// </summary>
		private void SetReadOnlyForHasseiSaimushaKomokuBangoRiyoushaHokan1_Shinai(int rowIndex)
		{
            if (this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SAIMUSHA_RIYOUSHA_ID))
			{
				// 利用者IDの項目番号は入力不可に変更する。
				this.KomokuBangoClear(rowIndex);
				this.KomokuBangoReadOnly(false, rowIndex);
			}
			else
			{
				this.KomokuBangoReadOnly(true, rowIndex);
			}

		}
		/// <summary>
		/// Rows 1 to 7, so switching from "する" to "しない" unlocks every row that the "する" sets had
		/// locked, apart from the ID row.
		/// </summary>
		private void SetReadOnlyForHasseiSaimushaKomokuBangoRiyoushaHokan1_Shinai()
		{
            for (int i = 1; i <= 7; i++)
            {
                this.SetReadOnlyForHasseiSaimushaKomokuBangoRiyoushaHokan1_Shinai(i);
            }
		}

		/// <summary>
		/// Group 2 of the first type compares against the HASSEISAIMUSYAKOMOKUCODE_SAIKENSHA_*
		/// codes, while group 1 uses the _SAIMUSHA_* codes.
		/// </summary>
		private void SetReadOnlyForHasseiSaimushaKomokuBangoRiyoushaHokan2_Suru(int rowIndex)
		{
            if (this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SAIKENSHA_RIYOUSHA_BANGO) ||
               this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SAIKENSHA_NAME))
			{
				// 利用者情報補完（指定口座情報）自動入力有無＝自動設定する場合、利用者情報（利用者番号、利用者名）の項目番号を入力不可にする。
				this.KomokuBangoClear(rowIndex);
				this.KomokuBangoReadOnly(false, rowIndex);
			}
			else
			{
				this.KomokuBangoReadOnly(true, rowIndex);
			}
		}
		private void SetReadOnlyForHasseiSaimushaKomokuBangoRiyoushaHokan2_Suru()
		{
            // Rows 8 to 14 inclusive, the group-2 rows for this type.
            for (int i = 8; i <= 14; i++)
            {
                this.SetReadOnlyForHasseiSaimushaKomokuBangoRiyoushaHokan2_Suru(i);
            }
		}

		/// <summary>
		/// BankInfo set for group 2: 番号, 名 and ID of the _SAIKENSHA_ codes are locked.
		/// </summary>
		private void SetReadOnlyForHasseiSaimushaKomokuBangoRiyoushaHokan2_Suru_BankInfo(int rowIndex)
		{
			// 利用者番号、利用者名、利用者ID
            if (this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SAIKENSHA_RIYOUSHA_BANGO) ||
               this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SAIKENSHA_NAME) ||
               this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SAIKENSHA_RIYOUSHA_ID))
			{
                this.KomokuBangoClear(rowIndex);
                this.KomokuBangoReadOnly(false, rowIndex);
			}
			else
			{
				this.KomokuBangoReadOnly(true, rowIndex);
			}
		}
		private void SetReadOnlyForHasseiSaimushaKomokuBangoRiyoushaHokan2_Suru_BankInfo()
		{
            for (int i = 8; i <= 14; i++)
            {
                this.SetReadOnlyForHasseiSaimushaKomokuBangoRiyoushaHokan2_Suru_BankInfo(i);
            }
		}

		/// <summary>
		/// RiyoushaId set for group 2: 番号, 名 and the four account codes are locked, and the ID row
		/// stays editable.
		/// </summary>
		private void SetReadOnlyForHasseiSaimushaKomokuBangoRiyoushaHokan2_Suru_RiyoushaId(int rowIndex)
		{
			// 利用者番号、利用者名、銀行コード、支店コード、口座種別、口座番号
            if (this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SAIKENSHA_RIYOUSHA_BANGO) ||
               this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SAIKENSHA_NAME) ||
               this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SAIKENSHA_BANK_CODE) ||
               this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SAIKENSHA_SITEN_CODE) ||
               this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SAIKENSHA_KOUZA_SHUBETU) ||
               this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SAIKENSHA_KOUZA_BANGO))
			{
                this.KomokuBangoClear(rowIndex);
                this.KomokuBangoReadOnly(false, rowIndex);
			}
			else
			{
				this.KomokuBangoReadOnly(true, rowIndex);
			}
		}
		private void SetReadOnlyForHasseiSaimushaKomokuBangoRiyoushaHokan2_Suru_RiyoushaId()
		{
            for (int i = 8; i <= 14; i++)
            {
                this.SetReadOnlyForHasseiSaimushaKomokuBangoRiyoushaHokan2_Suru_RiyoushaId(i);
            }
		}

		/// <summary>
		/// With "しない" for group 2, only the _SAIKENSHA_ ID row is cleared and locked.
		/// </summary>
		private void SetReadOnlyForHasseiSaimushaKomokuBangoRiyoushaHokan2_Shinai(int rowIndex)
		{
            if (this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SAIKENSHA_RIYOUSHA_ID))
			{
				// 利用者IDの項目番号は入力不可に変更する。
				this.KomokuBangoClear(rowIndex);
				this.KomokuBangoReadOnly(false, rowIndex);
			}
			else
			{
				this.KomokuBangoReadOnly(true, rowIndex);
			}

		}
		private void SetReadOnlyForHasseiSaimushaKomokuBangoRiyoushaHokan2_Shinai()
		{
            for (int i = 8; i <= 14; i++)
            {
                this.SetReadOnlyForHasseiSaimushaKomokuBangoRiyoushaHokan2_Shinai(i);
            }
		}

		/// <summary>
		/// 利用者情報補完（指定口座情報）自動入力有無＝自動設定する場合、利用者情報（利用者番号、利用者名）は入力できないようにする。発生時区分参照扱い債権者
		/// </summary>
		private void SetReadOnlyForHasseiSaikenshaKomokuBango1TextBox()
		{
			// ラジオボタン「する」が選択された場合
			if (this.riyoshaJohoHokanUmu1RadioButton.Checked)
			{
                // Same priority as the first type on the same rows, 3 to 6 for bank and 7 for ID.
                if (!string.IsNullOrEmpty((string)this.pAssistDataGridView1[this.komokuBangoDataGridViewTextBoxColumn1.Index, 3].Value) ||
                    !string.IsNullOrEmpty((string)this.pAssistDataGridView1[this.komokuBangoDataGridViewTextBoxColumn1.Index, 4].Value) ||
                    !string.IsNullOrEmpty((string)this.pAssistDataGridView1[this.komokuBangoDataGridViewTextBoxColumn1.Index, 5].Value) ||
                    !string.IsNullOrEmpty((string)this.pAssistDataGridView1[this.komokuBangoDataGridViewTextBoxColumn1.Index, 6].Value))
				{
                    // 口座情報のいずれかが設定されている場合、口座情報を優先する。
                    this.SetReadOnlyForHasseiSaikenshaKomokuBangoRiyoushaHokan1_Suru_BankInfo();
                    return;
                }
                else if (!string.IsNullOrEmpty((string)this.pAssistDataGridView1[this.komokuBangoDataGridViewTextBoxColumn1.Index, 7].Value))
                {
                    // 利用者ID設定の場合、利用者ID条件を優先する。
                    this.SetReadOnlyForHasseiSaikenshaKomokuBangoRiyoushaHokan1_Suru_RiyoushaId();
                    return;
                }
                else
                {
				// 利用者番号・名は読取専用（入力不可）の状態にする。
				this.SetReadOnlyForHasseiSaikenshaKomokuBangoRiyoushaHokan1_Suru();
                    return;
				}
			}
			// ラジオボタン「しない」が選択された場合
			else if (this.riyoshaJohoHokanUmu1ElseRadioButton.Checked)
			{
				// 利用者番号・名は入力可能
                this.SetReadOnlyForHasseiSaikenshaKomokuBangoRiyoushaHokan1_Shinai();
            }
		}

		/// <summary>
		/// 利用者情報補完（利用者ID指定）自動入力有無＝自動設定する場合、利用者情報（利用者番号、利用者名、口座情報）は入力できないようにする。発生時区分参照扱い債権者
		/// </summary>
		private void SetReadOnlyForHasseiSaikenshaKomokuBango2TextBox()
		{
			// ラジオボタン「する」が選択された場合
			if (this.riyoshaJohoHokanUmu2RadioButton.Checked)
			{
                // Same group-2 priority on rows 10 to 13 and then 14.
                if (!string.IsNullOrEmpty((string)this.pAssistDataGridView1[this.komokuBangoDataGridViewTextBoxColumn1.Index, 10].Value) ||
                    !string.IsNullOrEmpty((string)this.pAssistDataGridView1[this.komokuBangoDataGridViewTextBoxColumn1.Index, 11].Value) ||
                    !string.IsNullOrEmpty((string)this.pAssistDataGridView1[this.komokuBangoDataGridViewTextBoxColumn1.Index, 12].Value) ||
                    !string.IsNullOrEmpty((string)this.pAssistDataGridView1[this.komokuBangoDataGridViewTextBoxColumn1.Index, 13].Value))
                {
                    // 口座情報のいずれかが設定されている場合、口座情報を優先する。
                    this.SetReadOnlyForHasseiSaikenshaKomokuBangoRiyoushaHokan2_Suru_BankInfo();
                    return;
                }
                else if (!string.IsNullOrEmpty((string)this.pAssistDataGridView1[this.komokuBangoDataGridViewTextBoxColumn1.Index, 14].Value))
                {
                    // 利用者ID設定の場合、利用者ID条件を優先する。
                    this.SetReadOnlyForHasseiSaikenshaKomokuBangoRiyoushaHokan2_Suru_RiyoushaId();
                    return;
                }
                else
                {
                    // 利用者番号・名は読取専用（入力不可）の状態にする。
                    this.SetReadOnlyForHasseiSaikenshaKomokuBangoRiyoushaHokan2_Suru();
                    return;
                }
			}
			// ラジオボタン「しない」が選択された場合
			else if (this.riyoshaJohoHokanUmu2ElseRadioButton.Checked)
			{
				// 利用者番号・名は入力可能
                this.SetReadOnlyForHasseiSaikenshaKomokuBangoRiyoushaHokan2_Shinai();
            }
		}

		/// <summary>
		/// 利用者情報補完（指定口座情報）自動入力有無＝自動設定する場合、利用者情報（利用者番号、利用者名）は入力できないようにする。発生時区分参照扱い債権者
		/// </summary>
		private void SetReadOnlyForHasseiSaikenshaKomokuBangoRiyoushaHokan1_Suru(int rowIndex)
		{
            // Group 1 of the second type compares against the
            // HASSEISAIKENSYAKOMOKUCODE_SAIKENSHA_* codes, and group 2 against the _SAIMUSHA_*
            // codes, the reverse of the first type.
            if (this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SAIKENSHA_RIYOUSHA_BANGO) ||
               this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SAIKENSHA_NAME))
			{
				// 利用者情報補完（指定口座情報）自動入力有無＝自動設定する場合、利用者情報（利用者番号、利用者名）の項目番号を入力不可にする。
				this.KomokuBangoClear(rowIndex);
				this.KomokuBangoReadOnly(false, rowIndex);
			}
			else
			{
				this.KomokuBangoReadOnly(true, rowIndex);
			}
		}
		private void SetReadOnlyForHasseiSaikenshaKomokuBangoRiyoushaHokan1_Suru()
		{
            // Rows 1 to 7, as for the first type.
            for (int i = 1; i <= 7; i++)
            {
                this.SetReadOnlyForHasseiSaikenshaKomokuBangoRiyoushaHokan1_Suru(i);
            }
		}

		private void SetReadOnlyForHasseiSaikenshaKomokuBangoRiyoushaHokan1_Suru_BankInfo(int rowIndex)
		{
			// 利用者番号、利用者名、利用者ID
            if (this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SAIKENSHA_RIYOUSHA_BANGO) ||
                this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SAIKENSHA_NAME) ||
                this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SAIKENSHA_RIYOUSHA_ID))
			{
                this.KomokuBangoClear(rowIndex);
                this.KomokuBangoReadOnly(false, rowIndex);
			}
			else
			{
				this.KomokuBangoReadOnly(true, rowIndex);
			}
		}
		private void SetReadOnlyForHasseiSaikenshaKomokuBangoRiyoushaHokan1_Suru_BankInfo()
		{
            for (int i = 1; i <= 7; i++)
            {
                this.SetReadOnlyForHasseiSaikenshaKomokuBangoRiyoushaHokan1_Suru_BankInfo(i);
            }
		}

		/// <summary>
		/// Six-code lock set for group 1 of the second type; only the ID row and rows with unlisted
		/// codes stay editable.
		/// </summary>
		private void SetReadOnlyForHasseiSaikenshaKomokuBangoRiyoushaHokan1_Suru_RiyoushaId(int rowIndex)
		{
			// 利用者番号、利用者名、銀行コード、支店コード、口座種別、口座番号
            if (this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SAIKENSHA_RIYOUSHA_BANGO) ||
               this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SAIKENSHA_NAME) ||
               this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SAIKENSHA_BANK_CODE) ||
               this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SAIKENSHA_SITEN_CODE) ||
               this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SAIKENSHA_KOUZA_SHUBETU) ||
               this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SAIKENSHA_KOUZA_BANGO))
			{
                this.KomokuBangoClear(rowIndex);
                this.KomokuBangoReadOnly(false, rowIndex);
			}
			else
			{
				this.KomokuBangoReadOnly(true, rowIndex);
			}
		}
		private void SetReadOnlyForHasseiSaikenshaKomokuBangoRiyoushaHokan1_Suru_RiyoushaId()
		{
            for (int i = 1; i <= 7; i++)
            {
                this.SetReadOnlyForHasseiSaikenshaKomokuBangoRiyoushaHokan1_Suru_RiyoushaId(i);
            }
		}

		private void SetReadOnlyForHasseiSaikenshaKomokuBangoRiyoushaHokan1_Shinai(int rowIndex)
		{
            if (this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SAIKENSHA_RIYOUSHA_ID))
			{
				// 利用者IDの項目番号は入力不可に変更する。
				this.KomokuBangoClear(rowIndex);
				this.KomokuBangoReadOnly(false, rowIndex);
			}
			else
			{
				this.KomokuBangoReadOnly(true, rowIndex);
			}

		}
		private void SetReadOnlyForHasseiSaikenshaKomokuBangoRiyoushaHokan1_Shinai()
		{
            for (int i = 1; i <= 7; i++)
            {
                this.SetReadOnlyForHasseiSaikenshaKomokuBangoRiyoushaHokan1_Shinai(i);
            }
		}

		private void SetReadOnlyForHasseiSaikenshaKomokuBangoRiyoushaHokan2_Suru(int rowIndex)
		{
            // Group 2 of the second type uses the _SAIMUSHA_ codes of its own prefix.
            if (this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SAIMUSHA_RIYOUSHA_BANGO) ||
               this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SAIMUSHA_NAME))
			{
				// 利用者情報補完（指定口座情報）自動入力有無＝自動設定する場合、利用者情報（利用者番号、利用者名）の項目番号を入力不可にする。
				this.KomokuBangoClear(rowIndex);
				this.KomokuBangoReadOnly(false, rowIndex);
			}
			else
			{
				this.KomokuBangoReadOnly(true, rowIndex);
			}
		}
		private void SetReadOnlyForHasseiSaikenshaKomokuBangoRiyoushaHokan2_Suru()
		{
            // Rows 8 to 14, as for the first type.
            for (int i = 8; i <= 14; i++)
            {
                this.SetReadOnlyForHasseiSaikenshaKomokuBangoRiyoushaHokan2_Suru(i);
            }
		}

		private void SetReadOnlyForHasseiSaikenshaKomokuBangoRiyoushaHokan2_Suru_BankInfo(int rowIndex)
		{
			// 利用者番号、利用者名、利用者ID
            if (this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SAIMUSHA_RIYOUSHA_BANGO) ||
               this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SAIMUSHA_NAME) ||
               this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SAIMUSHA_RIYOUSHA_ID))
			{
                this.KomokuBangoClear(rowIndex);
                this.KomokuBangoReadOnly(false, rowIndex);
			}
			else
			{
				this.KomokuBangoReadOnly(true, rowIndex);
			}
		}
		private void SetReadOnlyForHasseiSaikenshaKomokuBangoRiyoushaHokan2_Suru_BankInfo()
		{
            for (int i = 8; i <= 14; i++)
            {
                this.SetReadOnlyForHasseiSaikenshaKomokuBangoRiyoushaHokan2_Suru_BankInfo(i);
            }
		}

		private void SetReadOnlyForHasseiSaikenshaKomokuBangoRiyoushaHokan2_Suru_RiyoushaId(int rowIndex)
		{
			// 利用者番号、利用者名、銀行コード、支店コード、口座種別、口座番号
            if (this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SAIMUSHA_RIYOUSHA_BANGO) ||
               this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SAIMUSHA_NAME) ||
               this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SAIMUSHA_BANK_CODE) ||
               this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SAIMUSHA_SITEN_CODE) ||
               this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SAIMUSHA_KOUZA_SHUBETU) ||
               this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SAIMUSHA_KOUZA_BANGO))
			{
                this.KomokuBangoClear(rowIndex);
                this.KomokuBangoReadOnly(false, rowIndex);
			}
			else
			{
				this.KomokuBangoReadOnly(true, rowIndex);
			}
		}
		private void SetReadOnlyForHasseiSaikenshaKomokuBangoRiyoushaHokan2_Suru_RiyoushaId()
		{
            for (int i = 8; i <= 14; i++)
            {
                this.SetReadOnlyForHasseiSaikenshaKomokuBangoRiyoushaHokan2_Suru_RiyoushaId(i);
            }
		}

		private void SetReadOnlyForHasseiSaikenshaKomokuBangoRiyoushaHokan2_Shinai(int rowIndex)
		{
            // With "しない", only the _SAIMUSHA_ ID row of group 2 is cleared and locked.
            if (this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SAIMUSHA_RIYOUSHA_ID))
			{
				// 利用者IDの項目番号は入力不可に変更する。
				this.KomokuBangoClear(rowIndex);
				this.KomokuBangoReadOnly(false, rowIndex);
			}
			else
			{
				this.KomokuBangoReadOnly(true, rowIndex);
			}

		}
		private void SetReadOnlyForHasseiSaikenshaKomokuBangoRiyoushaHokan2_Shinai()
		{
            for (int i = 8; i <= 14; i++)
            {
                this.SetReadOnlyForHasseiSaikenshaKomokuBangoRiyoushaHokan2_Shinai(i);
            }
		}

		/// <summary>
		/// 利用者情報補完（指定口座情報）自動入力有無＝自動設定する場合、利用者情報（利用者番号、利用者名）は入力できないようにする。譲渡
		/// </summary>
		private void SetReadOnlyForJotoKomokuBango1TextBox()
		{
			// ラジオボタン「する」が選択された場合
			if (this.riyoshaJohoHokanUmu1RadioButton.Checked)
			{
                // Same three-way priority for the third type: rows 3 to 6, then row 7, then the
                // plain set.
                if (!string.IsNullOrEmpty((string)this.pAssistDataGridView1[this.komokuBangoDataGridViewTextBoxColumn1.Index, 3].Value) ||
                    !string.IsNullOrEmpty((string)this.pAssistDataGridView1[this.komokuBangoDataGridViewTextBoxColumn1.Index, 4].Value) ||
                    !string.IsNullOrEmpty((string)this.pAssistDataGridView1[this.komokuBangoDataGridViewTextBoxColumn1.Index, 5].Value) ||
                    !string.IsNullOrEmpty((string)this.pAssistDataGridView1[this.komokuBangoDataGridViewTextBoxColumn1.Index, 6].Value))
                {
				// 口座情報のいずれかが設定されている場合、口座情報を優先する。
                    this.SetReadOnlyForJotoKomokuBangoRiyoushaHokan1_Suru_BankInfo();
                    return;
                }
                else if (!string.IsNullOrEmpty((string)this.pAssistDataGridView1[this.komokuBangoDataGridViewTextBoxColumn1.Index, 7].Value))
                {
				// 利用者ID設定の場合、利用者ID条件を優先する。
                    this.SetReadOnlyForJotoKomokuBangoRiyoushaHokan1_Suru_RiyoushaId();
                    return;
                }
                else
                {
				// 利用者番号・名は読取専用（入力不可）の状態にする。
				this.SetReadOnlyForJotoKomokuBangoRiyoushaHokan1_Suru();
                     return;
				}
			}
			// ラジオボタン「しない」が選択された場合
			else if (this.riyoshaJohoHokanUmu1ElseRadioButton.Checked)
			{
				// 利用者番号・名は入力可能
                this.SetReadOnlyForJotoKomokuBangoRiyoushaHokan1_Shinai();
            }
		}

		/// <summary>
		/// 利用者情報補完（利用者ID指定）自動入力有無＝自動設定する場合、利用者情報（利用者番号、利用者名、口座情報）は入力できないようにする。譲渡
		/// </summary>
		private void SetReadOnlyForJotoKomokuBango2TextBox()
		{
			// ラジオボタン「する」が選択された場合
			if (this.riyoshaJohoHokanUmu2RadioButton.Checked)
			{
                // Same group-2 priority for the third type on rows 10 to 13 and then 14.
                if (!string.IsNullOrEmpty((string)this.pAssistDataGridView1[this.komokuBangoDataGridViewTextBoxColumn1.Index, 10].Value) ||
                    !string.IsNullOrEmpty((string)this.pAssistDataGridView1[this.komokuBangoDataGridViewTextBoxColumn1.Index, 11].Value) ||
                    !string.IsNullOrEmpty((string)this.pAssistDataGridView1[this.komokuBangoDataGridViewTextBoxColumn1.Index, 12].Value) ||
                    !string.IsNullOrEmpty((string)this.pAssistDataGridView1[this.komokuBangoDataGridViewTextBoxColumn1.Index, 13].Value))
                {
                    // 口座情報のいずれかが設定されている場合、口座情報を優先する。
                    this.SetReadOnlyForJotoKomokuBangoRiyoushaHokan2_Suru_BankInfo();
                    return;
                }
                else if (!string.IsNullOrEmpty((string)this.pAssistDataGridView1[this.komokuBangoDataGridViewTextBoxColumn1.Index, 14].Value))
                {
                    // 利用者ID設定の場合、利用者ID条件を優先する。
                    this.SetReadOnlyForJotoKomokuBangoRiyoushaHokan2_Suru_RiyoushaId();
                    return;
                }
                else
                {
                    // 利用者番号・名は読取専用（入力不可）の状態にする。
                    this.SetReadOnlyForJotoKomokuBangoRiyoushaHokan2_Suru();
                    return;
                }
			}
			// ラジオボタン「しない」が選択された場合
			else if (this.riyoshaJohoHokanUmu2ElseRadioButton.Checked)
			{
				// 利用者番号・名は入力可能
                this.SetReadOnlyForJotoKomokuBangoRiyoushaHokan2_Shinai();
            }
		}

		/// <summary>
		/// 利用者情報補完（指定口座情報）自動入力有無＝自動設定する場合、利用者情報（利用者番号、利用者名）は入力できないようにする。譲渡
		/// </summary>
		private void SetReadOnlyForJotoKomokuBangoRiyoushaHokan1_Suru(int rowIndex)
		{
            // For the third type, group 1 compares against the JYOTOKOMOKUCODE_SAIKENSHA_* codes,
            // and group 2 against the JOTOSAKI_* codes.
            if (this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOKOMOKUCODE_SAIKENSHA_RIYOUSHA_BANGO) ||
               this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOKOMOKUCODE_SAIKENSHA_NAME))
			{
				// 利用者情報補完（指定口座情報）自動入力有無＝自動設定する場合、利用者情報（利用者番号、利用者名）の項目番号を入力不可にする。
				this.KomokuBangoClear(rowIndex);
				this.KomokuBangoReadOnly(false, rowIndex);
			}
			else
			{
				this.KomokuBangoReadOnly(true, rowIndex);
			}
		}
		private void SetReadOnlyForJotoKomokuBangoRiyoushaHokan1_Suru()
		{
            // Rows 1 to 7 for group 1.
            for (int i = 1; i <= 7; i++)
            {
                this.SetReadOnlyForJotoKomokuBangoRiyoushaHokan1_Suru(i);
            }
		}

		private void SetReadOnlyForJotoKomokuBangoRiyoushaHokan1_Suru_BankInfo(int rowIndex)
		{
			// 利用者番号、利用者名、利用者ID
            if (this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOKOMOKUCODE_SAIKENSHA_RIYOUSHA_BANGO) ||
                this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOKOMOKUCODE_SAIKENSHA_NAME) ||
                this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOKOMOKUCODE_SAIKENSHA_RIYOUSHA_ID))
			{
                this.KomokuBangoClear(rowIndex);
                this.KomokuBangoReadOnly(false, rowIndex);
			}
			else
			{
				this.KomokuBangoReadOnly(true, rowIndex);
			}
		}
		private void SetReadOnlyForJotoKomokuBangoRiyoushaHokan1_Suru_BankInfo()
		{
            for (int i = 1; i <= 7; i++)
            {
                this.SetReadOnlyForJotoKomokuBangoRiyoushaHokan1_Suru_BankInfo(i);
            }
		}

		/// <summary>
		/// Six-code lock set using the JYOTOKOMOKUCODE_SAIKENSHA_* codes.
		/// </summary>
		private void SetReadOnlyForJotoKomokuBangoRiyoushaHokan1_Suru_RiyoushaId(int rowIndex)
		{
			// 利用者番号、利用者名、銀行コード、支店コード、口座種別、口座番号
            if (this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOKOMOKUCODE_SAIKENSHA_RIYOUSHA_BANGO) ||
                this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOKOMOKUCODE_SAIKENSHA_NAME) ||
               this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOKOMOKUCODE_SAIKENSHA_BANK_CODE) ||
               this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOKOMOKUCODE_SAIKENSHA_SITEN_CODE) ||
               this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOKOMOKUCODE_SAIKENSHA_KOUZA_SHUBETU) ||
               this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOKOMOKUCODE_SAIKENSHA_KOUZA_BANGO))
			{
                this.KomokuBangoClear(rowIndex);
                this.KomokuBangoReadOnly(false, rowIndex);
			}
			else
			{
				this.KomokuBangoReadOnly(true, rowIndex);
			}
		}
		private void SetReadOnlyForJotoKomokuBangoRiyoushaHokan1_Suru_RiyoushaId()
		{
            for (int i = 1; i <= 7; i++)
            {
                this.SetReadOnlyForJotoKomokuBangoRiyoushaHokan1_Suru_RiyoushaId(i);
            }
		}

		private void SetReadOnlyForJotoKomokuBangoRiyoushaHokan1_Shinai(int rowIndex)
		{
            // With "しない", only the JYOTOKOMOKUCODE_SAIKENSHA_RIYOUSHA_ID row is cleared and
            // locked.
            if (this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOKOMOKUCODE_SAIKENSHA_RIYOUSHA_ID))
			{
				// 利用者IDの項目番号は入力不可に変更する。
				this.KomokuBangoClear(rowIndex);
				this.KomokuBangoReadOnly(false, rowIndex);
			}
			else
			{
				this.KomokuBangoReadOnly(true, rowIndex);
			}

		}
		private void SetReadOnlyForJotoKomokuBangoRiyoushaHokan1_Shinai()
		{
            for (int i = 1; i <= 7; i++)
            {
                this.SetReadOnlyForJotoKomokuBangoRiyoushaHokan1_Shinai(i);
            }
		}

		private void SetReadOnlyForJotoKomokuBangoRiyoushaHokan2_Suru(int rowIndex)
		{
            // Group 2 of the third type locks the JOTOSAKI 番号 and 名 rows.
            if (this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOKOMOKUCODE_JOTOSAKI_RIYOUSHA_BANGO) ||
               this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOKOMOKUCODE_JOTOSAKI_NAME))
			{
				// 利用者情報補完（指定口座情報）自動入力有無＝自動設定する場合、利用者情報（利用者番号、利用者名）の項目番号を入力不可にする。
				this.KomokuBangoClear(rowIndex);
				this.KomokuBangoReadOnly(false, rowIndex);
			}
			else
			{
				this.KomokuBangoReadOnly(true, rowIndex);
			}
		}
		private void SetReadOnlyForJotoKomokuBangoRiyoushaHokan2_Suru()
		{
            // Rows 8 to 14 for the third type's group 2.
            for (int i = 8; i <= 14; i++)
            {
                this.SetReadOnlyForJotoKomokuBangoRiyoushaHokan2_Suru(i);
            }
		}

		private void SetReadOnlyForJotoKomokuBangoRiyoushaHokan2_Suru_BankInfo(int rowIndex)
		{
			// 利用者番号、利用者名、利用者ID
            if (this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOKOMOKUCODE_JOTOSAKI_RIYOUSHA_BANGO) ||
               this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOKOMOKUCODE_JOTOSAKI_NAME) ||
               this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOKOMOKUCODE_JOTOSAKI_RIYOUSHA_ID))
			{
                this.KomokuBangoClear(rowIndex);
                this.KomokuBangoReadOnly(false, rowIndex);
			}
			else
			{
				this.KomokuBangoReadOnly(true, rowIndex);
			}
		}
		private void SetReadOnlyForJotoKomokuBangoRiyoushaHokan2_Suru_BankInfo()
		{
            for (int i = 8; i <= 14; i++)
            {
                this.SetReadOnlyForJotoKomokuBangoRiyoushaHokan2_Suru_BankInfo(i);
            }
		}

		/// <summary>
		/// Six-code lock set using the JOTOSAKI codes.
		/// </summary>
		private void SetReadOnlyForJotoKomokuBangoRiyoushaHokan2_Suru_RiyoushaId(int rowIndex)
		{
			// 利用者番号、利用者名、銀行コード、支店コード、口座種別、口座番号
            if (this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOKOMOKUCODE_JOTOSAKI_RIYOUSHA_BANGO) ||
               this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOKOMOKUCODE_JOTOSAKI_NAME) ||
               this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOKOMOKUCODE_JOTOSAKI_BANK_CODE) ||
               this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOKOMOKUCODE_JOTOSAKI_SITEN_CODE) ||
               this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOKOMOKUCODE_JOTOSAKI_KOUZA_SHUBETU) ||
               this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOKOMOKUCODE_JOTOSAKI_KOUZA_BANGO))
			{
                this.KomokuBangoClear(rowIndex);
                this.KomokuBangoReadOnly(false, rowIndex);
			}
			else
			{
				this.KomokuBangoReadOnly(true, rowIndex);
			}
		}
		private void SetReadOnlyForJotoKomokuBangoRiyoushaHokan2_Suru_RiyoushaId()
		{
            for (int i = 8; i <= 14; i++)
            {
                this.SetReadOnlyForJotoKomokuBangoRiyoushaHokan2_Suru_RiyoushaId(i);
            }
		}

		private void SetReadOnlyForJotoKomokuBangoRiyoushaHokan2_Shinai(int rowIndex)
		{
            // With "しない", only the JOTOSAKI ID row is cleared and locked.
            if (this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOKOMOKUCODE_JOTOSAKI_RIYOUSHA_ID))
			{
				// 譲渡先利用者IDの項目番号は入力不可に変更する。
				this.KomokuBangoClear(rowIndex);
				this.KomokuBangoReadOnly(false, rowIndex);
			}
			else
			{
				this.KomokuBangoReadOnly(true, rowIndex);
			}

		}
		private void SetReadOnlyForJotoKomokuBangoRiyoushaHokan2_Shinai()
		{
            for (int i = 8; i <= 14; i++)
            {
                this.SetReadOnlyForJotoKomokuBangoRiyoushaHokan2_Shinai(i);
            }
		}

		/// <summary>
		/// 利用者情報補完（指定口座情報）自動入力有無＝自動設定する場合、利用者情報（利用者番号、利用者名）は入力できないようにする。譲渡（譲渡人複数）
		/// </summary>
		private void SetReadOnlyForHukusuJotoKomokuBango1TextBox()
		{
			// ラジオボタン「する」が選択された場合
			if (this.riyoshaJohoHokanUmu1RadioButton.Checked)
			{
                // The fourth type's group 1 reads the same rows as the other types: 3 to 6 for
                // bank and 7 for ID.
                if (!string.IsNullOrEmpty((string)this.pAssistDataGridView1[this.komokuBangoDataGridViewTextBoxColumn1.Index, 3].Value) ||
                    !string.IsNullOrEmpty((string)this.pAssistDataGridView1[this.komokuBangoDataGridViewTextBoxColumn1.Index, 4].Value) ||
                    !string.IsNullOrEmpty((string)this.pAssistDataGridView1[this.komokuBangoDataGridViewTextBoxColumn1.Index, 5].Value) ||
                    !string.IsNullOrEmpty((string)this.pAssistDataGridView1[this.komokuBangoDataGridViewTextBoxColumn1.Index, 6].Value))
                {
                    // 口座情報のいずれかが設定されている場合、口座情報を優先する。
                    this.SetReadOnlyForHukusuJotoKomokuBangoRiyoushaHokan1_Suru_BankInfo();
                    return;
                }
                else if (!string.IsNullOrEmpty((string)this.pAssistDataGridView1[this.komokuBangoDataGridViewTextBoxColumn1.Index, 7].Value))
                {
                    // 利用者ID設定の場合、利用者ID条件を優先する。
                    this.SetReadOnlyForHukusuJotoKomokuBangoRiyoushaHokan1_Suru_RiyoushaId();
                    return;
                }
                else
                {
				// 利用者番号・名は読取専用（入力不可）の状態にする。
				this.SetReadOnlyForHukusuJotoKomokuBangoRiyoushaHokan1_Suru();
                     return;
				}
			}
			// ラジオボタン「しない」が選択された場合
			else if (this.riyoshaJohoHokanUmu1ElseRadioButton.Checked)
			{
				// 利用者番号・名は入力可能
                this.SetReadOnlyForHukusuJotoKomokuBangoRiyoushaHokan1_Shinai();
            }
		}

		/// <summary>
		/// 利用者情報補完（利用者ID指定）自動入力有無＝自動設定する場合、利用者情報（利用者番号、利用者名、口座情報）は入力できないようにする。譲渡（譲渡人複数）
		/// </summary>
		private void SetReadOnlyForHukusuJotoKomokuBango2TextBox()
		{
			// ラジオボタン「する」が選択された場合
			if (this.riyoshaJohoHokanUmu2RadioButton.Checked)
			{
                // For the fourth type, group 2 is one row lower: bank rows 11 to 14 and ID row 15,
                // matching the 9-to-15 loops below and the rows 11 to 15 that CellValueChanged
                // watches.
                if (!string.IsNullOrEmpty((string)this.pAssistDataGridView1[this.komokuBangoDataGridViewTextBoxColumn1.Index, 11].Value) ||
                    !string.IsNullOrEmpty((string)this.pAssistDataGridView1[this.komokuBangoDataGridViewTextBoxColumn1.Index, 12].Value) ||
                    !string.IsNullOrEmpty((string)this.pAssistDataGridView1[this.komokuBangoDataGridViewTextBoxColumn1.Index, 13].Value) ||
                    !string.IsNullOrEmpty((string)this.pAssistDataGridView1[this.komokuBangoDataGridViewTextBoxColumn1.Index, 14].Value))
                {
                    // 口座情報のいずれかが設定されている場合、口座情報を優先する。
                    this.SetReadOnlyForHukusuJotoKomokuBangoRiyoushaHokan2_Suru_BankInfo();
                    return;
                }
                else if (!string.IsNullOrEmpty((string)this.pAssistDataGridView1[this.komokuBangoDataGridViewTextBoxColumn1.Index, 15].Value))
                {
                    // 利用者ID設定の場合、利用者ID条件を優先する。
                    this.SetReadOnlyForHukusuJotoKomokuBangoRiyoushaHokan2_Suru_RiyoushaId();
                    return;
                }
                else
                {
                    // 利用者番号・名は読取専用（入力不可）の状態にする。
                    this.SetReadOnlyForHukusuJotoKomokuBangoRiyoushaHokan2_Suru();
                    return;
                }
			}
			// ラジオボタン「しない」が選択された場合
			else if (this.riyoshaJohoHokanUmu2ElseRadioButton.Checked)
			{
				// 利用者番号・名は入力可能
                this.SetReadOnlyForHukusuJotoKomokuBangoRiyoushaHokan2_Shinai();
            }
		}

		/// <summary>
		/// 利用者情報補完（指定口座情報）自動入力有無＝自動設定する場合、利用者情報（利用者番号、利用者名）は入力できないようにする。譲渡（譲渡人複数）
		/// </summary>
		private void SetReadOnlyForHukusuJotoKomokuBangoRiyoushaHokan1_Suru(int rowIndex)
		{
            // Group 1 of the fourth type compares against the JYOTOFUKUSUKOMOKUCODE_SAIKENSHA_*
            // codes, and group 2 against the JYOTOFUKUSUKOMOKUCODE_JOTOSAKI_* codes.
            if (this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOFUKUSUKOMOKUCODE_SAIKENSHA_RIYOUSHA_BANGO) ||
               this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOFUKUSUKOMOKUCODE_SAIKENSHA_NAME))
			{
				// 利用者情報補完（指定口座情報）自動入力有無＝自動設定する場合、利用者情報（利用者番号、利用者名）の項目番号を入力不可にする。
				this.KomokuBangoClear(rowIndex);
				this.KomokuBangoReadOnly(false, rowIndex);
			}
			else
			{
				this.KomokuBangoReadOnly(true, rowIndex);
			}
		}
		private void SetReadOnlyForHukusuJotoKomokuBangoRiyoushaHokan1_Suru()
		{
            // Rows 1 to 7, as for the other types.
            for (int i = 1; i <= 7; i++)
            {
                this.SetReadOnlyForHukusuJotoKomokuBangoRiyoushaHokan1_Suru(i);
            }
		}

		private void SetReadOnlyForHukusuJotoKomokuBangoRiyoushaHokan1_Suru_BankInfo(int rowIndex)
		{
			// 利用者番号、利用者名、利用者ID
            if (this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOFUKUSUKOMOKUCODE_SAIKENSHA_RIYOUSHA_BANGO) ||
                this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOFUKUSUKOMOKUCODE_SAIKENSHA_NAME) ||
                this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOFUKUSUKOMOKUCODE_SAIKENSHA_RIYOUSHA_ID))
			{
                this.KomokuBangoClear(rowIndex);
                this.KomokuBangoReadOnly(false, rowIndex);
			}
			else
			{
				this.KomokuBangoReadOnly(true, rowIndex);
			}
		}
		private void SetReadOnlyForHukusuJotoKomokuBangoRiyoushaHokan1_Suru_BankInfo()
		{
            for (int i = 1; i <= 7; i++)
            {
                this.SetReadOnlyForHukusuJotoKomokuBangoRiyoushaHokan1_Suru_BankInfo(i);
            }
		}

		/// <summary>
		/// Six-code lock set using the JYOTOFUKUSUKOMOKUCODE_SAIKENSHA_* codes.
		/// </summary>
		private void SetReadOnlyForHukusuJotoKomokuBangoRiyoushaHokan1_Suru_RiyoushaId(int rowIndex)
		{
			// 利用者番号、利用者名、銀行コード、支店コード、口座種別、口座番号
            if (this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOFUKUSUKOMOKUCODE_SAIKENSHA_RIYOUSHA_BANGO) ||
               this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOFUKUSUKOMOKUCODE_SAIKENSHA_NAME) ||
               this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOFUKUSUKOMOKUCODE_SAIKENSHA_BANK_CODE) ||
               this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOFUKUSUKOMOKUCODE_SAIKENSHA_SITEN_CODE) ||
               this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOFUKUSUKOMOKUCODE_SAIKENSHA_KOUZA_SHUBETU) ||
               this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOFUKUSUKOMOKUCODE_SAIKENSHA_KOUZA_BANGO))
			{
                this.KomokuBangoClear(rowIndex);
                this.KomokuBangoReadOnly(false, rowIndex);
			}
			else
			{
				this.KomokuBangoReadOnly(true, rowIndex);
			}
		}
		private void SetReadOnlyForHukusuJotoKomokuBangoRiyoushaHokan1_Suru_RiyoushaId()
		{
            for (int i = 1; i <= 7; i++)
            {
                this.SetReadOnlyForHukusuJotoKomokuBangoRiyoushaHokan1_Suru_RiyoushaId(i);
            }
		}

		private void SetReadOnlyForHukusuJotoKomokuBangoRiyoushaHokan1_Shinai(int rowIndex)
		{
            // With "しない", only the JYOTOFUKUSUKOMOKUCODE_SAIKENSHA_RIYOUSHA_ID row is cleared and
            // locked.
            if (this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOFUKUSUKOMOKUCODE_SAIKENSHA_RIYOUSHA_ID))
			{
				// 利用者IDの項目番号は入力不可に変更する。
				this.KomokuBangoClear(rowIndex);
				this.KomokuBangoReadOnly(false, rowIndex);
			}
			else
			{
				this.KomokuBangoReadOnly(true, rowIndex);
			}

		}
		private void SetReadOnlyForHukusuJotoKomokuBangoRiyoushaHokan1_Shinai()
		{
            for (int i = 1; i <= 7; i++)
            {
                this.SetReadOnlyForHukusuJotoKomokuBangoRiyoushaHokan1_Shinai(i);
            }
		}

		private void SetReadOnlyForHukusuJotoKomokuBangoRiyoushaHokan2_Suru(int rowIndex)
		{
            // Group 2 of the fourth type locks the JOTOSAKI 番号 and 名 rows within rows 9 to 15.
            if (this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOFUKUSUKOMOKUCODE_JOTOSAKI_RIYOUSHA_BANGO) ||
               this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOFUKUSUKOMOKUCODE_JOTOSAKI_NAME))
			{
				// 利用者情報補完（指定口座情報）自動入力有無＝自動設定する場合、利用者情報（利用者番号、利用者名）の項目番号を入力不可にする。
				this.KomokuBangoClear(rowIndex);
				this.KomokuBangoReadOnly(false, rowIndex);
			}
			else
			{
				this.KomokuBangoReadOnly(true, rowIndex);
			}
		}
		private void SetReadOnlyForHukusuJotoKomokuBangoRiyoushaHokan2_Suru()
		{
            // Rows 9 to 15 inclusive, because row 8 of this type is the fixed-value key row
            // checked by SetReadOnlyForKoteichi.
            for (int i = 9; i <= 15; i++)
            {
                this.SetReadOnlyForHukusuJotoKomokuBangoRiyoushaHokan2_Suru(i);
            }
		}

		private void SetReadOnlyForHukusuJotoKomokuBangoRiyoushaHokan2_Suru_BankInfo(int rowIndex)
		{
			// 利用者番号、利用者名、利用者ID
            if (this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOFUKUSUKOMOKUCODE_JOTOSAKI_RIYOUSHA_BANGO) ||
               this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOFUKUSUKOMOKUCODE_JOTOSAKI_NAME) ||
               this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOFUKUSUKOMOKUCODE_JOTOSAKI_RIYOUSHA_ID))
			{
                this.KomokuBangoClear(rowIndex);
                this.KomokuBangoReadOnly(false, rowIndex);
			}
			else
			{
				this.KomokuBangoReadOnly(true, rowIndex);
			}
		}
		private void SetReadOnlyForHukusuJotoKomokuBangoRiyoushaHokan2_Suru_BankInfo()
		{
            // BankInfo set over the same shifted range, 9 to 15.
            for (int i = 9; i <= 15; i++)
            {
                this.SetReadOnlyForHukusuJotoKomokuBangoRiyoushaHokan2_Suru_BankInfo(i);
            }
		}

		private void SetReadOnlyForHukusuJotoKomokuBangoRiyoushaHokan2_Suru_RiyoushaId(int rowIndex)
		{
			// 利用者番号、利用者名、銀行コード、支店コード、口座種別、口座番号
            if (this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOFUKUSUKOMOKUCODE_JOTOSAKI_RIYOUSHA_BANGO) ||
               this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOFUKUSUKOMOKUCODE_JOTOSAKI_NAME) ||
               this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOFUKUSUKOMOKUCODE_JOTOSAKI_BANK_CODE) ||
               this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOFUKUSUKOMOKUCODE_JOTOSAKI_SITEN_CODE) ||
               this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOFUKUSUKOMOKUCODE_JOTOSAKI_KOUZA_SHUBETU) ||
               this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOFUKUSUKOMOKUCODE_JOTOSAKI_KOUZA_BANGO))
			{
                this.KomokuBangoClear(rowIndex);
                this.KomokuBangoReadOnly(false, rowIndex);
			}
			else
			{
				this.KomokuBangoReadOnly(true, rowIndex);
			}
		}
		private void SetReadOnlyForHukusuJotoKomokuBangoRiyoushaHokan2_Suru_RiyoushaId()
		{
            // Six-code lock set over rows 9 to 15.
            for (int i = 9; i <= 15; i++)
            {
                this.SetReadOnlyForHukusuJotoKomokuBangoRiyoushaHokan2_Suru_RiyoushaId(i);
            }
		}

		private void SetReadOnlyForHukusuJotoKomokuBangoRiyoushaHokan2_Shinai(int rowIndex)
		{
            // With "しない", only the JOTOSAKI ID row among rows 9 to 15 is cleared and locked.
            if (this.pAssistDataGridView1[Komokuchi.Index, rowIndex].Value.Equals(KomokuCode.JYOTOFUKUSUKOMOKUCODE_JOTOSAKI_RIYOUSHA_ID))
			{
				// 譲渡先利用者IDの項目番号は入力不可に変更する。
				this.KomokuBangoClear(rowIndex);
				this.KomokuBangoReadOnly(false, rowIndex);
			}
			else
			{
				this.KomokuBangoReadOnly(true, rowIndex);
			}

		}
		private void SetReadOnlyForHukusuJotoKomokuBangoRiyoushaHokan2_Shinai()
		{
            // Rows 9 to 15, so switching to "しない" unlocks every group-2 row of this type except
            // the ID row.
            for (int i = 9; i <= 15; i++)
            {
                this.SetReadOnlyForHukusuJotoKomokuBangoRiyoushaHokan2_Shinai(i);
            }
        }

		/// <summary>
		/// 項目番号の入力可否を設定します。
		/// </summary>
		/// <param name="readOnlyChanged">入力可の場合はtrue,入力不可の場合はfalse</param>
        /// <param name="rowIndex">行番号</param>
		private void KomokuBangoReadOnly(bool readOnlyChanged, int rowIndex)
		{
			// The flag is the inverse of ReadOnly: true makes column 1 of the row editable on
			// white, and false makes it read-only on the system Control colour. Column index 1 is
			// written directly here, while the callers read 項目番号 values through
			// komokuBangoDataGridViewTextBoxColumn1.Index.
			if (readOnlyChanged)
			{
				this.pAssistDataGridView1[1, rowIndex].ReadOnly = false;
				this.pAssistDataGridView1[1, rowIndex].Style.BackColor = Color.FromArgb(255, 255, 255);
			}
			else if(!readOnlyChanged)
			{
				this.pAssistDataGridView1[1, rowIndex].ReadOnly = true;
				this.pAssistDataGridView1[1, rowIndex].Style.BackColor = SystemColors.Control;
			}
		}

		/// <summary>
		/// 項目番号をクリアします。
		/// </summary>
        /// <param name="rowIndex">行番号</param>
		private void KomokuBangoClear(int rowIndex)
		{
			// 項目番号をクリアする。
			this.pAssistDataGridView1[1, rowIndex].Value = string.Empty;
		}

	#endregion

		/// <summary> 値が変更された時に行う処理。項目番号及び固定値の入力可否を再設定する。 </summary>
		private void changeDataGridViewCellStatus(object sender, System.EventArgs e)
		{
			// Runs both group evaluations and then the fixed-value rule. Each callee branches on
			// the format type itself, so this method needs no type check. sender and e are
			// forwarded, but none of the callees reads them.
			this.RiyoshaJohoHokanUmu1RadioButton_CheckedChanged(sender, e);
			this.RiyoshaJohoHokanUmu2RadioButton_CheckedChanged(sender, e);

			// Runs last. The group helpers only touch column 1 and this one only touches column 2,
			// so the two never overwrite each other's cells.
			this.SetReadOnlyForKoteichi();
		}

		/// <summary> 先頭のセルにカーソルを移動する。 </summary>
		private void moveCurrentCellToDefault(object sender, System.EventArgs e)
		{
			// Hooked after changeDataGridViewCellStatus on the three "する" buttons' CheckedChanged,
			// so the cursor moves only after the new lock pattern has been applied.
			this.pAssistDataGridView1.CurrentCell = this.pAssistDataGridView1[0, 0];
		}
	}
}
