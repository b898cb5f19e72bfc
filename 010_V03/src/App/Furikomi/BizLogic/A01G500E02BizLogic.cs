/*
 * Imports a fixed-width claim file whose text is cut into 250-character records, checks its
 * structure, and fills an output DTO for display. DoWork drives the sequence: one header, its data
 * records and trailer, then an optional second header with a second data block and trailer, then a
 * single end record. Each helper takes records from the front of the shared lineStr, passed by
 * ref, and advances readSize, so the parser's record-relative error positions become offsets in
 * the whole text. The trailer-mismatch and guarantee-mismatch fields are set while reading and
 * resolved afterwards in DoWork through confirmation dialogs.
 */
using System;
using System.Collections.Generic;
using Terasoluna.Logging;
using V03.ELDAREX.FR.A01.Common;
using Eldarex.Fr.ClaimAssignment.Dto;
using Terasoluna.BizLogic;
using Terasoluna.ExceptionHandling;
using Terasoluna.Windows.Forms.MessageNotification;
using V03.ELDAREX.FR.Common.Messages;
using App.Transactions.Dto;
using V03.ELDAREX.FR.Z99.Common;
using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Settings;

namespace App.Furikomi.BizLogic
{
    /// <summary>
    /// 一括請求データ取込（複数譲渡）ビジネスロジッククラス
    /// </summary>
    public class A01G500E02BizLogic
    {
        /// <summary>
        /// 固定長パラメータ。
        /// </summary>
        private const int FIXED_WIDTH_LENGTH = 250;
        /// <summary>
        /// 空白文字。
        /// </summary>
        private const char WHITE_SPACE_CHAR = ' ';

        /// <summary>
        /// 終了レコードのエラーフラグ。
        /// </summary>
        private bool trailerRecordDifCheckFlg;

        /// <summary>
        /// 取引先情報マスタ。
        /// </summary>
        private Dictionary<string, TorihikisakiJoho> torihikisakiJyohoHashtable = new Dictionary<string, TorihikisakiJoho>();

        /// <summary>
        /// ロガー
        /// </summary>
        private static ILogger logger = LogManager.GetLogger();
        /// <summary>
        /// Holds the guarantee setting (HoshouZuihanUmuSentaku) read by ReadDataRecord and DoWork;
        /// the row limit comes from AppSettingsAdapter instead.
        /// </summary>
        private static SettingsAdapter settingsAdapter = SettingsAdapter.GetInstance();
        /// <summary>
        /// Compared with the record's guarantee flag as a string, whereas WHITE_SPACE_CHAR is used
        /// only for trimming.
        /// </summary>
        private const string WHITE_SPACE = " ";

        /// <summary>
        /// 保証随伴有無の設定値と取込データの不一致フラグ。
        /// </summary>
        private bool hoshoZuihanUmuSetteichiCheckFlg;

