/*
 * Writes a fixed-width bill file and, when asked, an Excel confirmation sheet for one or two
 * billing inputs, then renames both from work names to final names in the output folder. MakeFiles
 * is the entry point. It builds the names and makes sure the folder exists and can be accessed. It
 * then calls MakeSeikyuFile and MakeKakuninFile in that order and moves the results only after
 * both return. The bill file holds a header, data and trailer block for each input that has data,
 * then one end record. The sheet is filled from a template picked by input1's type code, and the
 * two transfer codes merge both inputs onto one sheet.
 */
using ExcelCreator;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Terasoluna.BizLogic;
using Terasoluna.ExceptionHandling;
using Terasoluna.Logging;
using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.Common.Messages;
using String = System.String;
namespace V01.ELDAREX.FR.Z99.Common
{
    /// <summary>
    /// 画面共通ユーティリティクラスです。
    /// </summary>
    public static class Z99002Util
    {
        // ロガー
        private static readonly ILogger logger = LogManager.GetLogger();

        private static readonly SettingsAdapter settingsAdapter = SettingsAdapter.GetInstance();

        /// <summary>
        /// Supplies the template paths returned by GetTemplateFileName; read through its Data
        /// property on each call.
        /// </summary>
        private static readonly AppSettingsAdapter appSettingsAdapter = AppSettingsAdapter.GetInstance();

        /// <summary>
        /// ゼロを表す文字です。
        /// </summary>
        private const Char ZERO = '0';

        /// <summary>
        /// 空白を表す文字です。
        /// </summary>
        private const Char WHITE_SPACE = ' ';

        /// <summary>
        /// スラッシュを表す文字です。
        /// </summary>
        private const Char SLASH = '/';

        /// <summary>
        /// コロンを表す文字です。
        /// </summary>
        private const Char COLON = ':';

        /// <summary>
        /// 発生済債務者請求確認表において行データの開始行数を表す値です
        /// </summary>
        private const int KAKUNINHYO_LOOP_PART_ROWNUM_FOR_HASSEI_SAIMUSHA = 14;

        /// <summary>
        /// 発生済債権者請求確認表において行データの開始行数を表す値です
        /// </summary>
        private const int KAKUNINHYO_LOOP_PART_ROWNUM_FOR_HASSEI_SAIKENSHA = 14;

        /// <summary>
        /// 譲渡請求確認表において行データの開始行数を表す値です
        /// </summary>
        private const int KAKUNINHYO_LOOP_PART_ROWNUM_FOR_JOTO = 18;

        /// <summary>
        /// 発生済債務者請求確認表においてループ部の範囲（A14～CV14）を表す値です
        /// </summary>
        private const string KAKUNINHYO_LOOP_PART_RANGE_FOR_HASSEI_SAIMUSHA = "A14:CV14";

        /// <summary>
        /// 発生済債権者請求確認表においてループ部の範囲（A14～CV14）を表す値です
        /// </summary>
        private const string KAKUNINHYO_LOOP_PART_RANGE_FOR_HASSEI_SAIKENSHA = "A14:CV14";

        /// <summary>
        /// 譲渡請求確認表においてループ部の範囲（A18～CV18）を表す値です
        /// </summary>
        private const string KAKUNINHYO_LOOP_PART_RANGE_FOR_JOTO = "A18:CV18";

        /// <summary>
        /// テンプレートファイルのファイル名の文字列を入力させるキーです
        /// </summary>
        private const string KAKUNINHYO_KEY_FILE_NAME = "**fileName";

        /// <summary>
        /// テンプレートファイルの印刷日時の文字列を入力させるキーです
        /// </summary>
        private const string KAKUNINHYO_KEY_PRINT_DATE = "**printDate";

        /// <summary>
        /// テンプレートファイルの請求年月日の文字列を入力させるキーです
        /// </summary>
        private const string KAKUNINHYO_KEY_SEIKYU_DATE = "**seikyuDate";

        /// <summary>
        /// テンプレートファイルの行番号の文字列を入力させるキーです
        /// </summary>
        private const string KAKUNINHYO_KEY_LINE_NO = "**lineNo";

        /// <summary>
        /// テンプレートファイルの債務者利用者番号の文字列を入力させるキーです
        /// </summary>
        private const string KAKUNINHYO_KEY_SAIMUSHA_RIYOSHA_NO = "**saimushaRiyoshaNo";

        /// <summary>
        /// テンプレートファイルの債務者名の文字列を入力させるキーです
        /// </summary>
        private const string KAKUNINHYO_KEY_SAIMUSHA_NAME_KANA = "**saimushaNameKana";

        /// <summary>
        /// テンプレートファイルの債務者名の文字列を入力させるキーです
        /// </summary>
        private const string KAKUNINHYO_KEY_SAIMUSHA_NAME = "**saimushaName";

        /// <summary>
        /// テンプレートファイルの債務者預金口座情報（銀行コード）を入力させるキーです
        /// </summary>
        private const string KAKUNINHYO_KEY_SAIMUSHA_BANK_CD = "**saimushaBankCd";

        /// <summary>
        /// テンプレートファイルの債務者預金口座情報（支店コード）の文字列を入力させるキーです
        /// </summary>
        private const string KAKUNINHYO_KEY_SAIMUSHA_BRANCH_CD = "**saimushaBranchCd";

        /// <summary>
        /// テンプレートファイルの債務者預金口座情報（口座種別コード）の文字列を入力させるキーです
        /// </summary>
        private const string KAKUNINHYO_KEY_SAIMUSHA_KOZA_SBT_CD = "**saimushaKozaSbtCd";

        /// <summary>
        /// テンプレートファイルの債務者預金口座情報（口座番号）の文字列を入力させるキーです
        /// </summary>
        private const string KAKUNINHYO_KEY_SAIMUSHA_KOZA_NO = "**saimushaKozaNo";

        /// <summary>
        /// テンプレートファイルの債権者利用者番号の文字列を入力させるキーです
        /// </summary>
        private const string KAKUNINHYO_KEY_SAIKENSHA_RIYOSHA_NO = "**saikenshaRiyoshaNo";

        /// <summary>
        /// テンプレートファイルの債権者名の文字列を入力させるキーです
        /// </summary>
        private const string KAKUNINHYO_KEY_SAIKENSHA_NAME_KANA = "**saikenshaNameKana";

        /// <summary>
        /// テンプレートファイルの債権者名の文字列を入力させるキーです
        /// </summary>
        private const string KAKUNINHYO_KEY_SAIKENSHA_NAME = "**saikenshaName";

        /// <summary>
        /// テンプレートファイルの債権者預金口座情報（銀行コード）を入力させるキーです
        /// </summary>
        private const string KAKUNINHYO_KEY_SAIKENSHA_BANK_CD = "**saikenshaBankCd";

        /// <summary>
        /// テンプレートファイルの債権者預金口座情報（支店コード）の文字列を入力させるキーです
        /// </summary>
        private const string KAKUNINHYO_KEY_SAIKENSHA_BRANCH_CD = "**saikenshaBranchCd";

        /// <summary>
        /// テンプレートファイルの債権者預金口座情報（口座種別コード）の文字列を入力させるキーです
        /// </summary>
        private const string KAKUNINHYO_KEY_SAIKENSHA_KOZA_SBT_CD = "**saikenshaKozaSbtCd";

        /// <summary>
        /// テンプレートファイルの債権者預金口座情報（口座番号）の文字列を入力させるキーです
        /// </summary>
        private const string KAKUNINHYO_KEY_SAIKENSHA_KOZA_NO = "**saikenshaKozaNo";

        /// <summary>
        /// テンプレートファイルの譲渡先利用者番号の文字列を入力させるキーです
        /// </summary>
        private const string KAKUNINHYO_KEY_JOTOSAKI_RIYOSHA_NO = "**jotosakiRiyoshaNo";

        /// <summary>
        /// テンプレートファイルの譲渡先名の文字列を入力させるキーです
        /// </summary>
        private const string KAKUNINHYO_KEY_JOTOSAKI_NAME = "**jotosakiName";

