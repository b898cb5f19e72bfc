/*
 * Implements a dialog for reading a bulk-transfer (総合振込) data file, with the ViewData object as
 * the shared state between the controls and the read step. Load binds ViewData to the binding
 * source, selects the 発生記録（予定）日 radio button and defaults the date to today. The radio pair
 * decides which date the file's 取組日 fills; the date picker then supplies the other date, and both
 * labels change to match. 参照 stores a chosen existing file path. 読込実行 asks for confirmation and
 * runs the worker, which validates ViewData with rule set "RS01"; on success the dialog closes
 * with OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Terasoluna.Windows.Forms.Controls;
using Terasoluna.Windows.Forms.Events;
using Terasoluna.Windows.Forms.FormForward;
using Terasoluna.Windows.Forms.MessageNotification;
using Terasoluna.Windows.ViewModel.Validation;
using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.A01.Common;
using V03.ELDAREX.FR.A01.ViewData;
using V03.ELDAREX.FR.Common.Messages;
using V03.ELDAREX.FR.Controls;
using V03.ELDAREX.FR.Controls.Utils;
using V03.ELDAREX.FR.Properties;

namespace V03.ELDAREX.FR.A01.View
{
    /// <summary>
    /// 総合振込データ読込画面
    /// </summary>
    [ScreenId("V03_A01_G120View")]
    public class A01_G120View : PAssistForm
    {
        /// <summary>
        /// Shared by every instance of this form; its FileShutsuryokuSaki setting is the starting
        /// folder of the file dialog.
        /// </summary>
        private static SettingsAdapter settingsAdapter = SettingsAdapter.GetInstance();

        /// <summary>
        /// ViewData
        /// </summary>
        public A01_G120ViewData ViewData { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public A01_G120View()
        {
            // Must run first, because the Mono branch below changes panels that
            // InitializeComponent creates.
            InitializeComponent();
            // Type.GetType returns non-null only when running under Mono, so Windows keeps the
            // designer's Dock=Fill.
            if (System.Type.GetType("Mono.Runtime") != null) { saimushaJohoFlowLayoutPanel.Dock = saikenshaJohoFlowLayoutPanel.Dock = hasseiShiharaiDateFlowLayoutPanel.Dock = jotoSeigenFlowLayoutPanel.Dock = DockStyle.None; } // Mono: AutoSize の GroupBox が Dock=Fill の子とともに伸び続ける

            // ViewData初期化
            this.ViewData = ValidatableViewDataManager.CreateViewData<A01_G120ViewData>();

            //画面のコンテキストメニューを抑止
            ControlUtils.ClearControlContextMenu(this);
            this.Icon = Resources.PackageAssist;
        }

        /// <summary>
        /// フォームを読み込んだときのイベント
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void A01_G120View_Load(object sender, EventArgs e)
        {
            //VOをバインド
            this.a01_G120ViewDataBindingSource.DataSource = this.ViewData;

            //選択中のラジオボタンのラベルを掲示
            this.hasseiKirokubiRadioButton.Checked = true;
            // After these two lines the first branch below is always taken. The explicit call
            // keeps the labels and the date-assignment code in step even when the assignment
            // raises no CheckedChanged, because Checked was already true from the designer.
            this.shiharaiKijitsuRadioButton.Checked = !this.hasseiKirokubiRadioButton.Checked;
            if (this.hasseiKirokubiRadioButton.Checked)
            {
                changeLabel_ShiharaiKijitsu();
            }
            else if (this.shiharaiKijitsuRadioButton.Checked)
            {
                changeLabel_HasseiKirokubi();
            }
            // Uses the same "yyyy/MM/dd" pattern as the picker's CustomFormat, because the
            // picker's Text is bound to this string property.
            this.ViewData.SogoFurikomiShiharaiHasseiDate = DateTime.Today.ToString("yyyy/MM/dd");

            //譲渡制限コンボボックスのアイテムをセットする
            jotoSeigenUmuComboBox.SetComboItems(ComboBoxMaker.GetJotoSeigenUmuFlagListItem());

        }

        /// <summary>
        /// 閉じるボタン押下イベント
        /// </summary>
        /// <param name="sender">発生起源のオブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void modoruButton_Click(object sender, EventArgs e)
        {
            // Cancel lets the caller tell a plain close apart from a completed read, which returns
            // OK.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// 参照ボタン押下イベント
        /// </summary>
        /// <param name="sender">発生起源のオブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void sansyouButton_Click(object sender, EventArgs e)
        {
            // 前回指定したフォルダを指定
            openFileDialog_sogoFurikomiDataFile.InitialDirectory = settingsAdapter.Data.FileShutsuryokuSaki;
            // RestoreDirectory is set in the designer, so browsing in the dialog does not leave
            // the process working directory changed.
            if (openFileDialog_sogoFurikomiDataFile.ShowDialog() == DialogResult.OK)
            {
                // If the chosen file is missing, the error is shown and the previous file name in
                // ViewData stays as it was.
                if (!File.Exists(openFileDialog_sogoFurikomiDataFile.FileName))
                {
                    MessageNotifier.ShowErrorMessage(WarnMessages.W0001);
                    return;
                }

                // filePathTextBox is bound to this property. Moving the caret to the end of the
                // text keeps the tail of a long path visible in the read-only box.
                ViewData.SogoFurikomiFileName = openFileDialog_sogoFurikomiDataFile.FileName;
                filePathTextBox.Select(filePathTextBox.Text.Length, 0);

            }
        }

        /// <summary>
        /// 読込実行ボタン押下イベント
        /// </summary>
        /// <param name="sender">発生起源のオブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void yomikomiZikkouButton_Click(object sender, EventArgs e)
        {
            // If the user declines, nothing runs and the dialog stays open.
            if (MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0042))
            {
                // If the worker does not succeed, for example because "RS01" validation fails, the
                // dialog stays open so the input can be corrected.
                var result = eventProcessWorker1.RunWorker();
                if (result.IsSuccess)
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
        }


        /// <summary>
        /// 発生記録（予定）日を選択したときのイベント
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void hasseiKirokubiRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on both buttons when the selection moves, and the button losing
            // its check also reports a change. Acting only on the newly checked button applies
            // each switch once.
            if (hasseiKirokubiRadioButton.Checked)
            {
                changeLabel_ShiharaiKijitsu();
            }

        }

        /// <summary>
        /// 支払期日を選択したときのイベント
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void shiharaiKijitsuRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Acts only when this button becomes checked, for the same reason as the other
            // handler.
            if (shiharaiKijitsuRadioButton.Checked)
            {
                changeLabel_HasseiKirokubi();
            }

        }

        /// <summary>
        /// 支払期日選択時にラベルの表示を設定する。
        /// </summary>
        private void changeLabel_ShiharaiKijitsu()
        {
            // When the file's 取組日 goes to the 発生記録（予定）日, the user enters the 支払期日. That is why
            // this method sets the HASSEI_KIROKUBI code but labels the picker 支払期日.
            ViewData.SogoFurikomiTorikumibiWariatesakiKbn = CommonCode.TORIKUMIBIWARIATESAKIKBN_HASSEI_KIROKUBI;
            shiharaiHasseiDateSetteiLabel.Text = "支払期日を設定してください。（全ての請求情報に同一の値が設定されます。）";
            shiharaiHasseiDateSetteiLabel2.Text = "支払期日";
        }

        /// <summary>
        /// 発生記録（予定）日選択時にラベルの表示を設定する。
        /// </summary>
        private void changeLabel_HasseiKirokubi()
        {
            // This is the reverse of the method above. The file's 取組日 fills the 支払期日, so the
            // picker is labelled as the 発生記録（予定）日.
            ViewData.SogoFurikomiTorikumibiWariatesakiKbn = CommonCode.TORIKUMIBIWARIATESAKIKBN_SHIHARAI_KIJITSU;
            shiharaiHasseiDateSetteiLabel.Text = "発生記録（予定）日を設定してください。";
            shiharaiHasseiDateSetteiLabel2.Text = "発生記録（予定）日";
        }


        /// <summary>
        /// リソースを解放
        /// </summary>
        /// <param name="disposing">マネージリソースが破棄される場合 true、破棄されない場合は false</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the binding source, the worker and the combo box, so disposing it
            // releases all three together.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.saimushaJohoGroupBox = new System.Windows.Forms.GroupBox();
            this.saimushaJohoFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.saimushaRiyoshaNoPanel = new System.Windows.Forms.Panel();
            this.saimushaRiyoshaNoDetailLabel = new System.Windows.Forms.Label();
            this.saimushaRiyoshaNoLabel = new System.Windows.Forms.Label();
            this.saimushaNameKanaPanel = new System.Windows.Forms.Panel();
            this.saimushaNameKanaDetailLabel = new System.Windows.Forms.Label();
            this.saimushaNameKanaLabel = new System.Windows.Forms.Label();
            this.saikenshaJohoGroupBox = new System.Windows.Forms.GroupBox();
            this.saikenshaJohoFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.saikenshaRiyoshaNoPanel = new System.Windows.Forms.Panel();
            this.saikenshaRiyoshaNoDetailLabel = new System.Windows.Forms.Label();
            this.saikenshaRiyoshaNoLabel = new System.Windows.Forms.Label();
            this.saikenshaNamePanel = new System.Windows.Forms.Panel();
            this.saikenshaNameDetailLabel = new System.Windows.Forms.Label();
            this.saikenshaNameLabel = new System.Windows.Forms.Label();
            this.hasseiShiharaiDateGroupBox = new System.Windows.Forms.GroupBox();
            this.hasseiShiharaiDateFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.torikumibiSetteiPanel = new System.Windows.Forms.Panel();
            this.torikumibiSetteiLabel = new System.Windows.Forms.Label();
            this.torikumibiSetteiPanel2 = new System.Windows.Forms.Panel();
            this.shiharaiKijitsuRadioButton = new System.Windows.Forms.RadioButton();
            this.hasseiKirokubiRadioButton = new System.Windows.Forms.RadioButton();
            this.a01_G120ViewDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.shiharaiHasseiDateSetteiPanel = new System.Windows.Forms.Panel();
            this.shiharaiHasseiDateSetteiLabel = new System.Windows.Forms.Label();
            this.shiharaiHasseiDateSetteiPanel2 = new System.Windows.Forms.Panel();
            this.shiharaiHasseiDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.shiharaiHasseiDateSetteiLabel2 = new System.Windows.Forms.Label();
            this.sogoFurikomiDataGroupBox = new System.Windows.Forms.GroupBox();
            this.filePathTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.filePathLabel = new System.Windows.Forms.Label();
            this.sansyouButton = new System.Windows.Forms.Button();
            this.filePathTextBox = new System.Windows.Forms.TextBox();
            this.sogofrikomiDataYomikomiFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.ｊotoSeigenGroupBox = new System.Windows.Forms.GroupBox();
            this.jotoSeigenFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.jotoSeigenSetteiPanel = new System.Windows.Forms.Panel();
            this.jotoSeigenSetteiLabel = new System.Windows.Forms.Label();
            this.jotoSeigenSetteiPanel2 = new System.Windows.Forms.Panel();
            this.jotoSeigenUmuComboBox = new V03.ELDAREX.FR.Controls.PAssistComboBox(this.components);
            this.jotoSeigenSetteiLabel2 = new System.Windows.Forms.Label();
            this.buttonPanel = new System.Windows.Forms.Panel();
            this.yomikomiZikkouButton = new System.Windows.Forms.Button();
            this.modoruButton = new System.Windows.Forms.Button();
            this.openFileDialog_sogoFurikomiDataFile = new System.Windows.Forms.OpenFileDialog();
            this.eventProcessWorker1 = new Terasoluna.Windows.Forms.Controls.EventProcessWorker(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.saimushaJohoGroupBox.SuspendLayout();
            this.saimushaJohoFlowLayoutPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.saimushaRiyoshaNoPanel.SuspendLayout();
            this.saimushaNameKanaPanel.SuspendLayout();
            this.saikenshaJohoGroupBox.SuspendLayout();
            this.saikenshaJohoFlowLayoutPanel.SuspendLayout();
            this.panel2.SuspendLayout();
            this.saikenshaRiyoshaNoPanel.SuspendLayout();
            this.saikenshaNamePanel.SuspendLayout();
            this.hasseiShiharaiDateGroupBox.SuspendLayout();
            this.hasseiShiharaiDateFlowLayoutPanel.SuspendLayout();
            this.torikumibiSetteiPanel.SuspendLayout();
            this.torikumibiSetteiPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.a01_G120ViewDataBindingSource)).BeginInit();
            this.shiharaiHasseiDateSetteiPanel.SuspendLayout();
            this.shiharaiHasseiDateSetteiPanel2.SuspendLayout();
            this.sogoFurikomiDataGroupBox.SuspendLayout();
            this.filePathTableLayoutPanel.SuspendLayout();
            this.sogofrikomiDataYomikomiFlowLayoutPanel.SuspendLayout();
            this.ｊotoSeigenGroupBox.SuspendLayout();
            this.jotoSeigenFlowLayoutPanel.SuspendLayout();
            this.jotoSeigenSetteiPanel.SuspendLayout();
            this.jotoSeigenSetteiPanel2.SuspendLayout();
            this.buttonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // errorProvider
            // 
            this.errorProvider.DataSource = this.a01_G120ViewDataBindingSource;
            // 
            // saimushaJohoGroupBox
            // 
            this.saimushaJohoGroupBox.AutoSize = true;
            this.saimushaJohoGroupBox.Controls.Add(this.saimushaJohoFlowLayoutPanel);
            this.saimushaJohoGroupBox.Location = new System.Drawing.Point(8, 8);
            this.saimushaJohoGroupBox.Name = "saimushaJohoGroupBox";
            this.saimushaJohoGroupBox.Size = new System.Drawing.Size(603, 102);
            this.saimushaJohoGroupBox.TabIndex = 0;
            this.saimushaJohoGroupBox.TabStop = false;
            this.saimushaJohoGroupBox.Text = "債務者（請求者）情報";
            // 
            // saimushaJohoFlowLayoutPanel
            // 
            this.saimushaJohoFlowLayoutPanel.AutoSize = true;
            this.saimushaJohoFlowLayoutPanel.Controls.Add(this.panel1);
            this.saimushaJohoFlowLayoutPanel.Controls.Add(this.saimushaRiyoshaNoPanel);
            this.saimushaJohoFlowLayoutPanel.Controls.Add(this.saimushaNameKanaPanel);
            this.saimushaJohoFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.saimushaJohoFlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.saimushaJohoFlowLayoutPanel.Location = new System.Drawing.Point(3, 15);
            this.saimushaJohoFlowLayoutPanel.Name = "saimushaJohoFlowLayoutPanel";
            this.saimushaJohoFlowLayoutPanel.Size = new System.Drawing.Size(597, 84);
            this.saimushaJohoFlowLayoutPanel.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(591, 22);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(28, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(549, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "総合振込データの支払口座情報を条件に下記情報が自動設定されます。未登録の場合は、空白で設定されます。";
            // 
            // saimushaRiyoshaNoPanel
            // 
            this.saimushaRiyoshaNoPanel.Controls.Add(this.saimushaRiyoshaNoDetailLabel);
            this.saimushaRiyoshaNoPanel.Controls.Add(this.saimushaRiyoshaNoLabel);
            this.saimushaRiyoshaNoPanel.Location = new System.Drawing.Point(3, 31);
            this.saimushaRiyoshaNoPanel.Name = "saimushaRiyoshaNoPanel";
            this.saimushaRiyoshaNoPanel.Size = new System.Drawing.Size(591, 22);
            this.saimushaRiyoshaNoPanel.TabIndex = 1;
            // 
            // saimushaRiyoshaNoDetailLabel
            // 
            this.saimushaRiyoshaNoDetailLabel.AutoSize = true;
            this.saimushaRiyoshaNoDetailLabel.Location = new System.Drawing.Point(146, 5);
            this.saimushaRiyoshaNoDetailLabel.Name = "saimushaRiyoshaNoDetailLabel";
            this.saimushaRiyoshaNoDetailLabel.Size = new System.Drawing.Size(284, 12);
            this.saimushaRiyoshaNoDetailLabel.TabIndex = 0;
            this.saimushaRiyoshaNoDetailLabel.Text = "システム設定もしくは社内口座管理より自動設定されます。";
            // 
            // saimushaRiyoshaNoLabel
            // 
            this.saimushaRiyoshaNoLabel.AutoSize = true;
            this.saimushaRiyoshaNoLabel.Location = new System.Drawing.Point(28, 5);
            this.saimushaRiyoshaNoLabel.Name = "saimushaRiyoshaNoLabel";
            this.saimushaRiyoshaNoLabel.Size = new System.Drawing.Size(65, 12);
            this.saimushaRiyoshaNoLabel.TabIndex = 0;
            this.saimushaRiyoshaNoLabel.Text = "利用者番号";
            // 
            // saimushaNameKanaPanel
            // 
            this.saimushaNameKanaPanel.Controls.Add(this.saimushaNameKanaDetailLabel);
            this.saimushaNameKanaPanel.Controls.Add(this.saimushaNameKanaLabel);
            this.saimushaNameKanaPanel.Location = new System.Drawing.Point(3, 59);
            this.saimushaNameKanaPanel.Name = "saimushaNameKanaPanel";
            this.saimushaNameKanaPanel.Size = new System.Drawing.Size(591, 22);
            this.saimushaNameKanaPanel.TabIndex = 2;
            // 
            // saimushaNameKanaDetailLabel
            // 
            this.saimushaNameKanaDetailLabel.AutoSize = true;
            this.saimushaNameKanaDetailLabel.Location = new System.Drawing.Point(146, 5);
            this.saimushaNameKanaDetailLabel.Name = "saimushaNameKanaDetailLabel";
            this.saimushaNameKanaDetailLabel.Size = new System.Drawing.Size(188, 12);
            this.saimushaNameKanaDetailLabel.TabIndex = 0;
            this.saimushaNameKanaDetailLabel.Text = "社内口座管理より自動設定されます。";
            // 
            // saimushaNameKanaLabel
            // 
            this.saimushaNameKanaLabel.AutoSize = true;
            this.saimushaNameKanaLabel.Location = new System.Drawing.Point(28, 5);
            this.saimushaNameKanaLabel.Name = "saimushaNameKanaLabel";
            this.saimushaNameKanaLabel.Size = new System.Drawing.Size(68, 12);
            this.saimushaNameKanaLabel.TabIndex = 0;
            this.saimushaNameKanaLabel.Text = "債務者名ｶﾅ";
            // 
            // saikenshaJohoGroupBox
            // 
            this.saikenshaJohoGroupBox.AutoSize = true;
            this.saikenshaJohoGroupBox.Controls.Add(this.saikenshaJohoFlowLayoutPanel);
            this.saikenshaJohoGroupBox.Location = new System.Drawing.Point(8, 116);
            this.saikenshaJohoGroupBox.Name = "saikenshaJohoGroupBox";
            this.saikenshaJohoGroupBox.Size = new System.Drawing.Size(603, 98);
            this.saikenshaJohoGroupBox.TabIndex = 1;
            this.saikenshaJohoGroupBox.TabStop = false;
            this.saikenshaJohoGroupBox.Text = "債権者（取引先）情報";
            // 
            // saikenshaJohoFlowLayoutPanel
            // 
            this.saikenshaJohoFlowLayoutPanel.AutoSize = true;
            this.saikenshaJohoFlowLayoutPanel.Controls.Add(this.panel2);
            this.saikenshaJohoFlowLayoutPanel.Controls.Add(this.saikenshaRiyoshaNoPanel);
            this.saikenshaJohoFlowLayoutPanel.Controls.Add(this.saikenshaNamePanel);
            this.saikenshaJohoFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.saikenshaJohoFlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.saikenshaJohoFlowLayoutPanel.Location = new System.Drawing.Point(3, 15);
            this.saikenshaJohoFlowLayoutPanel.Name = "saikenshaJohoFlowLayoutPanel";
            this.saikenshaJohoFlowLayoutPanel.Size = new System.Drawing.Size(597, 80);
            this.saikenshaJohoFlowLayoutPanel.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label2);
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(591, 22);
            this.panel2.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(28, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(561, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "総合振込データの振込先口座情報を条件に下記情報が自動設定されます。未登録の場合は、空白で設定されます。";
            // 
            // saikenshaRiyoshaNoPanel
            // 
            this.saikenshaRiyoshaNoPanel.Controls.Add(this.saikenshaRiyoshaNoDetailLabel);
            this.saikenshaRiyoshaNoPanel.Controls.Add(this.saikenshaRiyoshaNoLabel);
            this.saikenshaRiyoshaNoPanel.Location = new System.Drawing.Point(3, 31);
            this.saikenshaRiyoshaNoPanel.Name = "saikenshaRiyoshaNoPanel";
            this.saikenshaRiyoshaNoPanel.Size = new System.Drawing.Size(591, 20);
            this.saikenshaRiyoshaNoPanel.TabIndex = 1;
            // 
            // saikenshaRiyoshaNoDetailLabel
            // 
            this.saikenshaRiyoshaNoDetailLabel.AutoSize = true;
            this.saikenshaRiyoshaNoDetailLabel.Location = new System.Drawing.Point(146, 4);
            this.saikenshaRiyoshaNoDetailLabel.Name = "saikenshaRiyoshaNoDetailLabel";
            this.saikenshaRiyoshaNoDetailLabel.Size = new System.Drawing.Size(176, 12);
            this.saikenshaRiyoshaNoDetailLabel.TabIndex = 0;
            this.saikenshaRiyoshaNoDetailLabel.Text = "取引先管理より自動設定されます。";
            // 
            // saikenshaRiyoshaNoLabel
            // 
            this.saikenshaRiyoshaNoLabel.AutoSize = true;
            this.saikenshaRiyoshaNoLabel.Location = new System.Drawing.Point(28, 5);
            this.saikenshaRiyoshaNoLabel.Name = "saikenshaRiyoshaNoLabel";
            this.saikenshaRiyoshaNoLabel.Size = new System.Drawing.Size(65, 12);
            this.saikenshaRiyoshaNoLabel.TabIndex = 0;
            this.saikenshaRiyoshaNoLabel.Text = "利用者番号";
            // 
            // saikenshaNamePanel
            // 
            this.saikenshaNamePanel.Controls.Add(this.saikenshaNameDetailLabel);
            this.saikenshaNamePanel.Controls.Add(this.saikenshaNameLabel);
            this.saikenshaNamePanel.Location = new System.Drawing.Point(3, 57);
            this.saikenshaNamePanel.Name = "saikenshaNamePanel";
            this.saikenshaNamePanel.Size = new System.Drawing.Size(591, 20);
            this.saikenshaNamePanel.TabIndex = 2;
            // 
            // saikenshaNameDetailLabel
            // 
            this.saikenshaNameDetailLabel.AutoSize = true;
            this.saikenshaNameDetailLabel.Location = new System.Drawing.Point(146, 5);
            this.saikenshaNameDetailLabel.Name = "saikenshaNameDetailLabel";
            this.saikenshaNameDetailLabel.Size = new System.Drawing.Size(176, 12);
            this.saikenshaNameDetailLabel.TabIndex = 0;
            this.saikenshaNameDetailLabel.Text = "取引先管理より自動設定されます。";
            // 
            // saikenshaNameLabel
            // 
            this.saikenshaNameLabel.AutoSize = true;
            this.saikenshaNameLabel.Location = new System.Drawing.Point(28, 5);
            this.saikenshaNameLabel.Name = "saikenshaNameLabel";
            this.saikenshaNameLabel.Size = new System.Drawing.Size(53, 12);
            this.saikenshaNameLabel.TabIndex = 0;
            this.saikenshaNameLabel.Text = "債権者名";
            // 
            // hasseiShiharaiDateGroupBox
            // 
            this.hasseiShiharaiDateGroupBox.AutoSize = true;
            this.hasseiShiharaiDateGroupBox.Controls.Add(this.hasseiShiharaiDateFlowLayoutPanel);
            this.hasseiShiharaiDateGroupBox.Location = new System.Drawing.Point(8, 220);
            this.hasseiShiharaiDateGroupBox.Name = "hasseiShiharaiDateGroupBox";
            this.hasseiShiharaiDateGroupBox.Size = new System.Drawing.Size(603, 130);
            this.hasseiShiharaiDateGroupBox.TabIndex = 2;
            this.hasseiShiharaiDateGroupBox.TabStop = false;
            this.hasseiShiharaiDateGroupBox.Text = "発生記録（予定）日／支払期日";
            // 
            // hasseiShiharaiDateFlowLayoutPanel
            // 
            this.hasseiShiharaiDateFlowLayoutPanel.AutoSize = true;
            this.hasseiShiharaiDateFlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.hasseiShiharaiDateFlowLayoutPanel.Controls.Add(this.torikumibiSetteiPanel);
            this.hasseiShiharaiDateFlowLayoutPanel.Controls.Add(this.torikumibiSetteiPanel2);
            this.hasseiShiharaiDateFlowLayoutPanel.Controls.Add(this.shiharaiHasseiDateSetteiPanel);
            this.hasseiShiharaiDateFlowLayoutPanel.Controls.Add(this.shiharaiHasseiDateSetteiPanel2);
            this.hasseiShiharaiDateFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hasseiShiharaiDateFlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.hasseiShiharaiDateFlowLayoutPanel.Location = new System.Drawing.Point(3, 15);
            this.hasseiShiharaiDateFlowLayoutPanel.Name = "hasseiShiharaiDateFlowLayoutPanel";
            this.hasseiShiharaiDateFlowLayoutPanel.Size = new System.Drawing.Size(597, 112);
            this.hasseiShiharaiDateFlowLayoutPanel.TabIndex = 0;
            // 
            // torikumibiSetteiPanel
            // 
            this.torikumibiSetteiPanel.Controls.Add(this.torikumibiSetteiLabel);
            this.torikumibiSetteiPanel.Location = new System.Drawing.Point(3, 3);
            this.torikumibiSetteiPanel.Name = "torikumibiSetteiPanel";
            this.torikumibiSetteiPanel.Size = new System.Drawing.Size(591, 22);
            this.torikumibiSetteiPanel.TabIndex = 0;
            // 
            // torikumibiSetteiLabel
            // 
            this.torikumibiSetteiLabel.AutoSize = true;
            this.torikumibiSetteiLabel.Location = new System.Drawing.Point(28, 5);
            this.torikumibiSetteiLabel.Name = "torikumibiSetteiLabel";
            this.torikumibiSetteiLabel.Size = new System.Drawing.Size(354, 12);
            this.torikumibiSetteiLabel.TabIndex = 0;
            this.torikumibiSetteiLabel.Text = "総合振込データの取組日（振込指定日）の割り当て先を設定してください。";
            // 
            // torikumibiSetteiPanel2
            // 
            this.torikumibiSetteiPanel2.Controls.Add(this.shiharaiKijitsuRadioButton);
            this.torikumibiSetteiPanel2.Controls.Add(this.hasseiKirokubiRadioButton);
            this.torikumibiSetteiPanel2.Location = new System.Drawing.Point(3, 31);
            this.torikumibiSetteiPanel2.Name = "torikumibiSetteiPanel2";
            this.torikumibiSetteiPanel2.Size = new System.Drawing.Size(591, 22);
            this.torikumibiSetteiPanel2.TabIndex = 1;
            // 
            // shiharaiKijitsuRadioButton
            // 
            this.shiharaiKijitsuRadioButton.AutoSize = true;
            this.shiharaiKijitsuRadioButton.Location = new System.Drawing.Point(210, 3);
            this.shiharaiKijitsuRadioButton.Name = "shiharaiKijitsuRadioButton";
            this.shiharaiKijitsuRadioButton.Size = new System.Drawing.Size(71, 16);
            this.shiharaiKijitsuRadioButton.TabIndex = 2;
            this.shiharaiKijitsuRadioButton.Text = "支払期日";
            this.shiharaiKijitsuRadioButton.UseVisualStyleBackColor = true;
            this.shiharaiKijitsuRadioButton.CheckedChanged += new System.EventHandler(this.shiharaiKijitsuRadioButton_CheckedChanged);
            // 
            // hasseiKirokubiRadioButton
            // 
            this.hasseiKirokubiRadioButton.AutoSize = true;
            this.hasseiKirokubiRadioButton.Checked = true;
            this.hasseiKirokubiRadioButton.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.a01_G120ViewDataBindingSource, "HasseiKirokubiRadioButtonChecked", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.hasseiKirokubiRadioButton.Location = new System.Drawing.Point(29, 3);
            this.hasseiKirokubiRadioButton.Name = "hasseiKirokubiRadioButton";
            this.hasseiKirokubiRadioButton.Size = new System.Drawing.Size(119, 16);
            this.hasseiKirokubiRadioButton.TabIndex = 1;
            this.hasseiKirokubiRadioButton.TabStop = true;
            this.hasseiKirokubiRadioButton.Text = "発生記録（予定）日";
            this.hasseiKirokubiRadioButton.UseVisualStyleBackColor = true;
            this.hasseiKirokubiRadioButton.CheckedChanged += new System.EventHandler(this.hasseiKirokubiRadioButton_CheckedChanged);
            // 
            // a01_G120ViewDataBindingSource
            // 
            this.a01_G120ViewDataBindingSource.DataSource = typeof(V03.ELDAREX.FR.A01.ViewData.A01_G120ViewData);
            // 
            // shiharaiHasseiDateSetteiPanel
            // 
            this.shiharaiHasseiDateSetteiPanel.Controls.Add(this.shiharaiHasseiDateSetteiLabel);
            this.shiharaiHasseiDateSetteiPanel.Location = new System.Drawing.Point(3, 59);
            this.shiharaiHasseiDateSetteiPanel.Name = "shiharaiHasseiDateSetteiPanel";
            this.shiharaiHasseiDateSetteiPanel.Size = new System.Drawing.Size(591, 22);
            this.shiharaiHasseiDateSetteiPanel.TabIndex = 2;
            // 
            // shiharaiHasseiDateSetteiLabel
            // 
            this.shiharaiHasseiDateSetteiLabel.AutoSize = true;
            this.shiharaiHasseiDateSetteiLabel.Location = new System.Drawing.Point(28, 5);
            this.shiharaiHasseiDateSetteiLabel.Name = "shiharaiHasseiDateSetteiLabel";
            this.shiharaiHasseiDateSetteiLabel.Size = new System.Drawing.Size(371, 12);
            this.shiharaiHasseiDateSetteiLabel.TabIndex = 0;
            this.shiharaiHasseiDateSetteiLabel.Text = "支払期日を設定してください。（全ての請求情報に同一の値が設定されます。）";
            // 
            // shiharaiHasseiDateSetteiPanel2
            // 
            this.shiharaiHasseiDateSetteiPanel2.Controls.Add(this.shiharaiHasseiDateTimePicker);
            this.shiharaiHasseiDateSetteiPanel2.Controls.Add(this.shiharaiHasseiDateSetteiLabel2);
            this.shiharaiHasseiDateSetteiPanel2.Location = new System.Drawing.Point(3, 87);
            this.shiharaiHasseiDateSetteiPanel2.Name = "shiharaiHasseiDateSetteiPanel2";
            this.shiharaiHasseiDateSetteiPanel2.Size = new System.Drawing.Size(591, 22);
            this.shiharaiHasseiDateSetteiPanel2.TabIndex = 3;
            // 
            // shiharaiHasseiDateTimePicker
            // 
            this.shiharaiHasseiDateTimePicker.CustomFormat = "yyyy/MM/dd";
            this.shiharaiHasseiDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.a01_G120ViewDataBindingSource, "SogoFurikomiShiharaiHasseiDate", true));
            this.shiharaiHasseiDateTimePicker.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shiharaiHasseiDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.shiharaiHasseiDateTimePicker.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.shiharaiHasseiDateTimePicker.Location = new System.Drawing.Point(148, 0);
            this.shiharaiHasseiDateTimePicker.Margin = new System.Windows.Forms.Padding(0);
            this.shiharaiHasseiDateTimePicker.Name = "shiharaiHasseiDateTimePicker";
            this.shiharaiHasseiDateTimePicker.Size = new System.Drawing.Size(121, 19);
            this.shiharaiHasseiDateTimePicker.TabIndex = 1;
            // 
            // shiharaiHasseiDateSetteiLabel2
            // 
            this.shiharaiHasseiDateSetteiLabel2.AutoSize = true;
            this.shiharaiHasseiDateSetteiLabel2.Location = new System.Drawing.Point(28, 5);
            this.shiharaiHasseiDateSetteiLabel2.Name = "shiharaiHasseiDateSetteiLabel2";
            this.shiharaiHasseiDateSetteiLabel2.Size = new System.Drawing.Size(53, 12);
            this.shiharaiHasseiDateSetteiLabel2.TabIndex = 0;
            this.shiharaiHasseiDateSetteiLabel2.Text = "支払期日";
            // 
            // sogoFurikomiDataGroupBox
            // 
            this.sogoFurikomiDataGroupBox.Controls.Add(this.filePathTableLayoutPanel);
            this.sogoFurikomiDataGroupBox.Controls.Add(this.sansyouButton);
            this.sogoFurikomiDataGroupBox.Controls.Add(this.filePathTextBox);
            this.sogoFurikomiDataGroupBox.Location = new System.Drawing.Point(8, 436);
            this.sogoFurikomiDataGroupBox.Name = "sogoFurikomiDataGroupBox";
            this.sogoFurikomiDataGroupBox.Size = new System.Drawing.Size(603, 49);
            this.sogoFurikomiDataGroupBox.TabIndex = 4;
            this.sogoFurikomiDataGroupBox.TabStop = false;
            this.sogoFurikomiDataGroupBox.Text = "総合振込データ";
            // 
            // filePathTableLayoutPanel
            // 
            this.filePathTableLayoutPanel.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.filePathTableLayoutPanel.ColumnCount = 1;
            this.filePathTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.filePathTableLayoutPanel.Controls.Add(this.filePathLabel, 0, 0);
            this.filePathTableLayoutPanel.Location = new System.Drawing.Point(12, 18);
            this.filePathTableLayoutPanel.Name = "filePathTableLayoutPanel";
            this.filePathTableLayoutPanel.RowCount = 1;
            this.filePathTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.filePathTableLayoutPanel.Size = new System.Drawing.Size(71, 19);
            this.filePathTableLayoutPanel.TabIndex = 1;
            // 
            // filePathLabel
            // 
            this.filePathLabel.AutoSize = true;
            this.filePathLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.filePathLabel.Location = new System.Drawing.Point(4, 1);
            this.filePathLabel.Name = "filePathLabel";
            this.filePathLabel.Size = new System.Drawing.Size(63, 17);
            this.filePathLabel.TabIndex = 0;
            this.filePathLabel.Text = "対象ファイル";
            this.filePathLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sansyouButton
            // 
            this.sansyouButton.Location = new System.Drawing.Point(478, 18);
            this.sansyouButton.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.sansyouButton.Name = "sansyouButton";
            this.sansyouButton.Size = new System.Drawing.Size(58, 19);
            this.sansyouButton.TabIndex = 2;
            this.sansyouButton.Text = "参照";
            this.sansyouButton.UseVisualStyleBackColor = true;
            this.sansyouButton.Click += new System.EventHandler(this.sansyouButton_Click);
            // 
            // filePathTextBox
            // 
            this.filePathTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.filePathTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.a01_G120ViewDataBindingSource, "SogoFurikomiFileName", true));
            this.filePathTextBox.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.errorProvider.SetIconPadding(this.filePathTextBox, 58);
            this.filePathTextBox.Location = new System.Drawing.Point(83, 18);
            this.filePathTextBox.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.filePathTextBox.Name = "filePathTextBox";
            this.filePathTextBox.ReadOnly = true;
            this.filePathTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.filePathTextBox.Size = new System.Drawing.Size(395, 19);
            this.filePathTextBox.TabIndex = 1;
            // 
            // sogofrikomiDataYomikomiFlowLayoutPanel
            // 
            this.sogofrikomiDataYomikomiFlowLayoutPanel.AutoSize = true;
            this.sogofrikomiDataYomikomiFlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.sogofrikomiDataYomikomiFlowLayoutPanel.Controls.Add(this.saimushaJohoGroupBox);
            this.sogofrikomiDataYomikomiFlowLayoutPanel.Controls.Add(this.saikenshaJohoGroupBox);
            this.sogofrikomiDataYomikomiFlowLayoutPanel.Controls.Add(this.hasseiShiharaiDateGroupBox);
            this.sogofrikomiDataYomikomiFlowLayoutPanel.Controls.Add(this.ｊotoSeigenGroupBox);
            this.sogofrikomiDataYomikomiFlowLayoutPanel.Controls.Add(this.sogoFurikomiDataGroupBox);
            this.sogofrikomiDataYomikomiFlowLayoutPanel.Controls.Add(this.buttonPanel);
            this.sogofrikomiDataYomikomiFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sogofrikomiDataYomikomiFlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.sogofrikomiDataYomikomiFlowLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.sogofrikomiDataYomikomiFlowLayoutPanel.Name = "sogofrikomiDataYomikomiFlowLayoutPanel";
            this.sogofrikomiDataYomikomiFlowLayoutPanel.Padding = new System.Windows.Forms.Padding(5);
            this.sogofrikomiDataYomikomiFlowLayoutPanel.Size = new System.Drawing.Size(621, 566);
            this.sogofrikomiDataYomikomiFlowLayoutPanel.TabIndex = 0;
            // 
            // ｊotoSeigenGroupBox
            // 
            this.ｊotoSeigenGroupBox.AutoSize = true;
            this.ｊotoSeigenGroupBox.Controls.Add(this.jotoSeigenFlowLayoutPanel);
            this.ｊotoSeigenGroupBox.Location = new System.Drawing.Point(8, 356);
            this.ｊotoSeigenGroupBox.Name = "ｊotoSeigenGroupBox";
            this.ｊotoSeigenGroupBox.Size = new System.Drawing.Size(603, 74);
            this.ｊotoSeigenGroupBox.TabIndex = 3;
            this.ｊotoSeigenGroupBox.TabStop = false;
            this.ｊotoSeigenGroupBox.Text = "譲渡制限有無";
            // 
            // jotoSeigenFlowLayoutPanel
            // 
            this.jotoSeigenFlowLayoutPanel.AutoSize = true;
            this.jotoSeigenFlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.jotoSeigenFlowLayoutPanel.Controls.Add(this.jotoSeigenSetteiPanel);
            this.jotoSeigenFlowLayoutPanel.Controls.Add(this.jotoSeigenSetteiPanel2);
            this.jotoSeigenFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jotoSeigenFlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.jotoSeigenFlowLayoutPanel.Location = new System.Drawing.Point(3, 15);
            this.jotoSeigenFlowLayoutPanel.Name = "jotoSeigenFlowLayoutPanel";
            this.jotoSeigenFlowLayoutPanel.Size = new System.Drawing.Size(597, 56);
            this.jotoSeigenFlowLayoutPanel.TabIndex = 0;
            // 
            // jotoSeigenSetteiPanel
            // 
            this.jotoSeigenSetteiPanel.Controls.Add(this.jotoSeigenSetteiLabel);
            this.jotoSeigenSetteiPanel.Location = new System.Drawing.Point(3, 3);
            this.jotoSeigenSetteiPanel.Name = "jotoSeigenSetteiPanel";
            this.jotoSeigenSetteiPanel.Size = new System.Drawing.Size(591, 22);
            this.jotoSeigenSetteiPanel.TabIndex = 0;
            // 
            // jotoSeigenSetteiLabel
            // 
            this.jotoSeigenSetteiLabel.AutoSize = true;
            this.jotoSeigenSetteiLabel.Location = new System.Drawing.Point(28, 5);
            this.jotoSeigenSetteiLabel.Name = "jotoSeigenSetteiLabel";
            this.jotoSeigenSetteiLabel.Size = new System.Drawing.Size(395, 12);
            this.jotoSeigenSetteiLabel.TabIndex = 0;
            this.jotoSeigenSetteiLabel.Text = "譲渡制限有無を設定してください。（全ての請求情報に同一の値が設定されます。）";
            // 
            // jotoSeigenSetteiPanel2
            // 
            this.jotoSeigenSetteiPanel2.Controls.Add(this.jotoSeigenUmuComboBox);
            this.jotoSeigenSetteiPanel2.Controls.Add(this.jotoSeigenSetteiLabel2);
            this.jotoSeigenSetteiPanel2.Location = new System.Drawing.Point(3, 31);
            this.jotoSeigenSetteiPanel2.Name = "jotoSeigenSetteiPanel2";
            this.jotoSeigenSetteiPanel2.Size = new System.Drawing.Size(591, 22);
            this.jotoSeigenSetteiPanel2.TabIndex = 1;
            // 
            // jotoSeigenUmuComboBox
            // 
            this.jotoSeigenUmuComboBox.DataBindings.Add(new System.Windows.Forms.Binding("ValueDataSource", this.a01_G120ViewDataBindingSource, "SogoFurikomiJotoSeigenUmuFlag", true));
            this.jotoSeigenUmuComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.jotoSeigenUmuComboBox.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.jotoSeigenUmuComboBox.FormattingEnabled = true;
            this.jotoSeigenUmuComboBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.jotoSeigenUmuComboBox.Location = new System.Drawing.Point(148, 1);
            this.jotoSeigenUmuComboBox.Name = "jotoSeigenUmuComboBox";
            this.jotoSeigenUmuComboBox.Size = new System.Drawing.Size(121, 20);
            this.jotoSeigenUmuComboBox.TabIndex = 1;
            // 
            // jotoSeigenSetteiLabel2
            // 
            this.jotoSeigenSetteiLabel2.AutoSize = true;
            this.jotoSeigenSetteiLabel2.Location = new System.Drawing.Point(28, 5);
            this.jotoSeigenSetteiLabel2.Name = "jotoSeigenSetteiLabel2";
            this.jotoSeigenSetteiLabel2.Size = new System.Drawing.Size(77, 12);
            this.jotoSeigenSetteiLabel2.TabIndex = 0;
            this.jotoSeigenSetteiLabel2.Text = "譲渡制限有無";
            // 
            // buttonPanel
            // 
            this.buttonPanel.Controls.Add(this.yomikomiZikkouButton);
            this.buttonPanel.Controls.Add(this.modoruButton);
            this.buttonPanel.Location = new System.Drawing.Point(8, 491);
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.Size = new System.Drawing.Size(603, 36);
            this.buttonPanel.TabIndex = 5;
            // 
            // yomikomiZikkouButton
            // 
            this.yomikomiZikkouButton.Location = new System.Drawing.Point(488, 8);
            this.yomikomiZikkouButton.Name = "yomikomiZikkouButton";
            this.yomikomiZikkouButton.Size = new System.Drawing.Size(110, 25);
            this.yomikomiZikkouButton.TabIndex = 2;
            this.yomikomiZikkouButton.Text = "読込実行";
            this.yomikomiZikkouButton.UseVisualStyleBackColor = true;
            this.yomikomiZikkouButton.Click += new System.EventHandler(this.yomikomiZikkouButton_Click);
            // 
            // modoruButton
            // 
            this.modoruButton.Location = new System.Drawing.Point(6, 8);
            this.modoruButton.Name = "modoruButton";
            this.modoruButton.Size = new System.Drawing.Size(110, 25);
            this.modoruButton.TabIndex = 1;
            this.modoruButton.Text = "閉じる";
            this.modoruButton.UseVisualStyleBackColor = true;
            this.modoruButton.Click += new System.EventHandler(this.modoruButton_Click);
            // 
            // openFileDialog_sogoFurikomiDataFile
            // 
            this.openFileDialog_sogoFurikomiDataFile.Filter = "すべてのファイル(*.*)|*.*";
            this.openFileDialog_sogoFurikomiDataFile.RestoreDirectory = true;
            // 
            // eventProcessWorker1
            // 
            this.eventProcessWorker1.BizLogicExecution = null;
            this.eventProcessWorker1.LockControls = null;
            this.eventProcessWorker1.RequestDataBuild = null;
            this.eventProcessWorker1.ResponseDataReflection = null;
            this.eventProcessWorker1.TargetControl = this;
            this.eventProcessWorker1.ViewDataValidation = new Terasoluna.Windows.Forms.Events.ViewDataValidationInfo("RS01");
            // 
            // A01_G120View
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(621, 566);
            this.Controls.Add(this.sogofrikomiDataYomikomiFlowLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "A01_G120View";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "総合振込データ読込";
            this.Load += new System.EventHandler(this.A01_G120View_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.saimushaJohoGroupBox.ResumeLayout(false);
            this.saimushaJohoGroupBox.PerformLayout();
            this.saimushaJohoFlowLayoutPanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.saimushaRiyoshaNoPanel.ResumeLayout(false);
            this.saimushaRiyoshaNoPanel.PerformLayout();
            this.saimushaNameKanaPanel.ResumeLayout(false);
            this.saimushaNameKanaPanel.PerformLayout();
            this.saikenshaJohoGroupBox.ResumeLayout(false);
            this.saikenshaJohoGroupBox.PerformLayout();
            this.saikenshaJohoFlowLayoutPanel.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.saikenshaRiyoshaNoPanel.ResumeLayout(false);
            this.saikenshaRiyoshaNoPanel.PerformLayout();
            this.saikenshaNamePanel.ResumeLayout(false);
            this.saikenshaNamePanel.PerformLayout();
            this.hasseiShiharaiDateGroupBox.ResumeLayout(false);
            this.hasseiShiharaiDateGroupBox.PerformLayout();
            this.hasseiShiharaiDateFlowLayoutPanel.ResumeLayout(false);
            this.torikumibiSetteiPanel.ResumeLayout(false);
            this.torikumibiSetteiPanel.PerformLayout();
            this.torikumibiSetteiPanel2.ResumeLayout(false);
            this.torikumibiSetteiPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.a01_G120ViewDataBindingSource)).EndInit();
            this.shiharaiHasseiDateSetteiPanel.ResumeLayout(false);
            this.shiharaiHasseiDateSetteiPanel.PerformLayout();
            this.shiharaiHasseiDateSetteiPanel2.ResumeLayout(false);
            this.shiharaiHasseiDateSetteiPanel2.PerformLayout();
            this.sogoFurikomiDataGroupBox.ResumeLayout(false);
            this.sogoFurikomiDataGroupBox.PerformLayout();
            this.filePathTableLayoutPanel.ResumeLayout(false);
            this.filePathTableLayoutPanel.PerformLayout();
            this.sogofrikomiDataYomikomiFlowLayoutPanel.ResumeLayout(false);
            this.sogofrikomiDataYomikomiFlowLayoutPanel.PerformLayout();
            this.ｊotoSeigenGroupBox.ResumeLayout(false);
            this.ｊotoSeigenGroupBox.PerformLayout();
            this.jotoSeigenFlowLayoutPanel.ResumeLayout(false);
            this.jotoSeigenSetteiPanel.ResumeLayout(false);
            this.jotoSeigenSetteiPanel.PerformLayout();
            this.jotoSeigenSetteiPanel2.ResumeLayout(false);
            this.jotoSeigenSetteiPanel2.PerformLayout();
            this.buttonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private IContainer components;
        /// <summary>
        /// At design time its DataSource is the ViewData type. Load replaces it with the ViewData
        /// instance.
        /// </summary>
        private BindingSource a01_G120ViewDataBindingSource;
        private GroupBox saikenshaJohoGroupBox;
        private GroupBox saimushaJohoGroupBox;
        private GroupBox sogoFurikomiDataGroupBox;
        private GroupBox hasseiShiharaiDateGroupBox;
        private Label saikenshaNameLabel;
        private Label saikenshaRiyoshaNoLabel;
        private Label saimushaNameKanaLabel;
        private Label saimushaRiyoshaNoLabel;
        private FlowLayoutPanel saimushaJohoFlowLayoutPanel;
        private Panel saimushaNameKanaPanel;
        private Panel saimushaRiyoshaNoPanel;
        private FlowLayoutPanel sogofrikomiDataYomikomiFlowLayoutPanel;
        private FlowLayoutPanel saikenshaJohoFlowLayoutPanel;
        private Panel saikenshaNamePanel;
        private Panel saikenshaRiyoshaNoPanel;
        private FlowLayoutPanel hasseiShiharaiDateFlowLayoutPanel;
        private Panel shiharaiHasseiDateSetteiPanel2;
        private Label shiharaiHasseiDateSetteiLabel2;
        private Panel buttonPanel;
        private Button yomikomiZikkouButton;
        private Button modoruButton;
        private Label saimushaRiyoshaNoDetailLabel;
        private Label saimushaNameKanaDetailLabel;
        private Label saikenshaRiyoshaNoDetailLabel;
        private Label saikenshaNameDetailLabel;
        private Button sansyouButton;
        private TextBox filePathTextBox;
        private TableLayoutPanel filePathTableLayoutPanel;
        private Label filePathLabel;
        private DateTimePicker shiharaiHasseiDateTimePicker;
        private OpenFileDialog openFileDialog_sogoFurikomiDataFile;
        /// <summary>
        /// Its TargetControl is this form, and RunWorker validates ViewData with rule set "RS01"
        /// before reporting IsSuccess.
        /// </summary>
        private EventProcessWorker eventProcessWorker1;
        private Panel panel1;
        private Label label1;
        private Panel panel2;
        private Label label2;
        private Panel shiharaiHasseiDateSetteiPanel;
        private Label shiharaiHasseiDateSetteiLabel;
        private GroupBox ｊotoSeigenGroupBox;
        private FlowLayoutPanel jotoSeigenFlowLayoutPanel;
        private Panel jotoSeigenSetteiPanel;
        private Label jotoSeigenSetteiLabel;
        private Panel jotoSeigenSetteiPanel2;
        /// <summary>
        /// Its ValueDataSource is bound to SogoFurikomiJotoSeigenUmuFlag. The items are filled on
        /// Load, after ViewData is bound.
        /// </summary>
        private PAssistComboBox jotoSeigenUmuComboBox;
        private Label jotoSeigenSetteiLabel2;
        private Panel torikumibiSetteiPanel;
        private Label torikumibiSetteiLabel;
        private Panel torikumibiSetteiPanel2;
        private RadioButton shiharaiKijitsuRadioButton;
        /// <summary>
        /// Only this radio button is bound, to HasseiKirokubiRadioButtonChecked with
        /// OnPropertyChanged. The state of the 支払期日 button follows from it being unchecked.
        /// </summary>
        private RadioButton hasseiKirokubiRadioButton;
    }
}
