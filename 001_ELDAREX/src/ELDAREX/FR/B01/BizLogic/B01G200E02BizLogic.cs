using ELDAREX.FR.Accounts.Dto;
using System;
using System.Collections.Generic;
using System.Text;
using ELDAREX.FR.Common.Code;
using ELDAREX.FR.Common.Utils;
using Microsoft.VisualBasic.FileIO;
using Terasoluna.BizLogic;
using ELDAREX.FR.Common.Messages;
using Terasoluna.ExceptionHandling;
using ELDAREX.FR.B01.Common;
using ELDAREX.FR.Common.Settings;

namespace ELDAREX.FR.B01.BizLogic
{
    /// <summary>
    /// B01G200_E02「自社口座情報一覧入力」BizLogicクラスです。
    /// </summary>
    public class B01G200E02BizLogic
    {
        // 設定値取得クラス
        private static SettingsAdapter _settingsAdapter = SettingsAdapter.GetInstance();
        /// <summary>
        /// Static and shared by every instance; SetData reads the maximum data-row count for the
        /// file from this adapter.
        /// </summary>
        private static AppSettingsAdapter _appSettingsAdapter = AppSettingsAdapter.GetInstance();

        /// <summary>
        /// B01G200E02BizLogic処理を実行します。
        /// </summary>
        /// <param name="input">入力情報が設定されたDto</param>
        /// <returns>後続処理</returns>
        public B01G200E02OutputDto DoWork(B01G200E02InputDto input)
        {
            // 戻り値用オブジェクトを用意
            B01G200E02OutputDto output = new B01G200E02OutputDto();

            // 一覧を取得する
            var dataList = output.DataList;

            // ファイルチェック
            using (TextFieldParser parser = new TextFieldParser(input.FilePathText,
            Encoding.Default))
            {
                // フォーマットを設定(CSV区切り)
                parser.TextFieldType = FieldType.Delimited;
                // Commas separate fields; with quoting enabled, a quoted field may contain commas.
                parser.SetDelimiters(",");
                // A field whose quotes cannot be parsed makes ReadFields throw
                // MalformedLineException, which the catch below turns into W0012.
                parser.HasFieldsEnclosedInQuotes = true;
                // Values are kept exactly as written, so surrounding spaces count toward the
                // length limits in SetData.
                parser.TrimWhiteSpace = false;
                // Only MalformedLineException is caught here; BizLogicExceptions thrown by
                // CheckHeader or SetData pass straight out, and the using block still disposes the
                // parser.
                try
                {
                    // ヘッダ行のチェック
                    CheckHeader(parser);

                    // レコード行のチェック
                    SetData(parser, dataList);
                }
                catch (MalformedLineException)
                {
                    // Reports any unparseable line, wherever it occurs, with a single message that
                    // gives no line number.
                    var exInfo = new ErrorInfo("W0012", messageArgs: null, message: WarnMessages.W0012);
                    var errorInfoList = new System.Collections.Generic.List<ErrorInfo>();
                    errorInfoList.Add(exInfo);
                    throw new BizLogicException("BizLogicFailure", message: null, errorInfoList: errorInfoList);
                }
            }

            // dataList is the same list object as output.DataList, so the rows SetData added are
            // the ones counted here; a header-only file ends up here.
            if (dataList.Count == 0)
            {
                // W0024 is thrown even though the header itself was valid.
                var exInfo = new ErrorInfo("W0024", messageArgs: null, message: WarnMessages.W0024);
                var errorInfoList = new System.Collections.Generic.List<ErrorInfo>();
                errorInfoList.Add(exInfo);
                throw new BizLogicException("BizLogicFailure", message: null, errorInfoList: errorInfoList);
            }

            // 後続処理へ送られるデータ
            return output;
        }