        /// <summary>
        /// テンプレートファイルの譲渡先預金口座情報（銀行コード）を入力させるキーです
        /// </summary>
        private const string KAKUNINHYO_KEY_JOTOSAKI_BANK_CD = "**jotosakiBankCd";

        /// <summary>
        /// テンプレートファイルの譲渡先預金口座情報（支店コード）の文字列を入力させるキーです
        /// </summary>
        private const string KAKUNINHYO_KEY_JOTOSAKI_BRANCH_CD = "**jotosakiBranchCd";

        /// <summary>
        /// テンプレートファイルの譲渡先預金口座情報（口座種別コード）の文字列を入力させるキーです
        /// </summary>
        private const string KAKUNINHYO_KEY_JOTOSAKI_KOZA_SBT_CD = "**jotosakiKozaSbtCd";

        /// <summary>
        /// テンプレートファイルの譲渡先預金口座情報（口座番号）の文字列を入力させるキーです
        /// </summary>
        private const string KAKUNINHYO_KEY_JOTOSAKI_KOZA_NO = "**jotosakiKozaNo";

        /// <summary>
        /// テンプレートファイルの1行データ部の記録番号の文字列を入力させるキーです
        /// </summary>
        private const string KAKUNINHYO_KEY_KIROKU_NO = "**kirokuNo";

        /// <summary>
        /// テンプレートファイルの1行データ部の債権金額の文字列を入力させるキーです
        /// </summary>
        private const string KAKUNINHYO_KEY_SAIKEN_KINGAKU = "**saikenKingaku";

        /// <summary>
        /// テンプレートファイルの1行データ部の支払期日の文字列を入力させるキーです
        /// </summary>
        private const string KAKUNINHYO_KEY_SHIHARAI_KIJITSU = "**shiharaiKijitsu";

        /// <summary>
        /// テンプレートファイルの1行データ部の譲渡制限有無フラグの文字列を入力させるキーです
        /// </summary>
        private const string KAKUNINHYO_KEY_JOTO_SEIGEN_UMU_FLAG = "**jotoSeigenUmuFlag";

        /// <summary>
        /// テンプレートファイルの1行データ部の保証随伴有無フラグの文字列を入力させるキーです
        /// </summary>
        private const string KAKUNINHYO_KEY_HOSYO_ZUIHAN_UMU_FLAG = "**hoshoZuihanUmuFlag";

        /// <summary>
        /// テンプレートファイルの1行データ部の譲渡金額の文字列を入力させるキーです
        /// </summary>
        private const string KAKUNINHYO_KEY_JOTO_KINGAKU = "**jotoKingaku";

        /// <summary>
        /// テンプレートファイルの1行データ部の債権個別情報の文字列を入力させるキーです
        /// </summary>
        private const string KAKUNINHYO_KEY_IRAININ_REF_NO = "**iraininRefNo";

        /// <summary>
        /// テンプレートファイルの譲渡区分の文字列を入力させるキーです
        /// </summary>
        private const string KAKUNINHYO_KEY_JOTO_KBN = "**jotoKbn";

        /// <summary>
        /// テンプレートファイルの請求件数の文字列を入力させるキーです
        /// <remarks>譲渡区分の項目名が「**jotoKbn」と一緒だったため、変更しました。</remarks>
        /// </summary>
        private const string KAKUNINHYO_KEY_TOTAL_COUNT = "**totalCount";

        /// <summary>
        /// テンプレートファイルの請求金額の文字列を入力させるキーです
        /// </summary>
        private const string KAKUNINHYO_KEY_TOTAL_AMT = "**totalAmt";

        /// <summary>
        /// 確認票、請求ファイルの作成を実施する
        /// </summary>
        /// <param name="input1">請求ファイルに出力する情報</param>
        /// <param name="input2">確認票に出力する情報</param>
        /// <remarks>
        /// 請求ファイル、確認票では出力するファイルが1つでないため、このように作成している
        /// </remarks>
        public static void MakeFiles(Z99002Input input1, Z99002Input input2)
        {
            // 請求ファイルと確認票のファイルを出力する順番が確定していないため、システム日時の後にaを付ける
            // ファイル名だけを確定しておいて、確認票に出力に失敗した際のシステム日時を被らないようにする
            // 確認票作成を失敗しているときはコミットしないため、aをつけた請求ファイルは残らない

            // 拡張子を除いたファイル名(ex.SSSSSSSSSSyyymmddhhnnss)
            var fileSbtName = GetFileSbtName(input1.TypeCode);
            // Work name of the bill file: output folder, backslash, CurrentDateTime and "a", with
            // no extension. The sheet's work name below ends in "b" instead, so the two work files
            // never share a path even though both use the same timestamp.
            var seikyuWorkFileName = new StringBuilder(input1.FileSyutsuryokusaki).Append("\\").Append(input1.CurrentDateTime)
                .Append("a").ToString();
            // XlsCreator opens the sheet at this path, and MakeFiles later moves it to
            // kakuninFileName, which adds FILENAME_KAKUNIN_NAME and ".xls" to the type prefix and
            // timestamp.
            var kakuninWorkFileName = new StringBuilder(input1.FileSyutsuryokusaki).Append("\\").Append(input1.CurrentDateTime)
                .Append("b").ToString();
            // Two separate builders are needed because StringBuilder.Append changes the instance
            // it is called on; sharing one would make the sheet name start with the whole bill
            // name.
            var kakuninBaseFileName = new StringBuilder(input1.FileSyutsuryokusaki).Append("\\");
            var seikyuBaseFileName = new StringBuilder(input1.FileSyutsuryokusaki).Append("\\");

            // 請求ファイル、確認票拡張子なしのやつ
            var seikyuFileName = seikyuBaseFileName.Append(fileSbtName).Append(input1.CurrentDateTime)
                .ToString();

            // 確認票拡張子len
            var kakuninFileName = kakuninBaseFileName.Append(fileSbtName).Append(input1.CurrentDateTime)
                .Append(CommonItem.FILENAME_KAKUNIN_NAME).Append(".xls").ToString();

            // 指示されたパスが存在しない場合
            if (!(Directory.Exists(input1.FileSyutsuryokusaki)))
            {
                // Only two failure kinds are mapped: IOException becomes W0038 and
                // UnauthorizedAccessException becomes W0037. Other exceptions from
                // CreateDirectory, such as those for a malformed or empty path, leave MakeFiles
                // unchanged and unwrapped.
                try
                {
                    // パスの作成
                    Directory.CreateDirectory(input1.FileSyutsuryokusaki);
                }
                catch (IOException)
                {
                    // 作れなかった場合はエラー
                    throw new BizLogicException("BizLogicFailure", null,
                        new List<ErrorInfo>()
                        {
                            new ErrorInfo("W0038", null, WarnMessages.W0038, null)
                        }
                    );

                }
                catch (UnauthorizedAccessException)
                {
                    // 作れなかった場合はエラー
                    throw new BizLogicException("BizLogicFailure", null,
                        new List<ErrorInfo>()
                        {
                            new ErrorInfo("W0037", null, WarnMessages.W0037, null)
                        }
                    );
                }
            }
            // 指示されたパスが読み取り専用の場合
            try
            {
                // DirectoryInfo is used only as an access probe. GetFiles throws when the folder
                // cannot be listed. Assigning Attributes replaces the folder's whole attribute set
                // with Directory alone, so flags such as ReadOnly or Hidden on the folder are
                // cleared, and it throws if the attributes cannot be written.
                var di = new DirectoryInfo(input1.FileSyutsuryokusaki);

                // ディレクトリの取得（エラーが発生するかどうかのチェックのため）
                di.GetFiles();

                // アクセス権限の確認
                di.Attributes = FileAttributes.Directory;
            }
            catch (Exception)
            {
                // Every exception from the probe, whatever its type, is turned into the same W0037
                // business error. The creation step above tells W0038 and W0037 apart.
                throw new BizLogicException("BizLogicFailure", null,
                    new List<ErrorInfo>()
                        {
                            new ErrorInfo("W0037", null, WarnMessages.W0037, null)
                        }
                );
            }

            // 請求ファイルの作成
            MakeSeikyuFile(input1, input2, seikyuWorkFileName);


            // 確認表の作成
            MakeKakuninFile(input1, input2, kakuninWorkFileName, seikyuFileName);

            // 請求ファイル出力先に移動
            File.Move(seikyuWorkFileName, seikyuFileName);

            // 確認表を出力するのであれば、請求ファイル出力先に移動
            if (input1.KakuninhyoSakuseiUmuFlag.Equals(CommonCode.KAKUNINHYOSAKUSEIUMUFLG_ARI))
            {
                // This runs after the bill file has already been renamed. Both Move calls come
                // after the two build steps return, so an exception while building leaves only the
                // "a"/"b" work names in the folder. File.Move throws if the destination name
                // already exists, so two runs with the same type and CurrentDateTime fail at the
                // first move.
                File.Move(kakuninWorkFileName, kakuninFileName);
            }

        }

