/*
 * Edits a single claim row in a modal screen and reports the outcome to the opening screen through
 * DialogResult. The constructor creates a fresh ViewData, and Load gives the payment date today's
 * date when it is empty, fills the two combos and only then binds ViewData to the controls. The
 * register button closes with OK only when the check worker succeeds; otherwise the form stays
 * open with the entered values. The back button closes with Cancel. An account import screen can
 * be opened from here, and when it closes with OK an empty debtor account type is set to null.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Terasoluna.Windows.Forms.Controls;
using Terasoluna.Windows.Forms.FormForward;
using Terasoluna.Windows.ViewModel.Validation;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V01.ELDAREX.FR.A01.Common;
using V01.ELDAREX.FR.A01.ViewData;
using V01.ELDAREX.FR.Controls;
using PAssistComboBox = ELDAREX.FR.Controls.PAssistComboBox;
using PAssistDecimalBox = V03.ELDAREX.FR.Controls.PAssistDecimalBox;
using V01.ELDAREX.FR.Controls.Utils;
using V01.ELDAREX.FR.Properties;

namespace V01.ELDAREX.FR.A01.View
{
    /// <summary>
    /// 画面ID:A01_G210.一括請求ファイル作成 編集画面のクラスです
    /// </summary>
    [ScreenId("V01_A01_G210View")]
    public partial class A01_G210View : PAssistForm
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
        /// <summary>
        /// Opens the counterparty account import screen; the closed handler below acts on its OK
        /// result.
        /// </summary>
        private FormForwarder formForwarder_B01_G110View;
        /// <summary>
        /// Check worker for the register button; only a successful result closes the form with OK.
        /// </summary>
        private EventProcessWorker eventProcessWorker1;
        private Label lineNoLabel;
        private Label yomikomiNoLabel;
        private Label riyoshaNoLabel;
        private Label saikenshaNameLabel;
        private Label bankCdLabel;
        private Label branchCdLabel;
        private Label kozaSbtCdLabel;
        private Label kozaNoLabel;
        private Label saikenKingakuLabel;
        private Label shiharaiKijitsuLabel;
        private Label iraininRefNoLabel;
        private Label jotoSeigenUmuLabel;
        /// <summary>
        /// Binds the edit fields to ViewData; it is connected at the end of Load, after defaults
        /// and combo items are set.
        /// </summary>
        private BindingSource a01G210ViewDataBindingSource;
        private Label label1;

        /// <summary>
        /// APIクラス
        /// </summary>
        private static SettingsAdapter settingsAdapter = SettingsAdapter.GetInstance();

        /// <summary>
        /// データクラスコンストラクタ
        /// </summary>
        public A01_G210View()
        {
            //コントロール初期化
            this.InitializeComponent();

            //ViewData作成
            this.ViewData = ValidatableViewDataManager.CreateViewData<A01_G210ViewData>();

            //コントロールのコンテキストメニューをクリア
            ControlUtils.ClearControlContextMenu(this);

            //タイトルバーアイコン設定
            this.Icon = V01.ELDAREX.FR.Properties.Resources.PackageAssist;
        }

        /// <summary>
        /// 画面のデータ
        /// </summary>
        public A01_G210ViewData ViewData { get; set; }

        /// <summary>
        /// 画面ロード時の処理
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">イベントデータ</param>
        private void A01_G210ViewData_Load(object sender, EventArgs e)
        {
            // A payment date already in ViewData is kept, and only a null or empty value gets
            // today's date as a four-digit-year yyyy/MM/dd string.
            var sysDate = ViewData.ShiharaiKijitsu;
            if (String.IsNullOrEmpty(sysDate))
            {
                //支払期日をシステム日付か画面で入力した日付に
                this.ViewData.ShiharaiKijitsu = DateTime.Today.ToString("yyyy/MM/dd");
            }

            //コンボボックスの初期化
            this.kozaSbtCdComboBox.SetComboItems(ComboBoxMaker.GetKozaSbtCdListItem(settingsAdapter.Data.KouzaShubetsuKubun));
            // Both combos are filled before the binding source is connected below, so the bound
            // codes have items to match when the controls first show them.
            this.jotoSeigenUmuComboBox.SetComboItems(ComboBoxMaker.GetJotoSeigenUmuFlagListItem());

            //画面
            this.a01G210ViewDataBindingSource.DataSource = this.ViewData;
        }

        /// <summary>
        /// 一括請求ファイル作成編集の取消ボタンクリックイベント
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントデータ</param>
        private void BackButton_Click(object sender, EventArgs e)
        {
            //「一括請求ファイル作成」画面に「Cancel」を返却
            this.DialogResult = DialogResult.Cancel;
            // DialogResult is set before Close so the opening screen sees Cancel and leaves its
            // grid row unchanged.
            this.Close();
        }

        /// <summary>
        /// 一括請求ファイル作成編集の登録ボタンクリックイベント。
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントデータ</param>
        private void ExecutionButton_Click(object sender, EventArgs e)
        {
            //チェック処理
            if (this.eventProcessWorker1.RunWorker().IsSuccess)
            {
                //「一括請求ファイル作成」画面に「OK」を返却
                this.DialogResult = DialogResult.OK;
                // Reached only on a successful check, so the opening screen receives OK only after
                // the worker has run successfully.
                this.Close();
            }

        }

        /// <summary>
        /// 一括請求ファイル作成編集の取引先口座取込ボタンのクリックイベント
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントデータ</param>
        private void button1_Click(object sender, EventArgs e)
        {
            //取引先口座情報取込の表示
            this.formForwarder_B01_G110View.Forward();
        }

        /// <summary>
        /// 取引先口座情報取込画面が閉じた場合
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントデータ</param>
        private void formForwarder_B01_G110View_ForwardFormClosed(object sender, ForwardFormClosedEventArgs e)
        {
            // Only an OK close is handled; on Cancel the debtor fields are left as they were.
            if (e.DialogResult == DialogResult.OK)
            {
                //債務者口座種別が何も入力されていない場合
                if (String.IsNullOrEmpty(ViewData.SaimushaKozaSbtCd))
                {
                    //債務者口座種別にnullをセットする。
                    this.ViewData.SaimushaKozaSbtCd = null;
                }
            }

        }
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合はtrue</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is null when the designer created no components needing it,
            // so it is checked before disposal.
            if (disposing && components != null)
            {
                // Disposing the container also disposes the components it holds.
                components.Dispose();
            }
            // The base call runs in both the disposing and finalizing paths so the form releases
            // its own handles.
            base.Dispose(disposing);
        }

    }
}
