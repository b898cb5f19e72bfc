using System.ComponentModel;
using System.Windows.Forms;

namespace ELDAREX.FR.Controls
{
    /// <summary>
    /// 画面の基底クラスです。
    /// 入力エラーを表示するエラープロバイダを持ちます。
    /// </summary>
    public class PAssistForm : Form
    {
        /// <summary>
        /// 入力エラー表示用のエラープロバイダ
        /// （派生画面の InitializeComponent より前に作成され、DataSource は派生画面が設定する）
        /// </summary>
        protected ErrorProvider errorProvider;

        /// <summary>
        /// 基底クラスのコンポーネント
        /// </summary>
        private IContainer baseComponents = new Container();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PAssistForm()
        {
            this.errorProvider = new ErrorProvider(this.baseComponents);
            this.errorProvider.ContainerControl = this;
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.baseComponents.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
