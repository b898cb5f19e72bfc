/*
 * Collects one transfer request's details on a form whose controls are bound through bindingSource
 * to A01_G110ViewData. The load handler defaults the payment date to today, fills the account-type
 * and transfer-restriction combo boxes from ComboBoxMaker, and binds the view data only after
 * that. Four text boxes reformat their own text on Validating when A01Util accepts the input. The
 * Execute button runs eventProcessWorker1 and closes with OK only on success, while Back closes
 * with Cancel. button1 forwards to another form, and on its OK return an empty creditor account
 * type is normalised to null.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Terasoluna.BizLogic;
using Terasoluna.Windows.Forms;
using Terasoluna.Windows.Forms.Controls;
using Terasoluna.Windows.Forms.Events;
using Terasoluna.Windows.Forms.FormForward;
using Terasoluna.Windows.Forms.MessageNotification;
using Terasoluna.Windows.ViewModel.Validation;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using App.Furikomi.BizLogic;
using V03.ELDAREX.FR.A01.Common;
using V03.ELDAREX.FR.A01.ViewData;
using V03.ELDAREX.FR.Common.Messages;
using V03.ELDAREX.FR.Controls;
using V03.ELDAREX.FR.Controls.Utils;
using V03.ELDAREX.FR.Properties;
using V03.ELDAREX.FR.Z99.Common;

namespace V03.ELDAREX.FR.A01.View
{
    [ScreenId("V03_A01_G110View")]
    public partial class A01_G110View : PAssistForm
    {
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private GroupBox groupBox2;
        private TableLayoutPanel tableLayoutPanel2;
        private Button button1;
        private TableLayoutPanel tableLayoutPanel3;
        private BindingSource bindingSource;
        private Label yomikomiNoLabel1;
        private Label lineNoLabel1;
        private TextBox bankCdTextBox;
        private TextBox saikenshaNameTextBox;
        private TextBox riyoshaNoTextBox;
        private TextBox kozaNoTextBox;
        private PAssistComboBox kozaSbtCdComboBox;
        private TextBox branchCdTextBox;
        private TextBox iraininRefNoTextBox;
        private PAssistDecimalBox saikenKingakuTextBox;
        private PAssistComboBox jotoSeigenUmuComboBox;
        private Button BackButton;
        private Button ExecutionButton;
        private DateTimePicker shiharaiKijitsuDateTimePicker;
        private FormForwarder formForwarder_B01_G110View;
        private EventProcessWorker eventProcessWorker1;
        private Label label1;

        /// <summary>
        /// Static, so every instance of this form shares the one adapter fetched when the class is
        /// first used; the load handler reads the account-type setting from it.
        /// </summary>
        private static SettingsAdapter settingsAdapter = SettingsAdapter.GetInstance();

        /// <summary>
        /// Created in the constructor and bound to the controls in the load handler, so it is the
        /// object the worker and the forwarded form work with.
        /// </summary>
        public A01_G110ViewData ViewData { get; set; }

        public A01_G110View()
        {
            this.InitializeComponent();

            // The view data must exist before the load handler runs, because that handler reads
            // and writes it before binding.
            this.ViewData = ValidatableViewDataManager.CreateViewData<A01_G110ViewData>();

            ControlUtils.ClearControlContextMenu(this);

            this.Icon = Resources.PackageAssist;
        }

        /// <summary>
        /// 画面初期化
        /// </summary>
        private void A01_G110ViewData_Load(object sender, EventArgs e)
        {
            // 支払期日を当日日付で初期化
            this.ViewData.ShiharaiKijitsu = string.IsNullOrEmpty(this.ViewData.ShiharaiKijitsu) ? System.DateTime.Today.ToString("yyyy/MM/dd") : this.ViewData.ShiharaiKijitsu;

            //コンボボックスの作成
            this.kozaSbtCdComboBox.SetComboItems(ComboBoxMaker.GetKozaSbtCdListItem(settingsAdapter.Data.KouzaShubetsuKubun));
            this.jotoSeigenUmuComboBox.SetComboItems(ComboBoxMaker.GetJotoSeigenUmuFlagListItem());

            //バインディング設定
            this.bindingSource.DataSource = this.ViewData;
        }

        /// <summary>
        /// 戻るボタン押下
        /// </summary>
        private void BackButton_Click(object sender, EventArgs e)
        {
            // DialogResult is set before Close so the caller that opened this form sees Cancel.
            this.DialogResult = DialogResult.Cancel;
            // 画面を閉じる
            this.Close();
        }

        /// <summary>
        /// 実行ボタン押下
        /// </summary>
        private void ExecutionButton_Click(object sender, EventArgs e)
        {
            // RunWorker runs the configured business logic and reports success; on failure the
            // form stays open and DialogResult is not set to OK.
            if (this.eventProcessWorker1.RunWorker().IsSuccess)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        private void button1_Click(object sender, EventArgs e)
        {
            this.formForwarder_B01_G110View.Forward();
        }

        /// <summary>
        /// Only an OK return is handled, and a cancelled forward leaves the view data as it was.
        /// </summary>
        private void formForwarder_B01_G110View_ForwardFormClosed(object sender, ForwardFormClosedEventArgs e)
        {
            //ＯＫで戻り口座種別が空の場合、入力無しにしておく
            if (e.DialogResult == DialogResult.OK && string.IsNullOrEmpty(this.ViewData.SaikenshaKozaSbtCd))
            {
                // Turns "" into null so the field reads as having no input; a value that is
                // already null stays null.
                this.ViewData.SaikenshaKozaSbtCd = null;
            }
        }

        /// <summary>
        /// e.Cancel is never set, so focus always moves on; text that fails IsMaxAlphaNumeric(…, 9)
        /// is left exactly as typed.
        /// </summary>
        private void riyoshaNoTextBox_Validating(object sender, CancelEventArgs e)
        {
            var riyoshaNo = this.riyoshaNoTextBox.Text;
            if (A01Util.IsMaxAlphaNumeric(riyoshaNo, 9))
            {
                // Replaced with the A01Util.Left0Pad9Dig result, then upper-cased, so lower-case
                // letters are stored as capitals.
                this.riyoshaNoTextBox.Text = A01Util.Left0Pad9Dig(riyoshaNo).ToUpper();
            }
        }

        /// <summary>
        /// Same pattern as the user-number box, but it requires numeric input of at most 4
        /// characters and applies no case change.
        /// </summary>
        private void bankCdTextBox_Validating(object sender, CancelEventArgs e)
        {
            var bankCd = this.bankCdTextBox.Text;
            if (A01Util.IsMaxNumeric(bankCd, 4))
            {
                this.bankCdTextBox.Text = A01Util.Left0Pad4Dig(bankCd);
            }
        }

        /// <summary>
        /// Branch code: numeric input of at most 3 characters is rewritten by Left0Pad3Dig, and
        /// anything else is left untouched.
        /// </summary>
        private void branchCdTextBox_Validating(object sender, CancelEventArgs e)
        {
            var branchCd = this.branchCdTextBox.Text;
            if (A01Util.IsMaxNumeric(branchCd, 3))
            {
                this.branchCdTextBox.Text = A01Util.Left0Pad3Dig(branchCd);
            }
        }

        /// <summary>
        /// Account number: numeric input of at most 7 characters is rewritten by Left0Pad7Dig, and
        /// anything else is left untouched.
        /// </summary>
        private void kozaNoTextBox_Validating(object sender, CancelEventArgs e)
        {
            var kozaNo = this.kozaNoTextBox.Text;
            if (A01Util.IsMaxNumeric(kozaNo, 7))
            {
                this.kozaNoTextBox.Text = A01Util.Left0Pad7Dig(kozaNo);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
