/*
 * Collects parameters in a dialog form and hands them back through its public ViewData. The
 * constructor creates ViewData, and the Load handler gives it a default date, fills the two combo
 * boxes and only then binds the form's BindingSource to it. Four text-box Validating handlers
 * rewrite typed codes through A01Util helpers when focus leaves them. The execute button closes
 * the form with OK only if eventProcessWorker1 reports success, and the back button closes it with
 * Cancel. Another button opens a second screen through a FormForwarder, and when that screen
 * closes with OK, an empty SaimushaKozaSbtCd is stored as null.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.A01.Common;
using V03.ELDAREX.FR.A01.ViewData;
using V03.ELDAREX.FR.Controls.Utils;
using V03.ELDAREX.FR.Properties;
using Terasoluna.Windows.Forms.FormForward;
using Terasoluna.Windows.ViewModel.Validation;

namespace V03.ELDAREX.FR.A01.View
{
    /// <summary>
    /// 取り込みパラメータ入力画面クラス
    /// </summary>
    [ScreenId( "V03_A01_G210View" )]
    public partial class A01_G210View : V03.ELDAREX.FR.Controls.PAssistForm
    {
        /// <summary>
        /// 設定情報アダプタ
        /// </summary>
        static SettingsAdapter settingsAdapter = SettingsAdapter.GetInstance();

        /// <summary>
        /// ViewData情報そのもの
        /// </summary>
        public V03.ELDAREX.FR.A01.ViewData.A01_G210ViewData ViewData { get; set; }

        /// <summary>
        /// コンポーネント
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The handlers below read and rewrite several of these controls, so renaming one means
        /// changing those handlers too.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label yomikomiNoLabel1;
        private System.Windows.Forms.Label lineNoLabel1;
        private System.Windows.Forms.TextBox bankCdTextBox;
        private System.Windows.Forms.TextBox saikenshaNameTextBox;
        private System.Windows.Forms.TextBox riyoshaNoTextBox;
        private System.Windows.Forms.TextBox kozaNoTextBox;
        private V03.ELDAREX.FR.Controls.PAssistComboBox kozaSbtCdComboBox;
        private System.Windows.Forms.TextBox branchCdTextBox;
        private System.Windows.Forms.TextBox iraininRefNoTextBox;
        private V03.ELDAREX.FR.Controls.PAssistDecimalBox saikenKingakuTextBox;
        private V03.ELDAREX.FR.Controls.PAssistComboBox jotoSeigenUmuComboBox;
        private System.Windows.Forms.Button BackButton;
        private System.Windows.Forms.Button ExecutionButton;
        private System.Windows.Forms.DateTimePicker shiharaiKijitsuDateTimePicker;
        private Terasoluna.Windows.Forms.Controls.FormForwarder formForwarder_B01_G110View;
        private Terasoluna.Windows.Forms.Controls.EventProcessWorker eventProcessWorker1;
        private System.Windows.Forms.Label lineNoLabel;
        private System.Windows.Forms.Label yomikomiNoLabel;
        private System.Windows.Forms.Label riyoshaNoLabel;
        private System.Windows.Forms.Label saikenshaNameLabel;
        private System.Windows.Forms.Label bankCdLabel;
        private System.Windows.Forms.Label branchCdLabel;
        private System.Windows.Forms.Label kozaSbtCdLabel;
        private System.Windows.Forms.Label kozaNoLabel;
        private System.Windows.Forms.Label saikenKingakuLabel;
        private System.Windows.Forms.Label shiharaiKijitsuLabel;
        private System.Windows.Forms.Label iraininRefNoLabel;
        private System.Windows.Forms.Label jotoSeigenUmuLabel;
        /// <summary>
        /// Bound controls have no data until the Load handler sets this source's DataSource to
        /// ViewData.
        /// </summary>
        private System.Windows.Forms.BindingSource a01G210ViewDataBindingSource;
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public A01_G210View()
        {
            // The controls must exist before ClearControlContextMenu walks the form, so this call
            // has to come first.
            InitializeComponent();

            // 処理時に渡されてきた引数を受ける、初期化する
            this.ViewData = ValidatableViewDataManager.CreateViewData<A01_G210ViewData>();

            // コントロールのコンテキストメニューをクリアする
            ControlUtils.ClearControlContextMenu( this );
            //アイコンを変更する
            this.Icon = V03.ELDAREX.FR.Properties.Resources.PackageAssist;
        }

        /// <summary>
        /// ロード時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void A01_G210ViewData_Load( object sender, EventArgs e )
        {
            //未入力時は本日日付をセット
            this.ViewData.ShiharaiKijitsu = ( String.IsNullOrEmpty(this.ViewData.ShiharaiKijitsu))
                                          ? DateTime.Today.ToString( "yyyy/MM/dd" )
                                          : this.ViewData.ShiharaiKijitsu;
            //口座種別をセット
            this.kozaSbtCdComboBox.SetComboItems( ComboBoxMaker.GetKozaSbtCdListItem( settingsAdapter.Data.KouzaShubetsuKubun ));
            //取引先制限をセット
            this.jotoSeigenUmuComboBox.SetComboItems( ComboBoxMaker.GetJotoSeigenUmuFlagListItem() );

            //バインド設定
            a01G210ViewDataBindingSource.DataSource = this.ViewData;
        }

        /// <summary>
        /// 戻る時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BackButton_Click(object sender, EventArgs e)
        {
            // Cancel lets the caller tell this path apart from the OK that the execute button sets
            // after a successful run.
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// 実行押下時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExecutionButton_Click( object sender, EventArgs e )
        {
            //チェック処理へ
            if( this.eventProcessWorker1.RunWorker().IsSuccess )
            {
                // OK is set only when RunWorker reports success. Otherwise the form stays open and
                // keeps what was entered, so the user can correct it.
                this.DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// 「債務者口座」ボタン押下時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            // The opened screen's result is handled in
            // formForwarder_B01_G110View_ForwardFormClosed below.
            this.formForwarder_B01_G110View.Forward();
        }

        /// <summary>
        /// 債務者口座画面閉じた時に呼ばれる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void formForwarder_B01_G110View_ForwardFormClosed(object sender, ForwardFormClosedEventArgs e)
        {
            // Both null and the empty string are stored as null, but only after an OK close. A
            // Cancel close leaves the value as the other screen left it.
            if (e.DialogResult == DialogResult.OK && string.IsNullOrEmpty(this.ViewData.SaimushaKozaSbtCd))
            {
                this.ViewData.SaimushaKozaSbtCd = null;
            }
        }

        /// <summary>
        /// 利用者番号TextBox　Validating
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void riyoshaNoTextBox_Validating(object sender, CancelEventArgs e)
        {
            // Validating runs when focus leaves the box. e.Cancel is never set, so text that fails
            // the check stays as typed and focus still moves on.
            string value = this.riyoshaNoTextBox.Text;
            //桁数分入力されていれば、ゼロ埋め＆大文字化を実施
            if (A01Util.IsMaxAlphaNumeric(value, 9))
            {
                // ToUpper is applied to the padded result, so any letters in the value end up in
                // upper case.
                this.riyoshaNoTextBox.Text = A01Util.Left0Pad9Dig(value).ToUpper();
            }
        }

        /// <summary>
        /// 銀行コードTextBox	Validating
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bankCdTextBox_Validating(object sender, CancelEventArgs e)
        {
            // As with the user-number box, e.Cancel is never set, so input that IsMaxNumeric
            // rejects is left untouched rather than blocking focus.
            string value = this.bankCdTextBox.Text;
            //桁数分数字のみで入力されていればゼロ埋めを実施
            if (A01Util.IsMaxNumeric(value, 4))
            {
                this.bankCdTextBox.Text = A01Util.Left0Pad4Dig(value);
            }
        }

        /// <summary>
        /// 支店コードTextBox	Validating
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void branchCdTextBox_Validating(object sender, CancelEventArgs e)
        {
            // The same pattern as the bank code, but with a length argument of 3 for IsMaxNumeric
            // and the 3-digit pad helper.
            string value = this.branchCdTextBox.Text;

            //桁数分数字のみで入力されていればゼロ埋めを実施
            if (A01Util.IsMaxNumeric(value, 3))
            {
                this.branchCdTextBox.Text = A01Util.Left0Pad3Dig(value);
            }

        }

        /// <summary>
        /// 口座番号TextBox　Validating
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void kozaNoTextBox_Validating(object sender, CancelEventArgs e)
        {
            // The same pattern with a length argument of 7. Any text IsMaxNumeric rejects is
            // passed on unchanged, and the form's own checks deal with it later.
            string value = this.kozaNoTextBox.Text;

            //桁数分数字のみで入力されていればゼロ埋めを実施
            if (A01Util.IsMaxNumeric(value, 7))
            {
                this.kozaNoTextBox.Text = A01Util.Left0Pad7Dig(value);
            }
        }

        /// <summary>
        /// ビューのDispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose( bool disposing )
        {
            // components stays null unless something assigns it, so the check avoids disposing a
            // null container. base.Dispose still runs in every case, so the form's own handles are
            // released.
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
    }
}
