/*
 * Packages an existing CSV format for export. It finds the format's name in the reading or output
 * name table, then confirms the format's CSV settings file exists and is not flagged with the HUKA
 * value. It writes a transition settings file holding the kind, name, version and creation time,
 * and compresses that file's directory with a password into an .ast archive in the configured
 * output folder. DoWork runs the helpers in sequence: the name from the first step labels the
 * archive, and the settings file must be written before compression so it is included, after which
 * it is deleted.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Terasoluna.BizLogic;
using Terasoluna.ExceptionHandling;
using Terasoluna.Logging;
using VALNOLIX.ELDAREX.FR.Common.Code;
using V03.ELDAREX.FR.Common.Messages;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.Z01.Dto;
using Common = V03.ELDAREX.FR.Z01.Common;

namespace CsvFormat.BizLogic
{
    /// <summary>
    /// 共通フォーマット保管処理 ビジネスロジック
    /// </summary>
    public class CsvFormatExportBizLogic
    {
        private static ILogger logger = LogManager.GetLogger();

        private SettingsAdapter settingsAdapter = SettingsAdapter.GetInstance();
        private AppSettingsAdapter appSettingsAdapter = AppSettingsAdapter.GetInstance();

        /// <summary>
        /// 拡張子
        /// </summary>
        private string EXTENTION = ".ast";

        /// <summary>
        /// [共通フォーマット保管]機能のビジネスロジック
        /// </summary>
        /// <param name="input">入力パラメータ</param>
        public void DoWork(CsvFormatExportInputDto input)
        {

            //　書式番号の妥当性チェック等
            Common.CsvSettingsFile csvSettingsFile = null;
            string csvSettingsFilePath = null;
            Common.NameTableFile nameTableFile = null;
            string nameTableFilePath = null;
            string formatName = null;
            //名前テーブルファイルの取得・チェック,ファイル名取得
            nameTableCheck(input, ref nameTableFile, ref nameTableFilePath, ref formatName);
            //CSV設定ファイルの取得・チェック
            csvSettingsCheck(input, ref csvSettingsFile, ref csvSettingsFilePath);

            //　トランジション設定ファイルの作成
            Common.CsvTransitionSettingsFile csvTransitionSettingsFile = null;
            string csvTransitionSettingsFilePath = null;

            // 日時の文字列
            string currentDateTime = DateTime.Now.ToString("yyMMddHHmmss");

            //トランジションCSV設定ファイル：CSVトランジションファイル読込・出力手順ファイル情報の作成
            csvTransitionSettingsCheck(input, ref csvTransitionSettingsFile, ref csvTransitionSettingsFilePath, formatName, currentDateTime);

            //トランジションCSV設定ファイル：CSVトランジションzipファイル情報の作成
            csvTransitionZipFileCheck(csvTransitionSettingsFilePath, formatName, currentDateTime, input);
        }


        /// <summary>
        /// CSVトランジションzipファイルの作成
        /// </summary>
        /// <param name="csvTransitionSettingsFilePath">CSVトランジション設定ファイルのパス</param>
        /// <param name="formatName">書式名称</param>
        /// <param name="currentDateTime">日付</param>
        /// <param name="input">入力DTO</param>
        private void csvTransitionZipFileCheck(string csvTransitionSettingsFilePath, string formatName, string currentDateTime, CsvFormatExportInputDto input)
        {
            //出力先ファイル名生成
            string outputFileName = null;

            //入力/出力区分に応じて、処理を行う
            if (CommonCode.CSVFORMATYOMIKOMISHUTURYOKUKBN_YOMIKOMI.Equals(input.CsvFormatYomikomiShuturyokuKubun))
            {
                // The archive name is the format name, a kind marker and a 12-digit yyMMddHHmmss
                // timestamp, e.g. formatName_読yyMMddHHmmss.ast for a reading format. The same
                // timestamp is stored as CreateDate.
                outputFileName = new StringBuilder(formatName).Append("_読").Append(currentDateTime).Append(EXTENTION).ToString();
            }
            else if (CommonCode.CSVFORMATYOMIKOMISHUTURYOKUKBN_SHUTURYOKU.Equals(input.CsvFormatYomikomiShuturyokuKubun))
            {
                outputFileName = new StringBuilder(formatName).Append("_出").Append(currentDateTime).Append(EXTENTION).ToString();
            }

            // The archive is placed in the FileShutsuryokuSaki folder taken from the shared
            // settings.
            Common.CsvTransitionZipFile csvTransitionZipFile = new Common.CsvTransitionZipFile(Path.Combine(settingsAdapter.Data.FileShutsuryokuSaki, outputFileName));

            //zipファイルを作成する
            // トランジション設定ファイルが置いてあるディレクトリ
            string transitionDirectory = Path.GetDirectoryName(csvTransitionSettingsFilePath);
            // Compresses the whole directory holding the transition settings file, so every file
            // already in that directory goes into the archive alongside it.
            csvTransitionZipFile.compressWithPassword(transitionDirectory);

            // 出力先にコピーした後は作業ディレクトリは不要となるので削除
            if (File.Exists(csvTransitionSettingsFilePath))
            {
                // Once compressed, the transition settings file is removed from the format's
                // directory; only the archive keeps a copy.
                File.Delete(csvTransitionSettingsFilePath);
            }
        }

        /// <summary>
        /// トランジションCSV設定ファイル：CSVトランジション書式ファイル読込・出力手順ファイル情報の作成
        /// </summary>
        /// <param name="csvTransitionSettingsFile">CSVトランジション設定ファイル</param>
        /// <param name="csvTransitionSettingsFilePath">CSVトランジション設定ファイルのパス</param>
        /// <param name="formatName">書式名称</param>
        /// <param name="currentDateTime">日付</param>
        private void csvTransitionSettingsCheck(CsvFormatExportInputDto input, ref  Common.CsvTransitionSettingsFile csvTransitionSettingsFile, ref  string csvTransitionSettingsFilePath, string formatName, string currentDateTime)
        {

            // The file path is derived from the kind and the format number.
            if (CommonCode.CSVFORMATYOMIKOMISHUTURYOKUKBN_YOMIKOMI.Equals(input.CsvFormatYomikomiShuturyokuKubun))
            {
                csvTransitionSettingsFilePath = Common.Z01Util.GetInputTransitionSettingsFilePath(input.FormatNo);
            }
            else  if (CommonCode.CSVFORMATYOMIKOMISHUTURYOKUKBN_SHUTURYOKU.Equals(input.CsvFormatYomikomiShuturyokuKubun))
            {
                csvTransitionSettingsFilePath = Common.Z01Util.GetOutputTransitionSettingsFilePath(input.FormatNo);
            }

            // A fresh object is filled in rather than an existing file read; writeFile then writes
            // these four values.
            csvTransitionSettingsFile = new Common.CsvTransitionSettingsFile(csvTransitionSettingsFilePath);

            //読込出力区分をセットする
            csvTransitionSettingsFile.fileData.CSVFormatYomikomiShuturyokuKbn = input.CsvFormatYomikomiShuturyokuKubun;

            //書式名称をセットする
            csvTransitionSettingsFile.fileData.CSVFormatName = formatName;

            //バージョンをセットする
            csvTransitionSettingsFile.fileData.Version = appSettingsAdapter.Data.Version_Ver3;

            //作成日時をセットする
            csvTransitionSettingsFile.fileData.CreateDate = currentDateTime;

            // Write failures are logged and reported as E0002.
            try
            {
                //ファイル作成
                csvTransitionSettingsFile.writeFile();
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message, ex);
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("E0002", null, ErrorMessages.E0002) });
            }
        }

        /// <summary>
        /// 入力パラメータで指定されたCSV設定ファイルが上げるべきかのチェック
        /// </summary>
        /// <param name="input">入力パラメータ</param>
        /// <param name="csvSettingsFile">CSV設定ファイルオブジェクトのクローン</param>
        /// <param name="csvSettingsFilePath">CSV設定ファイルのパス(参照更新型)</param>
        private static void csvSettingsCheck(CsvFormatExportInputDto input, ref Common.CsvSettingsFile csvSettingsFile, ref string csvSettingsFilePath)
        {
            
            if (CommonCode.CSVFORMATYOMIKOMISHUTURYOKUKBN_YOMIKOMI.Equals(input.CsvFormatYomikomiShuturyokuKubun))
            {
                csvSettingsFilePath = Common.Z01Util.GetInputCsvSettingsFilePath(input.FormatNo);
            }
            else if (CommonCode.CSVFORMATYOMIKOMISHUTURYOKUKBN_SHUTURYOKU.Equals(input.CsvFormatYomikomiShuturyokuKubun))
            {
                csvSettingsFilePath = Common.Z01Util.GetOutputCsvSettingsFilePath(input.FormatNo);
            }

            csvSettingsFile = new Common.CsvSettingsFile(csvSettingsFilePath);
            // A missing directory for the format gives W0073, distinct from the E0002 raised when
            // only the settings file is missing.
            if (!(csvSettingsFile.checkDirectoryExist()))
            { //入力ファイルのディレクトリが存在しない場合はNG！
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("W0073", null, WarnMessages.W0073) });
            }

            try
            {
                if (!(csvSettingsFile.checkFileExist()))
                { //CSV設定ファイルが存在しない場合はNG！
                    throw new FileNotFoundException(null, csvSettingsFile.getFilePath());
                }
            }
            catch (FileNotFoundException ex)
            {
                logger.Error(ex.Message, ex);
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("E0002", null, ErrorMessages.E0002) });
            }

            //CSV設定ファイルのファイル内容をオブジェクト化
            csvSettingsFile.readFile();

            // CSV設定ファイルの削除可否フラグが不可の場合は、エラーメッセージを表示して処理を終了する
            if (CommonCode.CSVFORMATSAKUJOKAHIFLG_HUKA.Equals(csvSettingsFile.fileData.CSVFormatSakujoKahiFlg))
            {
                // A format whose settings carry the HUKA flag value stops here with W0072 before
                // any file is written.
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("W0072", null, WarnMessages.W0072) });
            }
        }

        /// <summary>
        ///  名前テーブルファイルの取得・チェック,及びファイル名を取得
        /// </summary>
        /// <param name="input">入力パラメータ</param>
        /// <param name="nameTableFile">名前テーブルファイルオブジェクトのクローン</param>
        /// <param name="nameTableFilePath">名前テーブルファイルのパス(参照更新型)</param>
        /// <param name="formatName">名前テーブルから取得した書式名称</param>
        private static void nameTableCheck(CsvFormatExportInputDto input, ref Common.NameTableFile nameTableFile, ref string nameTableFilePath, ref string formatName)
        {

            //入力/出力区分に応じて、名前テーブルファイルのファイル名を決定する
            if (CommonCode.CSVFORMATYOMIKOMISHUTURYOKUKBN_YOMIKOMI.Equals(input.CsvFormatYomikomiShuturyokuKubun))
            {
                // The kind alone decides which name table is read.
                nameTableFilePath = Common.Z01Util.GetInputNameTableFilePath();
            }
            else if (CommonCode.CSVFORMATYOMIKOMISHUTURYOKUKBN_SHUTURYOKU.Equals(input.CsvFormatYomikomiShuturyokuKubun))
            {
                nameTableFilePath = Common.Z01Util.GetOutputNameTableFilePath();
            }

            nameTableFile = new Common.NameTableFile(nameTableFilePath);

            try
            {
                if (!(nameTableFile.checkFileExist()))
                { //名前テーブルファイルが存在しない場合はNG！
                    throw new FileNotFoundException(null, nameTableFile.getFilePath());
                }
            }
            catch (FileNotFoundException ex)
            {
                logger.Error(ex.Message, ex);
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("E0002", null, ErrorMessages.E0002) });
            }

            // Read errors here are not wrapped and propagate as raw exceptions.
            nameTableFile.readFile();

            try
            {
                // An unknown format number becomes E0002. The name found for a known number labels
                // both the archive and the transition settings.
                if (!(nameTableFile.CheckFormatNumberExists(input.FormatNo)))
                { //指定の番号が存在しなかった場合 エラー出力。
                    throw new FileNotFoundException(nameTableFile.getFilePath());
                }

                formatName = nameTableFile.getFormatName(input.FormatNo);
            }
            catch (FileNotFoundException ex)
            {
                logger.Error(ex.Message, ex);
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("E0002", null, ErrorMessages.E0002) });
            }
        }

    }
}
