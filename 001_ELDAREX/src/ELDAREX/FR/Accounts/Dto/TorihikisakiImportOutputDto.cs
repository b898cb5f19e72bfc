/*
 * Output DTO for the E02 trading-partner list search, whose DataList getter hands out one list
 * created with the object, so callers fill and read it in place.
 */
using System.Collections.Generic;

// ■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■
//　【ファイル名】　TorihikisakiImportOutputDto.cs
//　【ファイル概要】　取引先一覧検索画面E02の出力データ
// ■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■
namespace ELDAREX.FR.Accounts.Dto
{
    /// <summary>
    /// 取引先一覧検索画面E02の出力データ
    /// </summary>
    public class TorihikisakiImportOutputDto
    {
        /// <summary>
        /// Never null: it is created at construction and, with no setter, never replaced.
        /// </summary>
        private List<TorihikisakiJoho> _DataList = new List<TorihikisakiJoho>();

        /// <summary>
        /// DataList
        /// </summary>
        public List<TorihikisakiJoho> DataList
        {
            get
            {
                return _DataList;
            }
        }
    }
}
