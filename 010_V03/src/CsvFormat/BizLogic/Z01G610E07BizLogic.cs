/*
 * Updates an existing CSV format. DoWork overwrites the format's settings file with the input
 * header, date and amount formats, setting both editable flags to allowed. It then reads the name
 * table, confirms the format number is listed, renames that entry and writes the table back. Every
 * failure goes through ThrowError, which logs it and throws BizLogicException E0002.
 */
using System;
using System.Collections.Generic;

using Terasoluna.BizLogic;
using Terasoluna.ExceptionHandling;
using Terasoluna.Logging;

using VALNOLIX.ELDAREX.FR.Common.Code;
using V03.ELDAREX.FR.Common.Messages;
using V03.ELDAREX.FR.Z01.Common;
using V03.ELDAREX.FR.Z01.Dto;

namespace CsvFormat.BizLogic
{
    public class Z01G610E07BizLogic
    {
        /// <summary>
        /// ロガー
        /// </summary>
        private static readonly ILogger logger = LogManager.GetLogger();

        /// <summary>
        /// CSVフォーマット変更(0-07)処理実行ボタン押下時
        /// </summary>
        /// <param name="input">Z01G610E07InputDto</param>
        public void DoWork(Z01G610E07InputDto input)
        {
            // CSV設定ファイルインスタンス作成
            CsvSettingsFile csvSettingsFile = new CsvSettingsFile(
                Z01Util.GetOutputCsvSettingsFilePath(input.FormatNo));

            // CSV設定ファイルの存在チェック
            if (!csvSettingsFile.checkFileExist())
            {
                // ThrowError always throws, so fileData is never touched when the settings file is
                // missing.
                ThrowError(new System.IO.FileNotFoundException());
            }

            // Both flags are reset to allowed on every save, whatever the file held before.
            csvSettingsFile.fileData.CSVFormatShuseiKahiFlg = CommonCode.CSVFORMATSHUSEIKAHIFLG_KANOU.ToString();
            csvSettingsFile.fileData.CSVFormatSakujoKahiFlg = CommonCode.CSVFORMATSAKUJOKAHIFLG_KANOU.ToString();
            csvSettingsFile.fileData.HeaderRecordUmu = input.HeaderRecordUmu.ToString();
            csvSettingsFile.fileData.CSVFormatdateKsk = input.DateKeishiki.ToString();
            csvSettingsFile.fileData.CSVFormatKingakuKsk = input.KingakuKeishiki.ToString();

            // csvSettingsFile.fileDataを使用して、CSV設定ファイルを更新
            try
            {
                // The settings file is written before the name table is checked. A later failure
                // does not undo this write.
                csvSettingsFile.writeFile();
            }
            catch (Exception ex)
            {
                ThrowError(ex);
            }


            // 名称テーブル情報ファイル存在チェック
            NameTableFile nameTableFile = new NameTableFile(Z01Util.GetOutputNameTableFilePath());
            if (!nameTableFile.checkFileExist())
            {
                ThrowError(new System.IO.FileNotFoundException());
            }

            // 名称テーブルファイルを読込
            try
            {
                nameTableFile.readFile();
            }
            catch (Exception ex)
            {
                ThrowError(ex);
            }

            // 指定されたフォーマットの情報が存在することを確認        
            if (!nameTableFile.CheckFormatNumberExists(input.FormatNo))
            {
                // A bare ArgumentException is created only so that ThrowError has an exception to
                // log.
                ThrowError(new ArgumentException());
            }

            // フォーマット番号が合致する名称テーブルのフォーマット名を更新する
            nameTableFile.changeFormatName(input.FormatNo, input.FormatName);

            // 名称テーブルファイルの書込み
            try
            {
                nameTableFile.writeFile();
            }
            catch (Exception ex)
            {
                ThrowError(ex);
            }
        }

        /// <summary>
        /// Never returns normally: it logs the given exception, then throws E0002, so each call
        /// site above acts as an exit.
        /// </summary>
        private void ThrowError(Exception ex)
        {
            logger.Error(ex.Message, ex);

            throw new BizLogicException("BizLogicFailure", null,
                new List<ErrorInfo>() { new ErrorInfo("E0002", null, ErrorMessages.E0002, null) });
        }
    }
}