        /// <summary>
        /// 請求ファイルの作成を行います
        /// </summary>
        /// <param name="input1">請求ファイルに保存する1つめの区分の情報</param>
        /// <param name="input2">請求ファイルに保存する2つめの区分の情報</param>
        /// <param name="fileName">保存先のファイル名</param>
        private static void MakeSeikyuFile(Z99002Input input1, Z99002Input input2, string fileName)
        {
            // ファイルを上書きするのでfalseで
            const bool append = false;

            //書き込むときのストリーム
            StreamWriter writer = null;
            // The finally block disposes the writer even when a Write throws. On the normal path
            // Close runs first, and the later Dispose has no further effect. append is false, so
            // an existing file at this path is overwritten. Records are emitted with Write only
            // and no line terminator, so the header, data, trailer and end records follow one
            // another directly in a code page 932 stream.
            try
            {
                // 書き込むのに一つずつ入力つくるのはしんどかったので、StringBuilderで1列分作って一括で書き込む
                // i天領れい的には1行ずつ作成しているので良い

                // ストリーム
                writer = new StreamWriter(fileName, append, Encoding.GetEncoding(932));

                // 請求1つ目の区分の情報の書き込み
                WriteSeikyuFileHeaderDataTrailerLine(ref writer, input1);
                // 請求2つ目の区分の情報の書き込み
                WriteSeikyuFileHeaderDataTrailerLine(ref writer, input2);

                // 請求終了レコードを書き込む
                writer.Write(CommonCode.DATAKBN_END_RECORD);                  // 01:データ区分			1-1	（９１）
                // The end record comes once, after both inputs: one data-kind character followed
                // by 249 spaces. It is written even when neither input has data.
                writer.Write(string.Empty.PadLeft(249, WHITE_SPACE));         // 02:警刻済み				2-250（半角スペース）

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
        /// 引数に設定されている区分の請求ファイルの情報を「<paramref name="writer"/>」に書き込みます
        /// </summary>
        /// <param name="writer">書き込み先のストリーム</param>
        /// <param name="input">請求ファイルに書き込む区分の情報</param>
        private static void WriteSeikyuFileHeaderDataTrailerLine(ref StreamWriter writer, Z99002Input input)
        {
            // 請求に区分の情報がある場合書き込む
            if (input.HasData())
            {
                // ヘッダーレコードを書き込む
                writer.Write(CommonCode.DATAKBN_HEADER_RECORD);                 // 01:データ区分			1-1	（１）
                // Apart from the name, header fields are written without padding, so each value
                // must already have the width in its column comment. A TypeCode, SeikyuDate,
                // RiyoshaNo, BankCd, BranchCd, YokinSyumoku or AccountNo of the wrong length
                // shifts every later column of the record.
                writer.Write(input.TypeCode);                                   // 02:種別コード			2-3
                writer.Write(CommonCode.MOJICODEKBN_JIS);                       // 03:文字コード区分		4-4	（２）
                writer.Write(input.SeikyuDate);                                 // 04:請求年月日			5-12
                writer.Write(input.RiyoshaNo);                                  // 05:請求企業_利用者番号	13-22
                // A null name becomes 30 spaces. PadRight never truncates, so a name longer than
                // 30 characters pushes the bank code and every later field to the right.
                writer.Write((input.NameKana ?? string.Empty).PadRight(30, WHITE_SPACE));  // 06:請求企業_企業名	23-52
                writer.Write(input.BankCd);                                     // 07:請求企業_銀行コード	53-56
                writer.Write(string.Empty.PadLeft(15, WHITE_SPACE));            // 08:警刻済み				57-71	（半角スペース）
                writer.Write(input.BranchCd);                                   // 09:請求企業_支店コード	72-74
                writer.Write(string.Empty.PadLeft(15, WHITE_SPACE));            // 10:警刻済み				75-89	（半角スペース）
                writer.Write(input.YokinSyumoku);                               // 11:請求企業_預金種目		90-90	（口座区分１）
                writer.Write(input.AccountNo);                                  // 12:請求企業_口座番号		91-98
                // Pads the header after the account number; the column comment gives the range
                // this filler covers.
                writer.Write(string.Empty.PadLeft(154, WHITE_SPACE));           // 13:警刻済み				99-252（半角スペース）
                // 請求ファイルのヘッダーレコードの終了

                // ファイルに明細部の書き込み
                foreach (var detail in input.LoopPartData)
                {
                    // データレコードを書き込む
                    writer.Write(CommonCode.DATAKBN_DATA_RECORD);               // 01:データ区分			1-1	（２）
                    // Like the header, the detail account fields are written as they are, so
                    // RiyoshaNo, BankCd, BranchCd, YokinSyumoku and AccountNo must already be 10,
                    // 4, 3, 1 and 8 characters for the later columns to line up.
                    writer.Write(detail.RiyoshaNo);                             // 02:利用者番号			2-11
                    writer.Write(detail.BankCd);                                // 03:銀行コード			12-15
                    writer.Write(string.Empty.PadLeft(15, WHITE_SPACE));        // 04:警刻済み				16-30	（半角スペース）
                    writer.Write(detail.BranchCd);                              // 05:支店コード			31-33
                    writer.Write(string.Empty.PadLeft(15, WHITE_SPACE));        // 06:警刻済み				34-48	（半角スペース）
                    writer.Write(detail.YokinSyumoku);                          // 07:預金種目				49-49
                    writer.Write(detail.AccountNo);                             // 08:口座番号				50-57
                    // The amount is rendered with ToString() and zero-filled on the left to 10
                    // characters, for example 12500 becomes "0000012500". A value wider than 10
                    // characters is not cut and widens the record.
                    writer.Write(detail.SaikenKingaku.ToString().PadLeft(10, ZERO));     // 09:金額					58-67
                    writer.Write(detail.ShiharaiKijitsu);                       // 10:支払期日				68-75
                    // The flag is written before RecordNo even though its field number is higher.
                    // This follows the positions in the comments: the flag sits at 76 and the
                    // record number at 77-89.
                    writer.Write(detail.JotoSeigenUmuFlag);                     // 12:譲渡制限有無フラグ	76-76
                    writer.Write(detail.RecordNo);                              // 11:記録番号				77-89
                    writer.Write(detail.HosyoZuihanFlag);                       // 13:保証随伴フラグ		90-90
                    // PadRight keeps the reference at the start of the 40-character field and
                    // fills the rest with spaces. A null reference becomes 40 spaces.
                    writer.Write((detail.IraininRefNo ?? string.Empty).PadRight(40, WHITE_SPACE)); // 14:請求人_ref-no	91-130	（右よせ）
                    writer.Write(string.Empty.PadLeft(115, WHITE_SPACE));       // 15:警刻済み				131-245（半角スペース）
                }
                // ファイルに明細部の書き込み終わり

                // ファイルにトレイラーレコードの書き込み
                writer.Write(CommonCode.DATAKBN_TRILER_RECORD);                 // 01:データ区分			1-1	（８）
                // TotalCount is a string padded as it is, so "25" becomes "000025". Its digits are
                // not checked here, and a null TotalCount throws at PadLeft.
                writer.Write(input.TotalCount.PadLeft(6, ZERO));                // 02:総合計_件数			2-7	（右寄せゼロ数値）
                // TotalAmt is zero-filled to 12 characters, for example 1500000 becomes
                // "000001500000". Like the detail amount, a longer value is written in full.
                writer.Write(input.TotalAmt.ToString().PadLeft(12, ZERO));      // 03:総合計_金額			8-19（右寄せゼロ数値）
                writer.Write(string.Empty.PadLeft(231, WHITE_SPACE));           // 05:警刻済み				20-250（半角スペース）
                // ファイルにトレイラーレコードの書き込み終わり
            }
        }

        /// <summary>
        /// 確認票の作成を行います
        /// </summary>
        /// <param name="input1">1つめの区分の情報</param>
        /// <param name="input2">2つめの区分の情報</param>
        /// <param name="tempKakuninFileName">保存先の作業ファイル名</param>
        /// <param name="seikyuFileName">保存先のファイル名</param>
        private static void MakeKakuninFile(Z99002Input input1, Z99002Input input2, string tempKakuninFileName, string seikyuFileName)
        {
            // Only input1's flag decides whether a sheet is built; input2's flag is never read.
            // MakeFiles checks the same flag before moving the "b" file, so the build and the move
            // agree on whether it exists. A type code matching none of the branches builds
            // nothing.
            if (input1.KakuninhyoSakuseiUmuFlag.Equals(CommonCode.KAKUNINHYOSAKUSEIUMUFLG_ARI))
            {
                // 区分ごとに処理
                if (input1.TypeCode.Equals(CommonCode.SYUBETSUCODE_HASSEI_SAIMUSYA_SEIKYU))
                {
                    // 発生済債務者請求確認表の作成
                    MakeKakuninFileForHasseiSaimusha(input1, tempKakuninFileName, seikyuFileName);
                }
                else if (input1.TypeCode.Equals(CommonCode.SYUBETSUCODE_HASSEI_SAIKENSYA_SEIKYU))
                {
                    // 発生済債権者請求確認表の作成
                    MakeKakuninFileForHasseiSaikensha(input1, tempKakuninFileName, seikyuFileName);
                }
                else if (input1.TypeCode.Equals(CommonCode.SYUBETSUCODE_JYOTO_SEIKYU) ||
                    input1.TypeCode.Equals(CommonCode.SYUBETSUCODE_BUNKATSU_SEIKYU))
                {
                    // 譲渡請求確認表の作成
                    // 1つめの区分の情報と、2つめの区分の情報が一枚に作成されるので引数に1つめと2つめが存在する
                    // 又譲渡請求確認票は請求ファイルと同じ区分の988か989のデータと、総件数を加算したデータで作成する
                    // なので、区分が異なるが、順番は同じの988,989の情報になる
                    MakeKakuninFileForJoto(input1, input2, tempKakuninFileName, seikyuFileName);
                }
            }
        }

        /// <summary>
        /// 保存時の拡張子をつける前のファイル名を取得します
        /// </summary>
        /// <param name="sbtCd">保存ファイルの生成区分のファイル名文字列を取得したい対象の区分</param>
        /// <returns>保存ファイルの拡張子をつける前のファイル名</returns>
        private static string GetFileSbtName(string sbtCd)
        {
            // If the code matches none of the branches, the empty string is returned. The final
            // bill and sheet names then start directly with CurrentDateTime.
            string fileName = string.Empty;
            // 発生済債務者請求の区分であれば
            if (sbtCd.Equals(CommonCode.SYUBETSUCODE_HASSEI_SAIMUSYA_SEIKYU))
            {
                // Returns straight away, with the same effect as assigning fileName and falling
                // through to the final return.
                return CommonItem.FILENAME_HASSEI_SAIMU_NAME;
            }
            else if (sbtCd.Equals(CommonCode.SYUBETSUCODE_HASSEI_SAIKENSYA_SEIKYU)) // 発生済債権者請求の区分であれば
            {
                fileName = CommonItem.FILENAME_HASSEI_SAIKEN_NAME;
            }
            else if (sbtCd.Equals(CommonCode.SYUBETSUCODE_JYOTO_SEIKYU) ||
                sbtCd.Equals(CommonCode.SYUBETSUCODE_BUNKATSU_SEIKYU))
            {
                // Transfer and split billing share one file-name prefix, just as they share one
                // template and one sheet layout.
                fileName = CommonItem.FILENAME_JYOTO_NAME;
            }
            // 返却
            return fileName;
        }

        /// <summary>
        /// 発生済債務者請求の区分の確認表を作成します
        /// </summary>
        /// <param name="input1">作成する情報</param>
        /// <param name="fileName">保存先A確認表のファイル名</param>
        /// <param name="seikyuFileName">保存先の請求ファイルのファイル名</param>
        private static void MakeKakuninFileForHasseiSaimusha(Z99002Input input1,
            string fileName, string seikyuFileName)
        {
            // XlsCreatorのインスタンスを取得
            using (XlsCreator xlsCreator = new XlsCreator())
            {

                //Excelアドインの動作アセンブリのディレクトリを、カレントディレクトリに設定
                Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);

                // テンプレートの場所を応答
                string templateFileName = GetTemplateFileName(input1.TypeCode);

                //Excelブック「保存先のファイル名.xls」を、テンプレートファイル名「(テンプレートファイル名から取得したファイル名)」
                //から取得（1枚目のシートを操作対象とした状態となります）
                xlsCreator.OpenBook(fileName, templateFileName);

                //--具体的なAPI利用例

                //例1：テンプレートファイルの名称を入力させるセルに値(請求ファイルの名称)を代入
                xlsCreator.Cell(KAKUNINHYO_KEY_FILE_NAME).Str = GetFileName(seikyuFileName);

                //例2：テンプレートファイルの印刷日時を入力させるセルに値を代入
                xlsCreator.Cell(KAKUNINHYO_KEY_PRINT_DATE).Str = new System.Text.StringBuilder("出力日時：").Append(GetYYYYMMDDHH24MMSS(input1.CurrentDateTime)).ToString();

                //例3：テンプレートファイルの請求年月日を入力させるセルに値を代入
                xlsCreator.Cell(KAKUNINHYO_KEY_SEIKYU_DATE).Str = GetYYYYMMDD(input1.SeikyuDate);

                //テンプレートファイルの請求人利用者番号を入力させるセルに値を代入
                xlsCreator.Cell(KAKUNINHYO_KEY_SAIMUSHA_RIYOSHA_NO).Str = input1.RiyoshaNo;

                //テンプレートファイルの請求人名カナを入力させるセルに値を代入
                xlsCreator.Cell(KAKUNINHYO_KEY_SAIMUSHA_NAME_KANA).Str = input1.NameKana;

                //テンプレートファイルの請求人預金口座情報（銀行コード）を入力させるセルに値を代入
                xlsCreator.Cell(KAKUNINHYO_KEY_SAIMUSHA_BANK_CD).Str = input1.BankCd;

                //テンプレートファイルの請求人預金口座情報（支店コード）を入力させるセルに値を代入
                xlsCreator.Cell(KAKUNINHYO_KEY_SAIMUSHA_BRANCH_CD).Str = input1.BranchCd;

                //テンプレートファイルの請求人預金口座情報（口座種別コード）を入力させるセルに値を代入
                xlsCreator.Cell(KAKUNINHYO_KEY_SAIMUSHA_KOZA_SBT_CD).Str = GetKozaSbtCd(input1.YokinSyumoku);

                //テンプレートファイルの請求人預金口座情報（口座番号）を入力させるセルに値を代入
                xlsCreator.Cell(KAKUNINHYO_KEY_SAIMUSHA_KOZA_NO).Str = input1.AccountNo;

                //テンプレートファイルの請求件数を入力させるセルに値を代入
                xlsCreator.Cell(KAKUNINHYO_KEY_TOTAL_COUNT).Str = int.Parse(input1.TotalCount).ToString("#,0");

                //テンプレートファイルの請求金額を入力させるセルに値を代入
                xlsCreator.Cell(KAKUNINHYO_KEY_TOTAL_AMT).Str = input1.TotalAmt.ToString("#,0");

                // Copies the template detail row A14:CV14 once, before any cell is filled. Every
                // Paste in the loop reuses this copy, so later rows get the template's formatting
                // and markers rather than the filled values of row 14.
                xlsCreator.Cell(KAKUNINHYO_LOOP_PART_RANGE_FOR_HASSEI_SAIMUSHA).Copy();


                // Detail i is written with row offset i from each marker key, which lines up with
                // the template row pasted at row 14+i. For three details, row 14 is filled, A15 is
                // pasted after i=0 and A16 after i=1, and nothing is pasted after the last row, so
                // no empty row is left. With no details, neither writes nor pastes happen.
                for (int i = 0; i < input1.LoopPartData.Count; i++)
                {
                    // Each detail here is a creditor line, so its fields go to the SAIKENSHA keys,
                    // while input1's own fields above went to the SAIMUSHA keys.
                    Z99002InputDetail detail = input1.LoopPartData[i];
                    //テンプレートファイルの行番号を入力させるセルに値を代入
                    xlsCreator.Cell(KAKUNINHYO_KEY_LINE_NO, 0, i).Str = (i + 1).ToString();

                    //テンプレートファイルの債権者利用者番号を入力させるセルに値を代入
                    xlsCreator.Cell(KAKUNINHYO_KEY_SAIKENSHA_RIYOSHA_NO, 0, i).Str = detail.RiyoshaNo;

                    //テンプレートファイルの債権者名を入力させるセルに値を代入
                    xlsCreator.Cell(KAKUNINHYO_KEY_SAIKENSHA_NAME,0,i).Str = string.IsNullOrEmpty(detail.TorihikisakiName) ? System.String.Empty : detail.TorihikisakiName;

                    //テンプレートファイルの債権者預金口座情報（銀行コード）を入力させるセルに値を代入
                    xlsCreator.Cell(KAKUNINHYO_KEY_SAIKENSHA_BANK_CD, 0, i).Str = detail.BankCd;

                    //テンプレートファイルの債権者預金口座情報（支店コード）を入力させるセルに値を代入
                    xlsCreator.Cell(KAKUNINHYO_KEY_SAIKENSHA_BRANCH_CD, 0, i).Str = detail.BranchCd;

                    //テンプレートファイルの債権者預金口座情報（口座種別コード）を入力させるセルに値を代入
                    xlsCreator.Cell(KAKUNINHYO_KEY_SAIKENSHA_KOZA_SBT_CD, 0, i).Str = GetKozaSbtCd(detail.YokinSyumoku);

                    //テンプレートファイルの債権者預金口座情報（口座番号）を入力させるセルに値を代入
                    xlsCreator.Cell(KAKUNINHYO_KEY_SAIKENSHA_KOZA_NO, 0, i).Str = detail.AccountNo;

                    //テンプレートファイルの債権金額を入力させるセルに値を代入
                    xlsCreator.Cell(KAKUNINHYO_KEY_SAIKEN_KINGAKU, 0, i).Str = detail.SaikenKingaku.ToString("#,0");

                    //テンプレートファイルの支払期日を入力させるセルに値を代入
                    xlsCreator.Cell(KAKUNINHYO_KEY_SHIHARAI_KIJITSU, 0, i).Str = GetYYYYMMDD(detail.ShiharaiKijitsu);

                    //テンプレートファイルの譲渡制限有無フラグを入力させるセルに値を代入
                    xlsCreator.Cell(KAKUNINHYO_KEY_JOTO_SEIGEN_UMU_FLAG, 0, i).Str = GetJotoSeigenUmuFlag(detail.JotoSeigenUmuFlag);

                    //テンプレートファイルの債権個別情報（Ref-No.）を入力させるセルに値を代入
                    xlsCreator.Cell(KAKUNINHYO_KEY_IRAININ_REF_NO, 0, i).Str = detail.IraininRefNo;

                    // 行が存在しているときに次の行を追加する処理
                    if (i + 1 < input1.LoopPartData.Count)
                    {
                        //現在行の次の行位置を[Cell]で指定し、テンプレートの書式設定形式で現在行のコピー内容を貼り付ける
                        var astr = new System.Text.StringBuilder("A").Append(KAKUNINHYO_LOOP_PART_ROWNUM_FOR_HASSEI_SAIMUSHA + (i + 1));
                        // The paste target is "A" plus 14+(i+1), the row right below the one just
                        // filled, for example "A15" when i is 0. It must happen before the next
                        // pass writes with offset i+1.
                        xlsCreator.Cell(astr.ToString()).Paste();
                    }

                }

                //コピー範囲指定をキャンセルし、処理を確定（入力のみの場合、処理が実施されません）
                xlsCreator.CloseBook(true);
                // The finished work file is marked read-only before MakeFiles moves it to its
                // final name. SetAttributes replaces its attributes with ReadOnly alone.
                System.IO.File.SetAttributes(fileName, System.IO.FileAttributes.ReadOnly);
            }
        }

        /// <summary>
        /// 発生済債権者請求の区分の確認表を作成します
        /// </summary>
        /// <param name="input1">作成する情報</param>
        /// <param name="fileName">保存先A確認表のファイル名</param>
        /// <param name="seikyuFileName">保存先の請求ファイルのファイル名</param>
        private static void MakeKakuninFileForHasseiSaikensha(Z99002Input input1,
            string fileName, string seikyuFileName)
        {
            // XlsCreatorのインスタンスを取得
            using (XlsCreator xlsCreator = new XlsCreator())
            {

                //Excelアドインの動作アセンブリのディレクトリを、カレントディレクトリに設定
                Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);

                // テンプレートの場所を応答
                string templateFileName = GetTemplateFileName(input1.TypeCode);

                //Excelブック「保存先のファイル名.xls」を、テンプレートファイル名「(テンプレートファイル名から取得したファイル名)」
                //から取得（1枚目のシートを操作対象とした状態となります）
                xlsCreator.OpenBook(fileName, templateFileName);

                //--具体的なAPI利用例

                //例1：テンプレートファイルの名称を入力させるセルに値(請求ファイルの名称)を代入
                xlsCreator.Cell(KAKUNINHYO_KEY_FILE_NAME).Str = GetFileName(seikyuFileName);

                //例2：テンプレートファイルの印刷日時を入力させるセルに値を代入
                xlsCreator.Cell(KAKUNINHYO_KEY_PRINT_DATE).Str = new System.Text.StringBuilder("出力日時：").Append(GetYYYYMMDDHH24MMSS(input1.CurrentDateTime)).ToString();

                //例3：テンプレートファイルの請求年月日を入力させるセルに値を代入
                xlsCreator.Cell(KAKUNINHYO_KEY_SEIKYU_DATE).Str = GetYYYYMMDD(input1.SeikyuDate);

                //テンプレートファイルの債権者利用者番号を入力させるセルに値を代入
                xlsCreator.Cell(KAKUNINHYO_KEY_SAIKENSHA_RIYOSHA_NO).Str = input1.RiyoshaNo;

                //テンプレートファイルの債権者名カナを入力させるセルに値を代入
                xlsCreator.Cell(KAKUNINHYO_KEY_SAIKENSHA_NAME_KANA).Str = input1.NameKana;

                //テンプレートファイルの債権者預金口座情報（銀行コード）を入力させるセルに値を代入
                xlsCreator.Cell(KAKUNINHYO_KEY_SAIKENSHA_BANK_CD).Str = input1.BankCd;

                //テンプレートファイルの債権者預金口座情報（支店コード）を入力させるセルに値を代入
                xlsCreator.Cell(KAKUNINHYO_KEY_SAIKENSHA_BRANCH_CD).Str = input1.BranchCd;

                //テンプレートファイルの債権者預金口座情報（口座種別コード）を入力させるセルに値を代入
                xlsCreator.Cell(KAKUNINHYO_KEY_SAIKENSHA_KOZA_SBT_CD).Str = GetKozaSbtCd(input1.YokinSyumoku);

                //テンプレートファイルの債権者預金口座情報（口座番号）を入力させるセルに値を代入
                xlsCreator.Cell(KAKUNINHYO_KEY_SAIKENSHA_KOZA_NO).Str = input1.AccountNo;

                //テンプレートファイルの請求件数を入力させるセルに値を代入
                xlsCreator.Cell(KAKUNINHYO_KEY_TOTAL_COUNT).Str = int.Parse(input1.TotalCount).ToString("#,0");

                //テンプレートファイルの請求金額を入力させるセルに値を代入
                xlsCreator.Cell(KAKUNINHYO_KEY_TOTAL_AMT).Str = input1.TotalAmt.ToString("#,0");

                // The same copy-once, paste-per-row scheme as the debtor sheet, starting at row
                // 14. Here input1 fills the SAIKENSHA keys and each detail line fills the SAIMUSHA
                // keys.
                xlsCreator.Cell(KAKUNINHYO_LOOP_PART_RANGE_FOR_HASSEI_SAIKENSHA).Copy();


                // As in the debtor sheet: detail i goes to row offset i, and a fresh template row
                // is pasted below it only while another detail follows. For two details, only A15
                // is pasted.
                for (int i = 0; i < input1.LoopPartData.Count; i++)
                {
                    Z99002InputDetail detail = input1.LoopPartData[i];
                    //テンプレートファイルの行番号を入力させるセルに値を代入
                    xlsCreator.Cell(KAKUNINHYO_KEY_LINE_NO, 0, i).Str = (i + 1).ToString();

                    //テンプレートファイルの債務者利用者番号を入力させるセルに値を代入
                    xlsCreator.Cell(KAKUNINHYO_KEY_SAIMUSHA_RIYOSHA_NO, 0, i).Str = detail.RiyoshaNo;

                    //テンプレートファイルの債務者名を入力させるセルに値を代入
                    xlsCreator.Cell(KAKUNINHYO_KEY_SAIMUSHA_NAME, 0, i).Str = string.IsNullOrEmpty(detail.TorihikisakiName) ? System.String.Empty : detail.TorihikisakiName;

                    //テンプレートファイルの債務者預金口座情報（銀行コード）を入力させるセルに値を代入
                    xlsCreator.Cell(KAKUNINHYO_KEY_SAIMUSHA_BANK_CD, 0, i).Str = detail.BankCd;

                    //テンプレートファイルの債務者預金口座情報（支店コード）を入力させるセルに値を代入
                    xlsCreator.Cell(KAKUNINHYO_KEY_SAIMUSHA_BRANCH_CD, 0, i).Str = detail.BranchCd;

                    //テンプレートファイルの債務者預金口座情報（口座種別コード）を入力させるセルに値を代入
                    xlsCreator.Cell(KAKUNINHYO_KEY_SAIMUSHA_KOZA_SBT_CD, 0, i).Str = GetKozaSbtCd(detail.YokinSyumoku);

                    //テンプレートファイルの債務者預金口座情報（口座番号）を入力させるセルに値を代入
                    xlsCreator.Cell(KAKUNINHYO_KEY_SAIMUSHA_KOZA_NO, 0, i).Str = detail.AccountNo;

                    //テンプレートファイルの債権金額を入力させるセルに値を代入
                    xlsCreator.Cell(KAKUNINHYO_KEY_SAIKEN_KINGAKU, 0, i).Str = detail.SaikenKingaku.ToString("#,0");

                    //テンプレートファイルの支払期日を入力させるセルに値を代入
                    xlsCreator.Cell(KAKUNINHYO_KEY_SHIHARAI_KIJITSU, 0, i).Str = GetYYYYMMDD(detail.ShiharaiKijitsu);

                    //テンプレートファイルの譲渡制限有無フラグを入力させるセルに値を代入
                    xlsCreator.Cell(KAKUNINHYO_KEY_JOTO_SEIGEN_UMU_FLAG, 0, i).Str = GetJotoSeigenUmuFlag(detail.JotoSeigenUmuFlag);

                    // テンプレートファイルの債権個別情報（Ref-No.）を入力させるセルに値を代入
                    xlsCreator.Cell(KAKUNINHYO_KEY_IRAININ_REF_NO, 0, i).Str = detail.IraininRefNo;

                    // 行が存在しているときに次の行を追加する処理
                    if (i + 1 < input1.LoopPartData.Count)
                    {
                        //現在行の次の行位置を[Cell]で指定し、テンプレートの書式設定形式で現在行のコピー内容を貼り付ける
                        var astr = new System.Text.StringBuilder("A").Append(KAKUNINHYO_LOOP_PART_ROWNUM_FOR_HASSEI_SAIKENSHA + (i + 1));
                        // Pastes at "A" plus 14+(i+1), the row where the next pass will write.
                        xlsCreator.Cell(astr.ToString()).Paste();
                    }

                }

                //コピー範囲指定をキャンセルし、処理を確定（入力のみの場合、処理が実施されません）
                xlsCreator.CloseBook(true);
                // Locks the filled work file as read-only, as in the other two sheet builders.
                System.IO.File.SetAttributes(fileName, System.IO.FileAttributes.ReadOnly);
            }
        }

