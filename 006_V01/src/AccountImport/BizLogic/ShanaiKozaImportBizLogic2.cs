/*
 * Reads a comma-separated in-house account file from the request's path, validates it, and returns
 * the rows as ShanaiKozaJoho objects in the result's DataList. DoWork opens one TextFieldParser
 * and passes it first to CheckHeader, which consumes the header line. It then passes it to
 * SetData, which reads every remaining line into the list DoWork returns. Each failed check raises
 * a BizLogicException with one ErrorInfo, and processing stops at the first failure, so the caller
 * gets either the full list or an exception.
 */
using System.Collections.Generic;
using Microsoft.VisualBasic.FileIO;
using System.Text;

using Terasoluna.BizLogic;
using Terasoluna.ExceptionHandling;

using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Settings;

using V01.ELDAREX.FR.B01.Common;
using V01.ELDAREX.FR.B01.Dto;
using V03.ELDAREX.FR.Common.Messages;
using V03.ELDAREX.FR.Common.Utils;


namespace AccountImport.BizLogic
{
  /// <summary>
  /// 社内口座情報取込エラー画面のビジネスロジッククラスです
  /// </summary>
  public class ShanaiKozaImportBizLogic2
  {
    private static SettingsAdapter _settingsAdapter = SettingsAdapter.GetInstance();
    /// <summary>
    /// Static and shared by all instances; SetData reads ShanaikouzaCsvFileMaxRow from it for every
    /// data row.
    /// </summary>
    private static AppSettingsAdapter _appSettingsAdapter = AppSettingsAdapter.GetInstance();

    /// <summary>
    /// ビジネスロジックを実行します
    /// </summary>
    /// <param name="input">入力DTO</param>
    /// <returns>出力DTO</returns>
    public AccountImportResult DoWork(AccountImportRequest input)
    {
      AccountImportResult outputParameter = new AccountImportResult();

      // SetData fills this list in place, so the rows it adds come back through outputParameter.
      List<ShanaiKozaJoho> resultList = outputParameter.DataList;

      var parser = new TextFieldParser(input.FilePathText, Encoding.Default);
      using (parser)
      {
        // Quoted fields may contain commas, and surrounding spaces are kept, so the length checks
        // in SetData count those spaces.
        parser.TextFieldType = FieldType.Delimited;
        parser.SetDelimiters(",");
        parser.HasFieldsEnclosedInQuotes = true;
        parser.TrimWhiteSpace = false;
        try
        {

          // ヘッダチェック
          this.CheckHeader(parser);

          // データ取得
          this.SetData(parser, resultList);
        }
        catch (MalformedLineException)
        {
          // A line the parser cannot split, such as one with an unbalanced quote, is reported as
          // W0012 whether it is the header or a data line.
          throw new BizLogicException("BizLogicFailure", null,
            new List<ErrorInfo>() { new ErrorInfo("W0012", null, WarnMessages.W0012, null) });
        }
      }

      // A file holding only a valid header produces an empty list and is rejected here with W0024.
      if (resultList.Count == 0)
      {
        throw new BizLogicException("BizLogicFailure", null,
          new List<ErrorInfo>() { new ErrorInfo("W0024", null, WarnMessages.W0024, null) });
      }

      return outputParameter;
    }

    /// <summary>
    /// ヘッダチェック処理
    /// </summary>
    /// <param name="parser">TextFieldParserオブジェクト</param>
    private void CheckHeader(TextFieldParser parser)
    {
      // ReadFields returns null when nothing is left to read, so an empty file reaches the next
      // check and fails with W0002.
      string[] headerColumns = parser.ReadFields();

      if (headerColumns == null || headerColumns.Length < 1)
      {
        // 項目数エラー
        throw new BizLogicException("BizLogicFailure", null,
          new List<ErrorInfo>() { new ErrorInfo("W0002", null, string.Format(WarnMessages.W0002, "項目数", 1), null) });
      }
      else if (2 <= headerColumns.Length)
      {
        // Extra header columns are accepted only when empty, so a header ending in trailing commas
        // passes, while any non-empty second value fails as a column-count error.
        for (int i = 1; i < headerColumns.Length; i++)
        {
          if (!string.IsNullOrEmpty(headerColumns[i]))
          {
            // 項目数エラー
            throw new BizLogicException("BizLogicFailure", null,
              new List<ErrorInfo>() { new ErrorInfo("W0002", null, string.Format(WarnMessages.W0002, "項目数", 1), null) });
          }

        }
      }

      // The checks above leave at least one element, so index 0 cannot be out of range.
      // String.Equals compares exactly and is case-sensitive.
      if (!CommonCode.CSVFILESYUBETSUCODE_SYANAI_KOUZA_JYOHO.Equals(headerColumns[0]))
      {
        // 種別コードエラー
        throw new BizLogicException("BizLogicFailure", null,
          new List<ErrorInfo>() { new ErrorInfo("W0002", null, string.Format(WarnMessages.W0002, "種別コード", 1), null) });
      }
    }

