/*
 * Splits a fixed-width transfer file into a DTO holding a header record, a list of data records, a
 * trailer record and an end record. getSogoFurikomiData passes the file name to
 * Z99005Util.removeCRLF and works on the returned string. It threads that string and a running
 * offset by reference through four readers in a fixed order. Each reader cuts the next
 * 120-character record off the front with SogoFurikomiFileParser.GetRecord, parses it, and adds
 * 120 to the offset, which shifts positions in parser errors to positions in the whole text. A
 * missing record, a failed parse, too many data records or text left after the end record raises
 * BizLogicException.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Terasoluna.BizLogic;
using Terasoluna.ExceptionHandling;

using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.A01.Common;
using V03.ELDAREX.FR.Common.Messages;

namespace V03.ELDAREX.FR.Z99.Common
{
        /// <summary>
        /// 総合振込ファイルの瑕疵や文字種不正エラー、不正な文字を除外するための共通メソッドクラス。
        /// </summary>
    public static class Z99008Util
    {
        private static SettingsAdapter settingsAdapter = SettingsAdapter.GetInstance();
        private static AppSettingsAdapter appSettingsAdapter = AppSettingsAdapter.GetInstance();
        /// <summary>
        /// Every record is exactly this many characters, and the offset advances by this amount per
        /// record consumed.
        /// </summary>
        private const Int32 FIXED_WIDTH = 120;

        /// <summary>総合振込ファイルの生データを指定します。</summary>
        public static V03.ELDAREX.FR.A01.Common.SogoFurikomiFileDto getSogoFurikomiData(string fileName)
        {
            V03.ELDAREX.FR.A01.Common.SogoFurikomiFileDto sogoFurikomiFileDto = new V03.ELDAREX.FR.A01.Common.SogoFurikomiFileDto();
            // Offset of the current record's first character in the whole text, starting at zero
            // for the header.
            int readSize = 0;
            string lineStr = Z99005Util.removeCRLF(fileName);

            //ヘッダレコードを読み込む
            sogoFurikomiFileDto.headerRecord = ReadHeaderRecord(ref lineStr, ref readSize);

            //データレコードを読み込む
            sogoFurikomiFileDto.dataRecord = ReadDataRecord(ref lineStr, ref readSize);

            //トレーラレコードを読み込む
            sogoFurikomiFileDto.trailerRecord = ReadTrailerRecord(ref lineStr, ref readSize);

            //エンドレコードを読む込む
            sogoFurikomiFileDto.endRecord = ReadEndRecord(ref lineStr, ref readSize);

            return sogoFurikomiFileDto;
        }

        /// <summary>
        /// ヘッダーレコードを読み込む
        /// </summary>
        /// <param name="lineStr">ファイルストリームName</param>
        /// <param name="readSize">ファイルの読み込んだサイズ</param>
        /// <returns>読み込んだヘッダー情報</returns>
        private static V03.ELDAREX.FR.A01.Common.SogoFurikomiFileHeaderRecord ReadHeaderRecord(ref string lineStr, ref int readSize)
        {
            // A null result is treated as a missing or short header and reported as W0012.
            String headerRecordStr = SogoFurikomiFileParser.GetRecord(ref lineStr, FIXED_WIDTH);

            if (headerRecordStr == null)
            {
                throw new BizLogicException("BizLogicFailure", (string)null, new List<ErrorInfo>() { new ErrorInfo("W0012", (IList<string>)null, WarnMessages.W0012, (object)null) });
            }

            // The only accepted file-type code is the transfer-data code.
            V03.ELDAREX.FR.A01.Common.SogoFurikomiFileHeaderRecord getHeaderRecord = SogoFurikomiFileParser.ParseHeaderRecord(headerRecordStr, new string[] {   CommonCode.GAIBFILESYUBETSUCODE_SOGOFRIKOMI_DATA });
            if (!getHeaderRecord.IsSuccess)
            {
                // The parser's message is formatted with the item name as {0} and the position as
                // {1}. The position is not shifted because the header starts at offset zero.
                throw new BizLogicException("BizLogicFailure", (string)null, new List<ErrorInfo>() { new ErrorInfo(getHeaderRecord.ErrorJoho.ErrorId
                                                        , (IList<string>)null
                                                        , string.Format(getHeaderRecord.ErrorJoho.Message
                                                                        , getHeaderRecord.ErrorJoho.ItemName
                                                                        , getHeaderRecord.ErrorJoho.Pos)
                                                        , (object)null) });
            }

            readSize = readSize + FIXED_WIDTH;

            return getHeaderRecord;
        }

        /// <summary>
        /// データレコードを読み込む
        /// </summary>
        /// <param name="lineStr">ファイルストリームName</param>
        /// <param name="readSize">ファイルの読み込んだサイズ</param>
        /// <returns>総合振込ファイルから読み込んだ情報</returns>
        private static List<V03.ELDAREX.FR.A01.Common.SogoFurikomiFileDataRecord> ReadDataRecord(ref string lineStr, ref int readSize)
        {
            List<V03.ELDAREX.FR.A01.Common.SogoFurikomiFileDataRecord> dataRecord = new List<V03.ELDAREX.FR.A01.Common.SogoFurikomiFileDataRecord>();

            int count = 0;
            // The loop ends either when a trailer record is met or when the text runs out. In the
            // second case lineStr is empty when ReadTrailerRecord runs.
            while (lineStr.Length > 0)
            {
                String dataRecordStr = SogoFurikomiFileParser.GetRecord(ref lineStr, FIXED_WIDTH);

                if (dataRecordStr == null)
                {
                    throw new BizLogicException("BizLogicFailure", (string)null, new List<ErrorInfo>() { new ErrorInfo("W0012", (IList<string>)null, WarnMessages.W0012, (object)null) });
                }

                V03.ELDAREX.FR.A01.Common.SogoFurikomiFileDataRecord getDataRecord = SogoFurikomiFileParser.ParseDataRecord(dataRecordStr);

                // The trailer test comes before the success test, so a trailer is never reported
                // as a bad data record.
                if (getDataRecord.IsTrailerRecord)
                {
                    // Puts the trailer back at the front so ReadTrailerRecord reads it; readSize
                    // and count are left unchanged.
                    lineStr = dataRecordStr + lineStr;
                    break;
                }

                if (!getDataRecord.IsSuccess)
                {
                    // The position is shifted by readSize. For example, after a header and two
                    // data records readSize is 360, so a fault at position 5 of the third data
                    // record is reported as 365.
                    throw new BizLogicException("BizLogicFailure", (string)null, new List<ErrorInfo>() { new ErrorInfo(getDataRecord.ErrorJoho.ErrorId
                                                            , (IList<string>)null
                                                            , string.Format(getDataRecord.ErrorJoho.Message
                                                                            , getDataRecord.ErrorJoho.ItemName
                                                                            , getDataRecord.ErrorJoho.Pos + readSize)
                                                            , (object)null) });
                }

                //件数が最大値を超える件数が存在すればエラーをとする
                if (count >= AppSettingsAdapter.GetInstance().Data.SogofrikomiDataYomikomiMaxRow)
                {
                    // count holds the records already accepted, so with a limit of 1000 the 1001st
                    // data record fails before it is added.
                    throw new BizLogicException("BizLogicFailure", (string)null, new List<ErrorInfo>() { new ErrorInfo("W0016"
                                                            , (IList<string>)null
                                                            , string.Format(WarnMessages.W0016
                                                                            , AppSettingsAdapter.GetInstance().Data.SeikyuMaxRow)
                                                            , (object)null) });
                }

                dataRecord.Add(getDataRecord);

                // Advances the offset only after the record is accepted, so later error positions
                // point into the next record.
                readSize = readSize + FIXED_WIDTH;

                ++count;
            }

            return dataRecord;
        }

        /// <summary>
        /// 残り件数レコードを読み込む
        /// </summary>
        /// <param name="lineStr">ファイルストリームName</param>
        /// <param name="readSize">ファイルの読み込んだサイズ</param>
        /// <returns>残り件数レコードの情報</returns>
        private static V03.ELDAREX.FR.A01.Common.SogoFurikomiFileTrailerRecord ReadTrailerRecord(ref string lineStr, ref int readSize)
        {
            String trailerStr = SogoFurikomiFileParser.GetRecord(ref lineStr, FIXED_WIDTH);

            if (trailerStr == null)
            {
                throw new BizLogicException("BizLogicFailure", (string)null, new List<ErrorInfo>() { new ErrorInfo("W0012", (IList<string>)null, WarnMessages.W0012, (object)null) });
            }

            // The trailer is parsed and returned as-is; only a null record triggers an error here.
            V03.ELDAREX.FR.A01.Common.SogoFurikomiFileTrailerRecord getTrailerRecord = SogoFurikomiFileParser.ParseTailerRecord(trailerStr);

            readSize = readSize + FIXED_WIDTH;

            return getTrailerRecord;
        }

        /// <summary>
        /// ファイル終端を検証する
        /// </summary>
        /// <param name="lineStr">ファイルストリームName</param>
        /// <param name="readSize">ファイルの読み込んだサイズ</param>
        /// <returns>読み込んだエンドレコードの情報</returns>
        private static V03.ELDAREX.FR.A01.Common.SogoFurikomiFileEndRecord ReadEndRecord(ref string lineStr, ref int readSize)
        {
            String endRecordStr = SogoFurikomiFileParser.GetRecord(ref lineStr, FIXED_WIDTH);

            if (endRecordStr == null)
            {
                throw new BizLogicException("BizLogicFailure", (string)null, new List<ErrorInfo>() { new ErrorInfo("W0012", (IList<string>)null, WarnMessages.W0012, (object)null) });
            }

            // Error positions from the end record are shifted by readSize in the same way as data
            // records.
            V03.ELDAREX.FR.A01.Common.SogoFurikomiFileEndRecord getEndRecord = SogoFurikomiFileParser.ParseEndRecord(endRecordStr);
            if (!getEndRecord.IsSuccess)
            {
                throw new BizLogicException("BizLogicFailure", (string)null, new List<ErrorInfo>() { new ErrorInfo(getEndRecord.ErrorJoho.ErrorId
                                                        , (IList<string>)null
                                                        , string.Format(getEndRecord.ErrorJoho.Message
                                                                        , getEndRecord.ErrorJoho.ItemName
                                                                        , getEndRecord.ErrorJoho.Pos + readSize)
                                                        , (object)null) });
            }

            // Anything left after the end record, even a partial record, is rejected as W0012.
            if (lineStr.Length > 0)
            {
                throw new BizLogicException("BizLogicFailure", (string)null, new List<ErrorInfo>() { new ErrorInfo("W0012", (IList<string>)null, WarnMessages.W0012, (object)null) });
            }

            return getEndRecord;
        }
    }
}
