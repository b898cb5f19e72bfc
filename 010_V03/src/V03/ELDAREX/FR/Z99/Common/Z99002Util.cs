/*
 * Builds the output set for one request: a fixed-width request file, plus an Excel confirmation
 * sheet and a CSV file when their flags are set, all in the folder named by
 * input1.FileSyutsuryokusaki. MakeFiles is the entry point. It derives temporary and final names
 * from that folder and CurrentDateTime, creates and probes the folder, has the three writers
 * produce files under temporary names, and only then renames them. The type code SbtCd, and for
 * condition and split requests JyotoSyuruiHanteiFlg, pick the name prefix, the sheet template, the
 * sheet layout and the CSV line format. input1 always leads; input2's details follow it, and on
 * condition-type sheets the totals of both are added. Missing access rights surface as
 * BizLogicException W0037, and a folder that cannot be created as W0038.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Terasoluna.Logging;
using Terasoluna.BizLogic;
using Terasoluna.ExceptionHandling;
using ExcelCreator;
using System.IO;
using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.Common.Messages;
using V03.ELDAREX.FR.A01.Common;

namespace V03.ELDAREX.FR.Z99.Common {

    /// <summary>
    /// Z99002Util ファイル作成ユーティリティクラス
    /// </summary>
    public static class Z99002Util {

        /// <summary>
        /// ロガー
        /// </summary>
        private static ILogger logger = LogManager.GetLogger();

        /// <summary>
        /// 0の埋める文字
        /// </summary>
        private const char ZERO = '0';

        /// <summary>
        /// 半角スペース
        /// </summary>
        private const char WHITE_SPACE = ' ';

        /// <summary>
        /// スラッシュ
        /// </summary>
        private const char SLASH = '/';

        /// <summary>
        /// コロン
        /// </summary>
        private const char COLON = ':';

        /// <summary>
        /// Excel.出力雛形 発生債務者請求　利用者残高情報の行数
        /// </summary>
        private const int KAKUNINHYO_LOOP_PART_ROWNUM_FOR_HASSEI_SAIMUSHA = 14;
        /// <summary>
        /// Excel.出力雛形 発生債権者請求　利用者残高情報の行数
        /// </summary>
        private const int KAKUNINHYO_LOOP_PART_ROWNUM_FOR_HASSEI_SAIKENSHA = 14;
        /// <summary>
        /// Excel.出力雛形　承認済　単一債権情報の行数
        /// </summary>
        private const int KAKUNINHYO_LOOP_PART_ROWNUM_FOR_JOTO = 19;
        /// <summary>
        /// Excel.出力雛形　承認済　複数債権情報の行数
        /// </summary>
        private const int KAKUNINHYO_LOOP_PART_ROWNUM_FOR_JOTO_FUKUSU = 15;

        /// <summary>
        /// Excel.出力雛形　発生債務者請求　利用者残高情報の範囲
        /// </summary>
        private const string KAKUNINHYO_LOOP_PART_RANGE_FOR_HASSEI_SAIMUSHA = "A14:CV14";
        /// <summary>
        /// Excel.出力雛形　発生債権者請求　利用者残高情報の範囲
        /// </summary>
        private const string KAKUNINHYO_LOOP_PART_RANGE_FOR_HASSEI_SAIKENSHA = "A14:CV14";
        /// <summary>
        /// Excel.出力雛形  承認済　単一債権情報の範囲
        /// </summary>
        private const string KAKUNINHYO_LOOP_PART_RANGE_FOR_JOTO = "A19:CV19";
        /// <summary>
        /// Excel.出力雛形  承認済 複数債権情報の範囲
        /// </summary>
        private const string KAKUNINHYO_LOOP_PART_RANGE_FOR_JOTO_FUKUSU = "A15:CZ15";

        /// <summary>
        /// Excel.出力雛形　ファイル名のキー
        /// </summary>
        private const string KAKUNINHYO_KEY_FILE_NAME = "**fileName";
        /// <summary>
        /// Excel.出力雛形　出力日時のキー
        /// </summary>
        private const string KAKUNINHYO_KEY_PRINT_DATE = "**printDate";
        /// <summary>
        /// Excel.出力雛形　請求年月日のキー
        /// </summary>
        private const string KAKUNINHYO_KEY_SEIKYU_DATE = "**seikyuDate";
        /// <summary>
        /// Excel.出力雛形　行No.のキー
        /// </summary>
        private const string KAKUNINHYO_KEY_LINE_NO = "**lineNo";
        /// <summary>
        /// Excel.出力雛形　債務者利用者番号のキー
        /// </summary>
        private const string KAKUNINHYO_KEY_SAIMUSHA_RIYOSHA_NO = "**saimushaRiyoshaNo";
        /// <summary>
        /// Excel.出力雛形　債務者名（カナ）のキー
        /// </summary>
        private const string KAKUNINHYO_KEY_SAIMUSHA_NAME_KANA = "**saimushaNameKana";
        /// <summary>
        /// Excel.出力雛形　債務者名（漢字）のキー
        /// </summary>
        private const string KAKUNINHYO_KEY_SAIMUSHA_NAME = "**saimushaName";
        /// <summary>
        /// Excel.出力雛形　債務者預金口座情報.銀行コードのキー
        /// </summary>
        private const string KAKUNINHYO_KEY_SAIMUSHA_BANK_CD = "**saimushaBankCd";
        /// <summary>
        /// Excel.出力雛形　債務者預金口座情報.支店コードのキー
        /// </summary>
        private const string KAKUNINHYO_KEY_SAIMUSHA_BRANCH_CD = "**saimushaBranchCd";
        /// <summary>
        /// Excel.出力雛形　債務者預金口座情報.預金種目のキー
        /// </summary>
        private const string KAKUNINHYO_KEY_SAIMUSHA_KOZA_SBT_CD = "**saimushaKozaSbtCd";
        /// <summary>
        /// Excel.出力雛形　債務者預金口座情報.口座番号のキー
        /// </summary>
        private const string KAKUNINHYO_KEY_SAIMUSHA_KOZA_NO = "**saimushaKozaNo";
        /// <summary>
        /// Excel.出力雛形　債権者利用者番号のキー
        /// </summary>
        private const string KAKUNINHYO_KEY_SAIKENSHA_RIYOSHA_NO = "**saikenshaRiyoshaNo";
        /// <summary>
        /// Excel.出力雛形　債権者名（カナ）のキー
        /// </summary>
        private const string KAKUNINHYO_KEY_SAIKENSHA_NAME_KANA = "**saikenshaNameKana";
        /// <summary>
        /// Excel.出力雛形　債権者名（漢字）のキー
        /// </summary>
        private const string KAKUNINHYO_KEY_SAIKENSHA_NAME = "**saikenshaName";
        /// <summary>
        /// Excel.出力雛形　債権者預金口座情報.銀行コードのキー
        /// </summary>
        private const string KAKUNINHYO_KEY_SAIKENSHA_BANK_CD = "**saikenshaBankCd";
        /// <summary>
        /// Excel.出力雛形　債権者預金口座情報.支店コードのキー
        /// </summary>
        private const string KAKUNINHYO_KEY_SAIKENSHA_BRANCH_CD = "**saikenshaBranchCd";
        /// <summary>
        /// Excel.出力雛形　債権者預金口座情報.預金種目のキー
        /// </summary>
        private const string KAKUNINHYO_KEY_SAIKENSHA_KOZA_SBT_CD = "**saikenshaKozaSbtCd";
        /// <summary>
        /// Excel.出力雛形　債権者預金口座情報.口座番号のキー
        /// </summary>
        private const string KAKUNINHYO_KEY_SAIKENSHA_KOZA_NO = "**saikenshaKozaNo";
        /// <summary>
        /// Excel.出力雛形　承認済債権情報の精算先.利用者番号のキー
        /// </summary>
        private const string KAKUNINHYO_KEY_JOTOSAKI_RIYOSHA_NO = "**jotosakiRiyoshaNo";
        /// <summary>
        /// Excel.出力雛形　承認済債権情報の精算先.名称のキー
        /// </summary>
        private const string KAKUNINHYO_KEY_JOTOSAKI_NAME = "**jotosakiName";
        /// <summary>
        /// Excel.出力雛形　承認済債権情報の精算先.銀行コードのキー
        /// </summary>
        private const string KAKUNINHYO_KEY_JOTOSAKI_BANK_CD = "**jotosakiBankCd";
        /// <summary>
        /// Excel.出力雛形　承認済債権情報の精算先.支店コードのキー
        /// </summary>
        private const string KAKUNINHYO_KEY_JOTOSAKI_BRANCH_CD = "**jotosakiBranchCd";
        /// <summary>
        /// Excel.出力雛形　承認済債権情報の精算先.預金種目のキー
        /// </summary>
        private const string KAKUNINHYO_KEY_JOTOSAKI_KOZA_SBT_CD = "**jotosakiKozaSbtCd";
        /// <summary>
        /// Excel.出力雛形　承認済債権情報の精算先.口座番号のキー
        /// </summary>
        private const string KAKUNINHYO_KEY_JOTOSAKI_KOZA_NO = "**jotosakiKozaNo";
        /// <summary>
        /// Excel.出力雛形　請求記録番号のキー
        /// </summary>
        private const string KAKUNINHYO_KEY_KIROKU_NO = "**kirokuNo";
        /// <summary>
        /// Excel.出力雛形　債権金額のキー
        /// </summary>
        private const string KAKUNINHYO_KEY_SAIKEN_KINGAKU = "**saikenKingaku";
        /// <summary>
        /// Excel.出力雛形　債権支払期日のキー
        /// </summary>
        private const string KAKUNINHYO_KEY_SHIHARAI_KIJITSU = "**shiharaiKijitsu";
        /// <summary>
        /// Excel.出力雛形　条件等登録フラグのキー
        /// </summary>
        private const string KAKUNINHYO_KEY_JOTO_SEIGEN_UMU_FLAG = "**jotoSeigenUmuFlag";
        /// <summary>
        /// Excel.出力雛形　保証随伴の有無フラグのキー
        /// </summary>
        private const string KAKUNINHYO_KEY_HOSYO_ZUIHAN_UMU_FLAG = "**hoshoZuihanUmuFlag";
        /// <summary>
        /// Excel.出力雛形　条件等金額のキー
        /// </summary>
        private const string KAKUNINHYO_KEY_JOTO_KINGAKU = "**jotoKingaku";
        /// <summary>
        /// Excel.出力雛形　相手先参照番号のキー
        /// </summary>
        private const string KAKUNINHYO_KEY_IRAININ_REF_NO = "**iraininRefNo";
        /// <summary>
        /// Excel.出力雛形　条件等区分のキー
        /// </summary>
        private const string KAKUNINHYO_KEY_JOTO_KBN = "**jotoKbn";
        /// <summary>
        /// Excel.出力雛形　件数のキー
        /// </summary>
        private const string KAKUNINHYO_KEY_TOTAL_COUNT = "**totalCount";
        /// <summary>
        /// Excel.出力雛形　金額のキー
        /// </summary>
        private const string KAKUNINHYO_KEY_TOTAL_AMT = "**totalAmt";
        /// <summary>
        /// Excel.出力雛形　備考のキー
        /// </summary>
        private const string KAKUNINHYO_KEY_COMMENT = "**comment";

        /// <summary>
        /// FileSettingsAdapter
        /// </summary>
        private static SettingsAdapter settingsAdapter = SettingsAdapter.GetInstance();

        /// <summary>
        /// AppSettingsAdapter
        /// </summary>
        private static AppSettingsAdapter appSettingsAdapter = AppSettingsAdapter.GetInstance();

        /// <summary>
        /// ファイルを作成する
        /// </summary>
        /// <param name="input1">請求情報1</param>
        /// <param name="input2">請求情報2</param>
        public static void MakeFiles(Z99002Input input1, Z99002Input input2) {

            // GetFileSbtName returns an empty string when the type code matches none of its
            // branches, so final names then begin directly with CurrentDateTime.
            string sbtCdName = GetFileSbtName(input1.SbtCd, input1.JyotoSyuruiHanteiFlg);
            // Work files get short temporary names: the output folder, a backslash,
            // CurrentDateTime and a one-letter suffix. For folder dir and time T these are dir\Ta
            // for the request file, dir\Tb for the sheet and dir\Tc for the CSV. They keep these
            // names until the rename step at the end of this method.
            string tempSeikyuFileName = new StringBuilder(input1.FileSyutsuryokusaki).Append("\\").Append(input1.CurrentDateTime).Append("a").ToString();
            // The b name is only ever used when the sheet flag is on; MakeKakuninFile ignores it
            // otherwise.
            string tempKakuninFileName = new StringBuilder(input1.FileSyutsuryokusaki).Append("\\").Append(input1.CurrentDateTime).Append("b").ToString();
            // Likewise the c name is opened only when the CSV flag is on.
            string tempCSVFileName = new StringBuilder(input1.FileSyutsuryokusaki).Append("\\").Append(input1.CurrentDateTime).Append("c").ToString();
            // Each final name grows in its own builder from the same folder prefix, because
            // appends change a builder in place and a shared one would carry one file's suffix
            // into the next name.
            StringBuilder seikyuFileName = new StringBuilder(input1.FileSyutsuryokusaki).Append("\\");
            StringBuilder kakuninFileName = new StringBuilder(input1.FileSyutsuryokusaki).Append("\\");
            StringBuilder csvFileName = new StringBuilder(input1.FileSyutsuryokusaki).Append("\\");
            // By default the request file's final name is prefix plus CurrentDateTime, with no
            // extension.
            String seikyuBook = seikyuFileName.Append(sbtCdName).Append(input1.CurrentDateTime).ToString();
            // When the settings enable an extension, the same builder is extended, so dir\PT
            // becomes dir\PT.ext and seikyuBook is replaced by the longer string.
            if (settingsAdapter.Data.SeikyuFileKakutyoshiUmu) {
                seikyuBook = seikyuFileName.Append(".").Append(settingsAdapter.Data.SeikyuFileKakutyoshi).ToString();
            }
            // The sheet name adds FILENAME_KAKUNIN_NAME and a fixed .xls suffix; the extension
            // setting for the request file has no effect on it.
            String kakuninBook = kakuninFileName.Append(sbtCdName).Append(input1.CurrentDateTime).Append(CommonItem.FILENAME_KAKUNIN_NAME).Append(".xls").ToString();
            // The CSV name follows the same pattern with FILENAME_CSV_NAME and a fixed .csv
            // suffix.
            String csvBook = csvFileName.Append(sbtCdName).Append(input1.CurrentDateTime).Append(CommonItem.FILENAME_CSV_NAME).Append(".csv").ToString();

            // 出力フォルダが無ければ作成する
            if (!Directory.Exists(input1.FileSyutsuryokusaki)) {
                // Creation errors are split by type: an IOException maps to W0038, missing rights
                // to W0037. No work file exists yet at this point.
                try {
                    Directory.CreateDirectory(input1.FileSyutsuryokusaki);
                } catch (IOException) {
                    // W0038 is raised only here, for a folder that could not be created.
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> { new ErrorInfo("W0038", WarnMessages.W0038) });
                } catch (UnauthorizedAccessException) {
                    // Missing rights while creating the folder give the same W0037 as a later
                    // access failure.
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> { new ErrorInfo("W0037", WarnMessages.W0037) });
                }
            }
            // アクセス権限エラーチェック
            try {
                // The folder is probed even when it already existed, so a folder that exists but
                // cannot be used is rejected before any work file is opened.
                DirectoryInfo dirInfo = new DirectoryInfo(input1.FileSyutsuryokusaki);
                // Listing the files fails when the folder cannot be read.
                dirInfo.GetFiles();
                // Assigning FileAttributes.Directory fails without the right to change attributes.
                // It also replaces the folder's attribute set, so flags such as hidden or
                // read-only are removed by this probe.
                dirInfo.Attributes = FileAttributes.Directory;
            } catch (Exception) {
                // Any exception from the probe, whatever its type, is reported as W0037.
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> { new ErrorInfo("W0037", WarnMessages.W0037) });
            }

            // All three writers run before any rename. An exception in a later writer leaves the
            // earlier work files under their temporary names, and no file gets its final name.
            MakeSeikyuFile(input1, input2, tempSeikyuFileName);

            // The sheet receives the final request-file name, not the temporary one, so the name
            // printed on the sheet is the one the file has after the rename.
            MakeKakuninFile(input1, input2, tempKakuninFileName, seikyuBook);

            // MakeKakuninFile and MakeCSVFile check their own flags and return without creating
            // anything when the flag is off.
            MakeCSVFile(input1, input2, tempCSVFileName);

            // リネーム処理
            File.Move(tempSeikyuFileName, seikyuBook);
            // The request file is always renamed, while the sheet and the CSV are renamed only
            // under the same flags that made them. File.Move throws if a file with the final name
            // already exists.
            if (input1.KakuninhyoSakuseiUmuFlag.Equals(CommonCode.KAKUNINHYOSAKUSEIUMUFLG_ARI)) {
                // The sheet was marked read-only when it was saved, and that attribute travels
                // with it through the move.
                File.Move(tempKakuninFileName, kakuninBook);
            }
            // The CSV flag is compared with Equals here and with == inside MakeCSVFile.
            if (input1.CsvFileSyutsuryokuUmuFlg.Equals(CommonCode.CSVFILESYUTSURYOKUUMUFLG_ARI)) {
                // The CSV is moved whenever the flag is on, including when MakeCSVFile wrote no
                // lines into it.
                File.Move(tempCSVFileName, csvBook);
            }
        }

        /// <summary>
        /// 請求ファイルを作成する
        /// </summary>
        /// <param name="input1">請求情報1</param>
        /// <param name="input2">請求情報2</param>
        /// <param name="fileName">請求ファイル名</param>
        private static void MakeSeikyuFile(Z99002Input input1, Z99002Input input2, String fileName) {
            // ファイルを開く
            bool append = false;
            // The writer is declared outside the try so the finally block can dispose whatever was
            // opened, even when a write fails.
            StreamWriter writer = null;

            // Every record here is written with Write, never WriteLine, so the file is one
            // continuous run of fixed-width records with no line breaks between them.
            try {
                // With append false, an existing file of the same temporary name is overwritten.
                // Text is encoded with code page 932.
                writer = new StreamWriter(fileName, append, Encoding.GetEncoding(932));

                // 請求データを書き込む
                WriteSeikyuFileHeaderDataTrailerLine(ref writer, input1);
                // input1's block comes before input2's. Each call writes nothing when its input
                // has no data, so the file holds two blocks, one block, or only the end record.
                WriteSeikyuFileHeaderDataTrailerLine(ref writer, input2);

                // エンドデータを書き込む
                writer.Write(CommonCode.DATAKBN_END_RECORD);
                // The end record is the record-type code followed by 249 spaces. This is the same
                // width after the code as the trailer: 6 + 12 + 231 = 249.
                writer.Write(string.Empty.PadLeft(249, WHITE_SPACE));

                // The writer is flushed before Close so that all buffered records reach the file.
                writer.Flush();

                // ファイルを閉じる
                writer.Close();

            } catch (UnauthorizedAccessException) {
                // Only missing rights become W0037; other IO errors propagate unchanged to the
                // caller of MakeFiles.
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> { new ErrorInfo("W0037", WarnMessages.W0037) });
            } finally {
                // The check skips disposal when the StreamWriter constructor itself threw.
                if (writer != null) {
                    writer.Dispose();
                }
            }
        }
        /// <summary>
        /// 確認票ファイルを作成する
        /// </summary>
        /// <param name="input1">請求情報1</param>
        /// <param name="input2">請求情報2</param>
        /// <param name="tempKakuninFileName">確認票ファイル名</param>
        /// <param name="seikyuFileName">請求ファイル名</param>
        private static void MakeKakuninFile(Z99002Input input1, Z99002Input input2, string tempKakuninFileName, string seikyuFileName) {
            // No sheet is created when the flag is off. None is created either when the type code,
            // or for condition and split requests the single/multiple flag, matches none of the
            // branches.
            if (input1.KakuninhyoSakuseiUmuFlag.Equals(CommonCode.KAKUNINHYOSAKUSEIUMUFLG_ARI)) {
                // The two SYUBETSUCODE_HASSEI kinds pass only input1. The condition and split
                // kinds also pass input2, whose details are placed below input1's on the same
                // sheet.
                if (input1.SbtCd.Equals(CommonCode.SYUBETSUCODE_HASSEI_SAIMUSYA_SEIKYU)) {
                    MakeKakuninFileForHasseiSaimusha(input1, tempKakuninFileName, seikyuFileName);
                } else if (input1.SbtCd.Equals(CommonCode.SYUBETSUCODE_HASSEI_SAIKENSYA_SEIKYU)) {
                    MakeKakuninFileForHasseiSaikensha(input1, tempKakuninFileName, seikyuFileName);
                } else if (input1.SbtCd.Equals(CommonCode.SYUBETSUCODE_JYOTO_SEIKYU) || input1.SbtCd.Equals(CommonCode.SYUBETSUCODE_BUNKATSU_SEIKYU)) {
                    // SYUBETSUCODE_JYOTO_SEIKYU and SYUBETSUCODE_BUNKATSU_SEIKYU share a branch.
                    // JyotoSyuruiHanteiFlg then picks the TANITSU layout, with one payee in the
                    // header, or the FUKUSU layout, with a payee on every row.
                    if (input1.JyotoSyuruiHanteiFlg.Equals(CommonCode.JYOTOSYURUIHANTEIFLAG_TANITSU)) {
                        MakeKakuninFileForJoto(input1, input2, tempKakuninFileName, seikyuFileName);
                    } else if (input1.JyotoSyuruiHanteiFlg.Equals(CommonCode.JYOTOSYURUIHANTEIFLAG_FUKUSU)) {
                        // Both condition layouts write input2's rows only when input2 has data.
                        MakeKakuninFileForJotoFukusu(input1, input2, tempKakuninFileName, seikyuFileName);
                    }
                }
            }
        }

        /// <summary>
        /// CSVファイルを作成する
        /// </summary>
        /// <param name="input1">請求情報1</param>
        /// <param name="input2">請求情報2</param>
        /// <param name="fileName">CSVファイル名</param>
        private static void MakeCSVFile(Z99002Input input1, Z99002Input input2, string fileName) {

            // When the flag is off, no file is opened and no temporary CSV exists. MakeFiles skips
            // its rename under the same flag.
            if (input1.CsvFileSyutsuryokuUmuFlg == CommonCode.CSVFILESYUTSURYOKUUMUFLG_ARI) {

                // ファイルを開く
                bool append = false;
                // The writer is declared outside the try for the same reason as in MakeSeikyuFile:
                // the finally block must be able to reach it.
                StreamWriter writer = null;

                try {
                    // This uses the same encoding and overwrite mode as the request file. Unlike
                    // the request file, the CSV writers use WriteLine, so each header and detail
                    // ends with the writer's newline.
                    writer = new StreamWriter(fileName, append, Encoding.GetEncoding(932));

                    // The two HASSEI kinds write only input1. The condition and split kinds write
                    // both inputs, with input2's lines after input1's under a single header.
                    if (input1.SbtCd == CommonCode.SYUBETSUCODE_HASSEI_SAIMUSYA_SEIKYU) {
                        // The debtor and creditor variants emit the same fields and differ only in
                        // the leading kind code.
                        WriteCSVFileHeaderDataLineForHasseiSaimusha(ref writer, input1);

                    } else if (input1.SbtCd == CommonCode.SYUBETSUCODE_HASSEI_SAIKENSYA_SEIKYU) {
                        WriteCSVFileHeaderDataLineForHasseiSaikensha(ref writer, input1);

                    } else if (input1.SbtCd == CommonCode.SYUBETSUCODE_JYOTO_SEIKYU || input1.SbtCd == CommonCode.SYUBETSUCODE_BUNKATSU_SEIKYU) {
                        if (input1.JyotoSyuruiHanteiFlg == CommonCode.JYOTOSYURUIHANTEIFLAG_TANITSU) {
                            // Single layout: the payee is in the header, and each line starts with
                            // the record number.
                            WriteCSVFileHeaderDataLineForJoto(ref writer, input1, input2);
                        } else if (input1.JyotoSyuruiHanteiFlg == CommonCode.JYOTOSYURUIHANTEIFLAG_FUKUSU) {
                            // Multiple layout: the payee is repeated on each line, and the header
                            // carries only the guarantee flag.
                            WriteCSVFileHeaderDataLineForJotoFukusu(ref writer, input1, input2);
                        }
                    }

                    // If no branch matched, the file is still created and left empty, and
                    // MakeFiles later renames it under the CSV flag.
                    writer.Flush();
                    // ファイルを閉じる
                    writer.Close();

                } catch (UnauthorizedAccessException) {
                    // As in MakeSeikyuFile, only UnauthorizedAccessException is mapped to W0037.
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> { new ErrorInfo("W0037", WarnMessages.W0037) });
                } finally {
                    if (writer != null) {
                        writer.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// ファイル名を取得する
        /// </summary>
        /// <param name="sbtCd"></param>
        /// <param name="JyotoSyuruiHanteiFlg"></param>
        /// 
        private static String GetFileSbtName(String sbtCd, String JyotoSyuruiHanteiFlg) {
            // 発生債務者請求の場合
            if (sbtCd.Equals(CommonCode.SYUBETSUCODE_HASSEI_SAIMUSYA_SEIKYU)) {
                // The first kind returns early; the other kinds go through sbtCdName.
                return CommonItem.FILENAME_HASSEI_SAIMU_NAME;
            }

            // The result starts empty and stays empty when nothing below matches, so the method
            // never returns null.
            String sbtCdName = String.Empty;
            // The remaining branches follow the same kind and layout choice as MakeKakuninFile and
            // GetTemplateFileName.
            if (sbtCd.Equals(CommonCode.SYUBETSUCODE_HASSEI_SAIKENSYA_SEIKYU)) {
                // 発生債権者請求の場合
                sbtCdName = CommonItem.FILENAME_HASSEI_SAIKEN_NAME;
            } else if (sbtCd.Equals(CommonCode.SYUBETSUCODE_JYOTO_SEIKYU) || sbtCd.Equals(CommonCode.SYUBETSUCODE_BUNKATSU_SEIKYU)) {
                // 条件等請求または分割請求の場合
                if (JyotoSyuruiHanteiFlg.Equals(CommonCode.JYOTOSYURUIHANTEIFLAG_TANITSU)) {
                    sbtCdName = CommonItem.FILENAME_JYOTO_NAME;
                } else if (JyotoSyuruiHanteiFlg.Equals(CommonCode.JYOTOSYURUIHANTEIFLAG_FUKUSU)) {
                    sbtCdName = CommonItem.FILENAME_JYOTO_FUKUSU_NAME;
                }
            }
            // An unknown code, or an unmatched single/multiple flag, yields String.Empty, which
            // MakeFiles appends directly into the file names.
            return sbtCdName;
        }

        /// <summary>
        /// 請求ファイルにヘッダデータ、トレーラを書く
        /// </summary>
        /// <param name="writer">ストリーム</param>
        /// <param name="input">精算請求情報</param>
        private static void WriteSeikyuFileHeaderDataTrailerLine(ref StreamWriter writer, Z99002Input input) {

            // An input with no data contributes no header, detail or trailer record, so an empty
            // input2 leaves no trace in the request file. A block is one header, then one detail
            // per LoopPartData entry in list order, then one trailer.
            if (input.HasData()) {
                // ヘッダデータ
                // データ区分 = CommonCode.DATAKBN_HEADER_RECORD(ヘッダデータ) 
                // コード区分 = CommonCode.MOJICODEKBN_JIS(JIS)
                writer.Write(CommonCode.DATAKBN_HEADER_RECORD);
                // Fields written without padding go out exactly as stored, so they must already
                // have the width the record format expects. Only the kana name, the reference
                // number, the amounts, the count and the filler are sized in this method.
                writer.Write(input.SbtCd);
                // Every header declares MOJICODEKBN_JIS as its code type.
                writer.Write(CommonCode.MOJICODEKBN_JIS);
                writer.Write(input.SeikyuDate);
                // The user number is copied unchanged; nothing here checks its length.
                writer.Write(input.RiyoshaNo);
                // A null kana name becomes an empty string, then is right-padded with spaces to 30
                // characters. PadRight never shortens, so a longer name would widen the record.
                writer.Write(((input.NameKana ?? String.Empty)).PadRight(30, WHITE_SPACE));
                writer.Write(input.BankCd);
                // 銀行名称（カナ）はスペース詰め  
                writer.Write(string.Empty.PadLeft(15, WHITE_SPACE));
                writer.Write(input.BranchCd);
                // 支店名称（カナ）はスペース詰め  
                writer.Write(string.Empty.PadLeft(15, WHITE_SPACE));
                // The deposit type and account number are written as stored.
                writer.Write(input.YokinSyumoku);
                writer.Write(input.KozaNo);
                // 154 spaces of filler close the header record.
                writer.Write(string.Empty.PadLeft(154, WHITE_SPACE));
                // データレコード
                foreach (Z99002InputDetail data in input.LoopPartData) {
                    // Each detail record starts with the DATAKBN_DATA_RECORD type code.
                    writer.Write(CommonCode.DATAKBN_DATA_RECORD);
                    writer.Write(data.RiyoshaNo);
                    // The bank name slot that follows is again 15 spaces.
                    writer.Write(data.BankCd);
                    // 銀行名称（カナ）はスペース詰め  
                    writer.Write(string.Empty.PadLeft(15, WHITE_SPACE));
                    // The branch name slot that follows is also 15 spaces.
                    writer.Write(data.BranchCd);
                    // 支店名称（カナ）はスペース詰め  
                    writer.Write(string.Empty.PadLeft(15, WHITE_SPACE));
                    writer.Write(data.YokinSyumoku);
                    writer.Write(data.KozaNo);
                    // The amount is zero-padded on the left to 10 characters; for example, 50000
                    // becomes 0000050000. The decimal is printed with ToString, so any fractional
                    // digits it holds are written too.
                    writer.Write(data.SaikenKingaku.ToString().PadLeft(10, ZERO));
                    // The due date, the condition flag, the record number and the guarantee flag
                    // go out as stored.
                    writer.Write(data.ShiharaiKijitsu);
                    writer.Write(data.JotoSeigenUmuFlag);
                    writer.Write(data.KirokuNo);
                    writer.Write(data.HosyoZuihanFlag);
                    // A null reference number becomes 40 spaces, and a shorter one is left-aligned
                    // and filled with spaces.
                    writer.Write(((data.IraininRefNo ?? String.Empty)).PadRight(40, WHITE_SPACE));
                    // 115 spaces of filler end each detail record.
                    writer.Write(string.Empty.PadLeft(115, WHITE_SPACE));
                }

                // トレーラデータ
                writer.Write(CommonCode.DATAKBN_TRILER_RECORD);
                // TotalCount is already a string and is zero-padded to 6 characters, so "25"
                // becomes 000025.
                writer.Write(input.TotalCount.PadLeft(6, ZERO));
                // TotalAmt is zero-padded to 12 characters, so 1234567 becomes 000001234567.
                writer.Write(input.TotalAmt.ToString().PadLeft(12, ZERO));
                // 231 trailing spaces bring the trailer to the code plus 6 + 12 + 231 = 249
                // characters, matching the end record.
                writer.Write(string.Empty.PadLeft(231, WHITE_SPACE));
            }
        }

        /// <summary>
        /// 発生債務者請求の確認票を作成する
        /// </summary>
        /// <param name="input1">請求情報1</param>
        /// <param name="fileName">確認票ファイル名</param>
        /// <param name="seikyuFileName">請求ファイル名</param>
        private static void MakeKakuninFileForHasseiSaimusha(Z99002Input input1, String fileName, String seikyuFileName) {
            // The creator is made outside the try so that finally disposes it on every path,
            // including when OpenBook reports an error.
            var xls = new XlsCreator();
            try {
                // This sets the process-wide current directory to the application base folder, so
                // a relative template path from the settings resolves there. The change stays in
                // effect after the method returns.
                Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);

                // 2015/01/26 チェックリスト出力対応 Excelに出力
                string templateExcelFilePath = GetTemplateFileName(input1.SbtCd, input1.JyotoSyuruiHanteiFlg);
                // The book is opened under the temporary sheet name, using the template chosen by
                // type code and layout flag.
                xls.OpenBook(fileName, templateExcelFilePath);
                // The creator reports failure through ErrorMessage rather than by throwing. Any
                // non-empty message is rethrown as UnauthorizedAccessException, so the catch below
                // turns it into W0037 whatever the real cause was.
                if (!xls.ErrorMessage.Equals("")) {
                    throw new UnauthorizedAccessException();
                }

                // 2015/01/26 チェックリスト出力対応 ファイル名
                xls.Cell(KAKUNINHYO_KEY_FILE_NAME).Str = GetFileName(seikyuFileName);
                // 2015/01/26 チェックリスト出力対応 日時をYYYY/MM/DD HH24:MI:SSにフォーマット
                xls.Cell(KAKUNINHYO_KEY_PRINT_DATE).Str = new StringBuilder("出力日時：").Append(GetYYYYMMDDHH24MMSS(input1.CurrentDateTime)).ToString();
                // 2015/01/26 チェックリスト出力対応 請求日をYYYY/MM/DDにフォーマット
                xls.Cell(KAKUNINHYO_KEY_SEIKYU_DATE).Str = GetYYYYMMDD(input1.SeikyuDate);
                // Header cells are addressed by the template's marker keys, not by fixed cell
                // addresses. Here input1 is the debtor.
                xls.Cell(KAKUNINHYO_KEY_SAIMUSHA_RIYOSHA_NO).Str = input1.RiyoshaNo;
                xls.Cell(KAKUNINHYO_KEY_SAIMUSHA_NAME_KANA).Str = input1.NameKana;
                // Bank and branch codes appear as stored; only the deposit type is expanded to
                // code:name.
                xls.Cell(KAKUNINHYO_KEY_SAIMUSHA_BANK_CD).Str = input1.BankCd;
                xls.Cell(KAKUNINHYO_KEY_SAIMUSHA_BRANCH_CD).Str = input1.BranchCd;

                // 2015/01/26 チェックリスト出力対応 預金種目をコードと名称に変換
                xls.Cell(KAKUNINHYO_KEY_SAIMUSHA_KOZA_SBT_CD).Str = GetKozaSbtCd(input1.YokinSyumoku);
                // The account number is written unformatted. The count and amount below use the
                // "#,0" pattern, so 1234567 appears as 1,234,567, with the group separator of the
                // current culture.
                xls.Cell(KAKUNINHYO_KEY_SAIMUSHA_KOZA_NO).Str = input1.KozaNo;

                // 2015/01/26 チェックリスト出力対応 件数は文字列なので数値に変更した後カンマ区切りに変換して出力
                xls.Cell(KAKUNINHYO_KEY_TOTAL_COUNT).Str = Int32.Parse(input1.TotalCount).ToString("#,0");
                // 2015/01/26 チェックリスト出力対応 金額をカンマ区切りに変換して出力
                xls.Cell(KAKUNINHYO_KEY_TOTAL_AMT).Str = input1.TotalAmt.ToString("#,0");

                // Int32.Parse on TotalCount just above throws FormatException for an empty or
                // non-numeric count, and this method does not catch it. This copies the single
                // template detail row A14:CV14, which every later Paste reproduces.
                xls.Cell(KAKUNINHYO_LOOP_PART_RANGE_FOR_HASSEI_SAIMUSHA).Copy();

                // The detail at index i is written to each marker's cell shifted down by i rows,
                // through Cell(key, 0, i).
                for (int loopCnt = 0; loopCnt < input1.LoopPartData.Count; loopCnt++) {
                    // 「出力雛形」シートに対象データを貼り付ける
                    Z99002InputDetail loopPartData = input1.LoopPartData[loopCnt];
                    // Line numbers are 1-based, so the first detail shows 1.
                    xls.Cell(KAKUNINHYO_KEY_LINE_NO, 0, loopCnt).Str = (loopCnt + 1).ToString();
                    xls.Cell(KAKUNINHYO_KEY_SAIKENSHA_RIYOSHA_NO, 0, loopCnt).Str = loopPartData.RiyoshaNo;
                    // A null or empty partner name is written as an empty string.
                    xls.Cell(KAKUNINHYO_KEY_SAIKENSHA_NAME, 0, loopCnt).Str = (string.IsNullOrEmpty(loopPartData.TorihikisakiName) ? string.Empty : loopPartData.TorihikisakiName);
                    xls.Cell(KAKUNINHYO_KEY_SAIKENSHA_BANK_CD, 0, loopCnt).Str = loopPartData.BankCd;
                    // Each detail's creditor account comes from the detail itself, not from the
                    // header input.
                    xls.Cell(KAKUNINHYO_KEY_SAIKENSHA_BRANCH_CD, 0, loopCnt).Str = loopPartData.BranchCd;

                    // 2015/01/26 チェックリスト出力対応 預金種目コードから名称に
                    xls.Cell(KAKUNINHYO_KEY_SAIKENSHA_KOZA_SBT_CD, 0, loopCnt).Str = GetKozaSbtCd(loopPartData.YokinSyumoku);

                    // The account type above is shown as code:name through GetKozaSbtCd.
                    xls.Cell(KAKUNINHYO_KEY_SAIKENSHA_KOZA_NO, 0, loopCnt).Str = loopPartData.KozaNo;

                    // A zero amount is shown here as 0; the creditor variant leaves it blank
                    // instead.
                    xls.Cell(KAKUNINHYO_KEY_SAIKEN_KINGAKU, 0, loopCnt).Str = loopPartData.SaikenKingaku.ToString("#,0");

                    // 2015/01/26 チェックリスト出力対応 支払期日は編集"YYYY/MM/DD"
                    xls.Cell(KAKUNINHYO_KEY_SHIHARAI_KIJITSU, 0, loopCnt).Str = GetYYYYMMDD(loopPartData.ShiharaiKijitsu);
                    // コード編集
                    xls.Cell(KAKUNINHYO_KEY_JOTO_SEIGEN_UMU_FLAG, 0, loopCnt).Str = GetJotoSeigenUmuFlag(loopPartData.JotoSeigenUmuFlag);
                    // The condition flag above is shown as code:name, and the reference number is
                    // written as stored.
                    xls.Cell(KAKUNINHYO_KEY_IRAININ_REF_NO, 0, loopCnt).Str = loopPartData.IraininRefNo;

                    // Before the next detail, the template row is pasted one row lower so that it
                    // has formatted cells to fill. With three details, rows 14, 15 and 16 are used
                    // and the pastes go to A15 and A16. The last detail is not followed by a
                    // paste, and with no details the copied template row stays unfilled.
                    if (loopCnt + 1 < input1.LoopPartData.Count) {
                        StringBuilder pasteRange = new StringBuilder("A").Append(14 + (loopCnt + 1));
                        xls.Cell(pasteRange.ToString()).Paste();
                    }
                }

                // The book is closed with true. Only after that succeeds is the file marked
                // read-only.
                xls.CloseBook(true);

                // Excelファイルを読み取り専用にする
                File.SetAttributes(fileName, FileAttributes.ReadOnly);
            } catch (UnauthorizedAccessException) {
                // An access failure while opening, saving or setting the attribute becomes W0037.
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> { new ErrorInfo("W0037", WarnMessages.W0037) });
            } finally {
                // Dispose runs whether the sheet was saved or not.
                xls.Dispose();
            }
        }

        /// <summary>
        /// 発生債権者請求の確認票を作成する
        /// </summary>
        /// <param name="input1">請求情報1</param>
        /// <param name="fileName">確認票ファイル名</param>
        /// <param name="seikyuFileName">請求ファイル名</param>
        private static void MakeKakuninFileForHasseiSaikensha(Z99002Input input1, String fileName, String seikyuFileName) {
            // This follows the same flow as the debtor sheet with the roles swapped. input1 fills
            // the creditor header markers, and each detail fills the debtor row markers.
            var xls = new XlsCreator();
            try {
                Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);

                // 2015/01/26 チェックリスト出力対応 Excelに出力
                string templateExcelFilePath = GetTemplateFileName(input1.SbtCd, input1.JyotoSyuruiHanteiFlg);
                xls.OpenBook(fileName, templateExcelFilePath);
                if (!xls.ErrorMessage.Equals("")) {
                    throw new UnauthorizedAccessException();
                }

                // 2015/01/26 チェックリスト出力対応 ファイル名
                xls.Cell(KAKUNINHYO_KEY_FILE_NAME).Str = GetFileName(seikyuFileName);
                // The print time comes from CurrentDateTime, the same value that names the files.
                xls.Cell(KAKUNINHYO_KEY_PRINT_DATE).Str = new StringBuilder("出力日時：").Append(GetYYYYMMDDHH24MMSS(input1.CurrentDateTime)).ToString();
                xls.Cell(KAKUNINHYO_KEY_SEIKYU_DATE).Str = GetYYYYMMDD(input1.SeikyuDate);
                // The creditor header is filled from input1.
                xls.Cell(KAKUNINHYO_KEY_SAIKENSHA_RIYOSHA_NO).Str = input1.RiyoshaNo;
                xls.Cell(KAKUNINHYO_KEY_SAIKENSHA_NAME_KANA).Str = input1.NameKana;
                xls.Cell(KAKUNINHYO_KEY_SAIKENSHA_BANK_CD).Str = input1.BankCd;
                xls.Cell(KAKUNINHYO_KEY_SAIKENSHA_BRANCH_CD).Str = input1.BranchCd;

                // 2015/01/26 チェックリスト出力対応 預金種別をコードからマスタで定義した名称に変換する
                xls.Cell(KAKUNINHYO_KEY_SAIKENSHA_KOZA_SBT_CD).Str = GetKozaSbtCd(input1.YokinSyumoku);
                xls.Cell(KAKUNINHYO_KEY_SAIKENSHA_KOZA_NO).Str = input1.KozaNo;

                // 2015/01/26 チェックリスト出力対応 件数は文字列なので数値に変更した後カンマ区切りに変換して出力
                xls.Cell(KAKUNINHYO_KEY_TOTAL_COUNT).Str = Int32.Parse(input1.TotalCount).ToString("#,0");
                // 2015/01/26 チェックリスト出力対応 金額をカンマ区切りに変換して出力
                xls.Cell(KAKUNINHYO_KEY_TOTAL_AMT).Str = input1.TotalAmt.ToString("#,0");

                // The range A14:CV14 is the same row-14 layout the debtor template uses.
                xls.Cell(KAKUNINHYO_LOOP_PART_RANGE_FOR_HASSEI_SAIKENSHA).Copy();

                // Row placement and pasting match the debtor sheet: detail i goes to the marker
                // row plus i.
                for (int index = 0; index < input1.LoopPartData.Count; index++) {
                    // 「出力雛形」シートに対象データを貼り付ける
                    Z99002InputDetail data = input1.LoopPartData[index];
                    xls.Cell(KAKUNINHYO_KEY_LINE_NO, 0, index).Str = (index + 1).ToString();
                    xls.Cell(KAKUNINHYO_KEY_SAIMUSHA_RIYOSHA_NO, 0, index).Str = data.RiyoshaNo;
                    // An empty or null partner name is written as an empty string.
                    xls.Cell(KAKUNINHYO_KEY_SAIMUSHA_NAME, 0, index).Str = (string.IsNullOrEmpty(data.TorihikisakiName) ? string.Empty : data.TorihikisakiName);
                    xls.Cell(KAKUNINHYO_KEY_SAIMUSHA_BANK_CD, 0, index).Str = data.BankCd;
                    xls.Cell(KAKUNINHYO_KEY_SAIMUSHA_BRANCH_CD, 0, index).Str = data.BranchCd;

                    // 2015/01/26 チェックリスト出力対応 預金種別をコードからマスタで定義した名称に変換する
                    xls.Cell(KAKUNINHYO_KEY_SAIMUSHA_KOZA_SBT_CD, 0, index).Str = GetKozaSbtCd(data.YokinSyumoku);

                    // The amount cell that follows is left blank for a zero amount; for example, 0
                    // gives an empty cell and 12000 gives 12,000.
                    xls.Cell(KAKUNINHYO_KEY_SAIMUSHA_KOZA_NO, 0, index).Str = data.KozaNo;

                    // 2015/04/13 チェックリスト出力対応 金額が0の場合は空白を出力するように修正
                    xls.Cell(KAKUNINHYO_KEY_SAIKEN_KINGAKU, 0, index).Str = data.SaikenKingaku == decimal.Zero ? String.Empty : data.SaikenKingaku.ToString("#,0");

                    // 2015/01/26 チェックリスト出力対応 支払期日は編集"YYYY/MM/DD"
                    xls.Cell(KAKUNINHYO_KEY_SHIHARAI_KIJITSU, 0, index).Str = GetYYYYMMDD(data.ShiharaiKijitsu);

                    // 2015/01/26 チェックリスト出力対応 条件等登録フラグはコードと名称に編集
                    xls.Cell(KAKUNINHYO_KEY_JOTO_SEIGEN_UMU_FLAG, 0, index).Str = GetJotoSeigenUmuFlag(data.JotoSeigenUmuFlag);
                    // The reference number is written as stored, and null is passed straight to
                    // the cell.
                    xls.Cell(KAKUNINHYO_KEY_IRAININ_REF_NO, 0, index).Str = data.IraininRefNo;

                    // The paste goes to row 14 + index + 1, one row below the current detail.
                    if (index + 1 < input1.LoopPartData.Count) {
                        StringBuilder pasteRange = new StringBuilder("A").Append(14 + (index + 1));
                        xls.Cell(pasteRange.ToString()).Paste();
                    }
                }

                // The book is saved before the read-only attribute is set, for the same reason as
                // in the debtor sheet.
                xls.CloseBook(true);

                // Excelファイルを読み取り専用にする
                File.SetAttributes(fileName, FileAttributes.ReadOnly);
            } catch (UnauthorizedAccessException) {
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> { new ErrorInfo("W0037", WarnMessages.W0037) });
            } finally {
                xls.Dispose();
            }
        }

        /// <summary>
        /// 条件等返済（単一）の確認票を作成する
        /// </summary>
        /// <param name="input1">請求情報1</param>
        /// <param name="input2">請求情報2</param>
        /// <param name="fileName">確認票ファイル名</param>
        /// <param name="seikyuFileName">請求ファイル名</param>
        private static void MakeKakuninFileForJoto(Z99002Input input1, Z99002Input input2, String fileName, String seikyuFileName) {
            // The single layout lists input1's details and then input2's in one table, under
            // shared totals and one payee header.
            var xls = new XlsCreator();
            try {
                Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);

                // 2015/01/26 チェックリスト出力対応 Excelに出力
                string templateExcelFilePath = GetTemplateFileName(input1.SbtCd, input1.JyotoSyuruiHanteiFlg);
                // As in the other sheets, an error text from OpenBook is turned into W0037.
                xls.OpenBook(fileName, templateExcelFilePath);
                if (!xls.ErrorMessage.Equals("")) {
                    throw new UnauthorizedAccessException();
                }

                // 2015/01/26 チェックリスト出力対応 ファイル名
                xls.Cell(KAKUNINHYO_KEY_FILE_NAME).Str = GetFileName(seikyuFileName);
                // The print time, request date and creditor header come from input1 only.
                xls.Cell(KAKUNINHYO_KEY_PRINT_DATE).Str = new StringBuilder("出力日時：").Append(GetYYYYMMDDHH24MMSS(input1.CurrentDateTime)).ToString();
                xls.Cell(KAKUNINHYO_KEY_SEIKYU_DATE).Str = GetYYYYMMDD(input1.SeikyuDate);
                xls.Cell(KAKUNINHYO_KEY_SAIKENSHA_RIYOSHA_NO).Str = input1.RiyoshaNo;
                xls.Cell(KAKUNINHYO_KEY_SAIKENSHA_NAME_KANA).Str = input1.NameKana;
                xls.Cell(KAKUNINHYO_KEY_SAIKENSHA_BANK_CD).Str = input1.BankCd;
                xls.Cell(KAKUNINHYO_KEY_SAIKENSHA_BRANCH_CD).Str = input1.BranchCd;

                // 2015/01/26 チェックリスト出力対応 預金種別をコードからマスタで定義した名称に変換する
                xls.Cell(KAKUNINHYO_KEY_SAIKENSHA_KOZA_SBT_CD).Str = GetKozaSbtCd(input1.YokinSyumoku);
                xls.Cell(KAKUNINHYO_KEY_SAIKENSHA_KOZA_NO).Str = input1.KozaNo;

                // 2015/01/26 チェックリスト出力対応 件数は文字列なので数値に変更した後カンマ区切りに変換して出力
                int input2TotalCount;
                // input2's count is parsed leniently: an empty or non-numeric string counts as 0.
                // For example, input1 "3" with an empty input2 gives 3. input1's count is still
                // parsed strictly and throws on bad input.
                input2TotalCount = int.TryParse(input2.TotalCount, out input2TotalCount) ? input2TotalCount : 0;
                // The totals add both inputs; for example, counts 3 and 2 show 5, and amounts
                // 1000000 and 250000 show 1,250,000.
                xls.Cell(KAKUNINHYO_KEY_TOTAL_COUNT).Str = (Int32.Parse(input1.TotalCount) + input2TotalCount).ToString("#,0");

                // 2015/01/26 チェックリスト出力対応 金額をカンマ区切りに変換して出力
                xls.Cell(KAKUNINHYO_KEY_TOTAL_AMT).Str = (input1.TotalAmt + input2.TotalAmt).ToString("#,0");

                // 2015/02/28 条件請求前受の場合に訂正メッセージの追加
                string comment = "";
                // Message I0056 is shown only when ZengakuJyotoJiKingakuNyuryoku is off.
                if (!settingsAdapter.Data.ZengakuJyotoJiKingakuNyuryoku) {
                    comment = InfoMessgaes.I0056;
                }
                // The comment marker is always written, with an empty string when no message
                // applies.
                xls.Cell(KAKUNINHYO_KEY_COMMENT).Str = comment;

                // rowNum is passed by reference to the row helper and keeps counting across both
                // inputs, so row offsets and line numbers continue from input1 into input2.
                int rowNum = 0;

                // 2015/01/26 チェックリスト出力対応 Excelに出力
                xls.Cell(KAKUNINHYO_LOOP_PART_RANGE_FOR_JOTO).Copy();
                // The copy has to come before the first fill, since every later paste reuses this
                // row. The helper also fills the payee header cells from the first detail it
                // writes.
                SetJotoSeikyuKakuninhyoLoopDataPart(input1, ref xls, ref rowNum);

                if (input2.HasData()) {
                    // 請求情報2の先頭行に雛形を貼り付ける
                    StringBuilder pasteRange = new StringBuilder("A").Append(KAKUNINHYO_LOOP_PART_ROWNUM_FOR_JOTO + rowNum);
                    xls.Cell(pasteRange.ToString()).Paste();

                    // rowNum is no longer 0 at this point when input1 had details, so input2 does
                    // not overwrite the payee header.
                    SetJotoSeikyuKakuninhyoLoopDataPart(input2, ref xls, ref rowNum);
                }

                // Closing with true ends the fill; the file is made read-only only after this
                // succeeds.
                xls.CloseBook(true);

                // Excelファイルを読み取り専用にする
                File.SetAttributes(fileName, FileAttributes.ReadOnly);
            } catch (UnauthorizedAccessException) {
                // Failures are mapped to W0037 exactly as in the other sheet builders.
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> { new ErrorInfo("W0037", WarnMessages.W0037) });
            } finally {
                xls.Dispose();
            }
        }

        /// <summary>
        /// 条件等返済（複数）の確認票を作成する
        /// </summary>
        /// <param name="input1">請求情報1</param>
        /// <param name="input2">請求情報2</param>
        /// <param name="fileName">確認票ファイル名</param>
        /// <param name="seikyuFileName">請求ファイル名</param>
        private static void MakeKakuninFileForJotoFukusu(Z99002Input input1, Z99002Input input2, String fileName, String seikyuFileName) {
            // In the multiple layout each detail carries its own payee, so payee columns are
            // written per row instead of once in the header.
            var xls = new XlsCreator();
            try {
                Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);

                // 2015/01/26 チェックリスト出力対応 Excelに出力
                string templateExcelFilePath = GetTemplateFileName(input1.SbtCd, input1.JyotoSyuruiHanteiFlg);
                // The book is opened with the multiple-layout template that GetTemplateFileName
                // returns for the FUKUSU flag.
                xls.OpenBook(fileName, templateExcelFilePath);
                if (!xls.ErrorMessage.Equals("")) {
                    throw new UnauthorizedAccessException();
                }

                // 2015/01/26 チェックリスト出力対応 ファイル名
                xls.Cell(KAKUNINHYO_KEY_FILE_NAME).Str = GetFileName(seikyuFileName);
                // The print time, request date and creditor header come from input1.
                xls.Cell(KAKUNINHYO_KEY_PRINT_DATE).Str = new StringBuilder("出力日時：").Append(GetYYYYMMDDHH24MMSS(input1.CurrentDateTime)).ToString();
                xls.Cell(KAKUNINHYO_KEY_SEIKYU_DATE).Str = GetYYYYMMDD(input1.SeikyuDate);
                xls.Cell(KAKUNINHYO_KEY_SAIKENSHA_RIYOSHA_NO).Str = input1.RiyoshaNo;
                xls.Cell(KAKUNINHYO_KEY_SAIKENSHA_NAME_KANA).Str = input1.NameKana;
                xls.Cell(KAKUNINHYO_KEY_SAIKENSHA_BANK_CD).Str = input1.BankCd;
                xls.Cell(KAKUNINHYO_KEY_SAIKENSHA_BRANCH_CD).Str = input1.BranchCd;

                // 2015/01/26 チェックリスト出力対応 預金種別をコードからマスタで定義した名称に変換する
                xls.Cell(KAKUNINHYO_KEY_SAIKENSHA_KOZA_SBT_CD).Str = GetKozaSbtCd(input1.YokinSyumoku);
                // The guarantee flag in the header, written next, is taken from input1's first
                // detail, so input1 needs at least one detail for that line to succeed.
                xls.Cell(KAKUNINHYO_KEY_SAIKENSHA_KOZA_NO).Str = input1.KozaNo;

                // 2015/01/26 チェックリスト出力対応 保証随伴フラグはコードと名称に編集
                xls.Cell(KAKUNINHYO_KEY_HOSYO_ZUIHAN_UMU_FLAG).Str = GetHosyoZuihanUmuFlag(input1.LoopPartData[0].HosyoZuihanFlag);

                // 2015/01/26 チェックリスト出力対応 件数は文字列なので数値に変更した後カンマ区切りに変換して出力
                int input2TotalCount;
                // As in the single layout, a missing or non-numeric input2 count counts as 0,
                // while input1's count is parsed strictly.
                input2TotalCount = int.TryParse(input2.TotalCount, out input2TotalCount) ? input2TotalCount : 0;
                xls.Cell(KAKUNINHYO_KEY_TOTAL_COUNT).Str = (Int32.Parse(input1.TotalCount) + input2TotalCount).ToString("#,0");

                // 2015/01/26 チェックリスト出力対応 金額をカンマ区切りに変換して出力
                xls.Cell(KAKUNINHYO_KEY_TOTAL_AMT).Str = (input1.TotalAmt + input2.TotalAmt).ToString("#,0");

                // 2015/02/28 条件請求前受の場合に訂正メッセージの追加
                string comment = "";
                // The I0056 rule is the same as in the single layout.
                if (!settingsAdapter.Data.ZengakuJyotoJiKingakuNyuryoku) {
                    comment = InfoMessgaes.I0056;
                }
                // The comment marker is always assigned, possibly with an empty string.
                xls.Cell(KAKUNINHYO_KEY_COMMENT).Str = comment;

                // rowNum is shared with SetJotoSeikyuKakuninhyoFukusuLoopDataPart by reference
                // across both inputs.
                int rowNum = 0;

                // 2015/01/26 チェックリスト出力対応 Excelに出力
                xls.Cell(KAKUNINHYO_LOOP_PART_RANGE_FOR_JOTO_FUKUSU).Copy();
                // The template row is A15:CZ15, one row lower than the single layout's row 19 and
                // extending to column CZ.
                SetJotoSeikyuKakuninhyoFukusuLoopDataPart(input1, ref xls, ref rowNum);

                // This uses the same gap paste as the single layout, offset from row 15: after two
                // input1 details, the paste goes to A17.
                if (input2.HasData()) {
                    // 請求情報2の先頭行に雛形を貼り付ける
                    StringBuilder pasteRange = new StringBuilder("A").Append(KAKUNINHYO_LOOP_PART_ROWNUM_FOR_JOTO_FUKUSU + rowNum);
                    xls.Cell(pasteRange.ToString()).Paste();

                    // input2's rows continue the line numbers after input1's.
                    SetJotoSeikyuKakuninhyoFukusuLoopDataPart(input2, ref xls, ref rowNum);
                }

                // Excel出力処理終了
                xls.CloseBook(true);

                // Excelファイルを読み取り専用にする
                File.SetAttributes(fileName, FileAttributes.ReadOnly);
            } catch (UnauthorizedAccessException) {
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> { new ErrorInfo("W0037", WarnMessages.W0037) });
            } finally {
                // The creator is released on every path.
                xls.Dispose();
            }
        }

        /// <summary>
        /// 条件等請求（単一）の確認票の明細部を出力する
        /// </summary>
        /// <param name="input"></param>
        /// <param name="xlsCreator"></param>
        /// <param name="rowNum"></param>
        private static void SetJotoSeikyuKakuninhyoLoopDataPart(Z99002Input input, ref XlsCreator xlsCreator, ref int rowNum) {
            // Fills one template row per detail at offset rowNum and adds 1 to rowNum per detail,
            // so the caller sees how many rows have been used in total.
            for (int loopCnt = 0; loopCnt < input.LoopPartData.Count; loopCnt++) {
                // 現物請求
                Z99002InputDetail loopPartData = input.LoopPartData[loopCnt];

                // rowNum is 0 only for the first detail written on the sheet. The payee and
                // guarantee header cells therefore come from input1's first detail, or from
                // input2's first when input1 has none, and later details never overwrite them.
                if (rowNum == 0) {
                    xlsCreator.Cell(KAKUNINHYO_KEY_JOTOSAKI_RIYOSHA_NO).Str = loopPartData.RiyoshaNo;
                    xlsCreator.Cell(KAKUNINHYO_KEY_JOTOSAKI_NAME).Str = (string.IsNullOrEmpty(loopPartData.TorihikisakiName) ? string.Empty : loopPartData.TorihikisakiName);
                    xlsCreator.Cell(KAKUNINHYO_KEY_JOTOSAKI_BANK_CD).Str = loopPartData.BankCd;
                    xlsCreator.Cell(KAKUNINHYO_KEY_JOTOSAKI_BRANCH_CD).Str = loopPartData.BranchCd;
                    // The payee's account type is shown as code:name.
                    xlsCreator.Cell(KAKUNINHYO_KEY_JOTOSAKI_KOZA_SBT_CD).Str = GetKozaSbtCd(loopPartData.YokinSyumoku);
                    xlsCreator.Cell(KAKUNINHYO_KEY_JOTOSAKI_KOZA_NO).Str = loopPartData.KozaNo;
                    // The guarantee flag is shown as code:name through GetHosyoZuihanUmuFlag.
                    xlsCreator.Cell(KAKUNINHYO_KEY_HOSYO_ZUIHAN_UMU_FLAG).Str = GetHosyoZuihanUmuFlag(loopPartData.HosyoZuihanFlag);
                }
                // The line number and row offset come from rowNum, not from loopCnt, so input2's
                // rows keep counting after input1's.
                xlsCreator.Cell(KAKUNINHYO_KEY_LINE_NO, 0, rowNum).Str = (rowNum + 1).ToString();
                // The kind text written next comes from GetJotoKbn(input.SbtCd), so input1 and
                // input2 rows can show different kinds.
                xlsCreator.Cell(KAKUNINHYO_KEY_KIROKU_NO, 0, rowNum).Str = loopPartData.KirokuNo;

                // 条件等区分 ==> 文字列
                xlsCreator.Cell(KAKUNINHYO_KEY_JOTO_KBN, 0, rowNum).Str = GetJotoKbn(input.SbtCd);

                // The amount is first written with the "#,0" pattern; the zero case below replaces
                // it.
                xlsCreator.Cell(KAKUNINHYO_KEY_JOTO_KINGAKU, 0, rowNum).Str = loopPartData.SaikenKingaku.ToString("#,0");
                // The reference number is written as stored.
                xlsCreator.Cell(KAKUNINHYO_KEY_IRAININ_REF_NO, 0, rowNum).Str = loopPartData.IraininRefNo;

                // 2015/04/13 チェックリスト出力対応 請求金額が0の場合金額列を塗りつぶし、空白を出力
                if (loopPartData.SaikenKingaku == decimal.Zero) {
                    // A zero amount has 0 written above; here that cell is shaded gray and then
                    // emptied.
                    xlsCreator.Cell(KAKUNINHYO_KEY_JOTO_KINGAKU, 0, rowNum).Attr.BackColor = xlColor.xlColorGray25;
                    xlsCreator.Cell(KAKUNINHYO_KEY_JOTO_KINGAKU, 0, rowNum).Str = string.Empty;
                }

                // This pastes only between this input's own details; the gap between input1 and
                // input2 is pasted by the caller. When rowNum is 0, the paste goes to A20.
                if (loopCnt + 1 < input.LoopPartData.Count) {
                    StringBuilder pasteRange = new StringBuilder("A").Append(KAKUNINHYO_LOOP_PART_ROWNUM_FOR_JOTO + (rowNum + 1));
                    xlsCreator.Cell(pasteRange.ToString()).Paste();
                }

                // The counter is advanced after the paste, because the paste target above uses
                // rowNum + 1.
                rowNum = rowNum + 1;
            }
        }

        /// <summary>
        /// 条件等請求（複数）の確認票の明細部を出力する
        /// </summary>
        /// <param name="input"></param>
        /// <param name="xlsCreator"></param>
        /// <param name="rowNum"></param>
        private static void SetJotoSeikyuKakuninhyoFukusuLoopDataPart(Z99002Input input, ref XlsCreator xlsCreator, ref int rowNum) {
            // This is the multiple-layout counterpart: rows start at offset rowNum under row 15,
            // and rowNum is advanced once per detail.
            for (int loopCnt = 0; loopCnt < input.LoopPartData.Count; loopCnt++) {
                // 現物請求
                Z99002InputDetail loopPartData = input.LoopPartData[loopCnt];

                // The line number is 1-based and continues across inputs through rowNum.
                xlsCreator.Cell(KAKUNINHYO_KEY_LINE_NO, 0, rowNum).Str = (rowNum + 1).ToString();

                // Every row carries its own payee fields, unlike the single layout, where they
                // appear once in the header.
                xlsCreator.Cell(KAKUNINHYO_KEY_JOTOSAKI_RIYOSHA_NO, 0, rowNum).Str = loopPartData.RiyoshaNo;
                xlsCreator.Cell(KAKUNINHYO_KEY_JOTOSAKI_NAME, 0, rowNum).Str = (string.IsNullOrEmpty(loopPartData.TorihikisakiName) ? string.Empty : loopPartData.TorihikisakiName);
                xlsCreator.Cell(KAKUNINHYO_KEY_JOTOSAKI_BANK_CD, 0, rowNum).Str = loopPartData.BankCd;
                xlsCreator.Cell(KAKUNINHYO_KEY_JOTOSAKI_BRANCH_CD, 0, rowNum).Str = loopPartData.BranchCd;
                xlsCreator.Cell(KAKUNINHYO_KEY_JOTOSAKI_KOZA_SBT_CD, 0, rowNum).Str = GetKozaSbtCd(loopPartData.YokinSyumoku);
                xlsCreator.Cell(KAKUNINHYO_KEY_JOTOSAKI_KOZA_NO, 0, rowNum).Str = loopPartData.KozaNo;
                // The record number is written as stored.
                xlsCreator.Cell(KAKUNINHYO_KEY_KIROKU_NO, 0, rowNum).Str = loopPartData.KirokuNo;

                // 条件等区分 ==> 文字列
                xlsCreator.Cell(KAKUNINHYO_KEY_JOTO_KBN, 0, rowNum).Str = GetJotoKbn(input.SbtCd);

                // The zero handling below works as in the single layout: the cell is shaded gray
                // and emptied.
                xlsCreator.Cell(KAKUNINHYO_KEY_JOTO_KINGAKU, 0, rowNum).Str = loopPartData.SaikenKingaku.ToString("#,0");
                xlsCreator.Cell(KAKUNINHYO_KEY_IRAININ_REF_NO, 0, rowNum).Str = loopPartData.IraininRefNo;

                // 2015/04/13 チェックリスト出力対応 請求金額が0の場合金額列を塗りつぶし、空白を出力
                if (loopPartData.SaikenKingaku == decimal.Zero) {
                    // Only the amount cell of this row is shaded.
                    xlsCreator.Cell(KAKUNINHYO_KEY_JOTO_KINGAKU, 0, rowNum).Attr.BackColor = xlColor.xlColorGray25;
                    xlsCreator.Cell(KAKUNINHYO_KEY_JOTO_KINGAKU, 0, rowNum).Str = string.Empty;
                }

                // When rowNum is 0, the paste goes to A16.
                if (loopCnt + 1 < input.LoopPartData.Count) {
                    StringBuilder pasteRange = new StringBuilder("A").Append(KAKUNINHYO_LOOP_PART_ROWNUM_FOR_JOTO_FUKUSU + (rowNum + 1));
                    xlsCreator.Cell(pasteRange.ToString()).Paste();
                }

                // rowNum is advanced after the paste for the same reason as in the single-layout
                // helper.
                rowNum = rowNum + 1;
            }
        }

        /// <summary>
        /// 発生債務者請求のCSVファイルにヘッダ、データ行を書く
        /// </summary>
        /// <param name="input">Z99002Input</param>
        private static void WriteCSVFileHeaderDataLineForHasseiSaimusha(ref StreamWriter writer, Z99002Input input) {
            // When input has no data, nothing is written and the CSV stays empty. Otherwise the
            // output is one header line followed by one GetLineForHassei line per detail.
            if (input.HasData()) {

                // ヘッダデータ行を作成
                StringBuilder headerData = new StringBuilder();
                // 請求種別コードは固定値
                headerData.Append(CommonCode.CSVFILESYUBETSUCODE_HASSEI_SAIMUSYA_SEIKYU);
                // The header starts with the fixed kind code as raw text; each later field goes
                // through GetCsvField with A01Util.FS.
                headerData.Append(A01Util.GetCsvField(A01Util.FS, input.SeikyuDate));
                headerData.Append(A01Util.GetCsvField(A01Util.FS, input.RiyoshaNo));
                // The kana name is passed as stored; GetCsvField decides how it appears in the
                // line.
                headerData.Append(A01Util.GetCsvField(A01Util.FS, input.NameKana));
                headerData.Append(A01Util.GetCsvField(A01Util.FS, input.BankCd));
                headerData.Append(A01Util.GetCsvField(A01Util.FS, input.BranchCd));
                headerData.Append(A01Util.GetCsvField(A01Util.FS, input.YokinSyumoku));
                headerData.Append(A01Util.GetCsvField(A01Util.FS, input.KozaNo));
                // The header is a single line, written before any detail.
                writer.WriteLine(headerData.ToString());

                // データ部を作成
                foreach (Z99002InputDetail data in input.LoopPartData) {
                    // Details keep LoopPartData's order.
                    writer.WriteLine(GetLineForHassei(data));
                }
            }
        }

        /// <summary>
        /// 発生債権者請求のCSVファイルにヘッダ、データ行を書く
        /// </summary>
        /// <param name="input">Z99002Input</param>
        private static void WriteCSVFileHeaderDataLineForHasseiSaikensha(ref StreamWriter writer, Z99002Input input) {
            // The header fields are the same as in the debtor variant; only the leading kind code
            // differs.
            if (input.HasData()) {

                // ヘッダデータ行を作成
                System.Text.StringBuilder headerData = new System.Text.StringBuilder();
                // 請求種別コードは固定値
                headerData.Append(CommonCode.CSVFILESYUBETSUCODE_HASSEI_SAIKENSYA_SEIKYU);
                // Field order: request date, user number, kana name, bank, branch, deposit type,
                // account number.
                headerData.Append(A01Util.GetCsvField(A01Util.FS, input.SeikyuDate));
                headerData.Append(A01Util.GetCsvField(A01Util.FS, input.RiyoshaNo));
                headerData.Append(A01Util.GetCsvField(A01Util.FS, input.NameKana));
                headerData.Append(A01Util.GetCsvField(A01Util.FS, input.BankCd));
                headerData.Append(A01Util.GetCsvField(A01Util.FS, input.BranchCd));
                headerData.Append(A01Util.GetCsvField(A01Util.FS, input.YokinSyumoku));
                headerData.Append(A01Util.GetCsvField(A01Util.FS, input.KozaNo));
                writer.WriteLine(headerData.ToString());

                // データ部を作成
                foreach (Z99002InputDetail data in input.LoopPartData) {
                    // Detail lines share GetLineForHassei with the debtor variant.
                    writer.WriteLine(GetLineForHassei(data));
                }
            }
        }

        /// <summary>
        /// 条件等系請求のCSVファイルにヘッダ、データ行を書く
        /// </summary>
        /// <param name="input1">Z99002Input</param>
        /// <param name="input2">Z99002Input</param>
        private static void WriteCSVFileHeaderDataLineForJoto(ref StreamWriter writer, Z99002Input input1, Z99002Input input2) {
            // Only input1's HasData decides here; when it has none, input2's details are not
            // written either.
            if (input1.HasData()) {

                // ヘッダデータ行を作成
                System.Text.StringBuilder headerData = new System.Text.StringBuilder();
                // 請求種別コードは固定値
                headerData.Append(CommonCode.CSVFILESYUBETSUCODE_JYOTO_BUNKATSU_SEIKYU);
                // After input1's own account fields, the header adds the payee fields and
                // guarantee flag of input1's first detail, so input1 needs at least one detail.
                headerData.Append(A01Util.GetCsvField(A01Util.FS, input1.SeikyuDate));
                headerData.Append(A01Util.GetCsvField(A01Util.FS, input1.RiyoshaNo));
                headerData.Append(A01Util.GetCsvField(A01Util.FS, input1.NameKana));
                headerData.Append(A01Util.GetCsvField(A01Util.FS, input1.BankCd));
                headerData.Append(A01Util.GetCsvField(A01Util.FS, input1.BranchCd));
                headerData.Append(A01Util.GetCsvField(A01Util.FS, input1.YokinSyumoku));
                headerData.Append(A01Util.GetCsvField(A01Util.FS, input1.KozaNo));
                headerData.Append(A01Util.GetCsvField(A01Util.FS, input1.LoopPartData[0].RiyoshaNo));
                headerData.Append(A01Util.GetCsvField(A01Util.FS, input1.LoopPartData[0].TorihikisakiName));
                headerData.Append(A01Util.GetCsvField(A01Util.FS, input1.LoopPartData[0].BankCd));
                headerData.Append(A01Util.GetCsvField(A01Util.FS, input1.LoopPartData[0].BranchCd));
                headerData.Append(A01Util.GetCsvField(A01Util.FS, input1.LoopPartData[0].YokinSyumoku));
                headerData.Append(A01Util.GetCsvField(A01Util.FS, input1.LoopPartData[0].KozaNo));
                // The guarantee flag is written as a raw code here, while the sheet shows it as
                // code:name.
                headerData.Append(A01Util.GetCsvField(A01Util.FS, input1.LoopPartData[0].HosyoZuihanFlag));
                writer.WriteLine(headerData.ToString());

                // データ部を作成
                foreach (Z99002InputDetail data in input1.LoopPartData) {
                    // Each line is built with the input it came from, so its condition kind
                    // follows that input's SbtCd.
                    writer.WriteLine(GetLineForJoto(data, input1));
                }
                // input2's lines follow directly, with no header of their own.
                foreach (Z99002InputDetail data in input2.LoopPartData) {
                    writer.WriteLine(GetLineForJoto(data, input2));
                }
            }
        }

        /// <summary>
        /// 条件等複数系請求のCSVファイルにヘッダ、データ行を書く
        /// </summary>
        /// <param name="input1">Z99002Input</param>
        /// <param name="input2">Z99002Input</param>
        private static void WriteCSVFileHeaderDataLineForJotoFukusu(ref StreamWriter writer, Z99002Input input1, Z99002Input input2) {
            // As in the single variant, input1's HasData alone decides whether anything is
            // written.
            if (input1.HasData()) {

                // ヘッダデータ行を作成
                System.Text.StringBuilder headerData = new System.Text.StringBuilder();
                // 請求種別コードは固定値
                headerData.Append(CommonCode.CSVFILESYUBETSUCODE_JYOTO_BUNKATSU_SEIKYU_FUKUSU);
                headerData.Append(A01Util.GetCsvField(A01Util.FS, input1.SeikyuDate));
                headerData.Append(A01Util.GetCsvField(A01Util.FS, input1.RiyoshaNo));
                headerData.Append(A01Util.GetCsvField(A01Util.FS, input1.NameKana));
                headerData.Append(A01Util.GetCsvField(A01Util.FS, input1.BankCd));
                headerData.Append(A01Util.GetCsvField(A01Util.FS, input1.BranchCd));
                headerData.Append(A01Util.GetCsvField(A01Util.FS, input1.YokinSyumoku));
                headerData.Append(A01Util.GetCsvField(A01Util.FS, input1.KozaNo));
                // The header ends with the guarantee flag of input1's first detail; payee fields
                // go on each detail line instead.
                headerData.Append(A01Util.GetCsvField(A01Util.FS, input1.LoopPartData[0].HosyoZuihanFlag));
                writer.WriteLine(headerData.ToString());

                // データ部を作成
                foreach (Z99002InputDetail data in input1.LoopPartData) {
                    // Detail lines carry the payee, the record number and the kind of their own
                    // input.
                    writer.WriteLine(GetLineForJotoFukusu(data, input1));
                }
                foreach (Z99002InputDetail data in input2.LoopPartData) {
                    // input2's lines are appended without a separate header.
                    writer.WriteLine(GetLineForJotoFukusu(data, input2));
                }
            }
        }

        /// <summary>
        /// 発生系請求CSVファイルの請求データ行を取得する
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private static string GetLineForHassei(Z99002InputDetail data) {
            // A line has ten fields in fixed order. The first goes through A01Util.EMPTY, where
            // every later field uses A01Util.FS.
            System.Text.StringBuilder retValue = new System.Text.StringBuilder();
            retValue.Append(A01Util.GetCsvField(A01Util.EMPTY, data.RiyoshaNo));       // 利用者番号
            // A null partner name is passed to GetCsvField as is.
            retValue.Append(A01Util.GetCsvField(A01Util.FS, data.TorihikisakiName));        // 取引先名
            retValue.Append(A01Util.GetCsvField(A01Util.FS, data.BankCd));                  // 銀行CD
            retValue.Append(A01Util.GetCsvField(A01Util.FS, data.BranchCd));                // 支店CD
            retValue.Append(A01Util.GetCsvField(A01Util.FS, data.YokinSyumoku));            // 預金種目
            retValue.Append(A01Util.GetCsvField(A01Util.FS, data.KozaNo));                  // 口座番号
            // Convert.ToString prints the decimal with the current culture and keeps any stored
            // fractional digits. Zero is written as 0 here, not left blank.
            retValue.Append(A01Util.GetCsvField(A01Util.FS, Convert.ToString(data.SaikenKingaku)));        // 債権金額
            retValue.Append(A01Util.GetCsvField(A01Util.FS, data.ShiharaiKijitsu));            // 支払期日
            retValue.Append(A01Util.GetCsvField(A01Util.FS, data.JotoSeigenUmuFlag));          // 条件等登録フラグ
            // The reference number closes the line.
            retValue.Append(A01Util.GetCsvField(A01Util.FS, data.IraininRefNo));               // 相手先参照番号
            return retValue.ToString();
        }
        /// <summary>
        /// 条件等（複数）系請求CSVファイルの請求データ行を取得する
        /// </summary>
        /// <param name="data"></param>
        /// <param name="input"></param>
        /// <returns></returns>
        private static string GetLineForJotoFukusu(Z99002InputDetail data, Z99002Input input) {
            // A multiple-layout line holds the payee fields, the record number, the condition
            // kind, the amount, and the reference number last.
            System.Text.StringBuilder retValue = new System.Text.StringBuilder();

            // The user number opens the line through A01Util.EMPTY.
            retValue.Append(A01Util.GetCsvField(A01Util.EMPTY, data.RiyoshaNo));          // 利用者番号
            retValue.Append(A01Util.GetCsvField(A01Util.FS, data.TorihikisakiName));           // 取引先名
            retValue.Append(A01Util.GetCsvField(A01Util.FS, data.BankCd));                     // 銀行CD
            retValue.Append(A01Util.GetCsvField(A01Util.FS, data.BranchCd));                   // 支店CD
            retValue.Append(A01Util.GetCsvField(A01Util.FS, data.YokinSyumoku));               // 預金種目
            retValue.Append(A01Util.GetCsvField(A01Util.FS, data.KozaNo));                     // 口座番号
            // The record number follows the account fields.
            retValue.Append(A01Util.GetCsvField(A01Util.FS, data.KirokuNo));                   // 記録番号

            // For SYUBETSUCODE_BUNKATSU_SEIKYU the kind is JYOTOKBN_ICHIBU, and the amount is
            // written even when it is zero.
            if (input.SbtCd == CommonCode.SYUBETSUCODE_BUNKATSU_SEIKYU) {
                // 2015/01/26 修正 分割請求条件等区分の設定"1:分割"
                retValue.Append(A01Util.GetCsvField(A01Util.FS, CommonCode.JYOTOKBN_ICHIBU));
                // Convert.ToString prints the amount with the current culture.
                retValue.Append(A01Util.GetCsvField(A01Util.FS, Convert.ToString(data.SaikenKingaku)));
            } else if (input.SbtCd == CommonCode.SYUBETSUCODE_JYOTO_SEIKYU) {
                // 2015/01/26 修正 条件等区分の設定"2:全額"
                retValue.Append(A01Util.GetCsvField(A01Util.FS, CommonCode.JYOTOKBN_ZENGAKU));
                // For SYUBETSUCODE_JYOTO_SEIKYU a zero amount becomes an empty field, so the line
                // ends with kind, an empty amount field, then the reference number.
                if (data.SaikenKingaku == decimal.Zero) {
                    retValue.Append(A01Util.GetCsvField(A01Util.FS, String.Empty));
                } else {
                    // A non-zero amount is written in full.
                    retValue.Append(A01Util.GetCsvField(A01Util.FS, Convert.ToString(data.SaikenKingaku)));
                }
            }
            // When SbtCd matches neither code, kind and amount are left out, and the line has two
            // fewer fields.
            retValue.Append(A01Util.GetCsvField(A01Util.FS, data.IraininRefNo));               // 相手先参照番号
            return retValue.ToString();
        }

        /// <summary>
        /// 条件等系請求CSVファイルの請求データ行を取得する
        /// </summary>
        /// <param name="data"></param>
        /// <param name="input"></param>
        /// <returns></returns>
        private static string GetLineForJoto(Z99002InputDetail data, Z99002Input input) {
            // A single-layout line is the record number, kind, amount and reference number; the
            // payee data sits in the header instead.
            System.Text.StringBuilder retValue = new System.Text.StringBuilder();

            // 2015/01/26 利用者番号を記録番号に修正
            retValue.Append(A01Util.GetCsvField(A01Util.EMPTY, data.KirokuNo));

            // The split kind writes JYOTOKBN_ICHIBU and always writes the amount, zero included.
            if (input.SbtCd == CommonCode.SYUBETSUCODE_BUNKATSU_SEIKYU) {
                // 2015/01/26 修正 分割請求条件等区分の設定"1:分割"
                retValue.Append(A01Util.GetCsvField(A01Util.FS, CommonCode.JYOTOKBN_ICHIBU));
                retValue.Append(A01Util.GetCsvField(A01Util.FS, Convert.ToString(data.SaikenKingaku)));
            } else if (input.SbtCd == CommonCode.SYUBETSUCODE_JYOTO_SEIKYU) {
                // 2015/01/26 修正 条件等区分の設定"2:全額"
                retValue.Append(A01Util.GetCsvField(A01Util.FS, CommonCode.JYOTOKBN_ZENGAKU));

                // 2015/04/13 チェックリスト出力対応 金額が0の場合は債権金額をブランクにするように修正
                if (data.SaikenKingaku == decimal.Zero) {
                    // For the condition kind, a zero amount becomes an empty field, matching the
                    // blank cell on the sheet.
                    retValue.Append(A01Util.GetCsvField(A01Util.FS, String.Empty));
                } else {
                    retValue.Append(A01Util.GetCsvField(A01Util.FS, Convert.ToString(data.SaikenKingaku)));
                }
            }
            // With an unmatched SbtCd, the line is just the record number and the reference
            // number.
            retValue.Append(A01Util.GetCsvField(A01Util.FS, data.IraininRefNo));               // 相手先参照番号
            // The line is returned without a line ending; the caller's WriteLine adds it.
            return retValue.ToString();
        }

        #region 2015/01/26 チェックリスト出力対応 新規作成したプライベートメソッド

        /// <summary>
        /// 入出力コードから確認票の雛形ファイルを識別
        /// </summary>
        /// <param name="sbtCd">入出力区分</param>
        /// <returns></returns>
        private static string GetTemplateFileName(string sbtCd, string JyotoSyuruiHanteiFlg) {
            // Returns the configured template path for the kind and layout. MakeKakuninFile calls
            // the sheet builders only for the combinations matched here.
            if (sbtCd.Equals(CommonCode.SYUBETSUCODE_HASSEI_SAIMUSYA_SEIKYU)) {
                return appSettingsAdapter.Data.HasseiSaimushaSeikyuKakuninhyoTmpSaveFolder_Ver3;
            }
            if (sbtCd.Equals(CommonCode.SYUBETSUCODE_HASSEI_SAIKENSYA_SEIKYU)) {
                return appSettingsAdapter.Data.HasseiSaikenshaSeikyuKakuninhyoTmpSaveFolder_Ver3;
            }
            // The condition and split kinds share templates; only the single/multiple flag
            // separates them.
            if (sbtCd.Equals(CommonCode.SYUBETSUCODE_JYOTO_SEIKYU) || sbtCd.Equals(CommonCode.SYUBETSUCODE_BUNKATSU_SEIKYU)) {
                if (JyotoSyuruiHanteiFlg == CommonCode.JYOTOSYURUIHANTEIFLAG_TANITSU) {
                    return appSettingsAdapter.Data.JyotoSeikyuKakuninhyoTmpSaveFolder_Ver3;
                }
                if (JyotoSyuruiHanteiFlg == CommonCode.JYOTOSYURUIHANTEIFLAG_FUKUSU) {
                    return appSettingsAdapter.Data.JyotoSeikyuFukusuKakuninhyoTmpSaveFolder_Ver3;
                }
            }
            // For an unmatched kind or flag, the result is null.
            return null;
        }

        /// <summary>
        /// 「対象ファイル：ファイル名」形式に変換
        /// </summary>
        /// <param name="seikyuFileName">編集前の文字列</param>
        /// <returns>編集後文字列（対象ファイル：ファイル名）</returns>
        private static string GetFileName(String seikyuFileName) {
            // Keeps only the text after the last backslash and puts a label in front, so
            // dir\PT.ext becomes 対象ファイル：PT.ext.
            StringBuilder result = new StringBuilder(seikyuFileName);
            // For a name without a backslash, LastIndexOf gives -1, so Remove(0, 0) keeps the
            // whole name.
            result.Remove(0, seikyuFileName.LastIndexOf("\\") + 1);
            return result.Insert(0, "対象ファイル：").ToString();
        }

        /// <summary>
        /// YYYYMMDDHH24MISSから「YYYY/MM/DD HH24:MI:SS」形式に変換
        /// </summary>
        /// <param name="dateStr">変換前の文字列</param>
        /// <returns></returns>
        private static string GetYYYYMMDDHH24MMSS(String dateStr) {
            // Reads fixed positions of a 14-character string: 0-3, 4-5, 6-7, 8-9, 10-11 and 12-13.
            // For 12345678901234 the result is 1234/56/78 90:12:34.
            StringBuilder result = new StringBuilder();
            result.Append(dateStr.Substring(0, 4));
            result.Append(SLASH);
            result.Append(dateStr.Substring(4, 2));
            result.Append(SLASH);
            result.Append(dateStr.Substring(6, 2));
            result.Append(WHITE_SPACE);
            result.Append(dateStr.Substring(8, 2));
            result.Append(COLON);
            result.Append(dateStr.Substring(10, 2));
            result.Append(COLON);
            result.Append(dateStr.Substring(12, 2));
            // Shorter input throws ArgumentOutOfRangeException from Substring. Characters after
            // the fourteenth are ignored, and the digits are not checked as a date or time.
            return result.ToString();
        }

        /// <summary>
        /// YYYYMMDD日付を「YYYY/MM/DD」形式に変換
        /// </summary>
        /// <param name="dateStr">変換前の文字列</param>
        /// <returns></returns>
        private static string GetYYYYMMDD(String dateStr) {
            // Uses the first 8 characters: 12345678 gives 1234/56/78.
            StringBuilder result = new StringBuilder();
            result.Append(dateStr.Substring(0, 4));
            result.Append(SLASH);
            result.Append(dateStr.Substring(4, 2));
            result.Append(SLASH);
            result.Append(dateStr.Substring(6, 2));
            // Fewer than 8 characters throws from Substring, and anything past the eighth is
            // dropped.
            return result.ToString();
        }

        /// <summary>
        /// 預金種目のコードと名称を':'で区切った文字列を返す
        /// </summary>
        /// <param name="kozaSbtCd">預金情報.預金種別</param>
        /// <returns></returns>
        private static string GetKozaSbtCd(string kozaSbtCd) {
            // Joins the code, a colon and the name from CommonCodeUtils.GetYokinSyumok; code C
            // with name N gives C:N.
            StringBuilder retVal = new StringBuilder();
            retVal.Append(kozaSbtCd).Append(COLON).Append(CommonCodeUtils.GetYokinSyumok(kozaSbtCd));
            return retVal.ToString();
        }
        /// <summary>
        /// 条件等登録フラグのコードと名称を':'で区切った文字列を返す
        /// </summary>
        /// <param name="jotoSeigenUmuFlag"></param>
        /// <returns></returns>
        private static string GetJotoSeigenUmuFlag(string jotoSeigenUmuFlag) {
            // Uses the same code:name format, with the name from GetJyotoSeigenUmuFlg.
            StringBuilder retVal = new StringBuilder();
            retVal.Append(jotoSeigenUmuFlag).Append(COLON).Append(CommonCodeUtils.GetJyotoSeigenUmuFlg(jotoSeigenUmuFlag));
            return retVal.ToString();
        }
        /// <summary>
        /// 保証随伴フラグのコードと名称を':'で区切った文字列を返す
        /// </summary>
        /// <param name="hoshoZuihanUmuFlag"></param>
        /// <returns></returns>
        public static string GetHosyoZuihanUmuFlag(string hoshoZuihanUmuFlag) {
            // Apart from MakeFiles, this is the only public member, so other classes can use the
            // same code:name text for the guarantee flag.
            StringBuilder retVal = new StringBuilder();
            retVal.Append(hoshoZuihanUmuFlag).Append(COLON).Append(CommonCodeUtils.GetHosyouZuihanFlg(hoshoZuihanUmuFlag));
            return retVal.ToString();
        }
        /// <summary>
        /// 条件等区分のコードと名称を':'で区切った文字列を返す
        /// </summary>
        /// <param name="sbtCd"></param>
        /// <returns></returns>
        private static string GetJotoKbn(string sbtCd) {
            // Maps the request kind to a condition kind before formatting: JYOTO_SEIKYU becomes
            // JYOTOKBN_ZENGAKU, and BUNKATSU_SEIKYU becomes JYOTOKBN_ICHIBU.
            StringBuilder retVal = new StringBuilder();
            // 入出力コードから条件等区分を識別
            string jotoKbn = null;
            if (sbtCd.Equals(CommonCode.SYUBETSUCODE_JYOTO_SEIKYU)) {
                jotoKbn = CommonCode.JYOTOKBN_ZENGAKU;
            } else if (sbtCd.Equals(CommonCode.SYUBETSUCODE_BUNKATSU_SEIKYU)) {
                jotoKbn = CommonCode.JYOTOKBN_ICHIBU;
            }
            // For any other code, jotoKbn stays null. StringBuilder.Append adds nothing for a null
            // string, so the result starts with the colon, followed by what GetJyotoKbn returns
            // for null.
            retVal.Append(jotoKbn).Append(COLON).Append(CommonCodeUtils.GetJyotoKbn(jotoKbn));
            return retVal.ToString();
        }
        #endregion
    }
}