        /// <summary>
        /// ヘッダ行のチェック
        /// </summary>
        /// <param name="parser"></param>
        private void CheckHeader(TextFieldParser parser)
        {
            // ファイルの1行目を取得
            var rowFields = parser.ReadFields();

            if (rowFields == null || rowFields.Length < 1)
            {
                var exInfo = new ErrorInfo("W0002", messageArgs: null, message: string.Format(WarnMessages.W0002, "項目数", 1));
                var errorInfoList = new System.Collections.Generic.List<ErrorInfo>();
                errorInfoList.Add(exInfo);
                throw new BizLogicException("BizLogicFailure", message: null, errorInfoList: errorInfoList);
            }

            // 行の項目数のチェック
            for (int index = 1; index < rowFields.Length; index++)
            {
                // Extra fields are allowed only when they are empty. For example, a header of
                // "X,," passes this loop, but "X,Y" fails at index 1.
                if (!string.IsNullOrEmpty(rowFields[index]))
                {
                    // Same message as the empty-header case.
                    var exInfo = new ErrorInfo("W0002", messageArgs: null, message: string.Format(WarnMessages.W0002, "項目数", 1));
                    var errorInfoList = new System.Collections.Generic.List<ErrorInfo>();
                    errorInfoList.Add(exInfo);
                    throw new BizLogicException("BizLogicFailure", message: null, errorInfoList: errorInfoList);
                }
            }

            // 種別コードのチェック
            if (!CommonCode.CSVFILESYUBETSUCODE_SYANAI_KOUZA_JYOHO.Equals(rowFields[0]))
            {
                // Only the first field is compared, and the comparison is exact; with trimming
                // disabled, a code followed by a space fails.
                var exInfo = new ErrorInfo("W0002", messageArgs: null, message: string.Format(WarnMessages.W0002, "種別コード", 1));
                var errorInfoList = new System.Collections.Generic.List<ErrorInfo>();
                errorInfoList.Add(exInfo);
                throw new BizLogicException("BizLogicFailure", message: null, errorInfoList: errorInfoList);
            }
        }

