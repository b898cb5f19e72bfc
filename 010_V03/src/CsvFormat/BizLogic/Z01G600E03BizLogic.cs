/*
 * Registers a new CSV format. DoWork checks the name table file in stages: the directory exists,
 * it can be listed and its attributes set, the file exists, and the file reads. It then takes the
 * next format number, rejects it if it is above the configured maximum, appends a row pairing the
 * formatted number with the input name, and writes the table back. Next it recreates the settings
 * directory for that number, writes a default CSV settings file, and returns the formatted number.
 * Failing stages are logged and wrapped as E0002, except directory creation (E0001) and the
 * settings write, whose exception passes through unwrapped.
 */
using System;
using System.Collections.Generic;
using System.IO;

using Terasoluna.BizLogic;
using Terasoluna.ExceptionHandling;
using Terasoluna.Logging;

using VALNOLIX.ELDAREX.FR.Common.Code;
using V03.ELDAREX.FR.Common.Messages;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.Z01.Common;
using V03.ELDAREX.FR.Z01.Dto;

namespace CsvFormat.BizLogic
{
    public class Z01G600E03BizLogic
    {
        /// <summary>
        /// ロガー
        /// </summary>
        private static readonly ILogger logger = LogManager.GetLogger();

        /// <summary>
        /// CSVフォーマット新規登録・変更(0-00)処理実行ボタン押下時
        /// </summary>
        /// <param name="input">Z01G600E03InputDto</param>
        /// <returns>Z01G600E03OutputDto 新規作成したフォーマット番号</returns>
        public Z01G600E03OutputDto DoWork(Z01G600E03InputDto input)
        {
            // 名称テーブル情報ファイルクラスインスタンス生成
            NameTableFile nameTableFile = new NameTableFile(Z01Util.GetOutputNameTableFilePath());

            // ディレクトリの存在チェック
            try
            {
                if (!nameTableFile.checkDirectoryExist())
                {
                    // Thrown inside the try so a missing directory goes through the same catch: it
                    // is logged with the path as message, then wrapped.
                    throw new DirectoryNotFoundException(nameTableFile.getDirectoryPath());
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message, ex);

                throw new BizLogicException("BizLogicFailure", null,
                    new List<ErrorInfo>() { new ErrorInfo("E0002", null, ErrorMessages.E0002, null) });
            }
            
            // ディレクトリへの書込み権限チェック
            try
            {
                // Listing the files needs read access, and assigning Attributes needs write
                // access, so either failure lands in the catch below.
                DirectoryInfo directoryInfo = new DirectoryInfo(nameTableFile.getDirectoryPath());

                directoryInfo.GetFiles();

                // The assignment also replaces any existing attributes of the directory with
                // Directory alone.
                directoryInfo.Attributes = FileAttributes.Directory;
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message, ex);

                throw new BizLogicException("BizLogicFailure", null,
                    new List<ErrorInfo>() { new ErrorInfo("E0002", null, ErrorMessages.E0002, null) });
            }

            // ファイルの存在チェック
            try
            {
                if (!nameTableFile.checkFileExist())
                {
                    // The message argument is null, so the default message is logged while
                    // FileName carries the path.
                    throw new FileNotFoundException(null, nameTableFile.getFilePath());
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message, ex);

                throw new BizLogicException("BizLogicFailure", null,
                    new List<ErrorInfo>() { new ErrorInfo("E0002", null, ErrorMessages.E0002, null) });
            }


            // ファイルデータの読込み
            try
            {
                // Must succeed before getNextFormatNumber, which works from the table loaded here.
                nameTableFile.readFile();
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message, ex);

                throw new BizLogicException("BizLogicFailure", null,
                    new List<ErrorInfo>() { new ErrorInfo("E0002", null, ErrorMessages.E0002, null) });
            }

            // 新規フォーマット番号を取得
            int newformatbango = nameTableFile.getNextFormatNumber();

