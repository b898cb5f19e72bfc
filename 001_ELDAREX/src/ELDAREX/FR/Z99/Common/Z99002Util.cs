/*
 * Builds a fixed-layout request file and, when one is requested, an Excel confirmation sheet from
 * up to two Z99002Input blocks that share one output folder and timestamp. MakeFiles is the only
 * public entry point. It checks or creates the folder, then has MakeSeikyuFile write header, data
 * and trailer records for each block that has data, followed by one end record. It then has
 * MakeKakuninFile pick one of three sheet builders by the first block's kind code. Both outputs
 * are written under temporary names and renamed only after both builders return; the sheet
 * builders fill marker cells of a template workbook and add rows by pasting a copied template row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ExcelCreator;
using System.IO;
using ELDAREX.FR.Common.Code;
using ELDAREX.FR.Common.Messages;
using ELDAREX.FR.Common.Settings;
using Terasoluna.BizLogic;
using Terasoluna.ExceptionHandling;
using Terasoluna.Logging;

namespace ELDAREX.FR.Z99.Common
{
    /// <summary>
    /// Holds no per-call state: every value written comes from the two input blocks, the shared
    /// code tables and the template paths in application settings.
    /// </summary>
    public static class Z99002Util
    {
        #region Log

        private static readonly ILogger logger = LogManager.GetLogger();

        #endregion

        #region Settings

        // 設定値アクセスクラス
        private static ELDAREX.FR.Common.Settings.SettingsAdapter settingsAdapter = ELDAREX.FR.Common.Settings.SettingsAdapter.GetInstance();
        /// <summary>
        /// Supplies the template workbook paths that GetTemplateFileName returns for each request
        /// kind.
        /// </summary>
        private static ELDAREX.FR.Common.Settings.AppSettingsAdapter appSettingsAdapter = ELDAREX.FR.Common.Settings.AppSettingsAdapter.GetInstance();

        #endregion

        #region Constants

        // CONSTANTS
        // PAD定数
        private const char ZERO = '0';
        /// <summary>
        /// Filler for the blank runs of the request file, and the separator between date and time
        /// in printed timestamps.
        /// </summary>
        private const char WHITE_SPACE = ' ';
        /// <summary>
        /// Separates year, month and day in the dates shown on the sheets.
        /// </summary>
        private const char SLASH = '/';
        /// <summary>
        /// Separates time parts, and separates a code from its name in every "code:name" cell.
        /// </summary>
        private const char COLON = ':';

        // 発生債務者請求確認票書式[ループ部の行数、ループ部の範囲]
        private const int KAKUNINHYO_LOOP_PART_ROWNUM_FOR_HASSEI_SAIMUSHA = 14;
        /// <summary>
        /// Range of the template row for one detail. It is copied once and pasted below itself for
        /// each further detail; the row number constant gives the first detail row, so the k-th
        /// paste lands at row 14 + k.
        /// </summary>
        private const string KAKUNINHYO_LOOP_PART_RANGE_FOR_HASSEI_SAIMUSHA = "A14:CV14";

        // 発生債権者請求確認票書式[ループ部の行数、ループ部の範囲]
        private const int KAKUNINHYO_LOOP_PART_ROWNUM_FOR_HASSEI_SAIKENSHA = 14;
        /// <summary>
        /// Holds the same values as the debtor form; the creditor sheet builder reads the debtor
        /// constants, which give the same rows.
        /// </summary>
        private const string KAKUNINHYO_LOOP_PART_RANGE_FOR_HASSEI_SAIKENSHA = "A14:CV14";

        // 譲渡請求確認票書式[ループ部の行数、ループ部の範囲]
        private const int KAKUNINHYO_LOOP_PART_ROWNUM_FOR_JOTO = 18;
        /// <summary>
        /// The transfer form's detail row starts at row 18, so its pastes land at A19, A20 and
        /// onward.
        /// </summary>
        private const string KAKUNINHYO_LOOP_PART_RANGE_FOR_JOTO = "A18:CV18";

        // 請求確認票書式Key
        private const string KAKUNINHYO_KEY_FILE_NAME = "**fileName";
        /// <summary>
        /// Each key is the marker text held by a template cell. Cell(key) writes to that cell, and
        /// Cell(key, 0, n) is used to write n rows below it in the pasted detail rows.
        /// </summary>
        private const string KAKUNINHYO_KEY_PRINT_DATE = "**printDate";
        private const string KAKUNINHYO_KEY_SEIKYU_DATE = "**seikyuDate";
        private const string KAKUNINHYO_KEY_LINE_NO = "**lineNo";
        private const string KAKUNINHYO_KEY_SAIMUSHA_RIYOSHA_NO = "**saimushaRiyoshaNo";
        private const string KAKUNINHYO_KEY_SAIMUSHA_NAME_KANA = "**saimushaNameKana";
        private const string KAKUNINHYO_KEY_SAIMUSHA_NAME = "**saimushaName";
        private const string KAKUNINHYO_KEY_SAIMUSHA_BANK_CD = "**saimushaBankCd";
        private const string KAKUNINHYO_KEY_SAIMUSHA_BRANCH_CD = "**saimushaBranchCd";
        private const string KAKUNINHYO_KEY_SAIMUSHA_KOZA_SBT_CD = "**saimushaKozaSbtCd";
        private const string KAKUNINHYO_KEY_SAIMUSHA_KOZA_NO = "**saimushaKozaNo";
        private const string KAKUNINHYO_KEY_SAIKENSHA_RIYOSHA_NO = "**saikenshaRiyoshaNo";
        private const string KAKUNINHYO_KEY_SAIKENSHA_NAME_KANA = "**saikenshaNameKana";
        private const string KAKUNINHYO_KEY_SAIKENSHA_NAME = "**saikenshaName";
        private const string KAKUNINHYO_KEY_SAIKENSHA_BANK_CD = "**saikenshaBankCd";
        private const string KAKUNINHYO_KEY_SAIKENSHA_BRANCH_CD = "**saikenshaBranchCd";
        private const string KAKUNINHYO_KEY_SAIKENSHA_KOZA_SBT_CD = "**saikenshaKozaSbtCd";
        private const string KAKUNINHYO_KEY_SAIKENSHA_KOZA_NO = "**saikenshaKozaNo";
        private const string KAKUNINHYO_KEY_JOTOSAKI_RIYOSHA_NO = "**jotosakiRiyoshaNo";
        private const string KAKUNINHYO_KEY_JOTOSAKI_NAME = "**jotosakiName";
        private const string KAKUNINHYO_KEY_JOTOSAKI_BANK_CD = "**jotosakiBankCd";
        private const string KAKUNINHYO_KEY_JOTOSAKI_BRANCH_CD = "**jotosakiBranchCd";
        private const string KAKUNINHYO_KEY_JOTOSAKI_KOZA_SBT_CD = "**jotosakiKozaSbtCd";
        private const string KAKUNINHYO_KEY_JOTOSAKI_KOZA_NO = "**jotosakiKozaNo";
        private const string KAKUNINHYO_KEY_KIROKU_NO = "**kirokuNo";
        private const string KAKUNINHYO_KEY_SAIKEN_KINGAKU = "**saikenKingaku";
        private const string KAKUNINHYO_KEY_SHIHARAI_KIJITSU = "**shiharaiKijitsu";
        private const string KAKUNINHYO_KEY_JOTO_SEIGEN_UMU_FLAG = "**jotoSeigenUmuFlag";
        private const string KAKUNINHYO_KEY_HOSYO_ZUIHAN_UMU_FLAG = "**hoshoZuihanUmuFlag";
        private const string KAKUNINHYO_KEY_JOTO_KINGAKU = "**jotoKingaku";
        private const string KAKUNINHYO_KEY_IRAININ_REF_NO = "**iraininRefNo";
        private const string KAKUNINHYO_KEY_JOTO_KBN = "**jotoKbn";
        private const string KAKUNINHYO_KEY_TOTAL_COUNT = "**totalCount";
        private const string KAKUNINHYO_KEY_TOTAL_AMT = "**totalAmt";

        #endregion

        #region Methods

        /// <summary>
        /// ファイル作成のメインメソッド。請求ファイルと請求確認票を作成する
        /// </summary>
        /// <param name="input1"></param>
        /// <param name="input2"></param>
        public static void MakeFiles(Z99002Input input1, Z99002Input input2)
        {
            // 種別コード名の取得
            string sbtCdName = GetFileSbtName(input1.SbtCd);

            // 請求ファイルのファイル名(作成時に使用するTEMP名)
            string seikyuTmpFileName = new StringBuilder(input1.FileSyutsuryokusaki).Append(@"\").Append(input1.CurrentDateTime).Append("a").ToString();
            // 請求確認票のファイル名(作成時に使用するTEMP名)
            string kakuninTmpFileName = new StringBuilder(input1.FileSyutsuryokusaki).Append(@"\").Append(input1.CurrentDateTime).Append("b").ToString();
            // 請求ファイルのファイル名
            System.Text.StringBuilder seikyuFileNameBuilder = new StringBuilder(input1.FileSyutsuryokusaki).Append(@"\");
            // 請求確認票のファイル名
            System.Text.StringBuilder kakuninFileNameBuilder = new StringBuilder(input1.FileSyutsuryokusaki).Append(@"\");
            // The temporary names above differ only by the trailing a or b, so both files can sit
            // in the folder while being written. The final request name is the kind name followed
            // by the timestamp with no extension; for an unknown kind code the kind name is empty
            // and only the timestamp remains.
            string seikyuFileName = seikyuFileNameBuilder.Append(sbtCdName).Append(input1.CurrentDateTime).ToString();
            // The sheet name adds the confirmation suffix and ".xls". It is built even when no
            // sheet is requested, but it is used only in the rename guarded by the same flag
            // below.
            string kakuninFileName = kakuninFileNameBuilder.Append(sbtCdName).Append(input1.CurrentDateTime).Append(CommonItem.FILENAME_KAKUNIN_NAME).Append(".xls").ToString();

            // 請求ファイル出力先フォルダが存在しない場合、フォルダ作成
            if (!Directory.Exists(input1.FileSyutsuryokusaki))
            {
                //// フォルダを作成
                try
                {
                    // CreateDirectory also creates any missing parent folders on the path.
                    System.IO.Directory.CreateDirectory(input1.FileSyutsuryokusaki);

                }
                catch (IOException)
                {
                    // 指定されたファイルが開かれている場合
                    string exceptionType = "BizLogicFailure";
                    List<ErrorInfo> errorInfoList = new List<ErrorInfo>();
                    // Only the message code W0038 reaches the caller; the caught exception itself
                    // is not passed on.
                    errorInfoList.Add(new ErrorInfo("W0038", null, WarnMessages.W0038, null));
                    throw new BizLogicException(exceptionType, null, errorInfoList);
                }
                catch (UnauthorizedAccessException)
                {
                    // 指定されたパスにアクセスする権限がない場合
                    string exceptionType = "BizLogicFailure";
                    List<ErrorInfo> errorInfoList = new List<ErrorInfo>();
                    // A permission failure is reported as W0037, the same code that the access
                    // check below uses.
                    errorInfoList.Add(new ErrorInfo("W0037", null, WarnMessages.W0037, null));
                    throw new BizLogicException(exceptionType, null, errorInfoList);
                }
            }

            // 出力先フォルダへのアクセス確認
            try
            {
                DirectoryInfo di = new DirectoryInfo(input1.FileSyutsuryokusaki);
                // Listing the folder's files proves it can be read; a missing or unreadable folder
                // throws here.
                di.GetFiles();

                // Writing Attributes proves the folder's metadata can be changed. Assigning
                // Directory alone also clears any other attribute flags on the folder, such as
                // ReadOnly or Hidden.
                di.Attributes = FileAttributes.Directory;
            }
            catch (Exception)
            {
                // Any failure of either check, of any exception type, becomes the single W0037
                // business error.
                string exceptionType = "BizLogicFailure";
                List<ErrorInfo> errorInfoList = new List<ErrorInfo>();
                errorInfoList.Add(new ErrorInfo("W0037", null, WarnMessages.W0037, null));
                throw new BizLogicException(exceptionType, null, errorInfoList);
            }

            // 請求ファイルの作成
            MakeSeikyuFile(input1, input2, seikyuTmpFileName);
            // 請求確認票の作成
            MakeKakuninFile(input1, input2, kakuninTmpFileName, seikyuFileName);

            // 請求ファイルの名前を変更
            File.Move(seikyuTmpFileName, seikyuFileName);

            // 請求確認票作成有りの場合、請求確認票の名前を変更
            if (input1.KakuninhyoSakuseiUmuFlag.Equals(CommonCode.KAKUNINHYOSAKUSEIUMUFLG_ARI))
            {
                // The request file has already been renamed above, unconditionally.
                // MakeKakuninFile checks this same flag before writing the temporary sheet.
                // File.Move throws if a file with the target name already exists, for example
                // after a second run with the same timestamp.
                File.Move(kakuninTmpFileName, kakuninFileName);
            }
        }

        /// <summary>
        /// 請求ファイル作成のメインメソッド
        /// </summary>
        /// <param name="input1"></param>
        /// <param name="input2"></param>
        /// <param name="fileName"></param>
        private static void MakeSeikyuFile(Z99002Input input1, Z99002Input input2, string fileName)
        {
            // 請求ファイル出力
            bool append = false;
            // エンコード指定
            System.IO.StreamWriter writer = null;
            // writer starts null so the finally block can tell whether the constructor succeeded.
            try
            {
                // append is false, so an existing file at the temporary path is overwritten. Code
                // page 932 is Shift_JIS, the encoding every record is written in.
                writer = new StreamWriter(fileName, append, System.Text.Encoding.GetEncoding(932));
                // ヘッダー、データ、トレーラーレコードの出力
                WriteSeikyuFileHeaderDataTrailerLine(ref writer, input1);
                // input2 is written straight after input1, and either block is skipped entirely
                // when it has no data. The file can therefore hold one or two header-data-trailer
                // groups before the end record.
                WriteSeikyuFileHeaderDataTrailerLine(ref writer, input2);

                // エンドレコードの出力
                writer.Write(CommonCode.DATAKBN_END_RECORD);
                // Records are written with Write, not WriteLine, so the file has no line breaks.
                // The end record is its kind code followed by 249 blanks, the same width after the
                // code as the trailer (6 + 12 + 231).
                writer.Write(string.Empty.PadLeft(249, WHITE_SPACE));

                // Flush and Close finish the file on the normal path; the Dispose in the finally
                // block also releases the stream when a write throws.
                writer.Flush();
                writer.Close();
            }
            finally
            {
                if (writer != null)
                {
                    writer.Dispose();
                }
            }
        }

        /// <summary>
        /// 請求確認票作成のメインメソッド
        /// </summary>
        /// <param name="input1"></param>
        /// <param name="input2"></param>
        /// <param name="tempKakuninFileName"></param>
        /// <param name="seikyuFileName"></param>
        private static void MakeKakuninFile(Z99002Input input1, Z99002Input input2, string tempKakuninFileName, string seikyuFileName)
        {
            // 請求確認票作成有りの場合、発生債務者請求確認票または譲渡請求確認票の出力を行う
            if (input1.KakuninhyoSakuseiUmuFlag.Equals(CommonCode.KAKUNINHYOSAKUSEIUMUFLG_ARI))
            {
                // 発生債務者請求確認票を出力する
                if (input1.SbtCd.Equals(CommonCode.SYUBETSUCODE_HASSEI_SAIMUSYA_SEIKYU))
                {
                    // Only these three kind codes produce a sheet, with split requests sharing the
                    // transfer form; any other code writes no sheet.
                    MakeKakuninFileForHasseiSaimusha(input1, tempKakuninFileName, seikyuFileName);
                }
                else if (input1.SbtCd.Equals(CommonCode.SYUBETSUCODE_HASSEI_SAIKENSYA_SEIKYU))
                {
                    // 発生債権者請求確認票を出力する
                    MakeKakuninFileForHasseiSaikensha(input1, tempKakuninFileName, seikyuFileName);
                }
                else if (input1.SbtCd.Equals(CommonCode.SYUBETSUCODE_JYOTO_SEIKYU) || input1.SbtCd.Equals(CommonCode.SYUBETSUCODE_BUNKATSU_SEIKYU))
                {
                    // 譲渡請求書を出力する
                    MakeKakuninFileForJoto(input1, input2, tempKakuninFileName, seikyuFileName);
                }
            }
        }

        /// <summary>
        /// ファイル名の先頭に付与する種別名を取得する
        /// </summary>
        /// <param name="sbtCd"></param>
        /// <returns></returns>
        private static string GetFileSbtName(string sbtCd)
        {
            // This empty default is returned for any code other than the handled ones, so file
            // names then start straight with the timestamp.
            string sbtCdName = string.Empty;
            //・発生債務者請求時：1ファイル名の末尾が「発生債務者請求_YYYYMMDD HH24MMSS」
            if (sbtCd.Equals(CommonCode.SYUBETSUCODE_HASSEI_SAIMUSYA_SEIKYU))
            {
                // The debtor branch returns at once; the other branches assign the name and fall
                // through to the common return.
                return CommonItem.FILENAME_HASSEI_SAIMU_NAME;
            }
            else
            {
                //・発生債権者請求時1ファイル名の末尾が「発生債権者請求_YYYYMMDD HH24MMSS」
                if (sbtCd.Equals(CommonCode.SYUBETSUCODE_HASSEI_SAIKENSYA_SEIKYU))
                {
                    sbtCdName = CommonItem.FILENAME_HASSEI_SAIKEN_NAME;
                }
                else
                {
                    //・譲渡請求時　　　　：1ファイル名の末尾が「譲渡請求_YYYYMMDD HH24MMSS」
                    if (sbtCd.Equals(CommonCode.SYUBETSUCODE_JYOTO_SEIKYU) || sbtCd.Equals(CommonCode.SYUBETSUCODE_BUNKATSU_SEIKYU))
                    {
                        // Split requests get the same name as transfer requests.
                        sbtCdName = CommonItem.FILENAME_JYOTO_NAME;
                    }
                }
            }

            return sbtCdName;
        }

        /// <summary>
        /// ファイルのヘッダー、データ、トレーラーを出力する
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="input"></param>
        private static void WriteSeikyuFileHeaderDataTrailerLine(ref StreamWriter writer, Z99002Input input)
        {
            // A block without data writes nothing at all, not even a header or a trailer.
            if (input.HasData())
            {
                // ヘッダーレコードの出力
                writer.Write(CommonCode.DATAKBN_HEADER_RECORD);
                // Header fields other than the kana name are written as given with no padding, so
                // their widths must already match the record layout.
                writer.Write(input.SbtCd);
                writer.Write(CommonCode.MOJICODEKBN_JIS);
                writer.Write(input.SeikyuDate);
                writer.Write(input.RiyoshaNo);
                // A null kana name becomes 30 blanks. PadRight only lengthens, so a name longer
                // than 30 characters must be shortened beforehand or the record grows.
                writer.Write((input.NameKana ?? string.Empty).PadRight(30, WHITE_SPACE));
                writer.Write(input.BankCd);
                // The fixed blank runs (15, 15 and 154) fill the space after the bank and branch
                // codes and at the end of the header.
                writer.Write(string.Empty.PadLeft(15, WHITE_SPACE));
                writer.Write(input.BranchCd);
                writer.Write(string.Empty.PadLeft(15, WHITE_SPACE));
                writer.Write(input.YokinSyumoku);
                writer.Write(input.KozaNo);
                writer.Write(string.Empty.PadLeft(154, WHITE_SPACE));

                // ループ部の出力
                foreach (Z99002InputDetail detail in input.LoopPartData)
                {
                    // Writes one data record per detail, in list order.
                    writer.Write(CommonCode.DATAKBN_DATA_RECORD);
                    writer.Write(detail.RiyoshaNo);
                    writer.Write(detail.BankCd);
                    writer.Write(string.Empty.PadLeft(15, WHITE_SPACE));
                    writer.Write(detail.BranchCd);
                    writer.Write(string.Empty.PadLeft(15, WHITE_SPACE));
                    writer.Write(detail.YokinSyumoku);
                    writer.Write(detail.KozaNo);
                    // The amount is zero-filled to 10 characters; for example, 12345 becomes
                    // 0000012345.
                    writer.Write(detail.SaikenKingaku.ToString().PadLeft(10, ZERO));
                    writer.Write(detail.ShiharaiKijitsu);
                    writer.Write(detail.JotoSeigenUmuFlag);
                    writer.Write(detail.KirokuNo);
                    writer.Write(detail.HosyoZuihanFlag);
                    // A null reference number becomes 40 blanks, and 115 blanks of filler follow
                    // it.
                    writer.Write((detail.IraininRefNo ?? string.Empty).PadRight(40, WHITE_SPACE));
                    writer.Write(string.Empty.PadLeft(115, WHITE_SPACE));
                }

                // トレーラーレコードの出力
                writer.Write(CommonCode.DATAKBN_TRILER_RECORD);
                // TotalCount is already a string and is zero-filled to 6 characters; for example,
                // "42" becomes "000042".
                writer.Write(input.TotalCount.PadLeft(6, ZERO));
                // TotalAmt is zero-filled to 12 characters, and 231 blanks then complete the
                // trailer.
                writer.Write(input.TotalAmt.ToString().PadLeft(12, ZERO));
                writer.Write(string.Empty.PadLeft(231, WHITE_SPACE));
            }
        }

        /// <summary>
        /// 発生債務者請求確認票を作成する
        /// </summary>
        /// <param name="input1"></param>
        /// <param name="fileName"></param>
        /// <param name="seikyuFileName"></param>
        private static void MakeKakuninFileForHasseiSaimusha(Z99002Input input1, string fileName, string seikyuFileName)
        {
            // using disposes the creator even when filling the sheet throws.
            using (XlsCreator xlsCreator = new XlsCreator())
            {
                // XlsCreatorのカレントディレクトリはOpenBookしたテンプレートが置いてあるフォルダになるため、カレントディレクトリをアプリケーションのフォルダに戻す
                Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);

                // テンプレートファイル名取得
                string templateName = GetTemplateFileName(input1.SbtCd);
                // OpenBook creates the workbook at the temporary path from the template.
                // GetTemplateFileName returns null for other codes, but this builder is reached
                // only for the debtor code.
                xlsCreator.OpenBook(fileName, templateName);

                // ヘッダー部の出力
                // ファイル名と出力日時の設定
                xlsCreator.Cell(KAKUNINHYO_KEY_FILE_NAME).Str = GetFileName(seikyuFileName);
                // For example, a CurrentDateTime of "12345678901234" prints as "出力日時：1234/56/78
                // 90:12:34".
                xlsCreator.Cell(KAKUNINHYO_KEY_PRINT_DATE).Str = new StringBuilder("出力日時：").Append(GetYYYYMMDDHH24MMSS(input1.CurrentDateTime)).ToString();
                xlsCreator.Cell(KAKUNINHYO_KEY_SEIKYU_DATE).Str = GetYYYYMMDD(input1.SeikyuDate);
                xlsCreator.Cell(KAKUNINHYO_KEY_SAIMUSHA_RIYOSHA_NO).Str = input1.RiyoshaNo;
                xlsCreator.Cell(KAKUNINHYO_KEY_SAIMUSHA_NAME_KANA).Str = input1.NameKana;
                xlsCreator.Cell(KAKUNINHYO_KEY_SAIMUSHA_BANK_CD).Str = input1.BankCd;
                xlsCreator.Cell(KAKUNINHYO_KEY_SAIMUSHA_BRANCH_CD).Str = input1.BranchCd;
                xlsCreator.Cell(KAKUNINHYO_KEY_SAIMUSHA_KOZA_SBT_CD).Str = GetKozaSbtCd(input1.YokinSyumoku);
                xlsCreator.Cell(KAKUNINHYO_KEY_SAIMUSHA_KOZA_NO).Str = input1.KozaNo;
                // TotalCount must parse as an int, or int.Parse throws. "#,0" groups thousands, so
                // "1234" shows as "1,234".
                xlsCreator.Cell(KAKUNINHYO_KEY_TOTAL_COUNT).Str = int.Parse(input1.TotalCount).ToString("#,0");
                xlsCreator.Cell(KAKUNINHYO_KEY_TOTAL_AMT).Str = input1.TotalAmt.ToString("#,0");


                // ループ部分の出力
                xlsCreator.Cell(KAKUNINHYO_LOOP_PART_RANGE_FOR_HASSEI_SAIMUSHA).Copy();
                // The template detail row was copied just above, and that single copy serves every
                // paste in the loop.
                int i;
                Z99002InputDetail data;
                StringBuilder pasteCell;
                // An empty detail list writes no rows and pastes nothing, which leaves the
                // template row as it is.
                for (i = 0; i < input1.LoopPartData.Count; i++)
                {
                    // 各カラムセット
                    data = input1.LoopPartData[i];
                    // Offset i addresses the i-th detail row below the marker cell; the printed
                    // line number is 1-based.
                    xlsCreator.Cell(KAKUNINHYO_KEY_LINE_NO, 0, i).Str = (i + 1).ToString();
                    xlsCreator.Cell(KAKUNINHYO_KEY_SAIKENSHA_RIYOSHA_NO, 0, i).Str = data.RiyoshaNo;
                    // A null or empty counterparty name is written as an empty string.
                    xlsCreator.Cell(KAKUNINHYO_KEY_SAIKENSHA_NAME, 0, i).Str = string.IsNullOrEmpty(data.TorihikisakiName) ? string.Empty : data.TorihikisakiName;
                    xlsCreator.Cell(KAKUNINHYO_KEY_SAIKENSHA_BANK_CD, 0, i).Str = data.BankCd;
                    xlsCreator.Cell(KAKUNINHYO_KEY_SAIKENSHA_BRANCH_CD, 0, i).Str = data.BranchCd;
                    xlsCreator.Cell(KAKUNINHYO_KEY_SAIKENSHA_KOZA_SBT_CD, 0, i).Str = GetKozaSbtCd(data.YokinSyumoku);
                    xlsCreator.Cell(KAKUNINHYO_KEY_SAIKENSHA_KOZA_NO, 0, i).Str = data.KozaNo;
                    xlsCreator.Cell(KAKUNINHYO_KEY_SAIKEN_KINGAKU, 0, i).Str = data.SaikenKingaku.ToString("#,0");
                    xlsCreator.Cell(KAKUNINHYO_KEY_SHIHARAI_KIJITSU, 0, i).Str = GetYYYYMMDD(data.ShiharaiKijitsu);
                    xlsCreator.Cell(KAKUNINHYO_KEY_JOTO_SEIGEN_UMU_FLAG, 0, i).Str = GetJotoSeigenUmuFlag(data.JotoSeigenUmuFlag);
                    xlsCreator.Cell(KAKUNINHYO_KEY_IRAININ_REF_NO, 0, i).Str = data.IraininRefNo;

                    // テンプレートの最後の行以外は、１行ペーストする
                    if (i + 1 < input1.LoopPartData.Count)
                    {
                        // A fresh template row is pasted only when another detail follows. With
                        // three details, the pastes go to A15 (i = 0) and A16 (i = 1), so the
                        // sheet ends with exactly three detail rows.
                        pasteCell = new StringBuilder("A").Append(KAKUNINHYO_LOOP_PART_ROWNUM_FOR_HASSEI_SAIMUSHA + (i + 1));
                        xlsCreator.Cell(pasteCell.ToString()).Paste();
                    }
                }

                // 上書き保存する、Excelは立ち上げない
                xlsCreator.CloseBook(true);

                // ファイルを読み取り専用にする
                File.SetAttributes(fileName, FileAttributes.ReadOnly);
            }
        }

        /// <summary>
        /// 発生債権者請求確認票を作成する
        /// </summary>
        /// <param name="input1"></param>
        /// <param name="fileName"></param>
        /// <param name="seikyuFileName"></param>
        private static void MakeKakuninFileForHasseiSaikensha(Z99002Input input1, string fileName, string seikyuFileName)
        {
            // Follows the same steps as the debtor sheet with the roles swapped: the header shows
            // the block's own party under the creditor keys, and each row shows a detail under the
            // debtor keys.
            using (XlsCreator xlsCreator = new XlsCreator())
            {
                // XlsCreatorのカレントディレクトリはOpenBookしたテンプレートが置いてあるフォルダになるため、カレントディレクトリをアプリケーションのフォルダに戻す
                Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);

                // テンプレートファイル名取得
                string templateName = GetTemplateFileName(input1.SbtCd);
                xlsCreator.OpenBook(fileName, templateName);

                // ヘッダー部の出力
                // ファイル名と出力日時の設定
                xlsCreator.Cell(KAKUNINHYO_KEY_FILE_NAME).Str = GetFileName(seikyuFileName);
                xlsCreator.Cell(KAKUNINHYO_KEY_PRINT_DATE).Str = new StringBuilder("出力日時：").Append(GetYYYYMMDDHH24MMSS(input1.CurrentDateTime)).ToString();
                xlsCreator.Cell(KAKUNINHYO_KEY_SEIKYU_DATE).Str = GetYYYYMMDD(input1.SeikyuDate);
                xlsCreator.Cell(KAKUNINHYO_KEY_SAIKENSHA_RIYOSHA_NO).Str = input1.RiyoshaNo;
                xlsCreator.Cell(KAKUNINHYO_KEY_SAIKENSHA_NAME_KANA).Str = input1.NameKana;
                xlsCreator.Cell(KAKUNINHYO_KEY_SAIKENSHA_BANK_CD).Str = input1.BankCd;
                xlsCreator.Cell(KAKUNINHYO_KEY_SAIKENSHA_BRANCH_CD).Str = input1.BranchCd;
                xlsCreator.Cell(KAKUNINHYO_KEY_SAIKENSHA_KOZA_SBT_CD).Str = GetKozaSbtCd(input1.YokinSyumoku);
                xlsCreator.Cell(KAKUNINHYO_KEY_SAIKENSHA_KOZA_NO).Str = input1.KozaNo;
                xlsCreator.Cell(KAKUNINHYO_KEY_TOTAL_COUNT).Str = int.Parse(input1.TotalCount).ToString("#,0");
                xlsCreator.Cell(KAKUNINHYO_KEY_TOTAL_AMT).Str = input1.TotalAmt.ToString("#,0");


                // ループ部分の出力
                xlsCreator.Cell(KAKUNINHYO_LOOP_PART_RANGE_FOR_HASSEI_SAIMUSHA).Copy();
                // The copy above uses the debtor form's range; the creditor constants hold the
                // same A14:CV14 and row 14.
                int i;
                Z99002InputDetail data;
                StringBuilder pasteCell;
                for (i = 0; i < input1.LoopPartData.Count; i++)
                {
                    // 各カラムセット
                    data = input1.LoopPartData[i];
                    xlsCreator.Cell(KAKUNINHYO_KEY_LINE_NO, 0, i).Str = (i + 1).ToString();
                    xlsCreator.Cell(KAKUNINHYO_KEY_SAIMUSHA_RIYOSHA_NO, 0, i).Str = data.RiyoshaNo;
                    xlsCreator.Cell(KAKUNINHYO_KEY_SAIMUSHA_NAME, 0, i).Str = string.IsNullOrEmpty(data.TorihikisakiName) ? string.Empty : data.TorihikisakiName;
                    xlsCreator.Cell(KAKUNINHYO_KEY_SAIMUSHA_BANK_CD, 0, i).Str = data.BankCd;
                    xlsCreator.Cell(KAKUNINHYO_KEY_SAIMUSHA_BRANCH_CD, 0, i).Str = data.BranchCd;
                    xlsCreator.Cell(KAKUNINHYO_KEY_SAIMUSHA_KOZA_SBT_CD, 0, i).Str = GetKozaSbtCd(data.YokinSyumoku);
                    xlsCreator.Cell(KAKUNINHYO_KEY_SAIMUSHA_KOZA_NO, 0, i).Str = data.KozaNo;
                    xlsCreator.Cell(KAKUNINHYO_KEY_SAIKEN_KINGAKU, 0, i).Str = data.SaikenKingaku.ToString("#,0");
                    xlsCreator.Cell(KAKUNINHYO_KEY_SHIHARAI_KIJITSU, 0, i).Str = GetYYYYMMDD(data.ShiharaiKijitsu);
                    xlsCreator.Cell(KAKUNINHYO_KEY_JOTO_SEIGEN_UMU_FLAG, 0, i).Str = GetJotoSeigenUmuFlag(data.JotoSeigenUmuFlag);
                    xlsCreator.Cell(KAKUNINHYO_KEY_IRAININ_REF_NO, 0, i).Str = data.IraininRefNo;

                    // テンプレートの最後の行以外は、１行ペーストする
                    if (i + 1 < input1.LoopPartData.Count)
                    {
                        // Uses the same paste rule as the debtor sheet: n details give n − 1
                        // pastes, from A15 up to A(13 + n).
                        pasteCell = new StringBuilder("A").Append(KAKUNINHYO_LOOP_PART_ROWNUM_FOR_HASSEI_SAIMUSHA + (i + 1));
                        xlsCreator.Cell(pasteCell.ToString()).Paste();
                    }
                }

                // 上書き保存する、Excelは立ち上げない
                xlsCreator.CloseBook(true);

                // ファイルを読み取り専用にする
                File.SetAttributes(fileName, FileAttributes.ReadOnly);
            }
        }

        /// <summary>
        /// 譲渡請求確認票を作成する
        /// </summary>
        /// <param name="input1"></param>
        /// <param name="input2"></param>
        /// <param name="fileName"></param>
        /// <param name="seikyuFileName"></param>
        private static void MakeKakuninFileForJoto(Z99002Input input1, Z99002Input input2, string fileName, string seikyuFileName)
        {
            // The try/finally here has the same effect as using: the creator is disposed whether
            // or not filling fails.
            XlsCreator xlsCreator = new XlsCreator();
            try
            {
                // XlsCreatorのカレントディレクトリはOpenBookしたテンプレートが置いてあるフォルダになるため、カレントディレクトリをアプリケーションのフォルダに戻す
                Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);

                // テンプレートファイル名取得
                string templateName = GetTemplateFileName(input1.SbtCd);
                // Transfer and split codes both open the transfer template.
                xlsCreator.OpenBook(fileName, templateName);

                // ヘッダー部の出力
                // ファイル名と出力日時の設定
                xlsCreator.Cell(KAKUNINHYO_KEY_FILE_NAME).Str = GetFileName(seikyuFileName);
                xlsCreator.Cell(KAKUNINHYO_KEY_PRINT_DATE).Str = new StringBuilder("出力日時：").Append(GetYYYYMMDDHH24MMSS(input1.CurrentDateTime)).ToString();
                xlsCreator.Cell(KAKUNINHYO_KEY_SEIKYU_DATE).Str = GetYYYYMMDD(input1.SeikyuDate);
                // The header shows the first block's party under the creditor keys.
                xlsCreator.Cell(KAKUNINHYO_KEY_SAIKENSHA_RIYOSHA_NO).Str = input1.RiyoshaNo;
                xlsCreator.Cell(KAKUNINHYO_KEY_SAIKENSHA_NAME_KANA).Str = input1.NameKana;
                xlsCreator.Cell(KAKUNINHYO_KEY_SAIKENSHA_BANK_CD).Str = input1.BankCd;
                xlsCreator.Cell(KAKUNINHYO_KEY_SAIKENSHA_BRANCH_CD).Str = input1.BranchCd;
                xlsCreator.Cell(KAKUNINHYO_KEY_SAIKENSHA_KOZA_SBT_CD).Str = GetKozaSbtCd(input1.YokinSyumoku);
                xlsCreator.Cell(KAKUNINHYO_KEY_SAIKENSHA_KOZA_NO).Str = input1.KozaNo;
                int totalCountSeikyu2;
                // The second block's count may be empty or non-numeric and then counts as 0, while
                // the first block's count must parse. For example, "3" and "" give 3.
                totalCountSeikyu2 = int.TryParse(input2.TotalCount, out totalCountSeikyu2) ? totalCountSeikyu2 : 0;
                xlsCreator.Cell(KAKUNINHYO_KEY_TOTAL_COUNT).Str = (int.Parse(input1.TotalCount) + totalCountSeikyu2).ToString("#,0");
                // The amount total sums both blocks; for example, 1000 and 250 show as "1,250".
                xlsCreator.Cell(KAKUNINHYO_KEY_TOTAL_AMT).Str = (input1.TotalAmt + input2.TotalAmt).ToString("#,0");


                // ループ部分の出力
                int rowNum = 0;
                // One copy serves every paste in both blocks, including the paste between them.
                xlsCreator.Cell(KAKUNINHYO_LOOP_PART_RANGE_FOR_JOTO).Copy();
                // rowNum is passed by reference, so after the first block it equals the number of
                // rows written, and the second block continues from there.
                SetJotoSeikyuKakuninhyoLoopDataPart(input1, ref xlsCreator, ref rowNum);
                StringBuilder pasteCell;
                if (input2.HasData())
                {
                    // Adds the row for the second block's first detail, because the first block
                    // pastes only between its own rows. With 2 details then 3, the first block
                    // pastes A19, this paste makes A20, and the second block pastes A21 and A22,
                    // giving five rows numbered 1 to 5.
                    pasteCell = new StringBuilder("A").Append(KAKUNINHYO_LOOP_PART_ROWNUM_FOR_JOTO + rowNum);
                    xlsCreator.Cell(pasteCell.ToString()).Paste();
                    SetJotoSeikyuKakuninhyoLoopDataPart(input2, ref xlsCreator, ref rowNum);
                }

                // 上書き保存する、Excelは立ち上げない
                xlsCreator.CloseBook(true);

                // ファイルを読み取り専用にする
                File.SetAttributes(fileName, FileAttributes.ReadOnly);
            }
            finally
            {
                if (xlsCreator != null)
                {
                    // Dispose runs even if OpenBook or a cell write throws.
                    xlsCreator.Dispose();
                }
            }
        }

        /// <summary>
        /// 譲渡請求書のループ部分を設定する
        /// </summary>
        /// <param name="input"></param>
        /// <param name="xlsCreator"></param>
        /// <param name="rowNum"></param>
        private static void SetJotoSeikyuKakuninhyoLoopDataPart(Z99002Input input, ref XlsCreator xlsCreator, ref int rowNum)
        {
            // Fills one block's details starting at the shared rowNum, and leaves rowNum one past
            // the last row written.
            for (int outputLoopCounter = 0; outputLoopCounter < input.LoopPartData.Count; outputLoopCounter++)
            {
                // 各カラムセット
                Z99002InputDetail data = input.LoopPartData[outputLoopCounter];
                // The transferee header cells and the guarantee flag are filled once, from the
                // first detail written overall (rowNum 0). Transferee data from later details
                // never reaches the header.
                if (rowNum == 0)
                {
                    xlsCreator.Cell(KAKUNINHYO_KEY_JOTOSAKI_RIYOSHA_NO).Str = data.RiyoshaNo;
                    xlsCreator.Cell(KAKUNINHYO_KEY_JOTOSAKI_NAME).Str = string.IsNullOrEmpty(data.TorihikisakiName) ? string.Empty : data.TorihikisakiName;
                    xlsCreator.Cell(KAKUNINHYO_KEY_JOTOSAKI_BANK_CD).Str = data.BankCd;
                    xlsCreator.Cell(KAKUNINHYO_KEY_JOTOSAKI_BRANCH_CD).Str = data.BranchCd;
                    xlsCreator.Cell(KAKUNINHYO_KEY_JOTOSAKI_KOZA_SBT_CD).Str = GetKozaSbtCd(data.YokinSyumoku);
                    xlsCreator.Cell(KAKUNINHYO_KEY_JOTOSAKI_KOZA_NO).Str = data.KozaNo;
                    xlsCreator.Cell(KAKUNINHYO_KEY_HOSYO_ZUIHAN_UMU_FLAG).Str = GetHosyoZuihanUmuFlag(data.HosyoZuihanFlag);
                }
                // The line number is rowNum + 1, so numbering runs on across both blocks.
                xlsCreator.Cell(KAKUNINHYO_KEY_LINE_NO, 0, rowNum).Str = (rowNum + 1).ToString();
                xlsCreator.Cell(KAKUNINHYO_KEY_KIROKU_NO, 0, rowNum).Str = data.KirokuNo;
                // The transfer kind comes from the block's own kind code, so the two blocks can
                // show different kinds.
                xlsCreator.Cell(KAKUNINHYO_KEY_JOTO_KBN, 0, rowNum).Str = GetJotoKbn(input.SbtCd);
                // The transfer amount cell shows the detail's SaikenKingaku with thousands
                // separators.
                xlsCreator.Cell(KAKUNINHYO_KEY_JOTO_KINGAKU, 0, rowNum).Str = data.SaikenKingaku.ToString("#,0");
                xlsCreator.Cell(KAKUNINHYO_KEY_IRAININ_REF_NO, 0, rowNum).Str = data.IraininRefNo;

                // テンプレートの最後の行以外は、１行ペーストする
                StringBuilder pasteCell;
                // The block-local counter decides whether another row is needed, while the
                // absolute rowNum gives the paste address A(18 + rowNum + 1).
                if (outputLoopCounter + 1 < input.LoopPartData.Count)
                {
                    pasteCell = new StringBuilder("A").Append(KAKUNINHYO_LOOP_PART_ROWNUM_FOR_JOTO + (rowNum + 1));
                    xlsCreator.Cell(pasteCell.ToString()).Paste();
                }

                // Advanced after each detail, so the next write and the caller both see the next
                // free row.
                rowNum++;
            }
        }

        /// <summary>
        /// テンプレートファイル名の取得
        /// </summary>
        /// <param name="sbtCd"></param>
        /// <returns></returns>
        private static string GetTemplateFileName(string sbtCd)
        {
            // 発生債務者請求確認票書式

            if (sbtCd.Equals(CommonCode.SYUBETSUCODE_HASSEI_SAIMUSYA_SEIKYU))
            {
                // The configured path returned here is handed to OpenBook as the template.
                return appSettingsAdapter.Data.HasseiSaimushaSeikyuKakuninhyoTmpSaveFolder;
            }
            else
            {
                // 発生債権者請求確認票書式
                if (sbtCd.Equals(CommonCode.SYUBETSUCODE_HASSEI_SAIKENSYA_SEIKYU))
                {
                    return appSettingsAdapter.Data.HasseiSaikenshaSeikyuKakuninhyoTmpSaveFolder;
                }
                else
                {
                    // 譲渡請求書の場合は譲渡請求確認票書式
                    if (sbtCd.Equals(CommonCode.SYUBETSUCODE_JYOTO_SEIKYU) || sbtCd.Equals(CommonCode.SYUBETSUCODE_BUNKATSU_SEIKYU))
                    {
                        // Transfer and split requests share one template.
                        return appSettingsAdapter.Data.JyotoSeikyuKakuninhyoTmpSaveFolder;
                    }
                }
            }

            // 上記条件に該当しない場合、nullを返す
            return null;
        }

        /// <summary>
        /// 確認票出力対象ファイルの指定
        /// </summary>
        /// <param name="seikyuFileName"></param>
        /// <returns></returns>
        private static string GetFileName(string seikyuFileName)
        {
            // Keeps only the text after the last backslash and prefixes a label; for example,
            // "D:\out\NAME" becomes "対象ファイル：NAME". A name without a backslash is kept whole,
            // because LastIndexOf returns −1 and nothing is removed.
            StringBuilder builder = new StringBuilder(seikyuFileName);
            return builder.Remove(0, seikyuFileName.LastIndexOf(@"\") + 1).Insert(0, "対象ファイル：").ToString();
        }

        /// <summary>
        /// ファイル出力日時の指定
        /// </summary>
        /// <param name="dateStr"></param>
        /// <returns></returns>
        private static string GetYYYYMMDDHH24MMSS(string dateStr)
        {
            // Expects at least 14 characters laid out as year(4) month(2) day(2) hour(2) minute(2)
            // second(2). Shorter input makes Substring throw ArgumentOutOfRangeException, and
            // characters past 14 are ignored.
            StringBuilder retStr = new StringBuilder();
            retStr.Append(dateStr.Substring(0, 4));
            retStr.Append(SLASH);
            retStr.Append(dateStr.Substring(4, 2));
            retStr.Append(SLASH);
            retStr.Append(dateStr.Substring(6, 2));
            retStr.Append(WHITE_SPACE);
            retStr.Append(dateStr.Substring(8, 2));
            retStr.Append(COLON);
            retStr.Append(dateStr.Substring(10, 2));
            retStr.Append(COLON);
            retStr.Append(dateStr.Substring(12, 2));

            return retStr.ToString();
        }

        /// <summary>
        /// 日付表示
        /// </summary>
        /// <param name="dateStr"></param>
        /// <returns></returns>
        private static string GetYYYYMMDD(string dateStr)
        {
            // Needs at least 8 characters; for example, "12345678" becomes "1234/56/78", and
            // anything after the eighth character is ignored.
            StringBuilder retStr = new StringBuilder();
            retStr.Append(dateStr.Substring(0, 4));
            retStr.Append(SLASH);
            retStr.Append(dateStr.Substring(4, 2));
            retStr.Append(SLASH);
            retStr.Append(dateStr.Substring(6, 2));

            return retStr.ToString();
        }

        /// <summary>
        /// 預金種目CD出力
        /// </summary>
        /// <param name="kozaSbtCd"></param>
        /// <returns></returns>
        private static string GetKozaSbtCd(string kozaSbtCd)
        {
            // 預金種目CD:預金種目名の形式となる
            StringBuilder retStr = new StringBuilder();
            // Produces "code:name", taking the name from the shared code table lookup for the
            // given code.
            retStr.Append(kozaSbtCd).Append(COLON).Append(CommonCodeUtils.GetYokinSyumok(kozaSbtCd, null));
            return retStr.ToString();
        }

        /// <summary>
        /// 譲渡制限有無フラグの取得
        /// </summary>
        /// <param name="jotoSeigenUmuFlag"></param>
        /// <returns></returns>
        private static string GetJotoSeigenUmuFlag(string jotoSeigenUmuFlag)
        {
            // 譲渡制限有無フラグ：譲渡制限有無に変換する
            StringBuilder retStr = new StringBuilder();
            // Uses the same "code:name" pattern for the transfer-restriction flag.
            retStr.Append(jotoSeigenUmuFlag).Append(COLON).Append(CommonCodeUtils.GetJyotoSeigenUmuFlg(jotoSeigenUmuFlag, null));
            return retStr.ToString();
        }

        /// <summary>
        /// 保証随伴業務フラグの取得
        /// </summary>
        /// <param name="hoshoZuihanUmuFlag"></param>
        /// <returns></returns>
        private static string GetHosyoZuihanUmuFlag(string hoshoZuihanUmuFlag)
        {
            // 保証随伴業務フラグ：保証随伴業務有無に変換する
            StringBuilder retStr = new StringBuilder();
            // Uses the same "code:name" pattern for the guarantee flag.
            retStr.Append(hoshoZuihanUmuFlag).Append(COLON).Append(CommonCodeUtils.GetHosyouZuihanFlg(hoshoZuihanUmuFlag, null));
            return retStr.ToString();
        }

        /// <summary>
        /// Maps the kind code to a transfer kind and returns it as "kind:name": transfer requests
        /// give the full-amount kind and split requests the partial kind.
        /// </summary>
        private static string GetJotoKbn(string sbtCd)
        {
            StringBuilder retStr = new StringBuilder();
            string jotoKbn = null;
            if (sbtCd.Equals(CommonCode.SYUBETSUCODE_JYOTO_SEIKYU))
            {
                jotoKbn = CommonCode.JYOTOKBN_ZENGAKU;
            }
            else if (sbtCd.Equals(CommonCode.SYUBETSUCODE_BUNKATSU_SEIKYU))
            {
                jotoKbn = CommonCode.JYOTOKBN_ICHIBU;
            }
            // For any other code jotoKbn stays null. StringBuilder.Append of a null string adds
            // nothing, so the text then starts with the colon.
            retStr.Append(jotoKbn).Append(COLON).Append(CommonCodeUtils.GetJyotoKbn(jotoKbn, null));
            return retStr.ToString();
        }

        #endregion
    }
}
