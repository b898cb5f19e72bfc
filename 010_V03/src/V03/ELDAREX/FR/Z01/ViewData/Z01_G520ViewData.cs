/*
 * Holds the inputs of the screen that registers and updates a CSV format, with header item rows in
 * FormatJohoList1 and data item rows in FormatJohoList2. The RulesetMapping attributes run each
 * row's NS01 rules when the root is validated with RS01. The root's self-validation stamps the
 * record kind onto every row so that each row can pick a duplicate set. Two static hash sets,
 * shared by all instances in the process, collect the item numbers seen in one validation pass.
 * They must be cleared before each pass, or numbers from the previous pass count as duplicates.
 */
using System.Collections.Generic;

using Terasoluna.Windows.ViewModel.Validation;
using Terasoluna.Validation.Validators;
using Terasoluna.Utilities;
using Terasoluna.BizLogic;
using Terasoluna.ExceptionHandling;
using V03.ELDAREX.FR.Common.Messages;
using VALNOLIX.ELDAREX.FR.Common.Code;

using V03.ELDAREX.FR.ViewModel.Validation;
using System.ComponentModel;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace V03.ELDAREX.FR.Z01.ViewData
{
    /// <summary>
    /// Z01_G520CSVフォーマット情報登録更新画面｢ViewData｣
    /// </summary>
    [DefaultRuleset("RS01")]
    [RulesetMapping("RS01", "NS01", "FormatJohoList1[]")]
    [RulesetMapping("RS01", "NS01", "FormatJohoList2[]")]
    [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.HasSelfValidation()]
    public class Z01_G520ViewData : ValidatableRootViewData
    {

        /// <summary>
        /// フォーマットNo
        /// </summary>
        public virtual string FormatNo { set; get; }
        /// <summary>
        /// フォーマット名
        /// </summary>
        [DisplayName("フォーマット名")]
        public virtual string FormatName { set; get; }
        /// <summary>
        /// ヘッダレコード情報
        /// </summary>
        public virtual string HeaderRecordUmu { set; get; }
        /// <summary>
        /// 一覧表示で使用するヘッダレコード情報
        /// </summary>
        /// <remarks>
        ///  一覧と選択時に「そう」と取得するプロパティが被ってしまい、
        ///  一覧表示用先で修正しても選択時のComboBoxに反映されたままになっていたため、
        ///  一覧表示用のプロパティを追加
        /// </remarks>
        [DisplayName("ヘッダレコード有無")]
        public virtual string ViewHeaderRecordUmu { set; get; }
        /// <summary>
        /// CSV作成ファイル種別
        /// </summary>
        public virtual string CSVFormatFileSyubetsuCode { set; get; }
        /// <summary>
        /// 対象ファイル
        /// </summary>
        public virtual string TaisyouFile { set; get; }
        /// <summary>
        /// 対象ファイル
        /// </summary>
        [DisplayName("対象ファイル")]
        public virtual string ViewTaisyouFile { set; get; }

        /// <summary>
        /// 利用者情報補完有無1
        /// </summary>
        [DisplayName("利用者情報補完有無1")]

        [Terasoluna.Validation.Validators.Required(Ruleset = "RS01", Tag = "利用者情報補完有無1")]
        public virtual string RiyoushajohoHokanUmu1 { set; get; }
        
        /// <summary>
        /// 利用者情報補完有無2
        /// </summary>
        [DisplayName("利用者情報補完有無2")]

        [Terasoluna.Validation.Validators.Required(Ruleset = "RS01", Tag = "利用者情報補完有無2")]
        public virtual string RiyoushajohoHokanUmu2 { set; get; }

        /// <summary>
        /// 項目情報（ヘッダレコード）
        /// </summary>
        public virtual PAssistValidatableNestedViewDataList<Z01_G520NestedViewData> FormatJohoList1
        {
            set;
            get;
        }

        /// <summary>
        /// 項目情報（データレコード）
        /// </summary>
        public virtual PAssistValidatableNestedViewDataList<Z01_G520NestedViewData> FormatJohoList2
        {
            set;
            get;
        }

        /// <summary>
        /// 利用者情報補完有無初期化制御
        /// </summary>
        public virtual string isHosyozuihanUmuNullSet { set; get; }

        #region メソッド
        /// <summary>
        /// 項目番号重複チェック
        /// </summary>
        /// <param name="results">Terasoluna標準実装</param>
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.SelfValidation(Ruleset = "RS01")]
        public void KomokuBangoValidator(Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults results)
        {
            // Despite its name, this method never adds to results. It only prepares the rows, so
            // that each nested KomokuBangoValidator knows which hash set to use.
            string kubun;
            //1:ヘッダレコードの区分設定
            kubun = CommonCode.CSVDATAKBN_HEADER_RECORD;
            // Both lists must be non-null when RS01 runs, because a foreach over a null list
            // throws a NullReferenceException.
            foreach (Z01_G520NestedViewData nestedViewData in FormatJohoList1)
            {
                // Every header row gets the header code, which the nested validator compares
                // against to choose KomokuBangoHashSetHeader.
                nestedViewData.kubun = kubun;
            }
            //2:データレコードの区分設定
            kubun = CommonCode.CSVDATAKBN_DATA_RECORD;
            // Every data row gets the data code. Any kubun that is not the header code sends the
            // row to KomokuBangoHashSetData.
            foreach (Z01_G520NestedViewData nestedViewData in FormatJohoList2)
            {
                nestedViewData.kubun = kubun;
            }
        }
        
        //項目番号の重複チェック用ハッシュセット
        public static System.Collections.Generic.HashSet<string> KomokuBangoHashSetHeader = new System.Collections.Generic.HashSet<string>();
        /// <summary>
        /// Both sets are public, static and not readonly, so any code can replace them or set them
        /// to null. The methods below check for null before use.
        /// </summary>
        public static System.Collections.Generic.HashSet<string> KomokuBangoHashSetData = new System.Collections.Generic.HashSet<string>();
        /// <summary>
        /// 項目番号重複チェック用ハッシュセットの作成
        /// </summary>
        public static void CreateKomokuBangoHashSet()
        {
            // Allocates a set only when it is null. An existing set keeps its contents, so this
            // method does not reset a pass; ClearKomokuBangoHashSet does that.
            if (KomokuBangoHashSetHeader == null)
            {
                KomokuBangoHashSetHeader = new System.Collections.Generic.HashSet<string>();
            }
            if (KomokuBangoHashSetData == null)
            {
                KomokuBangoHashSetData = new System.Collections.Generic.HashSet<string>();
            }
        }
        /// <summary>
        /// 項目番号重複チェック用ハッシュセットのクリアー
        /// </summary>
        public static void ClearKomokuBangoHashSet()
        {
            // If the header set is null, the exception is thrown before the data set is touched,
            // so the data set is also left uncleared.
            if (KomokuBangoHashSetHeader != null)
            {
                KomokuBangoHashSetHeader.Clear();
            }
            else
            {
                // ビジネスロジック例外
                throw new BizLogicException(
                    "BizLogicFailure",
                    null,
                    new List<ErrorInfo>() {
                            new ErrorInfo("E0001", null, ErrorMessages.E0001, null)} //Common_ハッシュセットデータなし
                    );
            }
            // When the header set was cleared but the data set is null, the method throws after
            // that partial clear.
            if (KomokuBangoHashSetData != null)
            {
                KomokuBangoHashSetData.Clear();
            }
            else
            {
                // ビジネスロジック例外
                throw new BizLogicException(
                    "BizLogicFailure",
                    null,
                    new List<ErrorInfo>() {
                            new ErrorInfo("E0001", null, ErrorMessages.E0001, null)} //Common_ハッシュセットデータなし
                    );
            }
        }
        /// <summary>
        /// 項目番号重複チェック用ハッシュセットに項目番号を追加
        /// </summary>
        /// <param name="key">項目番号</param>
        /// <returns></returns>
        public static bool AddKomokuBangoHashSetHeader(string key)
        {
            bool chk = false;
            // Throws BizLogicException E0001 instead of creating the set; CreateKomokuBangoHashSet
            // must have run after any null assignment.
            if (KomokuBangoHashSetHeader != null)
            {
                // HashSet.Add gives true for a new number and false for one already present in
                // this pass, and the nested validator turns false into warning W0068.
                chk = KomokuBangoHashSetHeader.Add(key);
            }
            else
            {
                // ビジネスロジック例外
                throw new BizLogicException(
                    "BizLogicFailure",
                    null,
                    new List<ErrorInfo>() {
                            new ErrorInfo("E0001", null, ErrorMessages.E0001, null)} //Common_ハッシュセットデータなし                            
                   );
            }
            return chk;
        }
        /// <summary>
        /// Data-row counterpart of the header method. Because the two sets are separate, the same
        /// number, for example "1", is accepted once among header rows and once among data rows.
        /// </summary>
        public static bool AddKomokuBangoHashSetData(string key)
        {
            bool chk = false;
            if (KomokuBangoHashSetData != null)
            {
                // Returns false for a repeated data-row number, and the set keeps its first
                // occurrence until ClearKomokuBangoHashSet runs.
                chk = KomokuBangoHashSetData.Add(key);
            }
            else
            {
                // ビジネスロジック例外
                throw new BizLogicException(
                    "BizLogicFailure",
                    null,
                    new List<ErrorInfo>() {
                            new ErrorInfo("E0001", null, ErrorMessages.E0001, null)} //Common_ハッシュセットデータなし                            
                   );
            }
            return chk;
        }
        #endregion

    }
}