        /// <summary>
        /// 譲渡請求確認票の作成を行います
        /// </summary>
        /// <param name="input1">作成する1つめの区分の情報</param>
        /// <param name="input2">作成する2つめの区分の情報</param>
        /// <param name="fileName">保存先A確認表のファイル名</param>
        /// <param name="seikyuFileName">保存先の請求ファイルのファイル名</param>
        private static void MakeKakuninFileForJoto(Z99002Input input1, Z99002Input input2,
            string fileName, string seikyuFileName)
        {
            // XlsCreatorのインスタンスを取得
            XlsCreator xlsCreator = new XlsCreator();
            // The try/finally disposes xlsCreator even when a cell write or OpenBook throws. It
            // does the same job as the using blocks in the other two builders.
            try
            {

                //Excelアドインの動作アセンブリのディレクトリを、カレントディレクトリに設定
                Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);

                // テンプレートの場所を応答
                string templateFileName = GetTemplateFileName(input1.TypeCode);

                //Excelブック「保存先のファイル名.xls」を、テンプレートファイル名「(テンプレートファイル名から取得したファイル名)」
                //から取得（1枚目のシートを操作対象とした状態となります）
                xlsCreator.OpenBook(fileName, templateFileName);

                //--具体的なAPI利用例

                //例1：テンプレートファイルの名称を入力させるセルに値(請求ファイルの名称)を代入
                xlsCreator.Cell(KAKUNINHYO_KEY_FILE_NAME).Str = GetFileName(seikyuFileName);

                //例2：テンプレートファイルの印刷日時を入力させるセルに値を代入
                xlsCreator.Cell(KAKUNINHYO_KEY_PRINT_DATE).Str = new System.Text.StringBuilder("出力日時：").Append(GetYYYYMMDDHH24MMSS(input1.CurrentDateTime)).ToString();

                //例3：テンプレートファイルの請求年月日を入力させるセルに値を代入
                xlsCreator.Cell(KAKUNINHYO_KEY_SEIKYU_DATE).Str = GetYYYYMMDD(input1.SeikyuDate);

                //テンプレートファイルの債権者利用者番号を入力させるセルに値を代入
                xlsCreator.Cell(KAKUNINHYO_KEY_SAIKENSHA_RIYOSHA_NO).Str = input1.RiyoshaNo;

                //テンプレートファイルの債権者名カナを入力させるセルに値を代入
                xlsCreator.Cell(KAKUNINHYO_KEY_SAIKENSHA_NAME_KANA).Str = input1.NameKana;

                //テンプレートファイルの債権者預金口座情報（銀行コード）を入力させるセルに値を代入
                xlsCreator.Cell(KAKUNINHYO_KEY_SAIKENSHA_BANK_CD).Str = input1.BankCd;

                //テンプレートファイルの債権者預金口座情報（支店コード）を入力させるセルに値を代入
                xlsCreator.Cell(KAKUNINHYO_KEY_SAIKENSHA_BRANCH_CD).Str = input1.BranchCd;

                //テンプレートファイルの債権者預金口座情報（口座種別コード）を入力させるセルに値を代入
                xlsCreator.Cell(KAKUNINHYO_KEY_SAIKENSHA_KOZA_SBT_CD).Str = GetKozaSbtCd(input1.YokinSyumoku);

                //テンプレートファイルの債権者預金口座情報（口座番号）を入力させるセルに値を代入
                xlsCreator.Cell(KAKUNINHYO_KEY_SAIKENSHA_KOZA_NO).Str = input1.AccountNo;

                // input2.TotalCount may be empty or non-numeric, for example when input2 has no
                // data. TryParse then yields 0, so the sum below still works, while
                // input1.TotalCount is parsed with int.Parse and must hold digits. With input1 "3"
                // and input2 "" the cell shows 3; with input2 "2" it shows 5.
                int count2;
                // 最初は文章はから文字になる
                count2 = int.TryParse(input2.TotalCount, out count2) ? count2 : 0;

                // テンプレートファイルの請求件数を入力させるセルに値を代入
                // 最初は2つ目が0になるので加算できる
                // 譲渡請求確認票は請求ファイルと同じ区分の988か989のデータと、総件数を加算したデータで作成する
                // なので、区分が異なるが、順番は同じの988,989の情報になる
                xlsCreator.Cell(KAKUNINHYO_KEY_TOTAL_COUNT).Str =
                    (int.Parse(input1.TotalCount) + count2).ToString("#,0");

                //テンプレートファイルの請求金額を入力させるセルに値を代入
                xlsCreator.Cell(KAKUNINHYO_KEY_TOTAL_AMT).Str =
                    (input1.TotalAmt + input2.TotalAmt).ToString("#,0");

                // A single running row counter is shared with both calls below through ref. The
                // second input's lines therefore continue numbering and placement where the first
                // input's lines stopped.
                int rowNum = 0; // 行数

                // The template row A18:CV18 is copied once and serves as the paste source for both
                // inputs' rows.
                xlsCreator.Cell(KAKUNINHYO_LOOP_PART_RANGE_FOR_JOTO).Copy();
                // For example, with two details in input1, row 18 and row 19 are filled, A19 is
                // pasted between them, and rowNum comes back as 2.
                SetJotoSeikyuKakuninhyoLoopDataPart(input1, ref xlsCreator, ref rowNum);

                // 2つ目の区分がある場合
                if (input2.HasData())
                {
                    //貼り付け先位置を[Cell]で指定し、テンプレートの書式設定形式で現在行のコピー内容を貼り付ける
                    var astr = new System.Text.StringBuilder("A").Append(KAKUNINHYO_LOOP_PART_ROWNUM_FOR_JOTO + rowNum);
                    // Pastes at "A" plus 18+rowNum, for example A20 after two input1 details. This
                    // gives input2's first line a fresh template row, because the loop only pastes
                    // between lines of the same input.
                    xlsCreator.Cell(astr.ToString()).Paste();

                    // Continues from the current rowNum. In the example, input2's lines land at
                    // offsets 2 and 3 with line numbers 3 and 4.
                    SetJotoSeikyuKakuninhyoLoopDataPart(input2, ref xlsCreator, ref rowNum);
                }

                //コピー範囲指定をキャンセルし、処理を確定（入力のみの場合、処理が実施されません）
                xlsCreator.CloseBook(true);
                // The two totals above add input2.TotalAmt whether or not input2 has data. Only
                // its detail lines are skipped when HasData is false.
                System.IO.File.SetAttributes(fileName, System.IO.FileAttributes.ReadOnly);
            }
            finally
            {
                if (xlsCreator != null)
                {
                    xlsCreator.Dispose();
                }
            }
        }

