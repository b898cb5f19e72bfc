/*
 * Adds a new CSV format. It checks that the name-table folder and file exist and can be read,
 * loads the table, and takes the next format number, rejecting it when it is above
 * CsvFormatMaxHojisuu. It then appends the number and the format name to the table and writes the
 * table. Next it recreates that format's input settings folder and writes a settings file marked
 * deletable and editable, with the header flag taken from the input. The number is returned as a
 * formatted string. Failures in the name-table steps are logged and rethrown as BizLogicException
 * E0002, and a failure while recreating the folder gives E0001.
 */
using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.Common.Messages;
using V03.ELDAREX.FR.Z01.Common;
using V03.ELDAREX.FR.Z01.Dto;
using V03.ELDAREX.FR.Z99.Common;
using Terasoluna.BizLogic;
using Terasoluna.ExceptionHandling;
using Terasoluna.Logging;
using System;
using System.Collections.Generic;
using System.IO;

namespace CsvFormat.BizLogic {
    public class NameTableFormatAddBizLogic {

        private static ILogger logger = LogManager.GetLogger();
        #region メソッド

        /// <summary>
        /// 処理メソッド
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public NameTableFormatAddOutputDto DoWork(NameTableFormatAddInputDto input) {

            //フォームフォルダパス、フォームファイルパスをチェックする
            NameTableFile nameTableFile = new NameTableFile(Z01Util.GetInputNameTableFilePath());
            // The DirectoryNotFoundException is thrown inside the try, so it goes through the same
            // catch and becomes E0002 like any other error here.
            try {
                if (!nameTableFile.checkDirectoryExist()) {
                    //ディレクトリが存在しなかったら
                    throw new System.IO.DirectoryNotFoundException(nameTableFile.getDirectoryPath());
                }
            } catch (System.Exception exc) {
                logger.Error(exc.Message, exc);
                throw new BizLogicException("BizLogicFailure", new List<ErrorInfo>() { new ErrorInfo("E0002", null, ErrorMessages.E0002) });
            }

            try {
                DirectoryInfo dir = new DirectoryInfo(nameTableFile.getDirectoryPath());

                // Listing the files makes an unreadable folder throw here, and the catch turns
                // that into E0002.
                dir.GetFiles();
                // Setting Attributes to Directory alone clears flags such as ReadOnly or Hidden on
                // the folder.
                dir.Attributes = FileAttributes.Directory;
            } catch (System.Exception exc) {
                logger.Error(exc.Message, exc);
                throw new BizLogicException("BizLogicFailure", new List<ErrorInfo>() { new ErrorInfo("E0002", null, ErrorMessages.E0002) });
            }

            try {
                if (!nameTableFile.checkFileExist()) {
                    throw new System.IO.FileNotFoundException(null, nameTableFile.getFilePath());
                }
            } catch (System.Exception exc) {
                logger.Error(exc.Message, exc);
                throw new BizLogicException("BizLogicFailure", new List<ErrorInfo>() { new ErrorInfo("E0002", null, ErrorMessages.E0002) });
            }

            //名称テーブルを読み込む
            try {
                nameTableFile.readFile();
            } catch (System.Exception exc) {
                logger.Error(exc.Message, exc);
                throw new BizLogicException("BizLogicFailure", new List<ErrorInfo>() { new ErrorInfo("E0002", null, ErrorMessages.E0002) });
            }

            //名称テーブルからフォーマット番号を取得
            int formatNumber = nameTableFile.getNextFormatNumber();
            //フォーマット番号が帳票最大保持数を超えた場合は誤り
            if (formatNumber > VALNOLIX.ELDAREX.FR.Common.Settings.AppSettingsAdapter.GetInstance().Data.CsvFormatMaxHojisuu) {
                // Only a number strictly above the maximum is rejected. With a maximum of 10,
                // format 10 is accepted and 11 fails.
                throw new BizLogicException("BizLogicFailure", new List<ErrorInfo>() { new ErrorInfo("E0002", null, ErrorMessages.E0002) });
            }

            //新しいフォーマット番号付きのフォーマット名と変数名,フォーマット番号
            NameTableDto newNameTableData = new NameTableDto();
            // koumokuMei holds the formatted format number and koumokuChi holds the user's format
            // name.
            newNameTableData.koumokuMei = Z01Util.GetStringFormatNumber(formatNumber);
            newNameTableData.koumokuChi = input.FormatName;

            //リストに格納
            nameTableFile.addNewNameTableData(newNameTableData);

            try {
                // The table is written before the settings folder is made, so if a later step
                // throws, the new entry stays in the name table.
                nameTableFile.writeFile();
            } catch (System.Exception exc) {
                logger.Error(exc.Message, exc);
                throw new BizLogicException("BizLogicFailure", new List<ErrorInfo>() { new ErrorInfo("E0002", null, ErrorMessages.E0002) });
            }
            //フォーマット番号の入力帳票設定CSVファイルのフォルダを作り直す
            CsvSettingsFile csvSettingsFile = new CsvSettingsFile(Z01Util.GetInputCsvSettingsFilePath(Z01Util.GetStringFormatNumber(formatNumber)));
            try {
                // Any existing folder for this number is deleted recursively, so leftover settings
                // for that number are discarded before the folder is created again.
                if (csvSettingsFile.checkDirectoryExist()) {
                    csvSettingsFile.deleteDirectory(true);
                }
                csvSettingsFile.createDirectory();
            } catch (System.Exception exc) {
                logger.Error(exc.Message, exc);
                throw new BizLogicException("BizLogicFailure", new List<ErrorInfo>() { new ErrorInfo("E0001", null, ErrorMessages.E0001) });
            }

            NameTableFormatAddOutputDto output = new NameTableFormatAddOutputDto();

            //入力帳票設定CSVファイルの値設定
            CsvSettingsDto csvSettingFileData = new CsvSettingsDto();
            csvSettingFileData.CSVFormatSakujoKahiFlg = CommonCode.CSVFORMATSAKUJOKAHIFLG_KANOU.ToString();
            csvSettingFileData.CSVFormatShuseiKahiFlg = CommonCode.CSVFORMATSHUSEIKAHIFLG_KANOU.ToString();
            // ヘッダ設定情報
            csvSettingFileData.HeaderRecordUmu = Convert.ToInt32(Convert.ToBoolean(input.HeaderRecordUmu)).ToString();
            // HeaderRecordUmu is stored as "1" for true and "0" for false, by converting a boolean
            // to an integer.
            csvSettingsFile.fileData = csvSettingFileData;

            try {
                // Unlike the earlier steps, an exception from this write is rethrown as it is,
                // without logging or wrapping in BizLogicException.
                csvSettingsFile.writeFile();
            } catch (System.Exception e) {
                throw e;
            }

            output.NewFormatBango = Z01Util.GetStringFormatNumber(formatNumber);
            return output;

        }

        #endregion
    }
}
