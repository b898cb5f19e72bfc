namespace VALNOLIX.ELDAREX.FR.Common.Settings
{
    /// <summary>
    /// 規約等設定データ
    /// </summary>
    public class AppSettingsData
    {

        /// <summary>
        /// 請求ファイル最大サイズ
        /// </summary>
        public int SeikyuFileMaxSize { get; set; }

        /// <summary>
        /// 請求CSVファイル最大サイズ
        /// </summary>
        public int SeikyuCsvFileMaxSize { get; set; }

        /// <summary>
        /// 取引先CSVファイル最大サイズ
        /// </summary>
        public int TorihikisakiCsvFileMaxSize { get; set; }

        /// <summary>
        /// 取引先CSVファイル最大行数
        /// </summary>
        public int TorihikisakiCsvFileMaxRow { get; set; }

        /// <summary>
        /// 社内口座CSVファイル最大サイズ
        /// </summary>
        public int ShanaikouzaCsvFileMaxSize { get; set; }

        /// <summary>
        /// 社内口座CSVファイル最大行数
        /// </summary>
        public int ShanaikouzaCsvFileMaxRow { get; set; }

        /// <summary>
        /// 請求結果ファイル最大サイズ
        /// </summary>
        public int SeikyuKekkaFileMaxSize { get; set; }

        /// <summary>
        /// 開示結果ファイル最大サイズ
        /// </summary>
        public int KaijiKekkaFileMaxSize { get; set; }

        /// <summary>
        /// 開示結果出力最大行数（債権）
        /// </summary>
        public int KaijiKekkaSaikenMaxRow { get; set; }

        /// <summary>
        /// 通知書ファイル最大サイズ
        /// </summary>
        public int TsuuchiFileMaxSize { get; set; }

        /// <summary>
        /// 通知書出力最大行数
        /// </summary>
        public int TsuuchiShutsuryokuMaxRow { get; set; }

        /// <summary>
        /// 通知書出力シートの最大行数
        /// </summary>
        public int TsuuchiShutsuryokuSheetMaxRow { get; set; }

        /// <summary>
        /// CSV取込項目最大件数
        /// </summary>
        public int CsvYomikomiKomokuMaxNo { get; set; }

        /// <summary>
        /// CSV出力項目最大件数
        /// </summary>
        public int CsvShuturyokuKomokuMaxNo { get; set; }

        /// <summary>
        /// CSVフォーマット設定ファイルに保持できる最大数
        /// </summary>
        public int CsvFormatMaxHojisuu { get; set; }

        /// <summary>
        /// メッセージマスタファイルの保存先フォルダ
        /// </summary>
        public string MessageMasterFileSaveFolder { get; set; }

        /// <summary>
        /// 項目番号マスタファイルの保存先フォルダ
        /// </summary>
        public string KoumokuNumberMasterFileSaveFolder { get; set; }

        /// <summary>
        /// 請求最大行数
        /// </summary>
        public int SeikyuMaxRow { get; set; }

        /// <summary>
        /// 発生債務者請求結果反映一時保存先フォルダ
        /// </summary>
        public string HasseiSaimushaSeikyuKakuninhyoTmpSaveFolder { get; set; }

        /// <summary>
        /// 発生債権者請求結果反映一時保存先フォルダ
        /// </summary>
        public string HasseiSaikenshaSeikyuKakuninhyoTmpSaveFolder { get; set; }

        /// <summary>
        /// 譲渡請求結果反映一時保存先フォルダ
        /// </summary>
        public string JyotoSeikyuKakuninhyoTmpSaveFolder { get; set; }

        /// <summary>
        /// 請求確認結果OK反映一時保存先フォルダ
        /// </summary>
        public string SeikyuKekkaKakuninhyoOKTmpSaveFolder { get; set; }

        /// <summary>
        /// 請求確認結果NG反映一時保存先フォルダ
        /// </summary>
        public string SeikyuKekkaKakuninhyoNGTmpSaveFolder { get; set; }


        /// <summary>
        /// 発生債務者請求結果反映一時保存先フォルダ
        /// </summary>
        public string HasseiSaimushaSeikyuKakuninhyoTmpSaveFolder_Ver2 { get; set; }

        /// <summary>
        /// 発生債権者請求結果反映一時保存先フォルダ
        /// </summary>
        public string HasseiSaikenshaSeikyuKakuninhyoTmpSaveFolder_Ver2 { get; set; }

        /// <summary>
        /// 譲渡請求結果反映一時保存先フォルダ
        /// </summary>
        public string JyotoSeikyuKakuninhyoTmpSaveFolder_Ver2 { get; set; }

        /// <summary>
        /// 譲渡請求集計表結果反映一時保存先フォルダ
        /// </summary>
        public string JyotoSeikyuFukusuKakuninhyoTmpSaveFolder_Ver2 { get; set; }

        /// <summary>
        /// 請求確認結果OK反映一時保存先フォルダ
        /// </summary>
        public string SeikyuKekkaKakuninhyoOKTmpSaveFolder_Ver2 { get; set; }

        /// <summary>
        /// 請求確認結果NG反映一時保存先フォルダ
        /// </summary>
        public string SeikyuKekkaKakuninhyoNGTmpSaveFolder_Ver2 { get; set; }

        /// <summary>
        /// 開示確認結果反映一時保存先フォルダ
        /// </summary>
        public string KaijiKekkaKakuninhyoTmpSaveFolder_Ver2 { get; set; }

        /// <summary>
        /// 通知確認結果反映一時保存先フォルダ
        /// </summary>
        public string TsuuchiKakuninhyoTmpSaveFolder_Ver2 { get; set; }


        /// <summary>
        /// 発生債務者請求結果反映一時保存先フォルダ
        /// </summary>
        public string HasseiSaimushaSeikyuKakuninhyoTmpSaveFolder_Ver3 { get; set; }

        /// <summary>
        /// 発生債権者請求結果反映一時保存先フォルダ
        /// </summary>
        public string HasseiSaikenshaSeikyuKakuninhyoTmpSaveFolder_Ver3 { get; set; }

        /// <summary>
        /// 譲渡請求結果反映一時保存先フォルダ
        /// </summary>
        public string JyotoSeikyuKakuninhyoTmpSaveFolder_Ver3 { get; set; }

        /// <summary>
        /// 譲渡請求集計表結果反映一時保存先フォルダ
        /// </summary>
        public string JyotoSeikyuFukusuKakuninhyoTmpSaveFolder_Ver3 { get; set; }

        /// <summary>
        /// 請求確認結果OK反映一時保存先フォルダ
        /// </summary>
        public string SeikyuKekkaKakuninhyoOKTmpSaveFolder_Ver3 { get; set; }

        /// <summary>
        /// 請求確認結果NG反映一時保存先フォルダ
        /// </summary>
        public string SeikyuKekkaKakuninhyoNGTmpSaveFolder_Ver3 { get; set; }

        /// <summary>
        /// 開示確認結果反映一時保存先フォルダ
        /// </summary>
        public string KaijiKekkaKakuninhyoTmpSaveFolder_Ver3 { get; set; }

        /// <summary>
        /// 通知確認結果反映一時保存先フォルダ
        /// </summary>
        public string TsuuchiKakuninhyoTmpSaveFolder_Ver3 { get; set; }


        /// <summary>
        /// バージョン
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// バージョン２
        /// </summary>
        public string Version_Ver2 { get; set; }

        /// <summary>
        /// バージョン３
        /// </summary>
        public string Version_Ver3 { get; set; }


        /// <summary>
        /// 設定ファイル名
        /// </summary>
        public string SettingsFileName { get; set; }

        /// <summary>
        /// ディレクトリ名
        /// </summary>
        public string DirName { get; set; }

        /// <summary>
        /// マスタファイル名
        /// </summary>
        public string MasterFileName { get; set; }
        /// <summary>
        /// マスタファイル名　ver2
        /// </summary>
        public string MasterFileName_Ver2 { get; set; }
        /// <summary>
        /// マスタファイル名　ver3
        /// </summary>
        public string MasterFileName_Ver3 { get; set; }

        /// <summary>
        /// 取引先CSVファイル名
        /// </summary>
        public string TorihikisakiCsvFileName { get; set; }

        /// <summary>
        /// 社内口座CSVファイル名
        /// </summary>
        public string ShanaikouzaCsvFileName { get; set; }

        /// <summary>
        /// 社内口座CSVファイル名　バージョン２
        /// </summary>
        public string ShanaikouzaCsvFileName_Ver2 { get; set; }

        /// <summary>
        /// 社内口座CSVファイル名　バージョン３
        /// </summary>
        public string ShanaikouzaCsvFileName_Ver3 { get; set; }

        /// <summary>
        /// CSVフォーマットテンプレート格納フォルダ名
        /// </summary>
        public string CSVFormatTemplateKakunouFolder { get; set; }

        /// <summary>
        /// CSVフォーマットテンプレート格納フォルダ名　バージョン３
        /// </summary>
        public string CSVFormatTemplateKakunouFolder_Ver3 { get; set; }

        /// <summary>
        /// CSV読み込みフォーマット設定ファイルフォルダ
        /// </summary>
        public string CSVYomikomiFormatDirName { get; set; }

        /// <summary>
        /// CSV出力フォーマット設定ファイルフォルダ
        /// </summary>
        public string CSVShutsuryokuFormatDirName { get; set; }

        /// <summary>
        /// 会計連携設定ファイルファイル名
        /// </summary>
        public string KaikeiRenkeiSettingsFileName { get; set; }

        /// <summary>
        /// CSVフォーマット名テーブルファイル名
        /// </summary>
        public string CSVFormatNameTableFileName { get; set; }

        /// <summary>
        /// CSVフォーマット設定ファイル名
        /// </summary>
        public string CSVFormatSettingsFileName { get; set; }

        /// <summary>
        /// 発生債務者CSVフォーマット設定ファイル名
        /// </summary>
        public string CSVFormatHasseiSaimushaFileName { get; set; }

        /// <summary>
        /// 発生債権者CSVフォーマット設定ファイル名
        /// </summary>
        public string CSVFormatHasseiSaikenshaFileName { get; set; }

        /// <summary>
        /// 譲渡CSVフォーマット設定ファイル名
        /// </summary>
        public string CSVFormatJyotoFileName { get; set; }

        /// <summary>
        /// 請求結果CSVフォーマット設定ファイル名
        /// </summary>
        public string CSVFormatSeikyuKekkaFileName { get; set; }

        /// <summary>
        /// 譲渡集計CSVフォーマット設定ファイル名
        /// </summary>
        public string CSVFormatJyotoFukusuFileName { get; set; }

        /// <summary>
        /// 通知CSVフォーマット設定ファイル名
        /// </summary>
        public string CSVFormatTsuuchiFileName { get; set; }

        /// <summary>
        /// 連携CSV設定ファイル名
        /// </summary>
        public string CSVTransitionSettingsFileName { get; set; }


        /// <summary>
        /// 拡張子付きの請求ファイルを出力する場合はのチェックあり
        /// </summary>
        public string SeikyuFileKakutyoshiUmu { get; set; }

        /// <summary>
        /// 請求ファイル拡張子
        /// </summary>
        public string SeikyuFileKakutyoshi { get; set; }


        /// <summary>
        /// 総合振込データバイト数
        /// </summary>
        public int SogofrikomiDataMaxSize { get; set; }

        /// <summary>
        /// 総合振込データ読み込み最大行数
        /// </summary>
        public int SogofrikomiDataYomikomiMaxRow { get; set; }

        /// <summary>
        /// 社内口座未振分CSVファイル名
        /// </summary>
        public string ShanaikouzaMifuriwakeFileName { get; set; }

        /// <summary>
        /// 説明書フォルダ
        /// </summary>
        public string ManualFolder { get; set; }
        // Ver2
        public string ManualFolder_Ver2 { get; set; }
        // Ver3
        public string ManualFolder_Ver3 { get; set; }

        /// <summary>
        /// サンプルフォルダ
        /// </summary>
        public string SampleFolder { get; set; }
        // Ver2
        public string SampleFolder_Ver2 { get; set; }
        // Ver3
        public string SampleFolder_Ver3 { get; set; }

        /// <summary>
        /// 説明書フォルダ
        /// </summary>
        public string AllUsersManualFolderName { get; set; }
        // Ver2
        public string AllUsersManualFolderName_Ver2 { get; set; }
        // Ver3
        public string AllUsersManualFolderName_Ver3 { get; set; }

        /// <summary>
        /// サンプルフォルダ
        /// </summary>
        public string AllUsersSampleFolderName { get; set; }
        // Ver2
        public string AllUsersSampleFolderName_Ver2 { get; set; }
        // Ver3
        public string AllUsersSampleFolderName_Ver3 { get; set; }

        /// <summary>
        /// アプリケーションコード
        /// </summary>
        public string ApplicationCode { get; set; }


        /// <summary>
        /// 設定情報一覧ファイル
        /// </summary>
        public string SetteiJyouhouKanriFile { get; set; }

        /// <summary>
        /// 各種設定情報一覧ファイル
        /// </summary>
        public string KakusyuSetteiJyouhouKanriFileName { get; set; }

        /// <summary>
        /// 取引先CSV読み込みフォーマットファイル名
        /// </summary>
        public string TorihikisakiCsvFormatFileName { get; set; }
    }
}