        /// <summary>
        /// 譲渡請求確認票のループ部の作成を行います
        /// </summary>
        /// <param name="input">ループ部に設定する明細情報</param>
        /// <param name="xlsCreator">accessしているxlsCreator</param>
        /// <param name="rowNum">現在の行数</param>
        private static void SetJotoSeikyuKakuninhyoLoopDataPart(Z99002Input input,
            ref XlsCreator xlsCreator, ref int rowNum)
        {
            // rowNum, not i, gives the row offset and line number, so lines from a second call
            // carry on after the first. A template row is pasted below only while this input has
            // another detail. The paste between the two inputs is done by the caller.
            for (int i = 0; i < input.LoopPartData.Count; i++)
            {
                // The transfer-type label in each row comes from input.TypeCode, so input1's and
                // input2's rows can show different labels on the same sheet.
                Z99002InputDetail detail = input.LoopPartData[i];
                // テンプレートファイルの譲渡先利用者名を入力させるセルに値を代入
                if (rowNum == 0)
                {
                    // The single transferee block at the top of the sheet is filled from the first
                    // detail overall, when rowNum is still 0. Later details, including every
                    // detail of the second input, leave it unchanged, and so does the
                    // guarantee-accompaniment flag.
                    xlsCreator.Cell(KAKUNINHYO_KEY_JOTOSAKI_RIYOSHA_NO).Str = detail.RiyoshaNo;
                    xlsCreator.Cell(KAKUNINHYO_KEY_JOTOSAKI_NAME).Str = string.IsNullOrEmpty(detail.TorihikisakiName) ? System.String.Empty : detail.TorihikisakiName;
                    xlsCreator.Cell(KAKUNINHYO_KEY_JOTOSAKI_BANK_CD).Str = detail.BankCd;
                    xlsCreator.Cell(KAKUNINHYO_KEY_JOTOSAKI_BRANCH_CD).Str = detail.BranchCd;
                    xlsCreator.Cell(KAKUNINHYO_KEY_JOTOSAKI_KOZA_SBT_CD).Str = GetKozaSbtCd(detail.YokinSyumoku);
                    xlsCreator.Cell(KAKUNINHYO_KEY_JOTOSAKI_KOZA_NO).Str = detail.AccountNo;
                    xlsCreator.Cell(KAKUNINHYO_KEY_HOSYO_ZUIHAN_UMU_FLAG).Str = GetHosyoZuihanUmuFlag(detail.HosyoZuihanFlag);
                }

                // テンプレートファイルの行番号を入力させるセルに値を代入
                xlsCreator.Cell(KAKUNINHYO_KEY_LINE_NO, 0, rowNum).Str = (rowNum + 1).ToString();

                // テンプレートファイルの記録番号を入力させるセルに値を代入
                xlsCreator.Cell(KAKUNINHYO_KEY_KIROKU_NO, 0, rowNum).Str = detail.RecordNo;

                // テンプレートファイルの譲渡区分を入力させるセルに値を代入
                xlsCreator.Cell(KAKUNINHYO_KEY_JOTO_KBN, 0, rowNum).Str = GetJotoKbn(input.TypeCode);

                // テンプレートファイルの譲渡金額を入力させるセルに値を代入
                xlsCreator.Cell(KAKUNINHYO_KEY_JOTO_KINGAKU, 0, rowNum).Str = detail.SaikenKingaku.ToString("#,0");

                // テンプレートファイルの債権個別情報（Ref-No.）を入力させるセルに値を代入
                xlsCreator.Cell(KAKUNINHYO_KEY_IRAININ_REF_NO, 0, rowNum).Str = detail.IraininRefNo;

                // 行が存在しているときに次の行を追加する処理
                if (i + 1 < input.LoopPartData.Count)
                {
                    //現在行の次の行位置を[Cell]で指定し、テンプレートの書式設定形式で現在行のコピー内容を貼り付ける
                    var astr = new System.Text.StringBuilder("A").Append(KAKUNINHYO_LOOP_PART_ROWNUM_FOR_JOTO + (rowNum + 1));
                    // Pastes at "A" plus 18+(rowNum+1), the row the next pass writes to; rowNum is
                    // incremented only after this.
                    xlsCreator.Cell(astr.ToString()).Paste();
                }

                // 行数をインクリメント
                rowNum++;
            }

        }
        
