/*
 * Dialog form that binds an A01_G510ViewData object to its input controls and returns OK or Cancel
 * to its caller. The constructor creates the view data, and the Load handler fills the two combo
 * boxes, attaches the binding source and sets the starting state of the amount box. Each code text
 * box is rewritten by an A01Util helper when it loses focus, if the matching A01Util check accepts
 * its text. Whenever the category combo is validated, the amount box is made read-only or
 * editable. The execute button closes with OK only when the event worker reports success.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Terasoluna.Windows.Forms.Controls;
using Terasoluna.Windows.Forms.FormForward;
using Terasoluna.Windows.ViewModel.Validation;
using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.A01.Common;
using V03.ELDAREX.FR.A01.ViewData;
using V03.ELDAREX.FR.Controls;
using V03.ELDAREX.FR.Controls.Utils;

namespace V03.ELDAREX.FR.A01.View
{
    [ScreenId("V03_A01_G510View")]
    public partial class A01_G510View : PAssistForm
    {
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private GroupBox groupBox2;
        private TableLayoutPanel tableLayoutPanel2;
        private Button button1;
        private TableLayoutPanel tableLayoutPanel3;
        private Label yomikomiNoLabel1;
        private Label lineNoLabel1;
        private TextBox bankCdTextBox;
        private TextBox saikenshaNameTextBox;
        private TextBox kozaNoTextBox;
        private PAssistComboBox kozaSbtCdComboBox;
        private TextBox branchCdTextBox;
        private Button BackButton;
        private Button ExecutionButton;
        /// <summary>
        /// Used by button1 to open a second screen; its close event is handled in
        /// formForwarder_B01_G110View_ForwardFormClosed.
        /// </summary>
        private FormForwarder formForwarder_B01_G110View;
        /// <summary>
        /// Runs the execute step; ExecutionButton_Click reads IsSuccess from its RunWorker result.
        /// </summary>
        private EventProcessWorker eventProcessWorker1;
        private Label label1;
        private TextBox riyoshaNoTextBox;
        private BindingSource a01G510ViewDataBindingSource;
        private TextBox kirokuNoTextBox;
        private PAssistComboBox jotoKubunPAssistComboBox;
        private TextBox iraininRefNoTextBox1;
        private PAssistDecimalBox jotoKingakuPAssistDecimalBox;

        /// <summary>
        /// 設定管理クラス
        /// </summary>        
        private static SettingsAdapter settingsAdapter = SettingsAdapter.GetInstance();

        /// <summary>
        /// 依頼書入力画面ViewDataを取得または設定します。
        /// </summary>
        public A01_G510ViewData ViewData { get; set; }

        public A01_G510View()
        {
            InitializeComponent();
            // ViewData is created here so it exists before Load binds it; the Load handler depends
            // on this.
            this.ViewData = ValidatableViewDataManager.CreateViewData<A01_G510ViewData>();
            ControlUtils.ClearControlContextMenu(this);

            // アイコン設定
            this.Icon = global::V03.ELDAREX.FR.Properties.Resources.PackageAssist;
        }

        private void A01_G510ViewData_Load(object sender, EventArgs e)
        {
            // Both combo boxes get their items before the binding source receives ViewData below.
            this.jotoKubunPAssistComboBox.SetComboItems(ComboBoxMaker.GetJotoKbnList());

            // 預金種別
            this.kozaSbtCdComboBox.SetComboItems(ComboBoxMaker.GetKozaSbtCdListItem(settingsAdapter.Data.KouzaShubetsuKubun));
            this.a01G510ViewDataBindingSource.DataSource = this.ViewData;

            // Sets the amount box's read-only state once at start, from the combo value already
            // bound.
            this.SetReadOnlyForJotoKingakuTextBox();
        }

        private void BackButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void ExecutionButton_Click(object sender, EventArgs e)
        {
            // On failure the dialog stays open and DialogResult is not set, so the user can
            // correct the input and retry.
            if (this.eventProcessWorker1.RunWorker().IsSuccess)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// 依頼状サンプルを起動します。
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.formForwarder_B01_G110View.Forward();
        }

        /// <summary>
        /// 依頼状サンプル画面が閉じた際のイベント。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void formForwarder_B01_G110View_ForwardFormClosed(object sender, ForwardFormClosedEventArgs e)
        {
            if (e.DialogResult == DialogResult.OK)
            {
                // Only an empty string is changed, to null. A value that is already null is set to
                // null again, and any non-empty value is kept.
                if (string.IsNullOrEmpty(this.ViewData.JotoShubetsu))
                {
                    this.ViewData.JotoShubetsu = null;
                }
            }
        }

        /// <summary>
        /// 上乗せ区分のコンボボックスから触れた時のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void jotoKubunPAssistComboBox_Validated(object sender, EventArgs e)
        {
            this.SetReadOnlyForJotoKingakuTextBox();

            // If focus has already moved into the amount box, focus goes to the form and then back
            // to the box after its read-only state may have changed.
            if (this.ActiveControl.Equals(this.jotoKingakuPAssistDecimalBox))
            {
                this.Focus();
                this.jotoKingakuPAssistDecimalBox.Focus();
            }
            // Copies the box text into ViewData directly, so ViewData.JotoKingaku matches the box,
            // including the cleared value set in SetReadOnlyForJotoKingakuTextBox.
            this.ViewData.JotoKingaku = this.jotoKingakuPAssistDecimalBox.Text;
        }


        /// <summary>
        /// 上乗せ金額テキストボックスの入力可否設定
        /// </summary>
        private void SetReadOnlyForJotoKingakuTextBox()
        {
            String zengakuJyotoJiKingakuNyuryoku_Kahi;
            // Any value other than true selects the SHINAI code. Only that path can change the box
            // below.
            if (settingsAdapter.Data.ZengakuJyotoJiKingakuNyuryoku == true)
            {
                zengakuJyotoJiKingakuNyuryoku_Kahi = CommonCode.ZENGAKUJOTOJIKINGAKUNYURYOKUKAHI_SURU;
            }
            else
            {
                zengakuJyotoJiKingakuNyuryoku_Kahi = CommonCode.ZENGAKUJOTOJIKINGAKUNYURYOKUKAHI_SHINAI;
            }
            // With the SURU code nothing here runs, so the amount box keeps whatever ReadOnly and
            // BackColor it already has.
            if (zengakuJyotoJiKingakuNyuryoku_Kahi.Equals(CommonCode.ZENGAKUJOTOJIKINGAKUNYURYOKUKAHI_SHINAI))
            {
                // The combo value is compared as a string against JYOTOKBN_ZENGAKU. On a match,
                // the amount is cleared in both the box and ViewData, the box is locked and
                // greyed, and any error icon on it is removed.
                if ((String)this.jotoKubunPAssistComboBox.ValueDataSource == CommonCode.JYOTOKBN_ZENGAKU)
                {
                    this.jotoKingakuPAssistDecimalBox.Text = String.Empty;
                    this.ViewData.JotoKingaku = "";
                    this.jotoKingakuPAssistDecimalBox.ReadOnly = true;
                    this.jotoKingakuPAssistDecimalBox.BackColor = System.Drawing.SystemColors.Control;
                    this.errorProvider.SetError(jotoKingakuPAssistDecimalBox, string.Empty);

                }
                else
                {
                    // Any other combo value, null included, makes the box editable again with the
                    // normal window colour.
                    this.jotoKingakuPAssistDecimalBox.ReadOnly = false;
                    this.jotoKingakuPAssistDecimalBox.BackColor = System.Drawing.SystemColors.Window;
                }
            }
        }

        /// <summary>
        /// 振込依頼人コードのフォーカスが外れた際のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void riyoshaNoTextBox_Validating(object sender, CancelEventArgs e)
        {
            string riyoshaNo = this.riyoshaNoTextBox.Text;
            // The text is rewritten only when IsMaxAlphaNumeric accepts it with limit 9. Otherwise
            // it is left as typed. The result is upper-cased, so letters are stored in capitals.
            if (A01Util.IsMaxAlphaNumeric(riyoshaNo, 9))
            {
                this.riyoshaNoTextBox.Text = A01Util.Left0Pad9Dig(riyoshaNo).ToUpper();
            }
        }

        /// <summary>
        /// 受取人銀行コードのフォーカスが外れた際のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bankCdTextBox_Validating(object sender, CancelEventArgs e)
        {
            string bankCd = this.bankCdTextBox.Text;
            // The same check-then-rewrite pattern with a numeric check and limit 4. This handler
            // never sets e.Cancel, so focus can always leave the box.
            if (A01Util.IsMaxNumeric(bankCd, 4))
            {
                this.bankCdTextBox.Text = A01Util.Left0Pad4Dig(bankCd);
            }
        }

        /// <summary>
        /// 受取人金融機関支店コードのフォーカスが外れた際のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void branchCdTextBox_Validating(object sender, CancelEventArgs e)
        {
            string branchCd = this.branchCdTextBox.Text;
            // Numeric check with limit 3, then rewritten by Left0Pad3Dig. Text that fails the
            // check is kept unchanged.
            if (A01Util.IsMaxNumeric(branchCd, 3))
            {
                this.branchCdTextBox.Text = A01Util.Left0Pad3Dig(branchCd);
            }
        }

        /// <summary>
        /// 受取人預金口座番号のフォーカスが外れた際のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void kozaNoTextBox_Validating(object sender, CancelEventArgs e)
        {
            string kozaNo = this.kozaNoTextBox.Text;
            // Numeric check with limit 7, then rewritten by Left0Pad7Dig.
            if (A01Util.IsMaxNumeric(kozaNo, 7))
            {
                this.kozaNoTextBox.Text = A01Util.Left0Pad7Dig(kozaNo);
            }
        }

        /// <summary>
        /// 記録番号のフォーカスが外れた際のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void kirokuNoTextBox_Validating(object sender, CancelEventArgs e)
        {
            string no = this.kirokuNoTextBox.Text;
            // Alphanumeric check with limit 20, then rewritten by Left0Pad20Dig and upper-cased,
            // in the same way as riyoshaNoTextBox.
            if (A01Util.IsMaxAlphaNumeric(no, 20))
            {
                this.kirokuNoTextBox.Text = A01Util.Left0Pad20Dig(no).ToUpper();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components and may be null. It is disposed
            // only on an explicit Dispose call, not from the finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
