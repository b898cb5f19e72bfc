/*
 * Loads the application settings, the settings file and the master file at main-menu startup. A
 * settings file that is missing or unreadable is recreated from its template. The returned DTO
 * reports whether both of those files loaded.
 */
using System;
using System.IO;
using Terasoluna.Logging;
using ELDAREX.FR.Common.Settings;
using ELDAREX.FR.SettingsLoad.Dto;

namespace ELDAREX.FR.SystemSettings.BizLogic
{
    /// <summary>
    /// Z01G100E01（メインメニュー画面 起動時）の処理を行います。
    /// 設定ファイル・マスタファイルを読み込み、存在しない場合はテンプレート（application.ini）から作成します。
    /// </summary>
    public class Z01G100E01BizLogic
    {
        /// <summary>
        /// ロガーインスタンス
        /// </summary>
        private static ILogger logger = LogManager.GetLogger();

        /// <summary>
        /// 処理実行
        /// </summary>
        /// <returns>設定読込成功フラグ</returns>
        public SettingsLoadOutputDto Execute()
        {
            SettingsLoadOutputDto output = new SettingsLoadOutputDto();

            // アプリケーション設定の読込
            AppSettingsAdapter.GetInstance();

            // 設定ファイル・マスタファイルの読込（両方成功した場合のみ成功）
            bool isSettingsLoadSuccess = LoadSettings(() => SettingsAdapter.GetInstance());
            // The master-file load is the left operand, so it always runs even when the settings
            // file failed. The result is true only if both loaded.
            output.IsSettingsLoadSuccess = LoadSettings(() => MasterSettingsAdapter.GetInstance()) && isSettingsLoadSuccess;

            return output;
        }

        /// <summary>
        /// 設定ファイルを読み込みます。
        /// ファイルが存在しない場合は作成し、読込に失敗した場合はテンプレートから作成し直します。
        /// </summary>
        /// <param name="getInstance">設定ファイルのアダプタ取得処理</param>
        /// <returns>読込に成功した場合 true</returns>
        private static bool LoadSettings(Func<IWritableSettings> getInstance)
        {
            try
            {
                getInstance();
                return true;
            }
            catch (FileNotFoundException)
            {
                // 初回起動時：テンプレートから作成する
                getInstance().Create(null);
                // A missing file counts as success once it has been created.
                return true;
            }
            catch (Exception e)
            {
                // 読込失敗時：テンプレートから作成し直す
                logger.Error(e.Message, e);
                getInstance().Create(null);
                // An unreadable file is logged and recreated, but the load is still reported as a
                // failure.
                return false;
            }
        }
    }
}