        #region 文字列操作メソッド

        /// <summary>
        /// 引数の区分から確認表テンプレートファイルの名称を取得します
        /// </summary>
        /// <param name="sbtCd">取得したい区分</param>
        /// <returns>確認表テンプレートファイルの名称</returns>
        static string GetTemplateFileName(string sbtCd)
        {
            // 発生済債務者請求の場合
            if (sbtCd.Equals(CommonCode.SYUBETSUCODE_HASSEI_SAIMUSYA_SEIKYU))
            {
                // The three sheet builders pass this value to OpenBook as the template path. It
                // comes from application settings and is read at call time.
                return appSettingsAdapter.Data.HasseiSaimushaSeikyuKakuninhyoTmpSaveFolder;
            }
            else if (sbtCd.Equals(CommonCode.SYUBETSUCODE_HASSEI_SAIKENSYA_SEIKYU)) // 発生済債権者請求の場合
            {
                return appSettingsAdapter.Data.HasseiSaikenshaSeikyuKakuninhyoTmpSaveFolder;
            }
            else if (sbtCd.Equals(CommonCode.SYUBETSUCODE_JYOTO_SEIKYU) ||
                sbtCd.Equals(CommonCode.SYUBETSUCODE_BUNKATSU_SEIKYU)) // 譲渡請求の場合
            {
                // Transfer and split billing use the same template.
                return appSettingsAdapter.Data.JyotoSeikyuKakuninhyoTmpSaveFolder;
            }
            // Any other code gives null. No sheet builder is reached for such a code, because
            // MakeKakuninFile dispatches on the same three cases.
            return null;
        }

