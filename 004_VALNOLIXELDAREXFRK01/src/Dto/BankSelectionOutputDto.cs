using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace VALNOLIX.ELDAREX.FR.K01.Dto
{
    public class BankSelectionOutputDto
    {
        /// <summary>
        /// 設定ファイル作成フラグ
        /// </summary>
        public bool SetteiFileSakuseiFlag { get; set; }

        /// <summary>
        /// CSVフォーマットファイル作成フラグ
        /// </summary>
        public bool CsvFormatFileSakuseiFlag { get; set; }

        /// <summary>
        /// 社内口座管理上限超過フラグ
        /// </summary>
        public bool ShanaiKouzaKanriJyogenChokaFlag { get; set; }

        /// <summary>
        /// バージョン3管理上限超過フラグ
        /// </summary>
        public bool ShanaiKouzaKanriJyogenChokaFlag_Ver3 { get; set; }

        /// <summary>
        /// バージョン1金融機関コードリスト
        /// </summary>
        public List<String> ver1BankCdList { get; set; }

        /// <summary>
        /// バージョン2金融機関コードリスト
        /// </summary>
        public List<String> ver2BankCdList { get; set; }

        /// <summary>
        /// バージョン3金融機関コードリスト
        /// </summary>
        public List<String> ver3BankCdList { get; set; }
    }
}
