/*
 * Reads a comma-separated business-partner file from the request's path, validates it, and returns
 * its rows as TorihikisakiJoho objects in the output DTO's DataList. DoWork opens a
 * TextFieldParser and lets CheckHeader consume the header line. It then requires at least one more
 * line and lets SetData read each remaining line into the returned list. Every failure, including
 * a line the parser cannot split, is reported with the single code W0008 and no field or line
 * detail. The version-2 and version-3 license flags decide whether each row carries a seventh
 * partner-ID column.
 */
using System.Collections.Generic;

//文字列操作
using Microsoft.VisualBasic.FileIO;

using System.Text;

using Terasoluna.BizLogic;
using Terasoluna.ExceptionHandling;

using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Settings;

using V01.ELDAREX.FR.B01.Common;
using V01.ELDAREX.FR.B01.Dto;
using V03.ELDAREX.FR.Common.Messages;

namespace AccountImport.BizLogic
{
  /// <summary>
  /// 取引先情報取込エラー画面のビジネスロジッククラスです
  /// </summary>
  public class TorihikisakiImportBizLogic2
  {
    /// <summary>
    /// Static and shared; it supplies TorihikisakiCsvFileMaxRow, the largest number of data rows
    /// SetData accepts.
    /// </summary>
    private static AppSettingsAdapter _appSettingsAdapter = AppSettingsAdapter.GetInstance();

    //バージョン設定
    private static VersionSettingsAdapter _versionSettingsAdapter = VersionSettingsAdapter.GetInstance();
    
    /// <summary>
    /// ビジネスロジックを実行します
    /// </summary>
    /// <param name="input">入力DTO</param>
    /// <returns>出力DTO</returns>
    public B01G100E02OutputDto DoWork(B01G100E02InputDto input)
    {
      // 出力DTO作成
      B01G100E02OutputDto outputParameter = new B01G100E02OutputDto();

      // SetData fills this list in place, so DoWork returns the rows through outputParameter.
      List<TorihikisakiJoho> resultList = outputParameter.DataList;

      var parser = new TextFieldParser(input.FilePathText, Encoding.Default);
      using (parser)
      {
        parser.TextFieldType = FieldType.Delimited;
        parser.SetDelimiters(",");
        parser.HasFieldsEnclosedInQuotes = true;
        parser.TrimWhiteSpace = false;
        try
        {

          // ヘッダチェック
          this.CheckHeader(parser);

          // データ取得
          if (parser.EndOfData)
          {
            // This check runs right after the header, so a header-only file is rejected here and
            // SetData never starts on an empty body.
            throw new BizLogicException("BizLogicFailure", null,
              new List<ErrorInfo>() { new ErrorInfo("W0008", null, WarnMessages.W0008, null) });
          }
          else
          {
            this.SetData(parser, resultList);
          }
          
        }
        catch (MalformedLineException)
        {
          // Unparseable lines, whether header or data, share W0008 with every validation failure,
          // so the caller cannot tell them apart.
          throw new BizLogicException("BizLogicFailure", null,
            new List<ErrorInfo>() { new ErrorInfo("W0008", null, WarnMessages.W0008, null) });
        }
      }

      return outputParameter;
    }

    /// <summary>
    /// ヘッダチェック処理
    /// </summary>
    /// <param name="parser">TextFieldParserオブジェクト</param>
    private void CheckHeader(TextFieldParser parser)
    {
      // Starting from an empty array sends an empty file into the length check below, where it
      // fails with W0008, instead of indexing a missing record.
      string[] headerColumns = new string[0];

      if (!parser.EndOfData)
      {
        headerColumns = parser.ReadFields();
      }
      if (1 > headerColumns.Length)
      {
        // 項目数エラー
        throw new BizLogicException("BizLogicFailure", null,
          new List<ErrorInfo>() { new ErrorInfo("W0008", null, WarnMessages.W0008, null) });
      }
      else if (2 <= headerColumns.Length)
      {
        // Trailing empty header columns are accepted; any non-empty extra column fails.
        for (int i = 1; i < headerColumns.Length; i++)
        {
          if (!string.IsNullOrEmpty(headerColumns[i]))
          {
            // 項目数エラー
            throw new BizLogicException("BizLogicFailure", null,
              new List<ErrorInfo>() { new ErrorInfo("W0008", null, WarnMessages.W0008, null) });
            
          }
        }
      }

      // The branches above leave at least one element, so reading index 0 cannot go out of range.
      if (!CommonCode.CSVFILESYUBETSUCODE_TORIHIKISAKI_JYOHO.Equals(headerColumns[0]))
      {
        // 種別コードエラー
        throw new BizLogicException("BizLogicFailure", null,
          new List<ErrorInfo>() { new ErrorInfo("W0008", null, WarnMessages.W0008, null) });
      }
    }