        /// <summary>
        /// 引数の請求ファイルのファイル名から作成を行った請求ファイルのファイル名を取得します
        /// </summary>
        /// <param name="seikyuFileName">保存先の請求ファイルのファイル名</param>
        /// <returns>利用する文脈の請求ファイルのファイル名</returns>
        private static string GetFileName(string seikyuFileName)
        {
            // Keeps only the part after the last backslash and prefixes it with "対象ファイル：". For
            // "out\X1" the result is "対象ファイル：X1". With no backslash, LastIndexOf returns -1,
            // Remove(0, 0) removes nothing, and the whole string is kept.
            var sb = new StringBuilder(seikyuFileName);
            sb.Remove(0, seikyuFileName.LastIndexOf("\\") + 1);
            return sb.Insert(0, "対象ファイル：").ToString();
        }

        /// <summary>
        /// 引数の日時文字を年/月/日 時:分:秒の形式に切り取って返却します
        /// </summary>
        /// <param name="dateStr">yyyyMMddHHmmssの文字式の文字列</param>
        /// <returns>yyyy/MM/dd HH:mm:ssの形式の文字列</returns>
        private static string GetYYYYMMDDHH24MMSS(string dateStr)
        {
            // Slices fixed positions out of a 14-character string: 0-3, 4-5, 6-7, 8-9, 10-11 and
            // 12-13. For "abcdefghijklmn" it returns "abcd/ef/gh ij:kl:mn". The characters are not
            // checked as digits. A string shorter than 14 throws ArgumentOutOfRangeException in
            // Substring, and any characters after the 14th are ignored.
            var sb = new StringBuilder();
            sb.Append(dateStr.Substring(0, 4));
            sb.Append(SLASH);
            sb.Append(dateStr.Substring(4, 2));
            sb.Append(SLASH);
            sb.Append(dateStr.Substring(6, 2));
            sb.Append(WHITE_SPACE);
            sb.Append(dateStr.Substring(8, 2));
            sb.Append(COLON);
            sb.Append(dateStr.Substring(10, 2));
            sb.Append(COLON);
            sb.Append(dateStr.Substring(12, 2));

            return sb.ToString();
        }

