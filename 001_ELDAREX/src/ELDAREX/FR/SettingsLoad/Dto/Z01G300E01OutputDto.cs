/*
 * Carries a single version string as a settable property.
 */
using System;

namespace ELDAREX.FR.SettingsLoad.Dto
{
    public class Z01G300E01OutputDto
    {
        #region プロパティ
        /// <summary>
        /// バージョン
        /// </summary>
        public string Version { get; set; }
        #endregion
    }
}
