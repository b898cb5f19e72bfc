/*
 * The main menu form runs a startup business-logic worker from its constructor. If the worker
 * succeeds, the form marks itself started, warns when the settings did not load, and sets its
 * icon. If it fails, the form shrinks to nothing and asks the application to exit. The buttons and
 * menu items open other screens through FormForwarder components. While a modeless screen is open
 * the form is disabled and then hidden, and it is re-enabled and shown again when that screen
 * closes. Each time the form is re-enabled or shown, it reapplies the setting that controls a
 * button's visibility and resizes itself to fit its panel.
 */
using ELDAREX.FR.Z01.ViewData;
using System;
using System.ComponentModel;
using System.Drawing;
using Terasoluna.BizLogic;
using Terasoluna.DataCopy;
using Terasoluna.Windows.Forms.Controls;
using Terasoluna.Windows.Forms.Events;
using Terasoluna.Windows.Forms.FormForward;
using Terasoluna.Windows.Forms.MessageNotification;
using Terasoluna.Windows.ViewModel.Validation;
using System.Windows.Forms;
using ELDAREX.FR.Controls.Utils;
using ELDAREX.FR.Controls;
using ELDAREX.FR.Common.Messages;
using ELDAREX.FR.Common.Utils;
using ELDAREX.FR.Common.Settings;
using ELDAREX.FR.SystemSettings.BizLogic;

namespace ELDAREX.FR.Z01.View
{
    /// <summary>
    /// メインメニュー画面クラスです。
    /// 
    /// </summary>
    [ScreenId("Z01_G100View")]
    public class Z01_G100View : PAssistForm
    {
        /// <summary>
        /// Set true only when the startup worker succeeds. It gates the VisibleChanged refresh and
        /// the close confirmation, so a failed start exits without asking the user.
        /// </summary>
        private bool _isStarted = false;

        /// <summary>
        /// 画面データ
        /// </summary>
        public Z01_G100ViewData ViewData { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Z01_G100View()
        {
            InitializeComponent();
            if (System.Type.GetType("Mono.Runtime") != null) { flowLayoutPanel1.Dock = flowLayoutPanel2.Dock = DockStyle.None; } // Mono: AutoSize の GroupBox が Dock=Fill の子とともに伸び続ける

            // 本クラスで利用する画面データの作成
            ViewData = ValidatableViewDataManager.CreateViewData<Z01_G100ViewData>();
            // The worker runs the business logic configured in InitializeComponent, so
            // InitializeComponent must be called before this line.
            var ret = event_Z01G100E01.RunWorker();
            if (ret.IsSuccess)
            {
                _isStarted = true;

                //取引先、自社口座管理ファイルの読み込みで失敗したか確認
                if(!bool.TrueString.Equals(ViewData.IsSettingsLoadSuccess))
                {
                    // IsSettingsLoadSuccess is compared with bool.TrueString by an ordinal string
                    // comparison. A null value, or any other text such as "true" in lower case, is
                    // treated as a failed load.
                    MessageNotifier.ShowInformationMessage(this, InfoMessgaes.I0021);
                }

                ControlUtils.ClearControlContextMenu(this);

                this.Icon = Properties.Resources.PackageAssist;
            }
            else
            {
                _isStarted = false;

                // The form is made borderless and zero-sized so nothing is visible while
                // Application.Exit takes effect. The constructor still returns normally.
                this.FormBorderStyle = FormBorderStyle.None;
                this.Size = new Size(0, 0);

                Application.Exit();
            }
        }

        /// <summary>
        /// 画面ロード時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Z01_G100View_Load(object sender, EventArgs e)
        {
            // This replaces the design-time type set on the binding source with the live ViewData
            // instance, so errorProvider validates against real data.
            Z01_G100ViewDataBindingSource.DataSource = this.ViewData;
        }

        private void Z01_G100View_VisibleChanged(object sender, EventArgs e)
        {
            // Hide() in ForwardForm_Load raises this event with Visible false, and this check
            // skips the refresh in that case.
            if (!_isStarted || !Visible)
            {
                return;
            }

            //設定を画面に反映
            ViewStatusChenged();
        }

        private void Z01_G100View_EnabledChanged(object sender, EventArgs e)
        {
            // The form is re-enabled when a forwarded screen closes, and the layout is refreshed
            // at that point.
            if (!Enabled)
            {
                return;
            }

            //設定を画面に反映
            ViewStatusChenged();
        }

        private void CloseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 終了
            Close();
        }

