using System.Windows.Forms;

namespace V01.ELDAREX.FR.Controls
{
    /// <summary>
    /// 画面の基底クラス。各画面のデザイナが使う入力エラー表示（errorProvider）を持ちます。
    /// </summary>
    public class PAssistForm : Form
    {
        /// <summary>
        /// 入力エラー表示
        /// </summary>
        protected ErrorProvider errorProvider;

        /// <summary>
        /// コンストラクタ（errorProvider は各画面の InitializeComponent より前に作成します）
        /// </summary>
        public PAssistForm()
        {
            this.errorProvider = new ErrorProvider(this);
        }
    }
}
