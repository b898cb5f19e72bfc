/*
 * Holds one output flag that reports whether storing was confirmed. It reads false until a caller
 * sets it.
 */
namespace ELDAREX.FR.SettingsLoad.Dto
{
    /// <summary>
    /// 格納確定のアウトプットDtoクラス
    /// </summary>
    public class CreationResultDto
    {
        #region プロパティ

        /// <summary>
        /// 格納確定フラグ
        /// </summary>
        public virtual bool IsCreated
        {
            get;
            set;
        }

        #endregion プロパティ
    }
}
