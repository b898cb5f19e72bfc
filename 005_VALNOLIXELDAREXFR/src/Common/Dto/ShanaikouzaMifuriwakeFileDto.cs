/*
 * Carries two string values, one for the ver2.1 layout and one for the ver3.0 layout of a CSV
 * exchange, with no parsing or checks of its own.
 */
namespace VALNOLIX.ELDAREX.FR.Common.Dto
{
    //社内口座未振分理由CSVファイルデータ取引用DTO
    public class ShanaikouzaMifuriwakeFileDto
    {
        private string mifuriwakeKinyukikanCode_Ver2;   //未振分理由(ver2.1対応)
        private string mifuriwakeKinyukikanCode_Ver3;   //未振分理由(ver3.0対応)

        /// <summary>
        /// Both start as string.Empty, so code reading a fresh instance gets "" rather than null.
        /// </summary>
        public ShanaikouzaMifuriwakeFileDto()
        {        
            this.MifuriwakeKinyukikanCode_Ver2 = string.Empty;
            this.MifuriwakeKinyukikanCode_Ver3 = string.Empty;
        }

        #region プロパティ
        public string MifuriwakeKinyukikanCode_Ver2
        {
            get { return mifuriwakeKinyukikanCode_Ver2; }
            set { mifuriwakeKinyukikanCode_Ver2 = value; }
        }
        public string MifuriwakeKinyukikanCode_Ver3
        {
            get { return mifuriwakeKinyukikanCode_Ver3; }
            set { mifuriwakeKinyukikanCode_Ver3 = value; }
        }
        #endregion
    }
}
