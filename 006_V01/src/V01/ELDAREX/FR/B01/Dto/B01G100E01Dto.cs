using System.Collections.Generic;

namespace V01.ELDAREX.FR.B01.Dto
{
    /// <summary>
    /// 入力Dto
    /// </summary>
    public class B01G100E01InputDto
    {
        /// <summary>
        /// 選択ファイルパス
        /// </summary>
        public string FilePathText { get; set; }
    }

    /// <summary>
    /// 出力Dto
    /// </summary>
    public class B01G100E01OutputDto
    {
        /// <summary>
        /// 取引先情報データリスト
        /// </summary>
        List<B01.Dto.TorihikisakiJoho> _DataList = new List<B01.Dto.TorihikisakiJoho>();

        /// <summary>
        /// 取引先情報データリストを取得
        /// </summary>
        public List<B01.Dto.TorihikisakiJoho> DataList
        {
            get
            {
                return _DataList;
            }
        }
    }
}
