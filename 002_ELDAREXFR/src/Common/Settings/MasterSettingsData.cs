using System.Collections.Generic;

namespace ELDAREX.FR.Common.Settings{
    /// <summary>
    /// 定義ファイル情報のマスタ管理クラス情報をアクセスするクラスです。
    /// </summary>
    public class MasterSettingsData{
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MasterSettingsData(){
            Licenses = new List<string>();
        }

        /// <summary>
        /// ライセンス情報
        /// </summary>
        public List<string> Licenses{ get; set; }
    }
}
