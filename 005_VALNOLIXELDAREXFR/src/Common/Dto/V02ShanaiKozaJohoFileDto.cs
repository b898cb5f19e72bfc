/*
 * Extends the six-column account row with a user number and an internal account ID. This gives the
 * eight-column layout that the ver2.1 ShanaiKozaJohoFile reader and writer use.
 */
namespace VALNOLIX.ELDAREX.FR.Common.Dto
{
    //社内口座情報CSVファイルデータ取引用DTO
    public class V02ShanaiKozaJohoFileDto : V01ShanaiKozaJohoFileDto
    {
        private string riyoushaBangou;  //利用者番号
        private string shanaiKouzaId;   //社内口座ID

        /// <summary>
        /// The base constructor runs first, so all eight fields start as empty strings.
        /// </summary>
        public V02ShanaiKozaJohoFileDto()
        {
            this.RiyoushaBangou = string.Empty;
            this.ShanaiKouzaId = string.Empty;
        }

        #region プロパティ
        public string RiyoushaBangou
        {
            get { return riyoushaBangou; }
            set { riyoushaBangou = value; }
        }
        public string ShanaiKouzaId
        {
            get { return shanaiKouzaId; }
            set { shanaiKouzaId = value; }
        }
        #endregion
    }
}
