/*
 * Holds the master settings values that the settings adapter fills from, and writes back to, the
 * key=value file.
 */
using System.Collections.Generic;

namespace V03.ELDAREX.FR.Common.Settings
{
    /// <summary>
    /// アプリケーションの設定ファイル
    /// </summary>
    public class MasterSettingsData
    {
        #region プロパティ
        /// <summary>
        /// ユーザ情報にライセンス情報0文字目(フラグ)
        /// </summary>
        public List<string> Licenses
        {
            get;
            set;
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MasterSettingsData()
        {
            // Created here so the adapter can append the comma-separated items from the file to
            // this list.
            Licenses = new List<string>();
        }
        #endregion
    }
}