        /// <summary>
        /// 一括請求ファイルを読み込み、出力Dtoを作成する
        /// </summary>
        /// <param name="inputDto">入力Dtoクラス</param>
        /// <returns>出力Dtoクラス</returns>
        public A01G500E02OutputDto DoWork(A01G500E02InputDto inputDto)
        {
            A01G500E02OutputDto outputDto = new A01G500E02OutputDto();
            // Both flags are instance state written by the helpers, so they are reset on every
            // call; otherwise a mismatch found in an earlier file would carry into this one.
            trailerRecordDifCheckFlg = false;
            hoshoZuihanUmuSetteichiCheckFlg = false;

            // 一時フォルダに退避された一括請求ファイルのファイルパスを取得する
            String tmpFilePath = inputDto.TmpFileName;
            // 改行コードを除いたファイル内容を取得する
            String lineStr = Z99005Util.removeCRLF(tmpFilePath);
            
            // 読み込んだ文字数
            int readSize = 0;

            // 比較用ヘッダレコード
            IkkatsuSeikyuFileHeaderRecord comparisonHeader = null;

            // ヘッダレコードデータ読込み（１つ目のヘッダレコードを読む）
            ReadHeaderRecord(outputDto, tmpFilePath, ref lineStr, ref readSize, out comparisonHeader);

            // データレコード総数
            int dataCount = 0;
            // 請求金額総額
            long kingakuCount = 0;

            // 比較用の1件目のデータ（保証随伴有無）
            IkkatsuSeikyuFileDataRecord comparisonJotosakiJoho = null;

            // データレコード読込み
            ReadDataRecord(outputDto, ref lineStr, ref readSize, ref dataCount, ref kingakuCount, ref comparisonJotosakiJoho, AppSettingsAdapter.GetInstance().Data.SeikyuMaxRow, comparisonHeader.SbtCd);

            // 終了レコードのレコード総数と請求金額総額のチェックを行う
            CheckTrailerRecord(outputDto, dataCount, kingakuCount, ref lineStr);

            // 2つ目のヘッダレコードチェック
            string sbtCd = null;
            bool existSecondHeader = false;
            // Reads the record after the first trailer, which either starts a second block or is
            // the end record, pushed back for CheckEndRecord. In a second block dataCount keeps
            // counting from the first block's total, so the trailer check gets the difference: 3
            // records then 2 give dataCount 5 and nextReadSize 3, and 2 is checked against the
            // second trailer. The row limit therefore applies to the combined total.
            CheckSecondHeader(ref lineStr, ref readSize, comparisonHeader, out sbtCd, out existSecondHeader);

            // 2つ目のヘッダ情報がある場合の処理
            if (existSecondHeader)
            {
                // 請求金額総額
                kingakuCount = 0;

                // 1つ目のデータレコード総数
                int nextReadSize = dataCount;

                // データレコード読込み
                ReadDataRecord(outputDto, ref lineStr, ref readSize, ref dataCount, ref kingakuCount, ref comparisonJotosakiJoho, AppSettingsAdapter.GetInstance().Data.SeikyuMaxRow, sbtCd);

                // 終了レコードのレコード総数と請求金額総額のチェックを行う
                CheckTrailerRecord(outputDto, dataCount - nextReadSize, kingakuCount, ref lineStr);
            }

            // エンドレコード
            CheckEndRecord(ref lineStr, ref readSize);

            // **********************************************
            // その他チェック、編集

            // ＜終了レコードのレコード総数と請求金額総額の差異チェック＞ 差異があった場合は確認メッセージ出力
            if (trailerRecordDifCheckFlg)
            {
                // Shown only when a trailer's count or total disagreed. Confirming keeps the data
                // and clears the output flag; declining sets it, which later empties
                // SaikenJohoList and also skips the guarantee dialogs below.
                if (MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0053))
                {
                        outputDto.TrailerRecordDifCheckFlg = false;
                }
                else
                {
                        outputDto.TrailerRecordDifCheckFlg = true;
                }

            }

            // ＜保証随伴有無状態の適正チェック＆設定＞

            // 保証随伴有無のパターン
            String hoshouzuihanUmu = null;

            // Runs only when some record's guarantee flag contradicted the setting: a blank flag
            // with the setting on, or the ARI flag with it off. With the setting on the user
            // chooses between ARI and null; with it off the user is only informed and ARI is used.
            // If the trailer confirmation was declined, neither branch runs and hoshouzuihanUmu
            // stays null.
            if (hoshoZuihanUmuSetteichiCheckFlg && settingsAdapter.Data.HoshouZuihanUmuSentaku && !outputDto.TrailerRecordDifCheckFlg)
            {
                // 保証随伴有の状態でデータ取込※差異がない場合
                if (MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0065))
                {
                    // Yesの場合、「保証随伴有無」を＜有＞に設定する
                    hoshouzuihanUmu = CommonCode.HOSYOUZUIHANFLG_ARI;
                }
                else
                {
                    // Noの場合、「保証随伴有無」を＜無＞に設定する
                    hoshouzuihanUmu = null;
                }
            }
            else if (hoshoZuihanUmuSetteichiCheckFlg && !settingsAdapter.Data.HoshouZuihanUmuSentaku && !outputDto.TrailerRecordDifCheckFlg)
            {
                // 保証随伴無の状態でデータ取込※差異がない場合
                MessageNotifier.ShowInformationMessage(InfoMessgaes.I0066);

                // 「保証随伴有無」を＜有＞に設定する
                hoshouzuihanUmu = CommonCode.HOSYOUZUIHANFLG_ARI;

            }

