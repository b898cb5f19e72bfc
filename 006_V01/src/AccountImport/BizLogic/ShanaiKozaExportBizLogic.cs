/*
 * Writes a list of in-house account records to a CSV file under the common application data
 * folder, replacing any file already there. DoWork rejects an empty list, then UpdateFile renames
 * the current file to a "_backup" copy and calls WriteCsv to write a fresh one. If writing fails,
 * the backup is moved back before the exception is rethrown. WriteCsv creates the folder if needed
 * and writes a type-code header line, then one line per record built by GetLine. Both methods
 * build the path from the same shared static settings adapter.
 */
using System;
using System.Collections.Generic;
using System.IO;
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
  /// 社内口座情報取込画面のビジネスロジッククラスです
  /// </summary>
  public class ShanaiKozaExportBizLogic
  {
    private static AppSettingsAdapter _appSettingsAdapter = AppSettingsAdapter.GetInstance();
        
    /// <summary>
    /// ビジネスロジックを実行します
    /// </summary>
    /// <param name="input">入力DTO</param>
    public void DoWork(B01G200E09InputDto input)
    {
      //文字列検査時の初期化を行う
      StringChecks.InitializeDTO(input);

      List<ShanaiKozaJoho> dataList = input.DataList;

      // CSVに書き出すデータがない場合はエラー
      if (dataList.Count == 0)
      {
          // The throw happens before any file is touched, so an existing CSV and backup stay as
          // they were.
          throw new BizLogicException("BizLogicFailure", null,
            new List<ErrorInfo>() { new ErrorInfo("W0018", null, WarnMessages.W0018, null) });
      }

      // CSVファイルを更新します
      this.UpdateFile(dataList);
    }

    /// <summary>
    /// CSVファイルを書き込みます
    /// </summary>
    /// <param name="dataList">書き込むデータ</param>
    private void UpdateFile(List<ShanaiKozaJoho> dataList)
    {
      //　CSVファイルパス名
      string CsvFilePath =
        Path.Combine(
          Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
          _appSettingsAdapter.Data.DirName),
          _appSettingsAdapter.Data.ShanaikouzaCsvFileName);
      
      //　バックアップファイルパス名 
      string backupPath = CsvFilePath + "_backup";

      //　バックアップCSVファイルが存在する場合、ファイル削除
      if (File.Exists(backupPath))
      {
        B01Util.CheckFileReadOnlyAttr(backupPath);

        // Clearing the backup name first matters because File.Move throws if its destination
        // already exists, which would stop the rename below.
        File.Delete(backupPath);
      }

      if (File.Exists(CsvFilePath))
      {
        //読み取り専用ファイル属性チェック処理を行う
        B01Util.CheckFileReadOnlyAttr(CsvFilePath);
            
        // CSVファイルをリネームする
        File.Move(CsvFilePath, backupPath);
      }

      // CSVファイルを新規作成する
      try
      {
        // WriteCsv opens the file with append set to false, so any content at this path is
        // overwritten.
        this.WriteCsv(dataList);
      }
      catch
      {
        //作成に失敗した場合はバックアップファイルから元ファイルを戻す
        if (File.Exists(backupPath))
        {
          // A failed write can leave a partial file at the target path, and File.Move will not
          // overwrite it, so it is removed before the backup is moved back.
          if (File.Exists(CsvFilePath))
          {
            File.Delete(CsvFilePath);
          }
          File.Move(backupPath, CsvFilePath);
        }
        // A bare throw rethrows the original exception with its stack trace after the restore.
        throw;
      }

      // in case of my success remove my backup
      if (File.Exists(backupPath))
      {
        // The backup is removed only after WriteCsv returned without an exception.
        File.Delete(backupPath);
      }  
    }

    /// <summary>
    /// 社内口座情報リストをCSVに書き込みます
    /// </summary>
    /// <param name="dataList">社内口座情報リストのデータ</param>
    private void WriteCsv(List<ShanaiKozaJoho> dataList)
    {
      //ディレクトリパス名
      string dirPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), 
        _appSettingsAdapter.Data.DirName);
                          
      //フォルダの存在チェック
      if(!Directory.Exists(dirPath))
      {
        //無い場合は作成
        Directory.CreateDirectory(dirPath);
      }

      // This must resolve to the same path as CsvFilePath in UpdateFile, or the backup and restore
      // steps would act on a different file.
      string filePath = Path.Combine(dirPath, _appSettingsAdapter.Data.ShanaikouzaCsvFileName);

      //ファイルストリーム
      using (var fileStream = new StreamWriter(filePath, false, Encoding.GetEncoding(932)))
      {
        // ヘッダーを書き込み：種別コード
        fileStream.WriteLine(CommonCode.CSVFILESYUBETSUCODE_SYANAI_KOUZA_JYOHO);

        // 行を書き込み
        foreach (ShanaiKozaJoho data in dataList)
        {
          fileStream.WriteLine(GetLine(data));
        }
      }
      
      //所有者グループにフルコントロールのパーミッションを付与
      B01Util.AddFileFullControlPermissonForUsers(filePath);
    }

    /// <summary>
    /// 社内口座情報のデータから、CSV書き出し用行文字列を作成します
    /// </summary>
    /// <param name="data">社内口座情報のデータ</param>
    /// <returns>CSVレイアウトに対応した行文字列</returns>
    private string GetLine(ShanaiKozaJoho data)
    {
      var sb = new StringBuilder();

      //項目数分を""で囲んで","区切りで書き込み
      sb.Append(B01Util.GetCsvField(B01Util.EMPTY, data.RiyoushaMei));
      // Only the first field gets the EMPTY prefix and the other five get FS, so a line has six
      // fields with no leading separator.
      sb.Append(B01Util.GetCsvField(B01Util.FS, data.RiyoushaKana));
      sb.Append(B01Util.GetCsvField(B01Util.FS, data.BankCode));
      sb.Append(B01Util.GetCsvField(B01Util.FS, data.ShitenCode));
      sb.Append(B01Util.GetCsvField(B01Util.FS, data.KouzaShubetsu));
      sb.Append(B01Util.GetCsvField(B01Util.FS, data.KouzaBangou));

      return sb.ToString();
    }
    
  }
}