    /// <summary>
    /// データの読み込みを行い、社内口座情報リストを作成する
    /// </summary>
    /// <param name="parser">TextFieldParserオブジェクト</param>
    /// <param name="dataList">社内口座情報リスト</param>
    private void SetData(TextFieldParser parser, List<ShanaiKozaJoho> dataList)
    {
      int num = 0;
      while (!parser.EndOfData)
      {
        num++;
        string numString = (num + 1).ToString();
        // 行数チェック
        if (num < 1 || _appSettingsAdapter.Data.ShanaikouzaCsvFileMaxRow < num)
        {
          // The limit is checked before the row is read. With a limit of 100, a file with 100 data
          // rows passes and the 101st row raises W0016.
          throw new BizLogicException("BizLogicFailure", null,
              new List<ErrorInfo>() { new ErrorInfo("W0016", null, WarnMessages.W0016, null) });
        }

        string[] rowDatas = parser.ReadFields();

        // 項目数チェック
        if (6 != rowDatas.Length)
        {
          // Each row needs exactly six fields. The fields are then checked in column order, and
          // the first failure is reported in W0002 with its field label and numString.
          throw new BizLogicException("BizLogicFailure", null,
              new List<ErrorInfo>() { new ErrorInfo("W0002", null, string.Format(WarnMessages.W0002, "項目数", numString), null) });
        }
        // 利用者名（検索用）チェック
        else if (!B01Util.CheckMaxLength(rowDatas[0], 15))
        {
          // 利用者名チェック
          throw new BizLogicException("BizLogicFailure", null,
              new List<ErrorInfo>() { new ErrorInfo("W0002", null, string.Format(WarnMessages.W0002, "利用者名（検索用）", numString), null) });
        }
        // 利用者名ｶﾅチェック
        else if (!StringChecks.IsDensaiHankakuString(rowDatas[1]) || !B01Util.CheckMaxLength(rowDatas[1], 30))
        {
          // 利用者名チェック
          throw new BizLogicException("BizLogicFailure", null,
              new List<ErrorInfo>() { new ErrorInfo("W0002", null, string.Format(WarnMessages.W0002, "利用者名ｶﾅ", numString), null) });
        }
        // 金融機関コードチェック
        else if (!B01Util.IsMaxNumeric(rowDatas[2], 4))
        {
          throw new BizLogicException("BizLogicFailure", null,
              new List<ErrorInfo>() { new ErrorInfo("W0002", null, string.Format(WarnMessages.W0002, "金融機関コード", numString), null) });
        }
        // 支店コードチェック
        else if (!B01Util.IsMaxNumeric(rowDatas[3], 3))
        {
          throw new BizLogicException("BizLogicFailure", null,
              new List<ErrorInfo>() { new ErrorInfo("W0002", null, string.Format(WarnMessages.W0002, "支店コード", numString), null) });
        }
        // 口座種別チェック
        else if (!B01Util.IsMaxNumeric(rowDatas[4], 1))
        {
          throw new BizLogicException("BizLogicFailure", null,
              new List<ErrorInfo>() { new ErrorInfo("W0002", null, string.Format(WarnMessages.W0002, "口座種別", numString), null) });
        }
        // 口座番号チェック
        else if (!B01Util.IsMaxNumeric(rowDatas[5], 7))
        {
          throw new BizLogicException("BizLogicFailure", null,
              new List<ErrorInfo>() { new ErrorInfo("W0002", null, string.Format(WarnMessages.W0002, "口座番号", numString), null) });
        }

        // Text fields are stored as read, with any surrounding spaces. Only the account type is
        // passed through B01Util.SetKozaSbtCd before it is stored.
        ShanaiKozaJoho dataObj = new ShanaiKozaJoho()
        {
          RiyoushaMei = rowDatas[0],
          RiyoushaKana = rowDatas[1],
          BankCode = rowDatas[2],
          ShitenCode = rowDatas[3],
          KouzaShubetsu = B01Util.SetKozaSbtCd(rowDatas[4]),
          KouzaBangou = rowDatas[5],
        };

        dataList.Add(dataObj);
      }

    }

  }
}
