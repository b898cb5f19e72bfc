/*
 * Shows a fixed-size dialog in which a license key is typed into four text boxes of at most four
 * characters each, bound to LicenseKey1 to LicenseKey4 of a Z01_G400ViewData. The constructor
 * builds the controls and creates the view data through ValidatableViewDataManager. The Load
 * handler then gives that instance to the binding source, which the designer had pointed only at
 * the type. Pressing 登録 runs event_Z01G400E03, which validates the view data with rule set RS01
 * and calls Execute on Z01G400E03BizLogic. On success an information message is shown and the form
 * closes; キャンセル closes it directly.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Terasoluna.BizLogic;
using Terasoluna.Windows.Forms.FormForward;
using Terasoluna.Windows.Forms.Events;
using Terasoluna.Windows.Forms.Controls;
using Terasoluna.Windows.Forms.MessageNotification;
using Terasoluna.Windows.ViewModel.Validation;
using ELDAREX.FR.Controls;
using ELDAREX.FR.Controls.Utils;
using ELDAREX.FR.Z01.ViewData;
using ELDAREX.FR.SystemSettings.BizLogic;
using ELDAREX.FR.Common.Utils;
using ELDAREX.FR.Properties;

using ELDAREX.FR.Common.Messages;


namespace ELDAREX.FR.Z01.View
{
    /// <summary>
    /// Z01_G400View画面。
    /// </summary>
    [ScreenId("Z01_G400View")]
    public class Z01_G400View : PAssistForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox licenseGroupBox;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.TextBox license1TextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox license2TextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox license3TextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox license4TextBox;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button tourokuButton;
        private System.Windows.Forms.BindingSource Z01_G400ViewDataBindingSource;
        /// <summary>
        /// errorProvider takes its errors from the same binding source as the text boxes, and its
        /// -16 icon padding draws each icon over the right edge of its text box.
        /// </summary>
        private Terasoluna.Windows.Forms.Controls.EventProcessWorker event_Z01G400E03;

        /// <summary>
        /// ViewData取得・設定。
        /// </summary>
        public Z01_G400ViewData ViewData
        {
            // Created in the constructor but attached to the binding source only on Load, so the
            // text boxes write into it only after the form has loaded.
            get;
            set;
        }

        /// <summary>
        /// 初期処理。
        /// </summary>
        public Z01_G400View()
        {
            // Must run first, because the context-menu clearing and the icon setting below act on
            // the controls and the form it sets up.
            InitializeComponent();

            // ViewDataの生成
            this.ViewData = ValidatableViewDataManager.CreateViewData<Z01_G400ViewData>();

            // コントロールのコンテキストメニューをクリア
            ControlUtils.ClearControlContextMenu(this);

            // アイコン設定
            this.Icon = Resources.PackageAssist;
        }

        /// <summary>
        /// ロード時処理。
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベントのデータ</param>
        private void Z01_G400View_Load(object sender, EventArgs e)
        {
            // データバインドソースに画面表示用データを分離したModelを設定
            Z01_G400ViewDataBindingSource.DataSource = this.ViewData;
        }

        /// <summary>
        /// キャンセルボタンクリック時処理。
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベントのデータ</param>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 登録ボタンクリック時処理。
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベントのデータ</param>
        private void tourokuButton_Click(object sender, EventArgs e)
        {
            // When IsSuccess is false nothing more happens here, and the form stays open with the
            // entered key so it can be corrected.
            EventProcessResult eventResult = this.event_Z01G400E03.RunWorker();
            if (eventResult.IsSuccess)
            {
                MessageNotifier.ShowInformationMessage(InfoMessgaes.I0016);
                this.Close();
            }
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the binding source and the event worker, because both were
            // constructed with it, so disposing it releases both.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.licenseGroupBox = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.license1TextBox = new System.Windows.Forms.TextBox();
            this.Z01_G400ViewDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.license2TextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.license3TextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.license4TextBox = new System.Windows.Forms.TextBox();
            this.cancelButton = new System.Windows.Forms.Button();
            this.tourokuButton = new System.Windows.Forms.Button();
            this.event_Z01G400E03 = new Terasoluna.Windows.Forms.Controls.EventProcessWorker(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.licenseGroupBox.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Z01_G400ViewDataBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProvider
            // 
            this.errorProvider.DataSource = this.Z01_G400ViewDataBindingSource;
            // 
            // licenseGroupBox
            // 
            this.licenseGroupBox.Controls.Add(this.flowLayoutPanel1);
            this.licenseGroupBox.Location = new System.Drawing.Point(15, 15);
            this.licenseGroupBox.Name = "licenseGroupBox";
            this.licenseGroupBox.Size = new System.Drawing.Size(273, 47);
            this.licenseGroupBox.TabIndex = 0;
            this.licenseGroupBox.TabStop = false;
            this.licenseGroupBox.Text = "ライセンスキー";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.license1TextBox);
            this.flowLayoutPanel1.Controls.Add(this.label1);
            this.flowLayoutPanel1.Controls.Add(this.license2TextBox);
            this.flowLayoutPanel1.Controls.Add(this.label2);
            this.flowLayoutPanel1.Controls.Add(this.license3TextBox);
            this.flowLayoutPanel1.Controls.Add(this.label3);
            this.flowLayoutPanel1.Controls.Add(this.license4TextBox);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 15);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(267, 29);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // license1TextBox
            // 
            this.license1TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Z01_G400ViewDataBindingSource, "LicenseKey1", true));
            this.license1TextBox.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.errorProvider.SetIconPadding(this.license1TextBox, -16);
            this.license1TextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.license1TextBox.Location = new System.Drawing.Point(8, 3);
            this.license1TextBox.MaxLength = 4;
            this.license1TextBox.Name = "license1TextBox";
            this.license1TextBox.Size = new System.Drawing.Size(46, 19);
            this.license1TextBox.TabIndex = 0;
            this.license1TextBox.Text = "1234";
            // 
            // Z01_G400ViewDataBindingSource
            // 
            this.Z01_G400ViewDataBindingSource.DataSource = typeof(ELDAREX.FR.Z01.ViewData.Z01_G400ViewData);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(60, 6);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(10, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "-";
            // 
            // license2TextBox
            // 
            this.license2TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Z01_G400ViewDataBindingSource, "LicenseKey2", true));
            this.license2TextBox.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.errorProvider.SetIconPadding(this.license2TextBox, -16);
            this.license2TextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.license2TextBox.Location = new System.Drawing.Point(76, 3);
            this.license2TextBox.MaxLength = 4;
            this.license2TextBox.Name = "license2TextBox";
            this.license2TextBox.Size = new System.Drawing.Size(46, 19);
            this.license2TextBox.TabIndex = 2;
            this.license2TextBox.Text = "1234";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(128, 6);
            this.label2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(11, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "-";
            // 
            // license3TextBox
            // 
            this.license3TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Z01_G400ViewDataBindingSource, "LicenseKey3", true));
            this.license3TextBox.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.errorProvider.SetIconPadding(this.license3TextBox, -16);
            this.license3TextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.license3TextBox.Location = new System.Drawing.Point(145, 3);
            this.license3TextBox.MaxLength = 4;
            this.license3TextBox.Name = "license3TextBox";
            this.license3TextBox.Size = new System.Drawing.Size(46, 19);
            this.license3TextBox.TabIndex = 4;
            this.license3TextBox.Text = "1234";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(197, 6);
            this.label3.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(11, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "-";
            // 
            // license4TextBox
            // 
            this.license4TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Z01_G400ViewDataBindingSource, "LicenseKey4", true));
            this.license4TextBox.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.errorProvider.SetIconPadding(this.license4TextBox, -16);
            this.license4TextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.license4TextBox.Location = new System.Drawing.Point(214, 3);
            this.license4TextBox.MaxLength = 4;
            this.license4TextBox.Name = "license4TextBox";
            this.license4TextBox.Size = new System.Drawing.Size(46, 19);
            this.license4TextBox.TabIndex = 6;
            this.license4TextBox.Text = "1234";
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(15, 65);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(110, 25);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = "キャンセル";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // tourokuButton
            // 
            this.tourokuButton.Location = new System.Drawing.Point(178, 65);
            this.tourokuButton.Name = "tourokuButton";
            this.tourokuButton.Size = new System.Drawing.Size(110, 25);
            this.tourokuButton.TabIndex = 2;
            this.tourokuButton.Text = "登録";
            this.tourokuButton.UseVisualStyleBackColor = true;
            this.tourokuButton.Click += new System.EventHandler(this.tourokuButton_Click);
            // 
            // event_Z01G400E03
            // 
            this.event_Z01G400E03.BizLogicExecution = new Terasoluna.Windows.Forms.Events.BizLogicExecutionInfo(new Terasoluna.BizLogic.BizLogicInfo("ClientBizLogic", typeof(ELDAREX.FR.SystemSettings.BizLogic.Z01G400E03BizLogic), "", "Execute"));
            this.event_Z01G400E03.LockControls = null;
            this.event_Z01G400E03.RequestDataBuild = null;
            this.event_Z01G400E03.ResponseDataReflection = null;
            this.event_Z01G400E03.TargetControl = this;
            this.event_Z01G400E03.ViewDataValidation = new Terasoluna.Windows.Forms.Events.ViewDataValidationInfo("RS01");
            // 
            // Z01_G400View
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(304, 98);
            this.Controls.Add(this.tourokuButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.licenseGroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Z01_G400View";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ライセンス登録";
            this.Load += new System.EventHandler(this.Z01_G400View_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.licenseGroupBox.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Z01_G400ViewDataBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