    /// <summary>
    /// データの読み込みを行い、取引先情報リストを作成する
    /// </summary>
    /// <param name="parser">TextFieldParserオブジェクト</param>
    /// <param name="dataList">取引先情報リスト</param>
    private void SetData(TextFieldParser parser, List<TorihikisakiJoho> dataList)
    {
      int num = 0;
      while (!parser.EndOfData)
      {
        num++;
        // 行数チェック
        if (_appSettingsAdapter.Data.TorihikisakiCsvFileMaxRow < num)
        {
          // The limit is checked before the row is read, so a limit of 50 admits exactly 50 data
          // rows and fails on the 51st.
          throw new BizLogicException("BizLogicFailure", null,
              new List<ErrorInfo>() { new ErrorInfo("W0008", null, WarnMessages.W0008, null) });
        }

        string[] rowDatas = parser.ReadFields();
        //V２対応：チェック機能
        // 項目数チェック
        if (6 != rowDatas.Length 
          || _versionSettingsAdapter.Isver2Licensed 
          || _versionSettingsAdapter.Isver3Licensed)
        {
          // Combined with the outer condition, this requires exactly 6 fields when neither license
          // flag is set and exactly 7 when either is. For example, an unlicensed row with 7 fields
          // makes the outer test true (7 != 6) and the inner test true through the license part,
          // so it throws. A licensed row with 6 fields is outer true and 7 != 6 true, so it also
          // throws.
          if (7 != rowDatas.Length 
            || (!_versionSettingsAdapter.Isver2Licensed
              && !_versionSettingsAdapter.Isver3Licensed))
          {
            throw new BizLogicException("BizLogicFailure", null,
            new List<ErrorInfo>() { new ErrorInfo("W0008", null, WarnMessages.W0008, null) });
          }
        }
        // 取引先コードチェック
        if (!B01Util.IsAlphaNumeric(rowDatas[0], 9))
        {
          // The first six columns are checked in order, and the first failure throws.
          throw new BizLogicException("BizLogicFailure", null,
              new List<ErrorInfo>() { new ErrorInfo("W0008", null, WarnMessages.W0008, null) });
        }
        // 取引先名カナチェック
        else if (!B01Util.CheckMaxLength(rowDatas[1], 15))
        {
          throw new BizLogicException("BizLogicFailure", null,
              new List<ErrorInfo>() { new ErrorInfo("W0008", null, WarnMessages.W0008, null) });
        }
        // 金融機関コードチェック
        else if (!B01Util.IsNumeric(rowDatas[2], 4))
        {
          throw new BizLogicException("BizLogicFailure", null,
              new List<ErrorInfo>() { new ErrorInfo("W0008", null, WarnMessages.W0008, null) });
        }
        // 支店コードチェック
        else if (!B01Util.IsNumeric(rowDatas[3], 3))
        {
          throw new BizLogicException("BizLogicFailure", null,
              new List<ErrorInfo>() { new ErrorInfo("W0008", null, WarnMessages.W0008, null) });
        }
        // 口座種別チェック
        else if (!B01Util.IsAccount(rowDatas[4], 1))
        {
          throw new BizLogicException("BizLogicFailure", null,
              new List<ErrorInfo>() { new ErrorInfo("W0008", null, WarnMessages.W0008, null) });
        }
        // 口座番号チェック
        else if (!B01Util.IsNumeric(rowDatas[5], 7))
        {
          throw new BizLogicException("BizLogicFailure", null,
              new List<ErrorInfo>() { new ErrorInfo("W0008", null, WarnMessages.W0008, null) });
        }
        //V２対応：チェック機能
        // 取引先IDチェック
        if (_versionSettingsAdapter.Isver2Licensed
          || _versionSettingsAdapter.Isver3Licensed)
        {
          // This is reached only under a license flag, where the count check already required
          // seven fields, so rowDatas[6] exists. The partner ID must pass CheckMaxLength with a
          // limit of 24.
          if (!B01Util.CheckMaxLength(rowDatas[6], 24))
          {
            throw new BizLogicException("BizLogicFailure", null,
                new List<ErrorInfo>() { new ErrorInfo("W0008", null, WarnMessages.W0008, null) });
          }
        }

        // All values are stored as read, without trimming or conversion. Without a license flag,
        // TorihikisakiId is set to an empty string rather than null.
        TorihikisakiJoho dataObj = new TorihikisakiJoho()
        {
          RiyoushaBangou = rowDatas[0],
          TorihikisakiMei = rowDatas[1],
          BankCode = rowDatas[2],
          ShitenCode = rowDatas[3],
          KouzaShubetsu = rowDatas[4],
          KouzaBangou = rowDatas[5],
          //V２対応：チェック機能
          TorihikisakiId = 
          (_versionSettingsAdapter.Isver2Licensed 
          || _versionSettingsAdapter.Isver3Licensed)
          ? rowDatas[6] : string.Empty,
        };

        dataList.Add(dataObj);
      }

    }
  }
}
