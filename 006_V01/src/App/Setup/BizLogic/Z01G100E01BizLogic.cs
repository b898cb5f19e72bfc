/*
 * Startup logic that makes sure the user settings file and the version-1 master settings file
 * exist, creating each one when loading reports it missing. It reports through the DTO whether
 * this finished without error. Any exception, including one raised while creating a file, is
 * logged and becomes IsSettingsLoadSuccess = false instead of propagating.
 */
using System;
using System.IO;
using Terasoluna.Logging;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V01.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.Z01.Dto;

namespace App.Setup.BizLogic
{
    /// <summary>
    /// メインメニュー画面のビジネスロジック(起動時)
    /// </summary>
    public class Z01G100E01BizLogic
    {
        /// <summary>
        /// ロガー
        /// </summary>
        private static ILogger logger = LogManager.GetLogger();

        /// <summary>
        /// 起動時の処理を行います。設定ファイルとマスタ設定ファイルを読み込みます（ない場合は作成します）。
        /// </summary>
        /// <returns>起動時処理の出力情報</returns>
        public Z01G100E01OutputDto Execute()
        {
            Z01G100E01OutputDto output = new Z01G100E01OutputDto();
            try
            {
                // 設定ファイルがない場合は application.ini をもとに作成します
                try
                {
                    SettingsAdapter.GetInstance();
                }
                catch (FileNotFoundException)
                {
                    SettingsAdapter.GetInstance().Create(null);
                }

                // マスタ設定ファイルがない場合も同様に作成します
                try
                {
                    MasterSettingsAdapter.GetInstance();
                }
                catch (FileNotFoundException)
                {
                    MasterSettingsAdapter.GetInstance().Create(null);
                }
                // Unlike the CSV format startup, creating a missing file still counts as a
                // successful load here.
                output.IsSettingsLoadSuccess = true;
            }
            catch (Exception ex)
            {
                // 設定情報の読込に失敗しました。
                logger.Error(ex.Message, ex);
                output.IsSettingsLoadSuccess = false;
            }

            return output;
        }
    }
}
