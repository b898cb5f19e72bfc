/*
 * Runs the output CSV format detail screen for formats that have a header record. Load binds the
 * view data and runs the read event. On failure it closes at once; otherwise it binds the four
 * format lists and fills the display-only header and file-type texts. Save requires at least one
 * item number, clears the shared item-number set, runs the save event and closes with OK on
 * success. The closeCheck flag lets these two closes skip the confirmation that FormClosing asks
 * for on any other close.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Terasoluna.Windows.Forms.Events;
using Terasoluna.Windows.Forms.MessageNotification;
using Terasoluna.Windows.ViewModel.Validation;
using VALNOLIX.ELDAREX.FR.Common.Code;
using V03.ELDAREX.FR.Common.Messages;
using V03.ELDAREX.FR.Controls;
using V03.ELDAREX.FR.Controls.Utils;
using V03.ELDAREX.FR.Z01.ViewData;
using V03.ELDAREX.FR.Z01.ViewData.Common;

namespace V03.ELDAREX.FR.Z01.View
{
    /// <summary>
    /// 出力CSVフォーマット詳細設定画面（ヘッダレコード有）
    /// </summary>
    public partial class Z01_G620View : PAssistForm
    {
        /// <summary>
        /// 画面ビューデータを取得、設定します。
        /// </summary>
        public Z01_G620ViewData ViewData { get; set; }

        /// <summary>
        /// 確認なしで画面を閉じるかどうか
        /// </summary>
        private bool closeCheck;

        /// <summary>
        /// 出力CSVフォーマット詳細設定画面のコンストラクタ
        /// </summary>
        public Z01_G620View()
        {
            InitializeComponent();

            // ViewData作成
            this.ViewData = ValidatableViewDataManager.CreateViewData<Z01_G620ViewData>();

            ControlUtils.ClearControlContextMenu(this);

            //画面ロゴの設定
            this.Icon = Properties.Resources.PackageAssist;
        }

        /// <summary>
        /// フォームロード時の初期表示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Z01_G620View_Load(object sender, EventArgs e)
        {
            // The view data is bound before the event runs, while the four list sources are bound
            // only after the event succeeds.
            this.z01G620ViewDataBindingSource.DataSource = this.ViewData;

            // ビジネスロジックを呼出して画面項目を表示します。
            EventProcessResult result = eventProcessWorker_Z01G620E01.RunWorker();
            // On failure, closeCheck is set before Close so FormClosing asks nothing, and the
            // return skips the list binding.
            if (!result.IsSuccess)
            {
                closeCheck = true;
                this.DialogResult = DialogResult.Cancel;
                this.Close();
                return;
            }
            // 読み込んだフォーマット情報を一覧に表示
            this.formatJohoList1BindingSource.DataSource = this.ViewData.FormatJohoList1;
            this.formatJohoList2BindingSource.DataSource = this.ViewData.FormatJohoList2;
            this.formatJohoList3BindingSource.DataSource = this.ViewData.FormatJohoList3;
            this.formatJohoList4BindingSource.DataSource = this.ViewData.FormatJohoList4;
            // ヘッダ有無、対象ファイルの表示
            this.ViewData.ViewHeaderRecordUmu = CommonCodeUtils.GetHeaderRecordUmu(this.ViewData.HeaderRecordUmu, string.Empty);
            // Both display texts are derived from the code fields, with string.Empty passed to
            // each helper as the fallback.
            this.ViewData.TaisyouFile = CommonCodeUtils.GetCSVFormatName(this.ViewData.CSVFormatFileSyubetsuCode, string.Empty);

            //利用者情報保管有無ラジオボタン「自動設定しない」チェック
            this.riyoshaJohoHokanUmu1ElseRadioButton.Checked = !this.riyoshaJohoHokanUmu1RadioButton.Checked;
            // Each "else" button is set opposite to its partner, so exactly one button of each
            // pair is checked after load.
            this.riyoshaJohoHokanUmu2ElseRadioButton.Checked = !this.riyoshaJohoHokanUmu2RadioButton.Checked;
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
            // All four lists are scanned without an early break, and the flag becomes true if any
            // row has a non-empty komokuBango. Example: if every row is blank, the flag stays
            // false, W0066 is shown, and nothing is saved or cleared.
            foreach (IEnumerable<CSVFormatNestedViewData> formatJohoList in new IEnumerable<CSVFormatNestedViewData>[] {
                this.ViewData.FormatJohoList1, this.ViewData.FormatJohoList2, this.ViewData.FormatJohoList3, this.ViewData.FormatJohoList4 })
            {
                foreach (CSVFormatNestedViewData formatJoho in formatJohoList)
                {
                    if (!string.IsNullOrEmpty(formatJoho.komokuBango))
                    {
                        komokuBango = true;
                    }
                }
            }

            if (!komokuBango)
            {
                MessageNotifier.ShowErrorMessage(this, WarnMessages.W0066);
                return;
            }

            // 一時領域をクリア
            Z01_G620ViewData.ClearKomokuBangoHashSet();

            // ビジネスロジックを呼出して画面項目入力値を保存を行います。
            EventProcessResult result = eventProcessWorker_Z01G620E03.RunWorker();
            // The shared item-number set is cleared before the event and again after it, whether
            // or not the event succeeded, so a later save starts with an empty set.
            if (result.IsSuccess)
            {
                // 保存完了時、保存済メッセージを表示し、確定押下
                MessageNotifier.ShowInformationMessage(this, InfoMessgaes.I0015);
                // Set before Close so FormClosing skips the confirmation. DialogResult OK tells
                // the caller that the save finished.
                closeCheck = true;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }

            // 一時領域をクリア
            Z01_G620ViewData.ClearKomokuBangoHashSet();
        }

        /// <summary>
        /// キャンセルボタン押下時のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            // Goes through FormClosing, so the user is asked to confirm. The same happens when the
            // window's close box is used.
            this.Close();
        }

        /// <summary>
        /// 画面クローズ時のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Z01_G620View_FormClosing(object sender, FormClosingEventArgs e)
        {
            //無条件クローズでない場合
            if (closeCheck == false)
            {
                // Declining sets e.Cancel, and the form stays open with its edits.
                if (!MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0045))
                {
                    //[キャンセル]押下
                    e.Cancel = true;
                }
            }
        }
    }
}