        /// <summary>
        /// 引数の日付文字を年/月/日の形式に切り取って返却します
        /// </summary>
        /// <param name="dateStr">yyyyMMddの文字式の文字列</param>
        /// <returns>yyyy/MM/ddの形式の文字列</returns>
        private static string GetYYYYMMDD(string dateStr)
        {
            // Takes positions 0-3, 4-5 and 6-7 and joins them with slashes, so "abcdefgh" becomes
            // "abcd/ef/gh". At least 8 characters are required, or Substring throws, and anything
            // after the 8th is dropped.
            var sb = new StringBuilder();
            sb.Append(dateStr.Substring(0, 4));
            sb.Append(SLASH);
            sb.Append(dateStr.Substring(4, 2));
            sb.Append(SLASH);
            sb.Append(dateStr.Substring(6, 2));

            return sb.ToString();
        }

        /// <summary>
        /// 引数の口座種別コードの名称文字列を取得します
        /// </summary>
        /// <param name="kozaSbtCd">口座種別コード</param>
        /// <returns>口座種別コードに対応したマスタの口座種別名</returns>
        private static string GetKozaSbtCd(string kozaSbtCd)
        {
            // Builds "code:name". The name is looked up through CommonCodeUtils.GetYokinSyumok
            // with null as the second argument. For a code "1" the cell shows "1:" followed by
            // whatever name that lookup returns.
            var sb = new StringBuilder();
            sb.Append(kozaSbtCd).Append(COLON).Append(CommonCodeUtils.GetYokinSyumok(kozaSbtCd, null));

            return sb.ToString();
        }

        /// <summary>
        /// 引数の譲渡制限有無フラグの名称文字列を取得します
        /// </summary>
        /// <param name="jotoSeigenUmuFlag">譲渡制限有無フラグ</param>
        /// <returns>譲渡制限有無フラグに対応したマスタの値名称</returns>
        private static string GetJotoSeigenUmuFlag(string jotoSeigenUmuFlag)
        {
            // Same "code:name" pattern as the account-type label, using the transfer-restriction
            // flag lookup.
            var sb = new StringBuilder();
            sb.Append(jotoSeigenUmuFlag).Append(COLON).Append(CommonCodeUtils.GetJyotoSeigenUmuFlg(jotoSeigenUmuFlag, null));

            return sb.ToString();
        }

        /// <summary>
        /// 引数の保証随伴有無フラグの名称文字列を取得します
        /// </summary>
        /// <param name="hoshoZuihanUmuFlag">保証随伴有無フラグ</param>
        /// <returns>保証随伴有無フラグに対応したマスタの値名称</returns>
        private static string GetHosyoZuihanUmuFlag(string hoshoZuihanUmuFlag)
        {
            // Same "code:name" pattern, using the guarantee-accompaniment flag lookup. It is used
            // only once per sheet, for the first transfer line.
            var sb = new StringBuilder();
            sb.Append(hoshoZuihanUmuFlag).Append(COLON).Append(CommonCodeUtils.GetHosyouZuihanFlg(hoshoZuihanUmuFlag, null));

            return sb.ToString();
        }

        /// <summary>
        /// 引数の種別コードに対応する譲渡区分の名称文字列を取得します
        /// </summary>
        /// <param name="sbtCd">種別コード</param>
        /// <returns>譲渡区分に対応したマスタの値名称</returns>
        private static string GetJotoKbn(string sbtCd)
        {
            var sb = new StringBuilder();
            // Stays null for codes other than transfer or split. StringBuilder.Append(null) adds
            // nothing, so the text then starts with the colon and is followed by whatever the
            // lookup returns for null.
            string jotoKbn = null;

            // 譲渡請求の場合
            if (sbtCd.Equals(CommonCode.SYUBETSUCODE_JYOTO_SEIKYU))
            {
                // A transfer billing row is labelled with the JYOTOKBN_ZENGAKU code.
                jotoKbn = CommonCode.JYOTOKBN_ZENGAKU;
            }
            else if (sbtCd.Equals(CommonCode.SYUBETSUCODE_BUNKATSU_SEIKYU)) // 分割請求の場合
            {
                // A split billing row is labelled with the JYOTOKBN_ICHIBU code. When input1 and
                // input2 have different codes, one sheet can mix both labels.
                jotoKbn = CommonCode.JYOTOKBN_ICHIBU;
            }
            // Joins the chosen transfer-type code, a colon, and its name from
            // CommonCodeUtils.GetJyotoKbn, in the same format as the other label helpers.
            sb.Append(jotoKbn).Append(COLON).Append(CommonCodeUtils.GetJyotoKbn(jotoKbn, null));

            return sb.ToString();
        }
        #endregion
    }
}
