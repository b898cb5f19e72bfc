using System.Windows.Forms;

namespace V03.ELDAREX.FR.Controls
{
    /// <summary>
    /// 画面の基底クラス
    /// </summary>
    public class PAssistForm : Form
    {
        /// <summary>
        /// 入力エラー表示（各画面のデザイナが DataSource を設定する）
        /// </summary>
        protected ErrorProvider errorProvider;

        /// <summary>
        /// コンストラクタ（派生画面の InitializeComponent より前にエラー表示を作成する）
        /// </summary>
        public PAssistForm()
        {
            errorProvider = new ErrorProvider(this);
        }
    }
}