            // ＜その他、編集処理＞
            // 記録請求日のUI表示形式（“yyyy/MM/dd”）に変換
            outputDto.JotoKirokuDate = A01Util.FormatDateStr(outputDto.JotoKirokuDate);
            // 債権者氏名カナの右サイドの半角空白を削除
            outputDto.SaikenshaNameKana = outputDto.SaikenshaNameKana.TrimEnd(WHITE_SPACE_CHAR);

            //　保証随伴有無の適正化
            if (hoshoZuihanUmuSetteichiCheckFlg)
            {
                // Replaces the value that ReadDataRecord derived from the first record; when no
                // contradiction was found, that first-record value is kept.
                outputDto.HoshoZuihanUmu = hoshouzuihanUmu;
            }
            
            // 債権情報一覧
            foreach (SaikenJoho info in outputDto.SaikenJohoList)
            {
                // 譲渡金額の表示形式に変換
                info.JotoKingaku = A01Util.FormatKingakuStr(info.JotoKingaku);
                // 依頼人参照番号の空白を削除
                info.IraininRefNo = info.IraininRefNo.TrimEnd(WHITE_SPACE_CHAR);
            }

            // 終了レコードのチェックがエラー（差異がある）場合は該当データを保持しない
            if (outputDto.TrailerRecordDifCheckFlg)
            {
                // Declining the trailer confirmation discards every read row, while the header
                // fields stay in the DTO.
                outputDto.SaikenJohoList.Clear();
            }

