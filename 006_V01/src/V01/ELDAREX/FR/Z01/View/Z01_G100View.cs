/*
 * Main menu form: the constructor runs the startup worker and either prepares the menu or shrinks
 * the form to nothing and ends the application. Each button and most menu items forward to another
 * screen through a form forwarder. While a forwarded screen loads, this form is disabled and then
 * hidden. It is re-enabled and shown again only when that screen closes with the Back state.
 * Visible and Enabled changes re-read the settings that decide the rental banner, the creditor
 * button and the client size. The `_isStarted` flag, set only after a successful startup, gates
 * both the settings refresh on visibility and the exit confirmation.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.Common.Messages;
using V01.ELDAREX.FR.Controls;
using V01.ELDAREX.FR.Controls.Utils;
using V03.ELDAREX.FR.Z01.ViewData;
using Terasoluna.Windows.Forms.FormForward;
using Terasoluna.Windows.Forms.MessageNotification;
using Terasoluna.Windows.ViewModel.Validation;

namespace V01.ELDAREX.FR.Z01.View
{
    /// <summary>
    /// メインメニュー画面
    /// </summary>
    [ScreenId("V01_Z01_G100View")]
    public partial class Z01_G100View : PAssistForm
    {
        //----------------------------------------
        // Fields
        //----------------------------------------

        /// <summary>
        /// 画面表示データモデル
        /// </summary>
        public Z01_G100ViewData ViewData { get; set; }

        /// <summary>
        /// PAssist立ち上げ完了フラグ
        /// </summary>
        private bool _isStarted = false;

        //----------------------------------------
        // 画面コンストラクタ
        //----------------------------------------
        public Z01_G100View()
        {
            // 画面項目の定義
            this.InitializeComponent();
            // Both platform checks look for the Mono runtime type by name, so on the .NET
            // Framework they return null and the designer layout stays unchanged.
            if (System.Type.GetType("Mono.Runtime") != null) { flowLayoutPanel1.Dock = flowLayoutPanel2.Dock = DockStyle.None; } // Mono: AutoSize の GroupBox が Dock=Fill の子とともに伸び続ける
            if (System.Type.GetType("Mono.Runtime") != null) { this.menuStrip.Font = this.ManualToolStripMenuItem.Font = new System.Drawing.Font(this.menuStrip.Font.FontFamily, 9F); } // Mono: メニューの既定の字が 11pt と大きく、幅 280 のメニューに「マニュアル」が入らず表示されない（帯に置かれていない項目は帯の字を継がないので「マニュアル」にも設定）

            // 表示データクラスのインスタンス化
            this.ViewData =
                ValidatableViewDataManager.CreateViewData<Z01_G100ViewData>();

            // `ViewData` is created just before this call because the success branch reads
            // `IsSettingsLoadSuccess` from it. Only `IsSuccess` decides which of the two startup
            // paths runs.
            if (this.event_Z01G100E01.RunWorker().IsSuccess == true)
            {
                //PAssist立ち上げ完了フラグ
                this._isStarted = true;

                // The flag is a string compared with `bool.TrueString` using ordinal,
                // case-sensitive `Equals`. Only the exact text "True" skips the message; null,
                // empty or "true" all show I0021.
                if (!bool.TrueString.Equals(ViewData.IsSettingsLoadSuccess))
                {
                    //設定ファイルエラーの場合はエラーメッセージを出力
                    MessageNotifier.ShowInformationMessage(
                            this, InfoMessgaes.I0021);
                }

                // アプリケーション起動時に、コントロールのコンテキストメニューをクリアする処理
                ControlUtils.ClearControlContextMenu(this);

                // アイコンを設定
                this.Icon = Properties.Resources.PackageAssist;
            }
            else
            {
                //PAssist立ち上げ完了フラグ
                this._isStarted = false;

                // 初期化に失敗した場合はフォームを表示せず、
                // フォームの大きさを0にして、FormClosingを発生させない
                this.FormBorderStyle = FormBorderStyle.None;
                // `_isStarted` stays false on this path, so even if a close does happen,
                // `FormClosing` skips the confirmation and lets it through.
                this.Size = new Size(0, 0);

                //画面を表示させずにアプリケーションを終了
                Application.Exit();
            }
        }

        #region イベント
        //----------------------------------------
        // イベント 
        //----------------------------------------

        /// <summary>
        /// 呼び出し先の画面から戻って来た時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fromForwarder_ForwardFormClosed(object sender,
            ForwardFormClosedEventArgs e)
        {
            // Any other close state leaves this form disabled and hidden as `ForwardForm_Loading`
            // and `ForwardForm_Load` left it.
            if (e.CloseState == FormState.Back)
            {
                // Setting `Enabled` back to true raises `EnabledChanged`, which reruns
                // `ViewStatusChenged`. Settings changed on the forwarded screen, such as the
                // system settings screen, are therefore shown here.
                this.Enabled = true;

                // Reshowing makes the form visible, which raises `VisibleChanged` and may run
                // `ViewStatusChenged` a second time. It only assigns visibility and size, so the
                // repeat gives the same result.
                FormForwardManager.Reshow(this);

                // 画面を再描画する
                this.Refresh();
            }
        }


        /// <summary>
        /// ForwardFormLoading が発生するタイミングで
        /// Load イベントのイベントハンドラを削除→追加する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks>
        /// ForwardForm がモードレスダイアログの場合に
        /// この画面が Visible になっていると
        /// ForwardForm が背面に隠れることがあるため、ようにする</remarks>
        private void ForwardForm_Loading(object sender,
            ForwardFormLoadingEventArgs e)
        {
            // Load イベントが複数回呼ばれないようにハンドラを入れ替える
            e.ForwardForm.Load -= ForwardForm_Load;
            // Removing before adding leaves exactly one subscription when the same forward form
            // instance is reused. Removing a handler that was never added does nothing.
            e.ForwardForm.Load += ForwardForm_Load;

            // この画面を Enabled = false に
            // ユーザー操作を防止する
            this.Enabled = false;
        }

        /// <summary>
        /// ForwardForm の Load イベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks>
        /// ForwardForm がモードレスダイアログの場合に
        /// この画面が Visible になっていると
        /// ForwardForm が背面に隠れることがあるため、ようにする</remarks>
        private void ForwardForm_Load(object sender, EventArgs e)
        {
            // この画面を Visible = false にして
            // ForwardForm を見えやすくする
            this.Hide();
        }

        /// <summary>
        /// Visibleが変更された時の処理
        /// 権限変更を画面に反映する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Z01_G100View_VisibleChanged(object sender, EventArgs e)
        {
            // 立ち上げ完了前の場合は反映しない
            if (!this._isStarted || !this.Visible)
            {
                // This guard also covers the `Hide()` done in `ForwardForm_Load`, so hiding the
                // menu never triggers a refresh.
                return;
            }
            ViewStatusChenged();
        }

        /// <summary>
        /// Enableが変更された場合の処理
        /// 権限変更を画面に反映する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Z01_G100View_EnabledChanged(object sender, EventArgs e)
        {
            // Enabled が False の場合は反映しない
            if (!this.Enabled)
            {
                // Unlike the visibility handler, this one does not check `_isStarted`; it relies
                // on the form only being re-enabled after a forward.
                return;
            }

            ViewStatusChenged();
        }

        /// <summary>
        /// ステータス変更時の処理
        /// </summary>
        private void ViewStatusChenged()
        {
            // The banner is shown when `ApplicationCode` is null, empty or not an exact ordinal
            // match of the commercial code, so any unknown code counts as the rental version.
            // Afterwards the client area is sized to the bottom-right of `mainPanel`. For example,
            // Top 40, Height 300 and Width 280 give a client size of 280 by 340.
            if (string.IsNullOrEmpty(AppSettingsAdapter.GetInstance().Data.ApplicationCode) ||
                    !AppSettingsAdapter.GetInstance().Data.ApplicationCode.Equals(CommonCode.APPLICATIONCODE_COMMERCIALAPPLICATIONCODE))
            {
                //商用版以外は「本アプリは貸与版です」「･利用期間は限定されています」を表示する
                this.headerTaiyoPanel.Visible = true;
            }
            else
            {
                // Only an exact match of the commercial application code hides the banner.
                this.headerTaiyoPanel.Visible = false;
            }

            //発生記録（債権者）請求作成ボタンで発生記録修正機能を使用するかどうか確認する（false：非表示）
            hasseiKirokuSaikenButton.Visible = SettingsAdapter.GetInstance().Data.HasseiKirokuSaikenHyouji;

            //表示サイズをボタン領域に合わせる
            this.ClientSize = new Size(mainPanel.Width, mainPanel.Top + mainPanel.Height);
        }

        /// <summary>
        /// 画面ロード時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Z01_G100View_Load(object sender, EventArgs e)
        {
            // Binding is deferred to Load so the source receives the `ViewData` instance built in
            // the constructor.
            this.Z01_G100ViewDataBindingSource.DataSource = this.ViewData;
            // Brings the menu to the front at first display.
            this.Activate();
        }

        /// <summary>
        /// 画面クローズの事前処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Z01_G100View_FormClosing(object sender,
            FormClosingEventArgs e)
        {
            // Short-circuit order matters: when startup failed, `_isStarted` is false and no
            // confirmation is asked. Otherwise a false answer from `ShowConfirmMessage` cancels
            // every close, including the File > Exit menu item.
            if (this._isStarted && !MessageNotifier.ShowConfirmMessage(
                    InfoMessgaes.I0017))
            {
                // メッセージボックスにNoが押された時、
                // 閉じるイベントをキャンセルする
                e.Cancel = true;
            }
        }

        #endregion

        #region メニューバー
        //----------------------------------------
        //  メニューバー
        //----------------------------------------

        /// <summary>
        /// メニューバー　ファイル＞　終了
        /// </summary>
        /// <remarks>PAssistを終了する</remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CloseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //画面終了
            Close();
        }

        /// <summary>
        /// メニューバー　その他＞　システム設定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SystemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // フォーム遷移
            this.formForwarder_Z01_G200.Forward();
        }

        /// <summary>
        /// メニューバー　その他＞　バージョン情報
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void VersionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // フォーム遷移
            this.formForwarder_Z01_G300.Forward();
        }

        /// <summary>
        /// ライセンス情報
        /// </summary>
        private void licenseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // フォーム遷移
            this.formForwarder_Z01_G400.Forward();
        }
        #endregion メニューバー

        #region 遷移
        //----------------------------------------
        // フォワード処理
        //----------------------------------------

        /// <summary>
        /// 発生記録（債務者）請求作成ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void hasseiKirokuSaimuButton_Click(object sender, EventArgs e)
        {
            // `Forward()` raises the forwarder's loading event handled by `ForwardForm_Loading`.
            // That disables this form, and the target's Load then hides it until it returns with
            // Back.
            this.formForwarder_A01_G100.Forward();
        }

        /// <summary>
        /// 発生記録（債権者）請求作成ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void hasseiKirokuSaikenButton_Click(object sender, EventArgs e)
        {
            // This button can only be clicked when `HasseiKirokuSaikenHyouji` is true, because
            // `ViewStatusChenged` sets its visibility from that setting.
            this.formForwarder_A01_G200.Forward();
        }

        /// <summary>
        /// 譲渡記録請求作成ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void jyoutoKirokuButton_Click(object sender, EventArgs e)
        {
            // Same forward-and-return sequence as the other menu buttons.
            this.formForwarder_A01_G300.Forward();
        }

        /// <summary>
        /// 一括請求結果確認クリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void errorTorikomiButton_Click(object sender, EventArgs e)
        {
            // Same forward-and-return sequence as the other menu buttons.
            this.formForwarder_A01_G400.Forward();
        }

        /// <summary>
        /// 取引先管理ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void torihikiKanriButton_Click(object sender, EventArgs e)
        {
            // Same forward-and-return sequence as the other menu buttons.
            this.formForwarder_B01_G100.Forward();
        }

        /// <summary>
        /// 社内口座管理ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void syanaiKanriButton_Click(object sender, EventArgs e)
        {
            // Same forward-and-return sequence as the other menu buttons.
            this.formForwarder_B01_G200.Forward();
        }

        #endregion

        /// <summary>
        /// Menu item handler that forwards to the license list screen.
        /// </summary>
        private void LicenseListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses the same forwarder sequence, so this form is disabled and hidden while the list
            // is open.
            this.formForwarder_Z01_G410.Forward();
        }

        /// <summary>
        /// Opens the shared manual folder, or reports E0002 when it is missing.
        /// </summary>
        private void OperatingManualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Folder path is CommonApplicationData, then `DirName`, then
            // `AllUsersManualFolderName`. For example, names "App" and "Manual" give
            // CommonApplicationData\App\Manual.
            string strManualDir = Path.Combine(
                            Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                            Path.Combine(AppSettingsAdapter.GetInstance().Data.DirName,
                            AppSettingsAdapter.GetInstance().Data.AllUsersManualFolderName));

            // Existence is checked before opening so that a missing folder yields a message
            // instead of an exception from `Process.Start`.
            if (Directory.Exists(strManualDir))
            {
                // On Mono the handler returns without any message, even though the folder exists.
                if (System.Type.GetType("Mono.Runtime") != null) return; // Mono はフォルダ・ファイルを開けない（Win32Exception）
                // A directory path passed to `Process.Start` is opened through the shell with its
                // default folder handler.
                Process.Start(strManualDir);
            }
            else
            {
                // Shown for a missing folder; the sample data handler uses the same message.
                MessageNotifier.ShowErrorMessage(this, ErrorMessages.E0002);
            }
        }

        /// <summary>
        /// Same flow as the manual item, but it targets the sample data folder.
        /// </summary>
        private void SampleDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Path is CommonApplicationData, then `DirName`, then `AllUsersSampleFolderName`,
            // built the same way as the manual path.
            string strManualDir = Path.Combine(
                            Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                            Path.Combine(AppSettingsAdapter.GetInstance().Data.DirName,
                            AppSettingsAdapter.GetInstance().Data.AllUsersSampleFolderName));

            if (Directory.Exists(strManualDir))
            {
                // As with the manual folder, Mono returns here without any message.
                if (System.Type.GetType("Mono.Runtime") != null) return; // Mono はフォルダ・ファイルを開けない（Win32Exception）
                Process.Start(strManualDir);
            }
            else
            {
                // A missing sample folder reports the same E0002 as a missing manual folder.
                MessageNotifier.ShowErrorMessage(this, ErrorMessages.E0002);
            }
        }


        private void label3_Click(object sender, EventArgs e)
        {

        }
    }
}