            // CSVフォーマット最大保持数を超えているか確認
            if (newformatbango > AppSettingsAdapter.GetInstance().Data.CsvFormatMaxHojisuu)
            {
                // The comparison is strictly greater, so the maximum itself is allowed. With a
                // maximum of 10, number 10 is accepted and 11 is rejected.
                throw new BizLogicException("BizLogicFailure", null,
                    new List<ErrorInfo>() { new ErrorInfo("E0002", null, ErrorMessages.E0002, null) });
            }

            // 追加用のデータ作成
            NameTableDto newrow = new NameTableDto();
            // In the name table, koumokuMei holds the format number string and koumokuChi holds
            // the display name entered on the screen.
            newrow.koumokuMei = Z01Util.GetStringFormatNumber(newformatbango);
            newrow.koumokuChi = input.FormatName;

            // 名称テーブルにデータを追加
            nameTableFile.addNewNameTableData(newrow);

            // ファイルデータの書込
            try
            {
                // The name table is saved before the settings directory exists. If a later step
                // fails, the new row stays registered.
                nameTableFile.writeFile();
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message, ex);

                throw new BizLogicException("BizLogicFailure", null,
                    new List<ErrorInfo>() { new ErrorInfo("E0002", null, ErrorMessages.E0002, null) });
            }

            // CSV設定ファイルクラスインスタンス生成
            CsvSettingsFile csvSettingsFile = new CsvSettingsFile(
                Z01Util.GetOutputCsvSettingsFilePath(Z01Util.GetStringFormatNumber(newformatbango)));

            // ディレクトリ作成
            try
            {
                // Any directory already at this number's path is removed with
                // deleteDirectory(true) and created again, so the new format does not pick up
                // files left there.
                if (csvSettingsFile.checkDirectoryExist())
                {
                    csvSettingsFile.deleteDirectory(true);
                }
                
                csvSettingsFile.createDirectory();
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message, ex);

                // Directory creation is the one stage here that reports E0001 instead of E0002.
                throw new BizLogicException("BizLogicFailure", null,
                    new List<ErrorInfo>() { new ErrorInfo("E0001", null, ErrorMessages.E0001, null) });
            }

            // New formats start editable and deletable, with the date format fixed to the YYYYMMDD
            // code and no amount format. The header flag goes through Convert.ToBoolean then
            // Convert.ToInt32, giving "1" for true and "0" for false.
            CsvSettingsDto newCsvsetting = new CsvSettingsDto();

            // CSVフォーマット修正可否フラグ
            newCsvsetting.CSVFormatShuseiKahiFlg = CommonCode.CSVFORMATSHUSEIKAHIFLG_KANOU.ToString();

            // CSVフォーマット削除可否フラグ
            newCsvsetting.CSVFormatSakujoKahiFlg = CommonCode.CSVFORMATSAKUJOKAHIFLG_KANOU.ToString();

            // ヘッダレコード有無
            newCsvsetting.HeaderRecordUmu = Convert.ToInt32(Convert.ToBoolean(input.HeaderRecordUmu)).ToString();

            // CSVフォーマット日付書式
            newCsvsetting.CSVFormatdateKsk = CommonCode.CSVFORMATDATEKSK_YYYYMMDD;

            // CSVフォーマット金額書式
            newCsvsetting.CSVFormatKingakuKsk = CommonCode.CSVFORMATKINGAKUKSK_NASHI;

            // CSV設定ファイルにデータを設定
            csvSettingsFile.fileData = newCsvsetting;

            // ファイルデータの書込
            try
            {
                csvSettingsFile.writeFile();
            }
            catch (Exception ex)
            {
                // The write exception reaches the caller as is, not as a BizLogicException, and is
                // not logged here.
                throw ex;
            }

            // 新規フォーマットを他画面遷移時に持っていくものに入れておく
            Z01G600E03OutputDto output = new Z01G600E03OutputDto();
            
            // フォーマット番号
            output.NewFormatBango = Z01Util.GetStringFormatNumber(newformatbango);

            // 出力内容を返す。
            return output;

        }
    }
}
