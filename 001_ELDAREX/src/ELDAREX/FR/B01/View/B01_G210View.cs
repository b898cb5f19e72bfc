/*
 * Lets the user pick one in-house account from a CSV kept under the common application data
 * folder. On load, the E01 worker reads the file once into shanaiKozaList. Every later display,
 * including after a search, filters that in-memory list through ShowList instead of reading the
 * file again. Choosing a row copies its six fields into ViewData and closes with OK, while the
 * back button closes with Cancel.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Terasoluna.Windows.Forms.Events;
using Terasoluna.Windows.Forms.FormForward;
using Terasoluna.Windows.ViewModel.Validation;
using ELDAREX.FR.Accounts.Dto;
using ELDAREX.FR.B01.Common;
using ELDAREX.FR.B01.ViewData;
using ELDAREX.FR.Common.Settings;
using ELDAREX.FR.Controls;
using ELDAREX.FR.Controls.Utils;
using ELDAREX.FR.Properties;

namespace ELDAREX.FR.B01.View
{
    /// <summary>
    /// 社内口座選択画面
    /// 社内口座情報（社内口座管理で登録したCSV）から1件を選択して呼出元に返します。
    /// </summary>
    [ScreenId("B01_G210View")]
    public partial class B01_G210View : PAssistForm
    {
        /// <summary>
        /// 画面情報
        /// </summary>
        public B01_G210ViewData ViewData { get; set; }

        /// <summary>
        /// 読み込んだ社内口座情報
        /// </summary>
        private List<ShanaiKozaJoho> shanaiKozaList = new List<ShanaiKozaJoho>();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public B01_G210View()
        {
            // コンポーネント初期化
            this.InitializeComponent();

            // 画面情報を作成
            this.ViewData = ValidatableViewDataManager.CreateViewData<B01_G210ViewData>();

            // 選択系コントロールの右クリックメニュー削除
            ControlUtils.ClearControlContextMenu(this);

            // アイコン表示
            this.Icon = Resources.PackageAssist;
        }

        /// <summary>
        /// FormLoadイベント：社内口座情報を読み込んで一覧に表示する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void B01_G210View_Load(object sender, EventArgs e)
        {
            // 口座種別（検索条件）ドロップダウンリスト
            this.searchKouzaShubetsu.SetComboItems(B01Util.COMBO_EMPTY, B01Util.COMBO_FUTSUU, B01Util.COMBO_TOUZA, B01Util.COMBO_BETSUDAN);

            this.b01G210ViewDataBindingSource.DataSource = this.ViewData;

            // 社内口座情報ファイル
            this.ViewData.FilePathText = Path.Combine(
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), AppSettingsAdapter.GetInstance().Data.DirName),
                AppSettingsAdapter.GetInstance().Data.ShanaikouzaCsvFileName);

            // When the file is missing, or the E01 worker fails, shanaiKozaList stays empty and
            // ShowList shows an empty grid rather than an error.
            if (File.Exists(this.ViewData.FilePathText))
            {
                EventProcessResult result = this.event_B01G210E01.RunWorker();
                if (result.IsSuccess)
                {
                    // BizLogicResult is cast to B01G200E02OutputDto, and its DataList replaces the
                    // whole list.
                    this.shanaiKozaList = ((B01G200E02OutputDto)result.BizLogicResult).DataList;
                }
            }
            this.ShowList();
        }

        /// <summary>
        /// 検索ボタン押下時のイベント：検索条件に合う社内口座を表示する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void kensakuButton_Click(object sender, EventArgs e)
        {
            // 検索条件のチェック
            if (this.event_B01G210E02.RunWorker().IsSuccess)
            {
                // ShowList runs only when the E02 check succeeds, so after a failed check the grid
                // keeps its previous rows.
                this.ShowList();
            }
        }

        /// <summary>
        /// 選択ボタン押下時のイベント：選択した社内口座を返して閉じる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sentakuButton_Click(object sender, EventArgs e)
        {
            // With no current row, for example on an empty list, nothing is returned and the
            // dialog stays open.
            if (this.dataGridView1.CurrentRow == null)
            {
                return;
            }
            ShanaiKozaJoho joho = (ShanaiKozaJoho)this.dataGridView1.CurrentRow.DataBoundItem;
            this.ViewData.RiyoushaMei = joho.RiyoushaMei;
            this.ViewData.RiyoushaKana = joho.RiyoushaKana;
            this.ViewData.BankCode = joho.BankCode;
            this.ViewData.ShitenCode = joho.ShitenCode;
            this.ViewData.KouzaShubetsu = joho.KouzaShubetsu;
            this.ViewData.KouzaBangou = joho.KouzaBangou;

            // DialogResult is set before Close, so the caller sees OK while the ViewData fields
            // above hold the chosen account.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 一覧の行ダブルクリック時のイベント：その行を選択する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the column header, so double-clicking a header does not select
            // anything.
            if (e.RowIndex >= 0)
            {
                this.sentakuButton_Click(sender, e);
            }
        }

        /// <summary>
        /// 戻るボタン押下時のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void modoruButton_Click(object sender, EventArgs e)
        {
            // Cancel is set explicitly, so the caller can tell this close apart from a selection.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// 検索条件に合う社内口座を一覧に表示する
        /// </summary>
        private void ShowList()
        {
            // FindAll builds a new list on every call, so the grid's data source is replaced
            // rather than changed in place. A row is shown only when all six conditions match.
            this.dataGridView1.DataSource = this.shanaiKozaList.FindAll(joho =>
                Matches(joho.RiyoushaMei, this.ViewData.SearchRiyoushaMei)
                && Matches(joho.RiyoushaKana, this.ViewData.SearchRiyoushaKana)
                && Matches(joho.BankCode, this.ViewData.SearchBankCode)
                && Matches(joho.ShitenCode, this.ViewData.SearchShitenCode)
                && Matches(joho.KouzaShubetsu, this.ViewData.SearchKouzaShubetsu)
                && Matches(joho.KouzaBangou, this.ViewData.SearchKouzaBangou));
        }

        /// <summary>
        /// 値が検索条件（空の場合は条件なし）を含むか
        /// </summary>
        private static bool Matches(string value, string condition)
        {
            // Contains is ordinal, is case-sensitive and matches any part of the value. Example:
            // condition "12" matches "0012345" but not "0102". A null value counts as empty, so it
            // passes only when its condition is empty too.
            return string.IsNullOrEmpty(condition) || (value ?? string.Empty).Contains(condition);
        }
    }
}
