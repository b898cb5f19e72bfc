/*
 * Lets the user pick one in-house account from a CSV file at a fixed path under the common
 * application data folder, and hands it back through ViewData. Load fills the account-type search
 * combo, builds the path, and runs worker E01 only when the file exists. On success the returned
 * DataList becomes shanaiKozaList, the full set of rows; otherwise the grid shows the empty list.
 * Search validates with worker E02, then shows a filtered copy of that full list, so every search
 * filters from all rows. Select copies the current row's six fields into ViewData and closes with
 * OK.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Terasoluna.Windows.Forms.Events;
using Terasoluna.Windows.Forms.FormForward;
using Terasoluna.Windows.ViewModel.Validation;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.B01.Common;
using App.Transactions.Dto;
using V03.ELDAREX.FR.B01.ViewData;
using V03.ELDAREX.FR.Controls;
using V03.ELDAREX.FR.Controls.Utils;

namespace V03.ELDAREX.FR.B01.View
{
    /// <summary>
    /// 社内口座選択画面（社内口座情報から請求者の口座を選択する）
    /// </summary>
    [ScreenId("V03_B01_G210View")]
    public partial class B01_G210View : PAssistForm
    {
        /// <summary>
        /// システム設定クラスを格納する
        /// </summary>
        private static readonly SettingsAdapter _settingsAdapter = SettingsAdapter.GetInstance();

        /// <summary>
        /// アプリ設定クラスを格納する
        /// </summary>
        private static readonly AppSettingsAdapter _appSettingsAdapter = AppSettingsAdapter.GetInstance();

        /// <summary>
        /// 読み込んだ社内口座情報（全件）
        /// </summary>
        private List<ShanaiKozaJoho> shanaiKozaList = new List<ShanaiKozaJoho>();

        /// <summary>
        /// 画面データを取得・設定します。
        /// </summary>
        public B01_G210ViewData ViewData { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public B01_G210View()
        {
            this.InitializeComponent();

            this.ViewData = ValidatableViewDataManager.CreateViewData<B01_G210ViewData>();

            // 右クリックメニュー削除
            ControlUtils.ClearControlContextMenu(this);

            // アイコン設定
            this.Icon = Properties.Resources.PackageAssist;
        }

        /// <summary>
        /// 画面ロード時の処理（社内口座情報CSVを読み込み一覧に表示する）
        /// </summary>
        /// <param name="sender">イベント・ソース。</param>
        /// <param name="e">イベント・データ。</param>
        private void B01_G210View_Load(object sender, EventArgs e)
        {
            //口座種別区分が「2：3種類」の時のみ「別段」を選択可能
            if (_settingsAdapter.Data.KouzaShubetsuKubun)
            {
                this.searchKouzaShubetsuComboBox.SetComboItems(B01Util.COMBO_EMPTY, B01Util.COMBO_FUTSUU, B01Util.COMBO_TOUZA, B01Util.COMBO_BETSUDAN);
            }
            else
            {
                this.searchKouzaShubetsuComboBox.SetComboItems(B01Util.COMBO_EMPTY, B01Util.COMBO_FUTSUU, B01Util.COMBO_TOUZA);
            }

            this.b01G210ViewDataBindingSource.DataSource = this.ViewData;

            // 社内口座情報CSVファイルのパス
            this.ViewData.FilePathText = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                _appSettingsAdapter.Data.DirName), _appSettingsAdapter.Data.ShanaikouzaCsvFileName_Ver3);

            // 社内口座情報CSVファイルがある場合は読み込む
            if (File.Exists(this.ViewData.FilePathText))
            {
                // A missing file skips the worker, leaving the empty list created with the field.
                EventProcessResult result = this.b01_G210_E01EventProcessWorker.RunWorker();
                if (result.IsSuccess)
                {
                    // A failed read also keeps that empty list, so the grid shows no rows and no
                    // error is raised here.
                    this.shanaiKozaList = ((ShanaiKozaReadOutputDto)result.BizLogicResult).DataList;
                }
            }
            // The full list is bound directly; later searches bind new lists and never change
            // shanaiKozaList.
            this.dataGridView1.DataSource = this.shanaiKozaList;
        }

        /// <summary>
        /// 検索ボタンクリック時の処理（入力した条件に合う口座だけを表示する）
        /// </summary>
        /// <param name="sender">イベント・ソース。</param>
        /// <param name="e">イベント・データ。</param>
        private void searchButton_Click(object sender, EventArgs e)
        {
            // 入力チェック
            if (!this.b01_G210_E02EventProcessWorker.RunWorker().IsSuccess)
            {
                return;
            }

            // ToList creates a new list for each search, so the full list stays intact. All
            // conditions must hold together; for example, BankCode "01" with every other condition
            // empty keeps each row whose BankCode contains "01".
            this.dataGridView1.DataSource = this.shanaiKozaList.Where(joho =>
                IsMatch(joho.RiyoushaBangou, this.ViewData.SearchRiyoushaBangou) &&
                IsMatch(joho.RiyoushaKana, this.ViewData.SearchRiyoushaKana) &&
                IsMatch(joho.BankCode, this.ViewData.SearchBankCode) &&
                IsMatch(joho.ShitenCode, this.ViewData.SearchShitenCode) &&
                IsMatch(joho.KouzaShubetsu, this.ViewData.SearchKouzaShubetsu) &&
                IsMatch(joho.KouzaBangou, this.ViewData.SearchKouzaBangou)).ToList();
        }

        /// <summary>
        /// 検索条件が空か、値が条件を含む場合に true
        /// </summary>
        /// <param name="value">値</param>
        /// <param name="condition">検索条件</param>
        private static bool IsMatch(string value, string condition)
        {
            // Contains is an ordinal substring test, so "12" matches "0123". An empty or null
            // condition matches even a null value, while a null value fails any non-empty
            // condition.
            return string.IsNullOrEmpty(condition) || (value != null && value.Contains(condition));
        }

        /// <summary>
        /// 選択ボタンクリック時の処理（選択した口座を呼出元に返す）
        /// </summary>
        /// <param name="sender">イベント・ソース。</param>
        /// <param name="e">イベント・データ。</param>
        private void selectButton_Click(object sender, EventArgs e)
        {
            // With no current row, or a row bound to something other than ShanaiKozaJoho, joho is
            // null and the click is ignored.
            ShanaiKozaJoho joho = this.dataGridView1.CurrentRow == null ? null : this.dataGridView1.CurrentRow.DataBoundItem as ShanaiKozaJoho;
            if (joho == null)
            {
                return;
            }

            // The fields are copied into ViewData, which stays reachable through the public
            // property after the form closes.
            this.ViewData.RiyoushaBangou = joho.RiyoushaBangou;
            this.ViewData.RiyoushaKana = joho.RiyoushaKana;
            this.ViewData.BankCode = joho.BankCode;
            this.ViewData.ShitenCode = joho.ShitenCode;
            this.ViewData.KouzaShubetsu = joho.KouzaShubetsu;
            this.ViewData.KouzaBangou = joho.KouzaBangou;

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// キャンセルボタンクリック時の処理
        /// </summary>
        /// <param name="sender">イベント・ソース。</param>
        /// <param name="e">イベント・データ。</param>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
