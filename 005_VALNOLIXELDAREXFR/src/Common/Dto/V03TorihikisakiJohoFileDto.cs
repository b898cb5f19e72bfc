/*
 * Adds a counterparty ID to the counterparty row; the ID starts null because no constructor sets
 * it.
 */
namespace VALNOLIX.ELDAREX.FR.Common.Dto
{
    //取引先情報CSVファイルデータ取引用DTO
    public class V03TorihikisakiJohoFileDto : V01TorihikisakiJohoFileDto
    {
        private string torihikisakiId;  //取引先ID

        #region プロパティ
        public string TorihikisakiId
        {
            get { return torihikisakiId; }
            set { torihikisakiId = value; }
        }
        #endregion
    }
}