        private void Z01_G100View_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Setting e.Cancel keeps the form open when the user declines the confirmation.
            if(_isStarted && !MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0017))
            {
                e.Cancel = true;
            }
        }

        private void SystemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.formForwarder_Z01_G200.Forward();
        }

        private void VersionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.formForwarder_Z01_G300.Forward();
        }

        private void licenseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.formForwarder_Z01_G400.Forward();
        }

        private void hasseiKirokuSaimuButton_Click(object sender, EventArgs e)
        {
            this.formForwarder_A01_G100.Forward();
        }

        private void hasseiKirokuSaikenButton_Click(object sender, EventArgs e)
        {
            this.formForwarder_A01_G200.Forward();
        }

        private void jyoutoKirokuButton_Click(object sender, EventArgs e)
        {
            this.formForwarder_A01_G300.Forward();
        }

        private void errorTorikomiButton_Click(object sender, EventArgs e)
        {
            this.formForwarder_A01_G400.Forward();
        }

        private void torihikiKanriButton_Click(object sender, EventArgs e)
        {
            this.formForwarder_B01_G100.Forward();
        }

        private void syanaiKanriButton_Click(object sender, EventArgs e)
        {
            this.formForwarder_B01_G200.Forward();
        }

        /// <summary>
        /// This closed handler is shared by every forwarder except Z01_G300 and Z01_G400. Setting
        /// Enabled to true raises EnabledChanged, and Show() then raises VisibleChanged, so the
        /// layout is reapplied before and after the form reappears.
        /// </summary>
        private void fromForwarder_ForwardFormClosed(object sender, ForwardFormClosedEventArgs e)
        {
            if (e.CloseState == FormState.Closing)
            {
                if (System.Type.GetType("Mono.Runtime") == null) this.ShowInTaskbar = true; // Mono: 切り替えるとウィンドウを作り直し、古いウィンドウがクリックを受ける
                this.Enabled = true;

                Show();

                this.Refresh();
            }
        }

        /// <summary>
        /// The handler is detached before it is attached so that repeated forwards do not stack
        /// duplicate Load handlers on the same form. Only the six modeless Group01 forwarders raise
        /// this event. Disabling the menu blocks further clicks while the target screen loads.
        /// </summary>
        private void ForwardForm_Loading(object sender, ForwardFormLoadingEventArgs e)
        {
            e.ForwardForm.Load -= ForwardForm_Load;
            e.ForwardForm.Load += ForwardForm_Load;

            Enabled = false;
        }

        /// <summary>
        /// The menu stays hidden until fromForwarder_ForwardFormClosed shows it again.
        /// </summary>
        private void ForwardForm_Load(object sender, EventArgs e)
        {
            if (System.Type.GetType("Mono.Runtime") == null) ShowInTaskbar = false; // Mono: 同上
            Hide();
        }
        /// <summary>
        /// 画面の表示制御行う
        /// </summary>
        /// 
        private void ViewStatusChenged()
        {
            // mainPanel grows and shrinks automatically, so hiding this button shortens the panel
            // and the client area follows it. For example, with the designer values Top 24 and
            // Height 384, the client size becomes 277 by 408.
            hasseiKirokuSaikenButton.Visible = SettingsAdapter.GetInstance().Data.HasseiKirokuSaikenHyouji;

            this.ClientSize = new Size(mainPanel.Width, mainPanel.Top + mainPanel.Height);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private IContainer components = null;

        private Button torihikiKanriButton;
        private Button syanaiKanriButton;
        private Button hasseiKirokuSaimuButton;
        private Button hasseiKirokuSaikenButton;
        private Button jyoutoKirokuButton;
        private Button errorTorikomiButton;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private FormForwarder formForwarder_A01_G100;
        private MenuStrip menuStrip;
        private ToolStripMenuItem FileToolStripMenuItem;
        private ToolStripMenuItem CloseToolStripMenuItem;
        private ToolStripMenuItem SonotaToolStripMenuItem2;
        private ToolStripMenuItem SystemToolStripMenuItem;
        private ToolStripMenuItem VersionToolStripMenuItem;
        private FormForwarder formForwarder_A01_G200;
        private FormForwarder formForwarder_A01_G300;
        private FormForwarder formForwarder_A01_G400;
        private FormForwarder formForwarder_B01_G100;
        private FormForwarder formForwarder_B01_G200;
        private FormForwarder formForwarder_Z01_G200;
        private FormForwarder formForwarder_Z01_G300;
        private ToolStripMenuItem licenseToolStripMenuItem;
        private FormForwarder formForwarder_Z01_G400;
        private EventProcessWorker event_Z01G100E01;
        private BindingSource Z01_G100ViewDataBindingSource;
        private FlowLayoutPanel flowLayoutPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private FlowLayoutPanel mainPanel;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the forwarders, the worker and the binding source, and disposing it
            // releases all of them together.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// groupBox1 holds the four request buttons and groupBox2 holds the two management buttons.
        /// Both are stacked top-down in mainPanel, which sits below the 24-pixel menu. The A01 and
        /// B01 forwarders open modeless screens in Group01, and the Z01 forwarders open modal
        /// screens with an empty group.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.torihikiKanriButton = new Button();
            this.syanaiKanriButton = new Button();
            this.hasseiKirokuSaimuButton = new Button();
            this.hasseiKirokuSaikenButton = new Button();
            this.jyoutoKirokuButton = new Button();
            this.errorTorikomiButton = new Button();
            this.groupBox1 = new GroupBox();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.groupBox2 = new GroupBox();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.formForwarder_A01_G100 = new FormForwarder(this.components);
            this.menuStrip = new MenuStrip();
            this.FileToolStripMenuItem = new ToolStripMenuItem();
            this.CloseToolStripMenuItem = new ToolStripMenuItem();
            this.SonotaToolStripMenuItem2 = new ToolStripMenuItem();
            this.SystemToolStripMenuItem = new ToolStripMenuItem();
            this.VersionToolStripMenuItem = new ToolStripMenuItem();
            this.licenseToolStripMenuItem = new ToolStripMenuItem();
            this.formForwarder_A01_G200 = new FormForwarder(this.components);
            this.formForwarder_A01_G300 = new FormForwarder(this.components);
            this.formForwarder_A01_G400 = new FormForwarder(this.components);
            this.formForwarder_B01_G100 = new FormForwarder(this.components);
            this.formForwarder_B01_G200 = new FormForwarder(this.components);
            this.formForwarder_Z01_G200 = new FormForwarder(this.components);
            this.formForwarder_Z01_G300 = new FormForwarder(this.components);
            this.formForwarder_Z01_G400 = new FormForwarder(this.components);
            this.event_Z01G100E01 = new EventProcessWorker(this.components);
            this.mainPanel = new FlowLayoutPanel();
            this.Z01_G100ViewDataBindingSource = new BindingSource(this.components);
            ((ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.menuStrip.SuspendLayout();
            this.mainPanel.SuspendLayout();
            ((ISupportInitialize)(this.Z01_G100ViewDataBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProvider
            // 
            this.errorProvider.DataSource = this.Z01_G100ViewDataBindingSource;
            // 
            // torihikiKanriButton
            // 
            this.torihikiKanriButton.Location = new Point(8, 8);
            this.torihikiKanriButton.Name = "torihikiKanriButton";
            this.torihikiKanriButton.Size = new Size(239, 45);
            this.torihikiKanriButton.TabIndex = 0;
            this.torihikiKanriButton.Text = "取引先管理";
            this.torihikiKanriButton.UseVisualStyleBackColor = true;
            this.torihikiKanriButton.Click += new EventHandler(this.torihikiKanriButton_Click);
            // 
            // syanaiKanriButton
            // 
            this.syanaiKanriButton.Location = new Point(8, 59);
            this.syanaiKanriButton.Name = "syanaiKanriButton";
            this.syanaiKanriButton.Size = new Size(239, 45);
            this.syanaiKanriButton.TabIndex = 1;
            this.syanaiKanriButton.Text = "社内口座管理";
            this.syanaiKanriButton.UseVisualStyleBackColor = true;
            this.syanaiKanriButton.Click += new EventHandler(this.syanaiKanriButton_Click);
            // 
            // hasseiKirokuSaimuButton
            // 
            this.hasseiKirokuSaimuButton.Location = new Point(8, 8);
            this.hasseiKirokuSaimuButton.Name = "hasseiKirokuSaimuButton";
            this.hasseiKirokuSaimuButton.Size = new Size(239, 45);
            this.hasseiKirokuSaimuButton.TabIndex = 0;
            this.hasseiKirokuSaimuButton.Text = "発生記録（債務者）請求作成";
            this.hasseiKirokuSaimuButton.UseVisualStyleBackColor = true;
            this.hasseiKirokuSaimuButton.Click += new EventHandler(this.hasseiKirokuSaimuButton_Click);
            // 
            // hasseiKirokuSaikenButton
            // 
            this.hasseiKirokuSaikenButton.Location = new Point(8, 59);
            this.hasseiKirokuSaikenButton.Name = "hasseiKirokuSaikenButton";
            this.hasseiKirokuSaikenButton.Size = new Size(239, 45);
            this.hasseiKirokuSaikenButton.TabIndex = 1;
            this.hasseiKirokuSaikenButton.Text = "発生記録（債権者）請求作成";
            this.hasseiKirokuSaikenButton.UseVisualStyleBackColor = true;
            this.hasseiKirokuSaikenButton.Click += new EventHandler(this.hasseiKirokuSaikenButton_Click);
            // 
            // jyoutoKirokuButton
            // 
            this.jyoutoKirokuButton.Location = new Point(8, 110);
            this.jyoutoKirokuButton.Name = "jyoutoKirokuButton";
            this.jyoutoKirokuButton.Size = new Size(239, 45);
            this.jyoutoKirokuButton.TabIndex = 2;
            this.jyoutoKirokuButton.Text = "譲渡記録請求作成";
            this.jyoutoKirokuButton.UseVisualStyleBackColor = true;
            this.jyoutoKirokuButton.Click += new EventHandler(this.jyoutoKirokuButton_Click);
            // 
            // errorTorikomiButton
            // 
            this.errorTorikomiButton.Location = new Point(8, 161);
            this.errorTorikomiButton.Name = "errorTorikomiButton";
            this.errorTorikomiButton.Size = new Size(239, 45);
            this.errorTorikomiButton.TabIndex = 3;
            this.errorTorikomiButton.Text = "一括請求結果確認";
            this.errorTorikomiButton.UseVisualStyleBackColor = true;
            this.errorTorikomiButton.Click += new EventHandler(this.errorTorikomiButton_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSize = true;
            this.groupBox1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.groupBox1.Controls.Add(this.flowLayoutPanel1);
            this.groupBox1.Location = new Point(8, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(261, 232);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "一括請求ファイル管理";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.hasseiKirokuSaimuButton);
            this.flowLayoutPanel1.Controls.Add(this.hasseiKirokuSaikenButton);
            this.flowLayoutPanel1.Controls.Add(this.jyoutoKirokuButton);
            this.flowLayoutPanel1.Controls.Add(this.errorTorikomiButton);
            this.flowLayoutPanel1.Dock = DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new Point(3, 15);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new Padding(5);
            this.flowLayoutPanel1.Size = new Size(255, 214);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.AutoSize = true;
            this.groupBox2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.groupBox2.Controls.Add(this.flowLayoutPanel2);
            this.groupBox2.Location = new Point(8, 246);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(261, 130);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "利用者管理";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel2.Controls.Add(this.torihikiKanriButton);
            this.flowLayoutPanel2.Controls.Add(this.syanaiKanriButton);
            this.flowLayoutPanel2.Dock = DockStyle.Fill;
            this.flowLayoutPanel2.FlowDirection = FlowDirection.TopDown;
            this.flowLayoutPanel2.Location = new Point(3, 15);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Padding = new Padding(5);
            this.flowLayoutPanel2.Size = new Size(255, 112);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // formForwarder_A01_G100
            // 
            this.formForwarder_A01_G100.BackwardMapping = null;
            this.formForwarder_A01_G100.ForwardGroup = "Group01";
            this.formForwarder_A01_G100.ForwardMapping = new DesignTimeMappingInfo(((object[])(null)), ((string[])(null)), ((string[])(null)), ((string[])(null)), ((string[])(null)));
            this.formForwarder_A01_G100.ForwardType = FormForwardType.Modeless;
            this.formForwarder_A01_G100.ScreenId = "A01_G100View";
            this.formForwarder_A01_G100.ScreenName = null;
            this.formForwarder_A01_G100.TargetControl = this;
            this.formForwarder_A01_G100.ForwardFormLoading += new EventHandler<ForwardFormLoadingEventArgs>(this.ForwardForm_Loading);
            this.formForwarder_A01_G100.ForwardFormClosed += new EventHandler<ForwardFormClosedEventArgs>(this.fromForwarder_ForwardFormClosed);
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new ToolStripItem[] {
            this.FileToolStripMenuItem,
            this.SonotaToolStripMenuItem2});
            this.menuStrip.Location = new Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.RenderMode = ToolStripRenderMode.System;
            this.menuStrip.Size = new Size(277, 24);
            this.menuStrip.TabIndex = 1;
            this.menuStrip.Text = "menuStrip2";
            // 
            // FileToolStripMenuItem
            // 
            this.FileToolStripMenuItem.Checked = true;
            this.FileToolStripMenuItem.CheckState = CheckState.Checked;
            this.FileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.CloseToolStripMenuItem});
            this.FileToolStripMenuItem.Name = "FileToolStripMenuItem";
            this.FileToolStripMenuItem.Size = new Size(66, 20);
            this.FileToolStripMenuItem.Text = "ファイル(&F)";
            // 
            // CloseToolStripMenuItem
            // 
            this.CloseToolStripMenuItem.Name = "CloseToolStripMenuItem";
            this.CloseToolStripMenuItem.Size = new Size(109, 22);
            this.CloseToolStripMenuItem.Text = "終了(&X)";
            this.CloseToolStripMenuItem.Click += new EventHandler(this.CloseToolStripMenuItem_Click);
            // 
            // SonotaToolStripMenuItem2
            // 
            this.SonotaToolStripMenuItem2.DropDownItems.AddRange(new ToolStripItem[] {
            this.SystemToolStripMenuItem,
            this.VersionToolStripMenuItem,
            this.licenseToolStripMenuItem});
            this.SonotaToolStripMenuItem2.Name = "SonotaToolStripMenuItem2";
            this.SonotaToolStripMenuItem2.Size = new Size(63, 20);
            this.SonotaToolStripMenuItem2.Text = "その他(&Z)";
            // 
            // SystemToolStripMenuItem
            // 
            this.SystemToolStripMenuItem.Name = "SystemToolStripMenuItem";
            this.SystemToolStripMenuItem.Size = new Size(155, 22);
            this.SystemToolStripMenuItem.Text = "システム設定(&S)";
            this.SystemToolStripMenuItem.Click += new EventHandler(this.SystemToolStripMenuItem_Click);
            // 
            // VersionToolStripMenuItem
            // 
            this.VersionToolStripMenuItem.Name = "VersionToolStripMenuItem";
            this.VersionToolStripMenuItem.Size = new Size(155, 22);
            this.VersionToolStripMenuItem.Text = "バージョン情報(&A)";
            this.VersionToolStripMenuItem.Click += new EventHandler(this.VersionToolStripMenuItem_Click);
            // 
            // licenseToolStripMenuItem
            // 
            this.licenseToolStripMenuItem.Name = "licenseToolStripMenuItem";
            this.licenseToolStripMenuItem.Size = new Size(155, 22);
            this.licenseToolStripMenuItem.Text = "ライセンス登録(&L)";
            this.licenseToolStripMenuItem.Click += new EventHandler(this.licenseToolStripMenuItem_Click);
            // 
            // formForwarder_A01_G200
            // 
            this.formForwarder_A01_G200.BackwardMapping = null;
            this.formForwarder_A01_G200.ForwardGroup = "Group01";
            this.formForwarder_A01_G200.ForwardMapping = new DesignTimeMappingInfo(((object[])(null)), ((string[])(null)), ((string[])(null)), ((string[])(null)), ((string[])(null)));
            this.formForwarder_A01_G200.ForwardType = FormForwardType.Modeless;
            this.formForwarder_A01_G200.ScreenId = "A01_G200View";
            this.formForwarder_A01_G200.ScreenName = null;
            this.formForwarder_A01_G200.TargetControl = this;
            this.formForwarder_A01_G200.ForwardFormLoading += new EventHandler<ForwardFormLoadingEventArgs>(this.ForwardForm_Loading);
            this.formForwarder_A01_G200.ForwardFormClosed += new EventHandler<ForwardFormClosedEventArgs>(this.fromForwarder_ForwardFormClosed);
            // 
            // formForwarder_A01_G300
            // 
            this.formForwarder_A01_G300.BackwardMapping = null;
            this.formForwarder_A01_G300.ForwardGroup = "Group01";
            this.formForwarder_A01_G300.ForwardMapping = new DesignTimeMappingInfo(((object[])(null)), ((string[])(null)), ((string[])(null)), ((string[])(null)), ((string[])(null)));
            this.formForwarder_A01_G300.ForwardType = FormForwardType.Modeless;
            this.formForwarder_A01_G300.ScreenId = "A01_G300View";
            this.formForwarder_A01_G300.ScreenName = null;
            this.formForwarder_A01_G300.TargetControl = this;
            this.formForwarder_A01_G300.ForwardFormLoading += new EventHandler<ForwardFormLoadingEventArgs>(this.ForwardForm_Loading);
            this.formForwarder_A01_G300.ForwardFormClosed += new EventHandler<ForwardFormClosedEventArgs>(this.fromForwarder_ForwardFormClosed);
            // 
            // formForwarder_A01_G400
            // 
            this.formForwarder_A01_G400.BackwardMapping = null;
            this.formForwarder_A01_G400.ForwardGroup = "Group01";
            this.formForwarder_A01_G400.ForwardMapping = new DesignTimeMappingInfo(((object[])(null)), ((string[])(null)), ((string[])(null)), ((string[])(null)), ((string[])(null)));
            this.formForwarder_A01_G400.ForwardType = FormForwardType.Modeless;
            this.formForwarder_A01_G400.ScreenId = "A01_G400View";
            this.formForwarder_A01_G400.ScreenName = null;
            this.formForwarder_A01_G400.TargetControl = this;
            this.formForwarder_A01_G400.ForwardFormLoading += new EventHandler<ForwardFormLoadingEventArgs>(this.ForwardForm_Loading);
            this.formForwarder_A01_G400.ForwardFormClosed += new EventHandler<ForwardFormClosedEventArgs>(this.fromForwarder_ForwardFormClosed);
            // 
            // formForwarder_B01_G100
            // 
            this.formForwarder_B01_G100.BackwardMapping = null;
            this.formForwarder_B01_G100.ForwardGroup = "Group01";
            this.formForwarder_B01_G100.ForwardMapping = new DesignTimeMappingInfo(((object[])(null)), ((string[])(null)), ((string[])(null)), ((string[])(null)), ((string[])(null)));
            this.formForwarder_B01_G100.ForwardType = FormForwardType.Modeless;
            this.formForwarder_B01_G100.ScreenId = "B01_G100View";
            this.formForwarder_B01_G100.ScreenName = null;
            this.formForwarder_B01_G100.TargetControl = this;
            this.formForwarder_B01_G100.ForwardFormLoading += new EventHandler<ForwardFormLoadingEventArgs>(this.ForwardForm_Loading);
            this.formForwarder_B01_G100.ForwardFormClosed += new EventHandler<ForwardFormClosedEventArgs>(this.fromForwarder_ForwardFormClosed);
            // 
            // formForwarder_B01_G200
            // 
            this.formForwarder_B01_G200.BackwardMapping = null;
            this.formForwarder_B01_G200.ForwardGroup = "Group01";
            this.formForwarder_B01_G200.ForwardMapping = new DesignTimeMappingInfo(((object[])(null)), ((string[])(null)), ((string[])(null)), ((string[])(null)), ((string[])(null)));
            this.formForwarder_B01_G200.ForwardType = FormForwardType.Modeless;
            this.formForwarder_B01_G200.ScreenId = "B01_G200View";
            this.formForwarder_B01_G200.ScreenName = null;
            this.formForwarder_B01_G200.TargetControl = this;
            this.formForwarder_B01_G200.ForwardFormLoading += new EventHandler<ForwardFormLoadingEventArgs>(this.ForwardForm_Loading);
            this.formForwarder_B01_G200.ForwardFormClosed += new EventHandler<ForwardFormClosedEventArgs>(this.fromForwarder_ForwardFormClosed);
            // 
            // formForwarder_Z01_G200
            // 
            this.formForwarder_Z01_G200.BackwardMapping = null;
            this.formForwarder_Z01_G200.ForwardGroup = "";
            this.formForwarder_Z01_G200.ForwardMapping = new DesignTimeMappingInfo(((object[])(null)), ((string[])(null)), ((string[])(null)), ((string[])(null)), ((string[])(null)));
            this.formForwarder_Z01_G200.ForwardType = FormForwardType.Modal;
            this.formForwarder_Z01_G200.ScreenId = "Z01_G200View";
            this.formForwarder_Z01_G200.ScreenName = null;
            this.formForwarder_Z01_G200.TargetControl = this;
            this.formForwarder_Z01_G200.ForwardFormClosed += new EventHandler<ForwardFormClosedEventArgs>(this.fromForwarder_ForwardFormClosed);
            // 
            // formForwarder_Z01_G300
            // 
            this.formForwarder_Z01_G300.BackwardMapping = null;
            this.formForwarder_Z01_G300.ForwardGroup = "";
            this.formForwarder_Z01_G300.ForwardMapping = new DesignTimeMappingInfo(((object[])(null)), ((string[])(null)), ((string[])(null)), ((string[])(null)), ((string[])(null)));
            this.formForwarder_Z01_G300.ForwardType = FormForwardType.Modal;
            this.formForwarder_Z01_G300.ScreenId = "Z01_G300View";
            this.formForwarder_Z01_G300.ScreenName = null;
            this.formForwarder_Z01_G300.TargetControl = this;
            // 
            // formForwarder_Z01_G400
            // 
            this.formForwarder_Z01_G400.BackwardMapping = null;
            this.formForwarder_Z01_G400.ForwardGroup = "";
            this.formForwarder_Z01_G400.ForwardMapping = null;
            this.formForwarder_Z01_G400.ForwardType = FormForwardType.Modal;
            this.formForwarder_Z01_G400.ScreenId = "Z01_G400View";
            this.formForwarder_Z01_G400.ScreenName = null;
            this.formForwarder_Z01_G400.TargetControl = this;
            // 
            // event_Z01G100E01
            // 
            this.event_Z01G100E01.BizLogicExecution = new BizLogicExecutionInfo(new BizLogicInfo("ClientBizLogic", typeof(Z01G100E01BizLogic), "", "Execute"));
            this.event_Z01G100E01.LockControls = null;
            this.event_Z01G100E01.RequestDataBuild = null;
            this.event_Z01G100E01.ResponseDataReflection = null;
            this.event_Z01G100E01.TargetControl = this;
            this.event_Z01G100E01.ViewDataValidation = null;
            // 
            // mainPanel
            // 
            this.mainPanel.AutoSize = true;
            this.mainPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.mainPanel.Controls.Add(this.groupBox1);
            this.mainPanel.Controls.Add(this.groupBox2);
            this.mainPanel.FlowDirection = FlowDirection.TopDown;
            this.mainPanel.Location = new Point(0, 24);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Padding = new Padding(5);
            this.mainPanel.Size = new Size(277, 384);
            this.mainPanel.TabIndex = 0;
            // 
            // Z01_G100ViewDataBindingSource
            // 
            this.Z01_G100ViewDataBindingSource.DataSource = typeof(Z01_G100ViewData);
            // 
            // Z01_G100View
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(277, 416);
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.menuStrip);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Z01_G100View";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "一括請求Assist";
            this.Load += new EventHandler(this.Z01_G100View_Load);
            this.EnabledChanged += new EventHandler(this.Z01_G100View_EnabledChanged);
            this.VisibleChanged += new EventHandler(this.Z01_G100View_VisibleChanged);
            this.FormClosing += new FormClosingEventHandler(this.Z01_G100View_FormClosing);
            ((ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.mainPanel.ResumeLayout(false);
            this.mainPanel.PerformLayout();
            ((ISupportInitialize)(this.Z01_G100ViewDataBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
