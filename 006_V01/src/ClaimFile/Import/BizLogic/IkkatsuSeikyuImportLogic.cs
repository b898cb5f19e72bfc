/*
 * Reads an uploaded bulk claim file as a single Shift_JIS string and checks it as a run of
 * fixed-width records of 250 characters. The expected order is a header, data records closed by a
 * trailer, an optional second header with its own data and trailer, and a closing end record.
 * DoWork calls the steps in that order and passes the unparsed remainder and a running character
 * count by reference. Each step takes records from the front, and error positions are reported
 * relative to the whole file. The data count and the first data record carry over into the second
 * section, so the row limit and the transferee check cover the whole file. Any format or
 * consistency problem throws a BizLogicException holding one ErrorInfo; on success the filled DTO
 * is reformatted for display.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.IO;
using System.Text;

using Terasoluna.BizLogic;
using Terasoluna.ExceptionHandling;
using Terasoluna.Logging;

using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Settings;

using V03.ELDAREX.FR.Common.Messages;
using V01.ELDAREX.FR.A01.Common;
using V01.ELDAREX.FR.Saiken.Dto;

namespace ClaimFile.Import.BizLogic
{

    /// <summary>
    /// 一括請求ファイル取込 ビジネスロジック
    /// </summary>
    public class IkkatsuSeikyuImportLogic
    {
        #region プライベート変数

        /// <summary> ロガー </summary>
        private static ILogger logger = LogManager.GetLogger();

        /// <summary> SettingsAdapter </summary>
        private static SettingsAdapter settingsAdapter = SettingsAdapter.GetInstance();

        #endregion

        #region 定数

        // 1行に何文字備えるか
        private const int FIXED_WIDTH_LENGTH = 250;

        // 空白文字
        private const char WHITE_SPACE_CHAR = ' ';

        #endregion

        /// <summary>
        /// 一括請求ファイルを読み込み、画面表示用の情報を作成する
        /// </summary>
        /// <param name="inputDto">入力用Dto</param>
        /// <returns>出力用Dto</returns>
        public ClaimExportOutputDto DoWork(A01G300E02InputDto inputDto)
        {
            // The DTO is filled in stages: the header supplies the claimant fields, the first data
            // record supplies the transferee fields, and each data record adds one SaikenJoho
            // entry.
            ClaimExportOutputDto outputDto = new ClaimExportOutputDto();

            // ファイル文字列取得
            string filePath = inputDto.TmpFileName;
            string allLineStr = string.Empty;

            // The whole file is read into memory using code page 932 (Shift_JIS), and records are
            // then cut from this string rather than read line by line.
            using (StreamReader sr = new StreamReader(filePath, Encoding.GetEncoding(932)))
            {
                allLineStr = sr.ReadToEnd();
            }

            // ヘッダレコード処理
            // 読み込んだ文字数
            int readSize = 0;

            IkkatsuSeikyuFileHeaderRecord comparisonHeader;
            // comparisonHeader is kept for two uses: checking the second header against it, and
            // supplying the type code that labels the first section's entries. After this call
            // readSize is 250.
            ReadHeaderRecord(outputDto, filePath, ref allLineStr, ref readSize, out comparisonHeader);

            // データレコード処理
            // 読み込んだデータレコードの数
            int dataCount = 0;

            IkkatsuSeikyuFileDataRecord comparisonRecord = null;
            // The row limit comes from application settings. comparisonRecord starts as null and
            // becomes the first data record, which later records in either section must match.
            // Example: a header, three data records and a trailer leave readSize at 250 + 3*250 +
            // 250 = 1250 and dataCount at 3.
            ReadDataRecord(outputDto, ref allLineStr, ref readSize, ref dataCount, ref comparisonRecord, AppSettingsAdapter.GetInstance().Data.SeikyuMaxRow, comparisonHeader.SbtCd);

            // トレーラーレコード処理
            CheckTrailerRecord(dataCount);

            // 2つ目のヘッダレコードをチェックする
            string sbtCd;
            bool existSecondHeader;
            // If the next record is an end record instead of a header, it is put back unconsumed
            // and existSecondHeader stays false, so the end-record step can still read it.
            CheckSecondHeader(ref allLineStr, ref readSize, comparisonHeader, out sbtCd, out existSecondHeader);

            // データレコード処理
            // 2つ目のヘッダレコードが存在していれば再度データレコード処理
            if (existSecondHeader)
            {
                // 1つ目のデータ件数を退避(2つ目のデータ件数でカウントさせないため)
                int beforeCount = dataCount;
                // dataCount is not reset, so the row limit applies to both sections combined and
                // SetJotosakiJoho is not called again. Example: three records, then two more, give
                // dataCount 5, and the trailer check receives 5 - 3 = 2.
                ReadDataRecord(outputDto, ref allLineStr, ref readSize, ref dataCount, ref comparisonRecord, AppSettingsAdapter.GetInstance().Data.SeikyuMaxRow, sbtCd);

                // 2つ目のトレーラーレコード処理
                CheckTrailerRecord(dataCount - beforeCount);
            }

            // エンドレコード処理
            CheckEndRecord(ref allLineStr, ref readSize);

            // 画面表示のための変換
            outputDto.JotoKirokuDate = A01Util.FormatDateStr(outputDto.JotoKirokuDate);
            // Display formatting runs only after all validation, so the comparisons above work on
            // the raw field values; trailing spaces are removed only here.
            outputDto.SaikenshaMeiKana = outputDto.SaikenshaMeiKana.TrimEnd(WHITE_SPACE_CHAR);
            foreach (SaikenJoho saikenJoho in outputDto.SaikenJohoList)
            {
                // Amount and reference number are reformatted in place for entries from both
                // sections.
                saikenJoho.JotoKingaku = A01Util.FormatKingakuStr(saikenJoho.JotoKingaku);
                saikenJoho.IraininRefNo = saikenJoho.IraininRefNo.TrimEnd(WHITE_SPACE_CHAR);
            }

            return outputDto;
        }

        /// <summary>
        /// 2つ目のヘッダレコードをチェックする
        /// </summary>
        /// <param name="lineStr">ファイル行</param>
        /// <param name="readSize">今まで読んだ文字数</param>
        /// <param name="comparisonHeader">比較対象のヘッダレコード</param>
        /// <param name="sbtCd">種別コード</param>
        /// <param name="existSecondHeader">2つ目のヘッダレコードがあったかどうか</param>
        private void CheckSecondHeader(ref string lineStr, ref int readSize, IkkatsuSeikyuFileHeaderRecord comparisonHeader, out string sbtCd, out bool existSecondHeader)
        {
            // レコードの取得チェック処理
            string recordStr = IkkatsuSeikyuFileParser.GetRecord(ref lineStr);

            // A null record at this point, after the first trailer, is reported with the same
            // W0012 used for other structural errors.
            if (recordStr == null)
            {
                throw new BizLogicException("BizLogicFailure", null,
                    new List<ErrorInfo>() { new ErrorInfo("W0012", null, WarnMessages.W0012, null) });
            }

            // The same record is parsed both as a header and as an end record, because either may
            // follow the first trailer; a successful header parse is checked first and takes
            // precedence.
            IkkatsuSeikyuFileHeaderRecord recordData = IkkatsuSeikyuFileParser.ParseHeaderRecord(recordStr,
                new string[] { CommonCode.SYUBETSUCODE_JYOTO_SEIKYU, CommonCode.SYUBETSUCODE_BUNKATSU_SEIKYU });
            IkkatsuSeikyuFileEndRecord endRecordData = IkkatsuSeikyuFileParser.ParseEndRecord(recordStr);

            // The default stays in place on the end-record path; the remaining path throws.
            existSecondHeader = false;

            if (recordData.IsSuccess)
            {
                // 1つ目のヘッダレコードに対し、種別コードが同じならばエラーにする
                if (recordData.SbtCd.Equals(comparisonHeader.SbtCd))
                {
                    // The second section must use the other accepted type code. A repeated code is
                    // reported at an offset shifted by readSize.
                    throw new BizLogicException("BizLogicFailure", null,
                        new List<ErrorInfo>() { new ErrorInfo("W0015", null, string.Format(WarnMessages.W0015, "種別コード", 2 + readSize), null) });
                }

                // 請求者情報が1つ目のヘッダレコードと異なればエラーにするためのチェック
                if (!IsSameSeikyushaJoho(comparisonHeader, recordData))
                {
                    // The record date and every claimant field must equal those in the first
                    // header.
                    throw new BizLogicException("BizLogicFailure", null,
                        new List<ErrorInfo>() { new ErrorInfo("W0019", null, WarnMessages.W0019, null) });
                }

                // 2つ目のヘッダレコードが存在していたのでフラグを立てる
                existSecondHeader = true;
                // This code goes to the second ReadDataRecord call so that section's entries get
                // their own transfer category.
                sbtCd = recordData.SbtCd;
                // 2つ目のヘッダレコード分
                readSize = readSize + FIXED_WIDTH_LENGTH;
            }
            else if (endRecordData.IsSuccess)
            {
                // 読んだレコードをファイル全体の文字列の先頭に足し戻す（エンドレコード判定をあとで行わせるためにもう一度文字列を足し戻す必要がある）
                lineStr = lineStr.Insert(0, recordStr);
                // 2つ目のヘッダレコードが存在していなかったので、種別コードはnullで返す
                sbtCd = null;
            }
            else
            {
                // When neither parse succeeds, the error from the header parse is the one
                // reported, with its position shifted by readSize into a whole-file offset.
                throw new BizLogicException("BizLogicFailure", null,
                    new List<ErrorInfo>() { new ErrorInfo(recordData.ErrorJoho.ErrorId, null, string.Format(recordData.ErrorJoho.Message, recordData.ErrorJoho.ItemName,
                    recordData.ErrorJoho.Pos + readSize), null) });
            }
        }

        /// <summary>
        /// データレコードが1件以上あるか判定する
        /// </summary>
        /// <param name="dataCount">実データ行数</param>
        private void CheckTrailerRecord(int dataCount)
        {
            // Called once per section with that section's own count, so each trailer must follow
            // at least one data record.
            if (dataCount < 1)
            {
                throw new BizLogicException("BizLogicFailure", null,
                    new List<ErrorInfo>() { new ErrorInfo("W0012", null, WarnMessages.W0012, null) });
            }
        }

        /// <summary>
        /// エンドレコードのフォーマットが正しいか判定する
        /// </summary>
        /// <param name="lineStr">ファイルの行</param>
        /// <param name="readSize">ファイルの読み込み文字数</param>
        private void CheckEndRecord(ref string lineStr, ref int readSize)
        {
            // レコードの取得チェック処理
            string recordStr = IkkatsuSeikyuFileParser.GetRecord(ref lineStr);

            if (recordStr == null)
            {
                // No record where the end record is expected counts as a structural error.
                throw new BizLogicException("BizLogicFailure", null,
                    new List<ErrorInfo>() { new ErrorInfo("W0012", null, WarnMessages.W0012, null) });
            }

            IkkatsuSeikyuFileEndRecord recordData = IkkatsuSeikyuFileParser.ParseEndRecord(recordStr);

            if (!recordData.IsSuccess)
            {
                // The parser's position is offset by readSize, which at this point covers every
                // record before the end record.
                throw new BizLogicException("BizLogicFailure", null,
                    new List<ErrorInfo>() { new ErrorInfo(recordData.ErrorJoho.ErrorId, null, string.Format(recordData.ErrorJoho.Message, recordData.ErrorJoho.ItemName,
                    recordData.ErrorJoho.Pos + readSize), null) });
            }

            // エンドレコードの後に文字があればエラーとする
            if (lineStr.Length > 0)
            {
                // Any characters left after the end record fail the file with W0012.
                throw new BizLogicException("BizLogicFailure", null,
                    new List<ErrorInfo>() { new ErrorInfo("W0012", null, WarnMessages.W0012, null) });
            }

            // Counts the end record so readSize spans the whole file.
            readSize = readSize + FIXED_WIDTH_LENGTH;
        }

        /// <summary>
        /// データレコードを読み、債権情報を作成する
        /// </summary>
        /// <param name="outputDto">出力用Dto</param>
        /// <param name="lineStr">パースしていない入力データ</param>
        /// <param name="readSize">ここまで読んだ文字数</param>
        /// <param name="dataCount">データ行数</param>
        /// <param name="comparisonJotosakiJoho">初回登録した譲渡先情報と比較を行う為に使用</param>
        /// <param name="seikyuTaishoJogenKensu">請求対象の上限件数</param>
        /// <param name="sbtCd">種別コード</param>
        private void ReadDataRecord(ClaimExportOutputDto outputDto, ref string lineStr, ref int readSize, ref int dataCount, ref IkkatsuSeikyuFileDataRecord comparisonJotosakiJoho, int seikyuTaishoJogenKensu, string sbtCd)
        {
            // Loops until a trailer is seen, which returns normally. If the string runs out first,
            // the loop just ends without advancing readSize.
            while (lineStr.Length > 0)
            {
                // 本来ここに入らないが、入ったらエラーとする
                if (dataCount < 0)
                {
                    // Guard on the counter before another record is consumed; within this loop
                    // dataCount only grows.
                    throw new BizLogicException("BizLogicFailure", null,
                        new List<ErrorInfo>() { new ErrorInfo("W0016", null, WarnMessages.W0016, null) });
                }

                // レコードの取得チェック処理
                string recordStr = IkkatsuSeikyuFileParser.GetRecord(ref lineStr);

                if (recordStr == null)
                {
                    throw new BizLogicException("BizLogicFailure", null,
                        new List<ErrorInfo>() { new ErrorInfo("W0012", null, WarnMessages.W0012, null) });
                }

                // The trailer test comes before the success check, so a trailer ends the section
                // regardless of IsSuccess.
                IkkatsuSeikyuFileDataRecord recordData = IkkatsuSeikyuFileParser.ParseDataRecord(recordStr);

                // トレーラーレコードだと判定したら、読み込みを終了する
                if (recordData.IsTrailerRecord)
                {
                    // The trailer is counted in readSize but not in dataCount.
                    readSize = readSize + FIXED_WIDTH_LENGTH;
                    return;
                }

                // 失敗した時の処理
                if (!recordData.IsSuccess)
                {
                    // Example: a field error at Pos 10 in the second data record, with readSize at
                    // 500 (header plus one data record), is reported at 510.
                    throw new BizLogicException("BizLogicFailure", null,
                        new List<ErrorInfo>() { new ErrorInfo(recordData.ErrorJoho.ErrorId, null, string.Format(recordData.ErrorJoho.Message,
                        recordData.ErrorJoho.ItemName, recordData.ErrorJoho.Pos + readSize), null) });
                }

                // データが０件の場合
                if (dataCount == 0)
                {
                    // 譲渡先情報
                    SetJotosakiJoho(outputDto, recordData);

                    // 初回登録した譲渡先情報と比較を行う為に使用
                    comparisonJotosakiJoho = recordData;
                }

                // 読み込んだデータの数
                dataCount = dataCount + 1;

                // 請求対象情報の上限件数チェック
                if (dataCount > seikyuTaishoJogenKensu)
                {
                    // The limit is checked after the increment, so exactly seikyuTaishoJogenKensu
                    // records pass. With a limit of 3, the fourth record throws W0016, counting
                    // both sections together.
                    throw new BizLogicException("BizLogicFailure", null,
                        new List<ErrorInfo>() { new ErrorInfo("W0016", null, WarnMessages.W0016, null) });
                }

                // 譲渡先情報が1件目と異なればエラーとする
                if (!IsSameJotosakiHosho(comparisonJotosakiJoho, recordData))
                {
                    // The first record is compared with itself and passes. Every later record must
                    // match its transferee user number, bank, branch, deposit type, account number
                    // and guarantee flag.
                    throw new BizLogicException("BizLogicFailure", null,
                        new List<ErrorInfo>() { new ErrorInfo("W0010", null, WarnMessages.W0010, null) });
                }

                // データをセットする
                SetDataInfo(outputDto, recordData, sbtCd);

                // 1行分読み込んだ
                readSize = readSize + FIXED_WIDTH_LENGTH;
            }
        }

        /// <summary>
        /// ヘッダーレコードを読みデータ作りを行う
        /// </summary>
        /// <param name="outputDto">出力用Dto</param>
        /// <param name="fileName">ファイル名</param>
        /// <param name="lineStr">ファイル文字列(まだ解析しておらず、空白など含んでおり、読めば読むほどここから文字列が減っていく)</param>
        /// <param name="readSize">どこまで読んだか</param>
        /// <param name="comparisonHeader">読み込んだヘッダーレコード</param>
        private void ReadHeaderRecord(ClaimExportOutputDto outputDto, string fileName, ref string lineStr, ref int readSize, out IkkatsuSeikyuFileHeaderRecord comparisonHeader)
        {
            // 初期化
            comparisonHeader = null;

            // レコードの取得チェック処理
            string recordStr = IkkatsuSeikyuFileParser.GetRecord(ref lineStr);

            if (recordStr == null)
            {
                // An empty start of file is rejected before any parsing.
                throw new BizLogicException("BizLogicFailure", null,
                    new List<ErrorInfo>() { new ErrorInfo("W0012", null, WarnMessages.W0012, null) });
            }

            // The two allowed type codes are passed to the parser; the code actually found is kept
            // in SbtCd for the later checks.
            comparisonHeader = IkkatsuSeikyuFileParser.ParseHeaderRecord(recordStr, 
                new string[] { CommonCode.SYUBETSUCODE_JYOTO_SEIKYU, CommonCode.SYUBETSUCODE_BUNKATSU_SEIKYU });

            // 失敗した時の処理
            if (!comparisonHeader.IsSuccess)
            {
                // Pos is not offset here because this is the first record and readSize is still 0.
                throw new BizLogicException("BizLogicFailure", null,
                    new List<ErrorInfo>() { new ErrorInfo(comparisonHeader.ErrorJoho.ErrorId, null, string.Format(comparisonHeader.ErrorJoho.Message, comparisonHeader.ErrorJoho.ItemName,
                    comparisonHeader.ErrorJoho.Pos), null) });
            }

            // ヘッダーレコードの結果をセットする
            SetHeaderInfo(outputDto, fileName, comparisonHeader);

            // 1行分読み込んだ
            readSize = readSize + FIXED_WIDTH_LENGTH;
        }

        /// <summary>
        /// ヘッダーレコードの情報を設定する
        /// </summary>
        /// <param name="outputDto">出力用Dto</param>
        /// <param name="fileName">ファイル名</param>
        /// <param name="header">ヘッダーレコード</param>
        private void SetHeaderInfo(ClaimExportOutputDto outputDto, string fileName, IkkatsuSeikyuFileHeaderRecord header)
        {
            // ファイル名
            outputDto.FileName = A01Util.SetFileName(fileName);

            // 記録請求日
            outputDto.JotoKirokuDate = A01Util.SetDate(header.KirokuSeikyuDate);

            // 債権者利用者No
            outputDto.SaikenshaRiyoshaNo = header.SeikyushaJoho.RiyoshaNo;

            // 債権者名(カナ)
            outputDto.SaikenshaMeiKana = header.SeikyushaJoho.NameKana;

            // 債権者銀行コード
            outputDto.SaikenshaGinkoCode = header.SeikyushaJoho.BankCd;

            // 債権者金融機関支店コード
            outputDto.SaikenshaShitenCode = header.SeikyushaJoho.BranchCd;

            // 債権者預金種別コード
            outputDto.SaikenshaShubetsu = A01Util.SetKozaSbtCd(header.SeikyushaJoho.YokinSyumoku);

            // 債権者口座番号
            outputDto.SaikenshaKozaBango = header.SeikyushaJoho.KozaNo;
        }

        /// <summary>
        /// 譲渡先情報を設定する
        /// </summary>
        /// <param name="outputDto">出力用Dto</param>
        /// <param name="jotosakiJoho">譲渡先情報を持つデータレコード</param>
        private void SetJotosakiJoho(ClaimExportOutputDto outputDto, IkkatsuSeikyuFileDataRecord jotosakiJoho)
        {
            // 譲渡先利用者No
            outputDto.JotoRiyoshaNo = jotosakiJoho.TorihikisakiAiteJoho.RiyoshaNo;

            // 譲渡先名
            outputDto.JotosakiMei = null;

            // 譲渡先銀行コード
            outputDto.JotoGinkoCode = jotosakiJoho.TorihikisakiAiteJoho.BankCd;

            // 譲渡先金融機関支店コード
            outputDto.JotoShitenCode = jotosakiJoho.TorihikisakiAiteJoho.BranchCd;

            // 譲渡先預金種別コード
            outputDto.JotoShubetsu = A01Util.SetKozaSbtCd(jotosakiJoho.TorihikisakiAiteJoho.YokinSyumoku);

            // 譲渡先口座番号
            outputDto.JotoKozaBango = jotosakiJoho.TorihikisakiAiteJoho.KozaNo;

            // 保証随伴有無
            outputDto.HoshoZuihanUmu = A01Util.SetHoshoZuihanUmuFlg(jotosakiJoho.HoshoZuihanFlag);
        }

        /// <summary>
        /// 読込んだデータレコードの内容をもとに債権情報を作成する
        /// </summary>
        /// <param name="outputDto">出力用Dto</param>
        /// <param name="data">データレコードデータ</param>
        /// <param name="sbtCd">種別コード</param>
        private void SetDataInfo(ClaimExportOutputDto outputDto, IkkatsuSeikyuFileDataRecord data, string sbtCd)
        {
            // YomikomiNo is a 1-based sequence taken from the list size, so numbering continues
            // across both sections. With three entries from the first section, the first entry of
            // the second section is "4".
            SaikenJoho add = new SaikenJoho();

            // 読込番号
            add.YomikomiNo = (outputDto.SaikenJohoList.Count + 1).ToString();

            // 記録番号
            add.KirokuNo = data.KirokuNo;

            // 譲渡区分
            add.JotoKubun = A01Util.SetJotoKbnBySbtCd(sbtCd);

            // 譲渡金額
            add.JotoKingaku = A01Util.SetKingaku(data.SaikenKingaku);

            // 依頼人Ref.No
            add.IraininRefNo = data.IraininRefNo;

            outputDto.SaikenJohoList.Add(add);
        }

        /// <summary>
        /// 譲渡先情報が等しいか判定する
        /// </summary>
        /// <param name="jotosakiJoho">比較元のデータレコード</param>
        /// <param name="data">比較対象のデータレコード</param>
        bool IsSameJotosakiHosho(IkkatsuSeikyuFileDataRecord jotosakiJoho, IkkatsuSeikyuFileDataRecord data)
        {
            // Uses string Equals on each transferee field and the guarantee flag; all six must
            // match for the record to be accepted.
            return jotosakiJoho.TorihikisakiAiteJoho.RiyoshaNo.Equals(data.TorihikisakiAiteJoho.RiyoshaNo)
                      && jotosakiJoho.TorihikisakiAiteJoho.BankCd.Equals(data.TorihikisakiAiteJoho.BankCd)
                      && jotosakiJoho.TorihikisakiAiteJoho.BranchCd.Equals(data.TorihikisakiAiteJoho.BranchCd)
                      && jotosakiJoho.TorihikisakiAiteJoho.YokinSyumoku.Equals(data.TorihikisakiAiteJoho.YokinSyumoku)
                      && jotosakiJoho.TorihikisakiAiteJoho.KozaNo.Equals(data.TorihikisakiAiteJoho.KozaNo)
                      && jotosakiJoho.HoshoZuihanFlag.Equals(data.HoshoZuihanFlag);
        }

        /// <summary>
        /// 2つ目のヘッダレコードの請求者情報が1つ目と等しいか判定する
        /// </summary>
        /// <param name="header1">ヘッダー1</param>
        /// <param name="header2">ヘッダー2</param>
        bool IsSameSeikyushaJoho(IkkatsuSeikyuFileHeaderRecord header1, IkkatsuSeikyuFileHeaderRecord header2)
        {
            // Record date and all claimant fields, including the kana name, must match; for
            // strings, == compares values, not references.
            return header1.KirokuSeikyuDate == header2.KirokuSeikyuDate
                && header1.SeikyushaJoho.RiyoshaNo == header2.SeikyushaJoho.RiyoshaNo
                && header1.SeikyushaJoho.NameKana == header2.SeikyushaJoho.NameKana
                && header1.SeikyushaJoho.BankCd == header2.SeikyushaJoho.BankCd
                && header1.SeikyushaJoho.BranchCd == header2.SeikyushaJoho.BranchCd
                && header1.SeikyushaJoho.YokinSyumoku == header2.SeikyushaJoho.YokinSyumoku
                && header1.SeikyushaJoho.KozaNo == header2.SeikyushaJoho.KozaNo;
        }
    }
}
