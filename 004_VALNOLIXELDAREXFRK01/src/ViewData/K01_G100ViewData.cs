using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Terasoluna.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System.Windows.Forms;
using Terasoluna.Windows.ViewModel.Validation;
using VALNOLIX.ELDAREX.FR.Common.Messages;

namespace VALNOLIX.ELDAREX.FR.K01.ViewData
{
    /// <summary>
    /// 金融機関選択のViewデータクラスです。
    /// </summary>
    [DefaultRuleset("RS01")]
    [HasSelfValidation]
    public class K01_G100ViewData : ValidatableRootViewData
    {
        /// <summary>
        /// 金融機関コードです。
        /// </summary>
        [DisplayName("金融機関コード")]
        [RequiredValidator(Tag="金融機関コード", Ruleset="RS01")]
        public virtual string BankCd { get; set; }

        /// <summary>
        /// 設定ファイル作成フラグです。
        /// </summary>
        [DisplayName("設定ファイル作成フラグ")]
        public virtual string SetteiFileSakuseiFlag { get; set; }

        /// <summary>
        /// CSVフォーマットファイル作成フラグです。
        /// </summary>
        [DisplayName("CSVフォーマットファイル作成フラグ")]
        public virtual string CsvFormatFileSakuseiFlag { get; set; }

        /// <summary>
        /// 社内口座管理上限超過フラグです。
        /// </summary>
        [DisplayName("社内口座管理上限超過フラグ")]
        public virtual string ShanaiKouzaKanriJyogenChokaFlag { get; set; }

        /// <summary>
        /// バージョン1金融機関コードリストです。
        /// </summary>
        public List<string> ver1BankCdList = new List<string>();

        /// <summary>
        /// バージョン2金融機関コードリストです。
        /// </summary>
        public List<string> ver2BankCdList = new List<string>();

        /// <summary>
        /// バージョン3金融機関コードリストです。
        /// </summary>
        public List<string> ver3BankCdList = new List<string>();


    }

}
