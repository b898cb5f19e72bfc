/*
 * Carries a key decision from a control's PreviewKeyDown handler to the KeyPress handler that
 * follows it. SetPreviewKeyDownInfo records the key and whether to suppress it, and SetKeyPress
 * later marks the KeyPress as handled if the character matches. Every write of the two properties
 * happens under one lock object.
 */
using System;
using System.Windows.Forms;

namespace ELDAREX.FR.Controls
{
    /// <summary>
    /// コントロールのPreviewKeyDownされた時のキー入力保持クラス
    /// </summary>
    public class PreviewKeyDownInfo
    {
        private Object _lock = new Object();
        public PreviewKeyDownInfo()
        {
            lock (_lock)
            {
                KeyData = Keys.None;
                Handled = false;
            }
        }

        /// <summary>
        /// コントロールのPreviewKeyDownメソッドから呼ぶ
        /// </summary>
        /// <param name="keyData">e.KeyData</param>
        /// <param name="handled">入力を抑止するならtrue</param>
        public void SetPreviewKeyDownInfo(Keys keyData, bool handled)
        {
            lock (_lock)
            {
                KeyData = keyData;
                Handled = handled;
            }
        }

        /// <summary>
        /// PreviewKeyDownで保持した情報をKeyPressイベントのEventArgsに反映する
        /// (e.KeyCharが一致すればe.Handledを設定する)
        /// </summary>
        /// <param name="e"></param>
        public void SetKeyPress(KeyPressEventArgs e)
        {
            lock (_lock)
            {
                if (!Handled) return;
                // The cast to ushort drops modifier bits, and the character is upper-cased, so
                // typing 'a' gives 65, which equals Keys.A. Number-pad keys (NumPad0 is 96) never
                // match their digit characters ('0' is 48).
                if (char.ToUpperInvariant(e.KeyChar) != ((ushort)KeyData)) return;
                e.Handled = Handled;
            }
        }

        /// <summary>
        /// キー
        /// </summary>
        public Keys KeyData { get; private set; }

        /// <summary>
        ///　キー入力を抑止するかどうか
        /// </summary>
        public bool Handled { get; private set; }

    }
}