            return outputDto;
        }

        /// <summary>
        /// 二つ目のヘッダ情報があるかチェックする
        /// </summary>
        /// <param name="lineStr"></param>
        /// <param name="readSize"></param>
        /// <param name="comparisonHeader"></param>
        /// <param name="sbtCd"></param>
        /// <param name="existSecondHeader"></param>
        private void CheckSecondHeader(ref string lineStr, ref int readSize, IkkatsuSeikyuFileHeaderRecord comparisonHeader, out string sbtCd, out bool existSecondHeader)
        {
            // The record after the first trailer is parsed both as a header and as an end record;
            // the header reading is tested first.
            string temp = IkkatsuSeikyuFileParser.GetRecord(ref lineStr);
            // 共通エラーチェック（エラーならここでエラー出力）
            if (temp == null)
            {
                // Running out of text here means the file has no end record.
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>
                {
                    new ErrorInfo("W0012", null, WarnMessages.W0012, null)
                });
            }

            // 種別コード：10[通常請求], 40[分割請求]
            IkkatsuSeikyuFileHeaderRecord secondHeader = IkkatsuSeikyuFileParser.ParseHeaderRecord(temp, new string[] 
            { CommonCode.SYUBETSUCODE_JYOTO_SEIKYU, CommonCode.SYUBETSUCODE_BUNKATSU_SEIKYU });
            IkkatsuSeikyuFileEndRecord endRecord = IkkatsuSeikyuFileParser.ParseEndRecord(temp);

            // 二つ目のヘッダ情報が存在するかどうか
            existSecondHeader = false;

            // A second header must carry the other of the two accepted kind codes, so a file holds
            // at most one block of each kind, and its requester details and request date must
            // equal the first header's.
            if (secondHeader.IsSuccess)
            {
                // 種別コードをチェック
                if (secondHeader.SbtCd.Equals(comparisonHeader.SbtCd))
                {
                    // 1つ目のヘッダと種別コードが同じ場合はエラー
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>
                    {
                        new ErrorInfo("W0015", null, 
                            string.Format(WarnMessages.W0015, "種別コード", 2 + readSize), null
                        )
                    });
                }

                // ヘッダレコードの「請求者情報」を比較し、同一であることを確認
                if (!IsSameSeikyushaJoho(comparisonHeader, secondHeader))
                {
                    // 通常請求と分割請求で請求者情報が異なっているエラー
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>
                    {
                        new ErrorInfo("W0019", null, WarnMessages.W0019, null)
                    });
                }

                // 二つ目のヘッダ情報が存在する
                existSecondHeader = true;

                // 種別コードを更新
                sbtCd = secondHeader.SbtCd;
                // 1行分
                readSize += FIXED_WIDTH_LENGTH;
            }
            else if (endRecord.IsSuccess)
            {
                // エンドレコードの場合はデータを戻す
                lineStr = lineStr.Insert(0, temp);
                // The out parameter must be assigned on each returning path; DoWork reads sbtCd
                // only when existSecondHeader is true.
                sbtCd = null;
            }
            else
            {
                // 二つ目のヘッダレコードが読み込めなかった時
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>
                {
                    new ErrorInfo(secondHeader.ErrorJoho.ErrorId, null, 
                        string.Format(secondHeader.ErrorJoho.Message, secondHeader.ErrorJoho.ItemName, secondHeader.ErrorJoho.Pos + readSize), null)
                });
            }
        }

        /// <summary>
        /// 終了レコードのレコード総数と請求金額総額のチェックを行う
        /// </summary>
        /// <param name="outputDto"></param>
        /// <param name="dataCount"></param>
        /// <param name="kingakuCount"></param>
        /// <param name="lineStr"></param>
        private void CheckTrailerRecord(A01G500E02OutputDto outputDto, int dataCount, long kingakuCount, ref string lineStr)
        {
            // データが登録されていない場合エラーとする
            if (dataCount < 1)
            {
                // dataCount is the count of the block just read, so a header followed directly by
                // its trailer is rejected.
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>
                {
                    new ErrorInfo("W0012", null, WarnMessages.W0012, null)
                });
            }
            
            string temp = IkkatsuSeikyuFileParser.GetRecord(ref lineStr);
            // 共通エラーチェック（エラーならここでエラー出力）
            if (temp == null)
            {
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>
                {
                    new ErrorInfo("W0012", null, WarnMessages.W0012, null)
                });
            }

            // The totals are compared as strings: dataCount 3 is passed as "3" to Left0Pad6Dig and
            // kingakuCount to Left0Pad12Dig, and the results must equal TotalCount and TotalAmt
            // exactly. A difference does not stop the import; it only sets the flag that DoWork
            // turns into a confirmation.
            IkkatsuSeikyuFileTrailerRecord record = IkkatsuSeikyuFileParser.ParseTrailerRecord(temp);
            // 総登録件数と総登録金額のチェックフラグを更新
            if (!record.TotalCount.Equals(A01Util.Left0Pad6Dig(dataCount.ToString())) || !record.TotalAmt.Equals(A01Util.Left0Pad12Dig(kingakuCount.ToString())))
            {
                trailerRecordDifCheckFlg = true;
            }
        }

        /// <summary>
        /// エンドレコードのエラーチェックを行う
        /// </summary>
        /// <param name="lineStr"></param>
        /// <param name="readSize"></param>
        private void CheckEndRecord(ref string lineStr, ref int readSize)
        {
            string temp = IkkatsuSeikyuFileParser.GetRecord(ref lineStr);
            // 共通エラーチェック（エラーならここでエラー出力）
            if (temp == null)
            {
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>
                {
                    new ErrorInfo("W0012", null, WarnMessages.W0012, null)
                });
            }

            // エンドレコードをチェック
            IkkatsuSeikyuFileEndRecord record = IkkatsuSeikyuFileParser.ParseEndRecord(temp);
            // Any text that is not a valid end record at this point, such as a third header, fails
            // here with the parser's error.
            if (!record.IsSuccess)
            {
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>
                {
                    new ErrorInfo(record.ErrorJoho.ErrorId, null, 
                        string.Format(record.ErrorJoho.Message, record.ErrorJoho.ItemName, record.ErrorJoho.Pos + readSize), null)
                });
            }

            // The end record must be the last thing in the text; anything after it is rejected
            // with the generic format error.
            if (lineStr.Length > 0)
            {
                // エンドレコードのあとにデータがある場合はエラーとする 
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>
                {
                    new ErrorInfo("W0012", null, WarnMessages.W0012, null)
                });
            }

            // 固定長パラメータ値から読み込んだ文字数を増幅する（250）
            readSize += FIXED_WIDTH_LENGTH;
        }

        /// <summary>
        /// データレコードを読み込む
        /// </summary>
        /// <param name="outputDto">OutputDTO</param>
        /// <param name="lineStr">読み込む文字列</param>
        /// <param name="readSize">読み込んだ文字数</param>
        /// <param name="dataCount">データ件数</param>
        /// <param name="kingakuCount">金額総額</param>
        /// <param name="comparisonJotosakiJoho">比較用の1件目のデータ（保証随伴有チェック用）</param>
        /// <param name="seikyuTaishoJogenKensu">上限件数</param>
        /// <param name="sbtCd">種別コード</param>
        private void ReadDataRecord(A01G500E02OutputDto outputDto, ref string lineStr, ref int readSize,
            ref int dataCount, ref long kingakuCount, ref IkkatsuSeikyuFileDataRecord comparisonJotosakiJoho, int seikyuTaishoJogenKensu, string sbtCd)
        {
            // lineStr文字列がなくなるまで繰り返す
            while (lineStr.Length > 0)
            {
                // ＜データ件数の上限を超えた場合＞
                if (dataCount < 0)
                {
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>
                    {
                        new ErrorInfo("W0016", null, 
                            string.Format(WarnMessages.W0016, seikyuTaishoJogenKensu), null)
                    });
                }

                // 「lineStr」の文字列から1レコード「data」を取得する
                string data = IkkatsuSeikyuFileParser.GetRecord(ref lineStr);
                // 共通エラーチェック（エラーならここでエラー出力）
                if (data == null)
                {
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>
                    {
                        new ErrorInfo("W0012", null, WarnMessages.W0012, null)
                    });
                }
                
                // The loop stops at the first trailer; it also ends if the text runs out, leaving
                // CheckTrailerRecord to read from an empty string.
                IkkatsuSeikyuFileDataRecord record = IkkatsuSeikyuFileParser.ParseDataRecord(data);
                // ＜終了レコードを読んだ場合＞
                if (record.IsTrailerRecord)
                {
                    // 終了レコードを再度lineStrに戻す
                    lineStr = data + lineStr;
                    // The trailer is pushed back so CheckTrailerRecord can read it, but its width
                    // is counted here because CheckTrailerRecord does not advance readSize. Trace:
                    // header 250, three data records 750 and trailer 250 give 1250 before a second
                    // header.
                    readSize += FIXED_WIDTH_LENGTH;
                    return;
                }

                // データのチェックを行う
                if (!record.IsSuccess)
                {
                    // readSize is added to the parser's Pos, so an error at Pos 5 in the first
                    // data record after the header is reported as 255.
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>
                    {
                        new ErrorInfo(record.ErrorJoho.ErrorId, null, 
                            string.Format(record.ErrorJoho.Message, record.ErrorJoho.ItemName, record.ErrorJoho.Pos + readSize), null)
                    });
                }

                // ＜初回に行う処理＞
                if (dataCount == 0)
                {
                    // 保証随伴の有無を設定する
                    outputDto.HoshoZuihanUmu = A01Util.SetHoshoZuihanUmuFlg(record.HoshoZuihanFlag);
                    // 比較用の保証随伴有無を設定する
                    comparisonJotosakiJoho = record;
                }

                // ＜データカウント＞
                // データのレコードをカウントする
                dataCount++;
                // データ件数が上限件数を越えた場合はエラー
                if (dataCount > seikyuTaishoJogenKensu)
                {
                    // The count is cumulative across both blocks, so with a limit of 100, 60
                    // records in the first block and 41 in the second fail on the 101st.
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>
                    {
                        new ErrorInfo("W0016", null, 
                            string.Format(WarnMessages.W0016, seikyuTaishoJogenKensu), null)
                    });
                }

                // ＜保証随伴有無の同一チェック＞（譲渡先はデータごとに異なってよい）
                if (!comparisonJotosakiJoho.HoshoZuihanFlag.Equals(record.HoshoZuihanFlag))
                {
                    // Every record must carry the same guarantee flag as the first one read,
                    // across both blocks too, since comparisonJotosakiJoho is passed by ref and
                    // set only while dataCount is 0.
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>
                    {
                        new ErrorInfo("W0010", null, WarnMessages.W0010, null)
                    });
                }

                // 保証随伴有無の設定値とデータの保証随伴フラグが一致しない場合はフラグを立てる
                if (record.HoshoZuihanFlag.Equals(WHITE_SPACE) && settingsAdapter.Data.HoshouZuihanUmuSentaku || 
                    record.HoshoZuihanFlag.Equals(CommonCode.HOSYOUZUIHANFLG_ARI) && !settingsAdapter.Data.HoshouZuihanUmuSentaku)
                {
                    hoshoZuihanUmuSetteichiCheckFlg = true;
                }

                // ＜データ内容のセット＞
                // 債権情報にデータをセットする
                SetDataInfo(outputDto, record, sbtCd);

                // ＜金額の合計値＞
                // 金額の合計値に登録する金額を足す
                long kingaku;
                // An amount that does not parse as long is left out of the running total while its
                // row is still added, so the trailer comparison can then report a difference.
                if (long.TryParse(record.SaikenKingaku, out kingaku))
                {
                    kingakuCount += kingaku;
                }

                // 固定長パラメータ値から読み込んだ文字数を増幅する（250）
                readSize += FIXED_WIDTH_LENGTH;
            }
        }

        /// <summary>
        /// ヘッダ情報を読み込む
        /// </summary>
        /// <param name="outputDto">OutputDTO</param>
        /// <param name="fileName">ファイル名</param>
        /// <param name="lineStr">読込む文字列情報</param>
        /// <param name="readSize">読み込んだ文字数</param>
        /// <param name="comparisonHeader">比較用ヘッダ情報</param>
        private void ReadHeaderRecord(A01G500E02OutputDto outputDto, string fileName, ref string lineStr, ref int readSize, out IkkatsuSeikyuFileHeaderRecord comparisonHeader)
        {
            // The account lookup table is reloaded only after a valid header, and SetDataInfo
            // reads it, so this must run before any data record is read.
            comparisonHeader = null;
            // 「lineStr」の文字列から1レコード「temp」を取得する
            String temp = IkkatsuSeikyuFileParser.GetRecord(ref lineStr);
            // 共通エラーチェック（エラーならここでエラー出力）
            if (temp == null)
            {
                // An empty file stops here.
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>
                {
                    new ErrorInfo("W0012", null, WarnMessages.W0012, null)
                });
            }

            // 種別コード：10[通常請求], 40[分割請求]
            comparisonHeader = IkkatsuSeikyuFileParser.ParseHeaderRecord(temp, new string[] 
            { CommonCode.SYUBETSUCODE_JYOTO_SEIKYU, CommonCode.SYUBETSUCODE_BUNKATSU_SEIKYU });
            // エラーチェック
            if (!comparisonHeader.IsSuccess)
            {
                // No record has been consumed yet, so Pos is reported without an offset.
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>
                {
                    new ErrorInfo(comparisonHeader.ErrorJoho.ErrorId, null,
                        string.Format(comparisonHeader.ErrorJoho.Message, comparisonHeader.ErrorJoho.ItemName, comparisonHeader.ErrorJoho.Pos), null)
                });
            }

            // データのセット
            SetHeaderInfo(outputDto, fileName, comparisonHeader);

            // 取引先情報を取得
            torihikisakiJyohoHashtable = Z99006Util.getTorihikisakiInfo(CommonCode.TORIHIKISAKIJYOHOSHUTOKUHANTEIJKN_PATTERN_ICHI);
            
            // ＜固定長パラメータ値から読み込んだ文字数を増幅する（250）＞
            readSize += FIXED_WIDTH_LENGTH;
        }

        /// <summary>
        /// ヘッダ情報に値をセットする
        /// </summary>
        /// <param name="outputDto">OutputDTO</param>
        /// <param name="fileName">ファイル名</param>
        /// <param name="header">ヘッダ情報</param>
        private void SetHeaderInfo(A01G500E02OutputDto outputDto, string fileName, IkkatsuSeikyuFileHeaderRecord header)
        {
            // ファイル名
            outputDto.FileName = A01Util.SetFileName(fileName);
            // 記録請求日
            outputDto.JotoKirokuDate = A01Util.SetDate(header.KirokuSeikyuDate);
            // 債権者利用者番号
            outputDto.SaikenshaRiyoshaNo = header.SeikyushaJoho.RiyoshaNo;
            // 債権者氏名カナ
            outputDto.SaikenshaNameKana = header.SeikyushaJoho.NameKana;
            // 債権者銀行コード
            outputDto.SaikenshaBankCd = header.SeikyushaJoho.BankCd;
            // 債権者支店コード
            outputDto.SaikenshaBranchCd = header.SeikyushaJoho.BranchCd;
            // 債権者預金種別
            outputDto.SaikenshaShubetsu = A01Util.SetKozaSbtCd(header.SeikyushaJoho.YokinSyumoku);
            // 債権者口座番号
            outputDto.SaikenshaKozaNo = header.SeikyushaJoho.KozaNo;
        }

        /// <summary>
        /// データ情報を設定する
        /// </summary>
        /// <param name="outputDto">OutputDTO</param>
        /// <param name="data">データ情報</param>
        /// <param name="sbtCd">種別コード</param>
        private void SetDataInfo(A01G500E02OutputDto outputDto, IkkatsuSeikyuFileDataRecord data, string sbtCd)
        {
            // YomikomiNo is the 1-based position in SaikenJohoList, which is not cleared between
            // the two blocks, so numbering continues from the first block into the second.
            SaikenJoho saikenJoho = new SaikenJoho();
            // 読込No
            saikenJoho.YomikomiNo = (outputDto.SaikenJohoList.Count + 1).ToString();

            // The five account fields are joined without a separator to form the key into the
            // table loaded in ReadHeaderRecord; when no entry matches, JotosakiMei is null.
            // JotoKubun comes from the block's kind code, so rows from the two blocks can differ
            // there.
            string key = data.TorihikisakiAiteJoho.RiyoshaNo + data.TorihikisakiAiteJoho.BankCd
                + data.TorihikisakiAiteJoho.BranchCd + data.TorihikisakiAiteJoho.YokinSyumoku
                + data.TorihikisakiAiteJoho.KozaNo;
            // 譲渡先利用者番号
            saikenJoho.JotoRiyoshaNo = data.TorihikisakiAiteJoho.RiyoshaNo;
            // 譲渡先名
            saikenJoho.JotosakiMei = torihikisakiJyohoHashtable.ContainsKey(key) ? torihikisakiJyohoHashtable[key].TorihikisakiMei : null;
            // 譲渡先銀行コード
            saikenJoho.JotoGinkoCode = data.TorihikisakiAiteJoho.BankCd;
            // 譲渡先支店コード
            saikenJoho.JotoShitenCode = data.TorihikisakiAiteJoho.BranchCd;
            // 譲渡先預金種別コード
            saikenJoho.JotoShubetsu = A01Util.SetKozaSbtCd(data.TorihikisakiAiteJoho.YokinSyumoku);
            // 譲渡先預金口座番号
            saikenJoho.JotoKozaBango = data.TorihikisakiAiteJoho.KozaNo;
            // 記録番号
            saikenJoho.KirokuNo = data.KirokuNo;
            // 譲渡区分
            saikenJoho.JotoKubun = A01Util.SetJotoKbnBySbtCd(sbtCd);
            // 譲渡金額
            saikenJoho.JotoKingaku = A01Util.SetKingaku(data.SaikenKingaku);
            // 依頼人参照番号
            saikenJoho.IraininRefNo = data.IraininRefNo;

            // 債権情報一覧
            outputDto.SaikenJohoList.Add(saikenJoho);
        }

        /// <summary>
        /// 請求者情報の同一チェックを行う
        /// </summary>
        /// <param name="header1"></param>
        /// <param name="header2"></param>
        /// <returns></returns>
        private bool IsSameSeikyushaJoho(IkkatsuSeikyuFileHeaderRecord header1, IkkatsuSeikyuFileHeaderRecord header2)
        {
            // Besides the six requester fields the request date must match too; any difference
            // makes CheckSecondHeader throw W0019.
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