        /// <summary>
        /// レコード行のチェック
        /// </summary>
        /// <param name="parser"></param>
        /// <param name="dataList"></param>
        private void SetData(TextFieldParser parser, List<ShanaiKozaJoho> dataList)
        {
            int rowIndex = 0;
            // ファイルデータ分繰り返し処理を行う
            while (!parser.EndOfData)
            {
                // 行数をインクリメントする
                rowIndex++;

                // 行数表示用のstring
                string rowIndexString = (rowIndex + 1).ToString();

                // ファイルの行数が最大行数を超えていないかチェックする
                if (rowIndex < 1 || _appSettingsAdapter.Data.ShanaikouzaCsvFileMaxRow < rowIndex)
                {
                    var exInfo = new ErrorInfo("W0016", messageArgs: null, message: WarnMessages.W0016);
                    var errorInfoList = new System.Collections.Generic.List<ErrorInfo>();
                    errorInfoList.Add(exInfo);
                    throw new BizLogicException("BizLogicFailure", message: null, errorInfoList: errorInfoList);
                }

                //1行読み込む
                var record = parser.ReadFields();
                // 項目数が指定レコード数であるか
                if (6 != record.Length)
                {
                    // Every data row must have exactly six fields, in the order used below; the
                    // message names the file line from rowIndexString.
                    var exInfo = new ErrorInfo("W0002", messageArgs: null, message: string.Format(WarnMessages.W0002, "項目数", rowIndexString));
                    var errorInfoList = new System.Collections.Generic.List<ErrorInfo>();
                    errorInfoList.Add(exInfo);
                    throw new BizLogicException("BizLogicFailure", message: null, errorInfoList: errorInfoList);
                }

                // 利用者名（検索用）
                if (!B01Util.CheckMaxLength(record[0], 15))
                {
                    // Field 0 is only length-checked, with a limit of 15 counted by
                    // B01Util.CheckMaxLength.
                    var exInfo = new ErrorInfo("W0002", messageArgs: null, message: string.Format(WarnMessages.W0002, "利用者名（検索用）", rowIndexString));
                    var errorInfoList = new System.Collections.Generic.List<ErrorInfo>();
                    errorInfoList.Add(exInfo);
                    throw new BizLogicException("BizLogicFailure", message: null, errorInfoList: errorInfoList);
                }

                // 利用者名ｶﾅ
                if (!StringChecks.IsDensaiHankakuString(record[1]) ||
                    !B01Util.CheckMaxLength(record[1], 30))
                {
                    // Field 1 must pass both the half-width character check and a 30-length limit;
                    // failing either gives the same message.
                    var exInfo = new ErrorInfo("W0002", messageArgs: null, message: string.Format(WarnMessages.W0002, "利用者名ｶﾅ", rowIndexString));
                    var errorInfoList = new System.Collections.Generic.List<ErrorInfo>();
                    errorInfoList.Add(exInfo);
                    throw new BizLogicException("BizLogicFailure", message: null, errorInfoList: errorInfoList);
                }

                // 金融機関コード
                if (!B01Util.IsMaxNumeric(record[2], 4))
                {
                    // Field 2 is checked by B01Util.IsMaxNumeric with a limit of 4.
                    var exInfo = new ErrorInfo("W0002", messageArgs: null, message: string.Format(WarnMessages.W0002, "金融機関コード", rowIndexString));
                    var errorInfoList = new System.Collections.Generic.List<ErrorInfo>();
                    errorInfoList.Add(exInfo);
                    throw new BizLogicException("BizLogicFailure", message: null, errorInfoList: errorInfoList);
                }

                // 支店コード
                if (!B01Util.IsMaxNumeric(record[3], 3))
                {
                    // Field 3 is checked the same way with a limit of 3.
                    var exInfo = new ErrorInfo("W0002", messageArgs: null, message: string.Format(WarnMessages.W0002, "支店コード", rowIndexString));
                    var errorInfoList = new System.Collections.Generic.List<ErrorInfo>();
                    errorInfoList.Add(exInfo);
                    throw new BizLogicException("BizLogicFailure", message: null, errorInfoList: errorInfoList);
                }

                // 口座種別
                if (!B01Util.IsMaxNumeric(record[4], 1))
                {
                    // Field 4 is checked with a limit of 1. After all checks pass, it is not
                    // stored as read but passed through B01Util.SetKozaSbtCd.
                    var exInfo = new ErrorInfo("W0002", messageArgs: null, message: string.Format(WarnMessages.W0002, "口座種別", rowIndexString));
                    var errorInfoList = new System.Collections.Generic.List<ErrorInfo>();
                    errorInfoList.Add(exInfo);
                    throw new BizLogicException("BizLogicFailure", message: null, errorInfoList: errorInfoList);
                }

                // 口座番号
                if (!B01Util.IsMaxNumeric(record[5], 7))
                {
                    // Field 5 is checked with a limit of 7. This is the last check, so a row
                    // reaches the list only after all six fields pass.
                    var exInfo = new ErrorInfo("W0002", messageArgs: null, message: string.Format(WarnMessages.W0002, "口座番号", rowIndexString));
                    var errorInfoList = new System.Collections.Generic.List<ErrorInfo>();
                    errorInfoList.Add(exInfo);
                    throw new BizLogicException("BizLogicFailure", message: null, errorInfoList: errorInfoList);
                }

                // データを格納する
                ShanaiKozaJoho data = new ShanaiKozaJoho();

                // 利用者名（検索用）
                data.RiyoushaMei = record[0];
                // 利用者名（カナ）
                data.RiyoushaKana = record[1];
                // 金融機関コード
                data.BankCode = record[2];
                // 支店コード
                data.ShitenCode = record[3];
                // 口座種別
                data.KouzaShubetsu = B01Util.SetKozaSbtCd(record[4]);
                // 口座番号
                data.KouzaBangou = record[5];

                // リストに情報取込み
                dataList.Add(data);
            }
        }
    }
}
