/*
 * A TextBox for decimal entry that passes its text and key handling to ControlUtils. The preview
 * key-down step fills a per-box PreviewKeyDownInfo, and the key press that follows is recorded
 * into the same object. Every text change outside the designer runs
 * ControlUtils.DecimalTextChanged on the box. IME input is disabled by default.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using V03.ELDAREX.FR.Controls.Utils;

namespace V03.ELDAREX.FR.Controls {
    /// <summary>
    /// テキストボックス
    /// 現在書式に応じた入力制御を行います
    /// </summary>
    public class PAssistDecimalBox : TextBox {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private IContainer components;

        public PAssistDecimalBox() {
            InitializeComponent();
        }
        public PAssistDecimalBox(IContainer container) {
            // Registering with the container lets it dispose this box with its other components; a
            // null container throws here.
            container.Add(this);

            InitializeComponent();
        }


        /// <summary>
        /// 数値ボックス用のキーダウン情報
        /// </summary>
        private PreviewKeyDownInfo _numericPreviewKeyDownInfo = new PreviewKeyDownInfo();

        #region ○テキスト制御

        protected override void OnTextChanged(EventArgs e) {
            // Skipped in the designer, so design-time text is left as entered.
            if (!DesignMode) {
                ControlUtils.DecimalTextChanged(this);
            }
            // TextChanged subscribers run only after ControlUtils.DecimalTextChanged has handled
            // the box.
            base.OnTextChanged(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e) {
            // Recorded after KeyPress subscribers run, so any Handled flag they set is part of
            // what is stored.
            base.OnKeyPress(e);
            _numericPreviewKeyDownInfo.SetKeyPress(e);
        }

        protected override void OnPreviewKeyDown(PreviewKeyDownEventArgs e) {
            base.OnPreviewKeyDown(e);

            // Runs before KeyPress, so the info holds this key's data when SetKeyPress is called.
            ControlUtils.SetNumericPreviewKeyDownInfo(_numericPreviewKeyDownInfo, e);

        }
        #endregion

        #region ○プロパティ
        /// <summary>
        /// ImeMode property can still override this default.
        /// </summary>
        protected override ImeMode DefaultImeMode {
            get { return ImeMode.Disable; }
        }

        #endregion

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            components = new Container();
        }
    }
}
