/*
 * Records the key and handled flag of the latest PreviewKeyDown so that the KeyPress that follows
 * from the same keystroke can be cancelled. Every write of the pair and the check in SetKeyPress
 * run under one private lock. SetKeyPress can only set e.Handled to true and never sets it back to
 * false.
 */
using System.Windows.Forms;

namespace V03.ELDAREX.FR.Controls
{
    /// <summary>
    /// PreviewKeyDownイベント発生情報
    /// </summary>
    public class PreviewKeyDownInfo
    {
        /// <summary>
        /// 同期のためのロックオブジェクト
        /// </summary>
        private object _lock = new object();

        /// <summary>
        /// PreviewKeyDownイベント発生情報コンストラクタ 
        /// </summary>
        public PreviewKeyDownInfo()
        {
            lock (this._lock)
            {
                this.KeyData = Keys.None;
                this.Handled = false;
            }
        }

        /// <summary>
        /// PreviewKeyDownイベント発生情報のセット
        /// </summary>
        /// <param name="keyData">押下キー</param>
        /// <param name="handled">制御済みフラグ</param>
        public void SetPreviewKeyDownInfo(Keys keyData, bool handled)
        {
            lock (this._lock)
            {
                // Key and flag are written together under the lock, so the pair is replaced as one
                // unit.
                this.KeyData = keyData;
                this.Handled = handled;
            }
        }

        /// <summary>
        /// KeyPressイベントの必要な場合に、発生情報を書き換えるオーバーロード
        /// </summary>
        /// <param name="e">KeyPressイベント引数</param>
        public void SetKeyPress(KeyPressEventArgs e)
        {
            lock (this._lock)
            {
                // When Handled is false, e is left untouched, so a true value already set on it by
                // another handler is kept.
                if (this.Handled)
                {
                    // イベントの取消
                    e.Handled = this.Handled;
                }
            }
        }

        /// <summary>
        /// PreviewKeyDownイベント発生のために抑制されたキーであることを示す値を取得します。
        /// </summary>
        public Keys KeyData { get; private set; }

        /// <summary>
        /// イベントが処理済みかを取得する
        /// </summary>
        public bool Handled { get; private set; }

    }
}
