/*
 * Main menu window that starts the application and opens the other screens through form-forwarder
 * components. The constructor runs the start-up worker and records success in _isStarted; a failed
 * start shrinks the window and exits the application. Before another screen opens, the forwarder
 * handlers disable this menu, and they hide it once that screen loads. When the screen closes with
 * GoBack, they re-enable and reshow the menu. The Enabled and Visible change handlers then rerun
 * ViewStatusChenged to refresh the header panel, button visibility and size. Menu items also open
 * shared manual and sample folders and export or import the settings through two more workers.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Terasoluna.BizLogic;
using Terasoluna.DataCopy;
using Terasoluna.Windows.Forms;
using Terasoluna.Windows.Forms.Events;
using Terasoluna.Windows.Forms.FormForward;
using Terasoluna.Windows.Forms.MessageNotification;
using Terasoluna.Windows.ViewModel.Validation;
using VALNOLIX.ELDAREX.FR.Common.Code;
using V03.ELDAREX.FR.Common;
using V03.ELDAREX.FR.Common.Messages;
using V03.ELDAREX.FR.Controls;
using V03.ELDAREX.FR.Controls.Utils;
using V03.ELDAREX.FR.Properties;
using CsvFormat.BizLogic;
using V03.ELDAREX.FR.Z01.ViewData;
using VALNOLIX.ELDAREX.FR.Common.Settings;

namespace V03.ELDAREX.FR.Z01.View
{
    /// <summary>
    /// 業務メニュー 
    /// </summary>
    [ScreenIdAttribute("V03_Z01_G100View")]
    public partial class Z01_G100View : PAssistForm
    {
        /// <summary>
        /// 初回表示かどうか
        /// </summary>
        private bool _isStarted = false;

        public Z01_G100View()
        {
            #region Not ReSharper
            InitializeComponent();
            #endregion
            // Type.GetType("Mono.Runtime") returns null on the .NET Framework, so this layout
            // change applies only under Mono.
            if (System.Type.GetType("Mono.Runtime") != null) { flowLayoutPanel2.Dock = flowLayoutPanel4.Dock = flowLayoutPanel5.Dock = DockStyle.None; } // Mono: AutoSize の GroupBox が Dock=Fill の子とともに伸び続ける

            // ViewData is created before the start-up worker runs, because the flags checked below
            // come from it and Load later binds it.
            this.ViewData = ValidatableViewDataManager.CreateViewData<Z01_G100ViewData>();

            //M15.130 データ、設定ファイルの読み込み
            EventProcessResult er = event_Z01G100E01.RunWorker();
            // On a failed start neither settings message is shown and the window is not prepared
            // for use.
            if (er.IsSuccess)
            {
                // The flag gates both the VisibleChanged refresh and the close confirmation, so
                // neither runs until start-up has succeeded.
                _isStarted = true;

                // The flags are compared as strings against Boolean.TrueString ("True"), so null,
                // empty or any other text counts as false and shows the message.
                if (!Boolean.TrueString.Equals(this.ViewData.IsSettingsLoadSuccess))
                {
                    // 設定情報の読込に失敗しました。
                    MessageNotifier.ShowInformationMessage(this, InfoMessgaes.I0021);
                }

                // This check is separate from the one above, so a single start can show both
                // messages, one after the other.
                if (!Boolean.TrueString.Equals(this.ViewData.IsSettingsChanged))
                {
                    // 他端末で編集中の為、初期化しました。
                    MessageNotifier.ShowInformationMessage(this, WarnMessages.W0064);
                }

                ControlUtils.ClearControlContextMenu(this);

                // アイコン読み込み
                this.Icon = Properties.Resources.PackageAssist;
            }
            else
            {
                // With _isStarted false, FormClosing skips its confirmation, so the exit below is
                // not stopped by a prompt.
                _isStarted = false;
                //パッケージアシストが起動できなかった場合も、空ウィンドウが表示されているらしいので、
                //強制終了させちゃうよー
                //Closeイベント呼んでもウィンドウ表示中でClose処理が進まないので、まずなんとかしなきゃいかんちょす。。              
                this.FormBorderStyle = FormBorderStyle.None;
                // A zero size together with no border leaves nothing visible while
                // Application.Exit closes the message loop.
                this.Size = new System.Drawing.Size(0, 0);
                System.Windows.Forms.Application.Exit();
            }
        }

        #region プロパティ

        /// <summary>
        /// ViewData
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public Z01_G100ViewData ViewData { get; set; }

        #endregion // プロパティ

        #region イベントハンドラ

        /// <summary>
        /// Load イベントハンドラ
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベント データ を格納している EventArgs</param>
        /// <remarks></remarks>
        private void Z01_G100View_Load(object sender, System.EventArgs e)
        {
            // DataBindingを追加
            Z01_G100ViewDataBindingSource.DataSource = this.ViewData;

            // FormをアクティブにすることでEnterイベント（各コントロールのEnabledChanged）から各コントロールへDataBindにより値が反映される
            this.Activate();
        }

        /// <summary>
        /// VisibleChanged イベントハンドラ
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベント データ を格納している EventArgs</param>
        /// <remarks></remarks>
        private void Z01_G100View_VisibleChanged(object sender, System.EventArgs e)
        {
            // VisibleChanged also fires when the menu is hidden for another screen and during a
            // failed start; this guard refreshes only when a started menu becomes visible.
            if (_isStarted && this.Visible)
            {
                // 各画面から戻ったときも呼び出すイベントのため、
                // 基本的には画面表示状態の有無を都度取得し、混乱しないように表示不具合に繋がる処理は当イベント内に記述しないようにする
                ViewStatusChenged();
            }
        }

        /// <summary>
        /// EnabledChanged イベントハンドラ
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベント データ を格納している EventArgs</param>
        /// <remarks></remarks>
        private void Z01_G100View_EnabledChanged(object sender, System.EventArgs e)
        {
            // Only re-enabling refreshes the screen, as when a forwarded screen returns with
            // GoBack; the disable step before forwarding does not trigger it.
            if (this.Enabled)
            {
                // 各画面から戻ったときも呼び出すイベントのため、
                // 基本的には画面表示状態の有無を都度取得し、混乱しないように表示不具合に繋がる処理は当イベント内に記述しないようにする
                ViewStatusChenged();
            }
        }

        /// <summary>
        /// 終了ボタンのClickイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        private void CloseToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Closing goes through FormClosing, which asks for confirmation after a successful
            // start.
            this.Close();
        }

        /// <summary>
        /// クロージングイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        private void Z01_G100View_FormClosing(object sender, FormClosingEventArgs e)
        {
            // フォームを終了
            if (_isStarted && !MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0017))
            {
                // Cancelling the close keeps the menu open after the user declines the
                // confirmation.
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// 「システム設定」クリック時のイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void SystemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This and the handlers below each open one screen through its forwarder component;
            // the disable, hide and reshow steps come from the forwarder event handlers further
            // down.
            formForwarder_Z01_G200.Forward();
        }

        /// <summary>
        /// 「バージョン情報」クリック時のイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void VersionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the version information screen.
            formForwarder_Z01_G300.Forward();
        }

        /// <summary>
        /// 「ライセンス情報」クリック時のイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void licenseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the license information screen.
            formForwarder_Z01_G400.Forward();
        }

        /// <summary>
        /// 「発生記録(債務者)請求作成」クリック時のイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void hasseiKirokuSaimuButton_Click(object sender, EventArgs e)
        {
            // Opens the debtor-side creation screen.
            formForwarder_A01_G100.Forward();
        }

        /// <summary>
        /// 「発生記録(債権者)請求作成」クリック時のイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void hasseiKirokuSaikenButton_Click(object sender, EventArgs e)
        {
            // This button can be hidden by ViewStatusChenged, depending on the
            // HasseiKirokuSaikenHyouji setting.
            formForwarder_A01_G200.Forward();
        }

        /// <summary>
        /// 「譲渡記録請求作成」クリック時のイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void jyoutoKirokuButton_Click(object sender, EventArgs e)
        {
            // Opens the transfer record creation screen.
            formForwarder_A01_G300.Forward();
        }

        /// <summary>
        /// 「複数譲渡記録取込」クリック時のイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void hukusuJyoutoKirokuButton_Click(object sender, EventArgs e)
        {
            // Opens the screen for taking in multiple transfer records.
            formForwarder_A01_G500.Forward();
        }

        /// <summary>
        /// 「一括請求結果確認」クリック時のイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void errorTorikomiButton_Click(object sender, EventArgs e)
        {
            // Opens the bulk result check screen.
            formForwarder_A01_G400.Forward();
        }

        /// <summary>
        /// 「取引先管理」ボタンクリック時のイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void torihikiKanriButton_Click(object sender, EventArgs e)
        {
            // Opens business partner management.
            formForwarder_B01_G100.Forward();
        }

        /// <summary>
        /// 「社内口座管理」ボタンクリック時のイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void syanaiKanriButton_Click(object sender, EventArgs e)
        {
            // Opens in-house account management.
            formForwarder_B01_G200.Forward();
        }

        /// <summary>
        /// 画面遷移「画面終了時」イベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void fromForwarder_ForwardFormClosed(object sender, ForwardFormClosedEventArgs e)
        {
            //戻った時の待機画面終了イベント
            if (e.CloseState == FormState.GoBack)
            {
                // 戻った時もイベントを登録しているため、移動先の画面でGoBackを使ったかどうかを判定し制御を切り分ける
                this.Enabled = true;
                // Setting Enabled first raises EnabledChanged, which reruns ViewStatusChenged
                // before the menu is shown again. Any close state other than GoBack leaves the
                // menu disabled and hidden.
                FormForwardManager.Reshow(this);

                // 取引先選択画面で行った取引先の新規登録を元に画面制御を初期化できなかったため、この位置に記述
                Refresh();
            }
        }

        /// <summary>
        /// 画面遷移「フォーム遷移前」イベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void ForwardForm_Loading(object sender, ForwardFormLoadingEventArgs e)
        {
            //待機画面表示イベント delegateの登録
            //登録し直ししているのは、Forward元の画面をEnableしようとした時点では、
            //もう画面は閉じているかもしれないため
            e.ForwardForm.Load -= ForwardForm_Load;
            // Removing before adding keeps exactly one subscription if Loading fires more than
            // once for the same form; removing a handler that was never added does nothing.
            e.ForwardForm.Load += ForwardForm_Load;

            // よからぬ操作を防ぐため、Send前に操作不可にしておく
            this.Enabled = false;
        }

        /// <summary>
        /// 画面遷移 Load時のイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void ForwardForm_Load(object sender, EventArgs e)
        {
            // The menu is hidden only once the next screen has loaded, so the user always has a
            // window on screen. The resulting VisibleChanged does nothing because Visible is
            // false.
            this.Hide();
        }

        #endregion イベントハンドラ

        #region メソッド

        /// <summary>
        /// 画面表示状態の制御を行う。
        /// </summary>
        /// <remarks></remarks>
        private void ViewStatusChenged()
        {
            //貸与版表示の制御
            if (string.IsNullOrEmpty(AppSettingsAdapter.GetInstance().Data.ApplicationCode) ||
                !AppSettingsAdapter.GetInstance().Data.ApplicationCode.Equals(CommonCode.APPLICATIONCODE_COMMERCIALAPPLICATIONCODE))
            {
                // The header panel shows when ApplicationCode is null, empty or any value other
                // than the commercial code; for example, an empty code shows it and the commercial
                // code hides it.
                headerTaiyoPanel.Visible = true;
            }
            else
            {
                headerTaiyoPanel.Visible = false;
            }

            // The setting is read again on every refresh, so a change made in the system settings
            // screen takes effect on return. The client size is then fitted to mainPanel's right
            // and bottom edges.
            hasseiKirokuSaikenButton.Visible = SettingsAdapter.GetInstance().Data.HasseiKirokuSaikenHyouji;

            // 画面サイズを調整する
            this.ClientSize = new System.Drawing.Size(mainPanel.Width, mainPanel.Top + mainPanel.Height);
        }

        #endregion メソッド
        
        private void kaijiKekkaKakuninButton_Click(object sender, EventArgs e)
        {
            // Opens the disclosure result check screen.
            formForwarder_C01_G100.Forward();
        }

        private void tsuuchiKakuninButton_Click(object sender, EventArgs e)
        {
            // Opens the notification check screen.
            formForwarder_C01_G200.Forward();
        }

        private void endButton_Click(object sender, EventArgs e)
        {
            // Behaves like the Close menu item, including the confirmation in FormClosing.
            this.Close();
        }

        private void OperatingManualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The path is the common application data folder plus DirName plus the manual folder
            // name. If DirName were an absolute path, Path.Combine would drop the common data
            // prefix.
            string dirName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Path.Combine(AppSettingsAdapter.GetInstance().Data.DirName, AppSettingsAdapter.GetInstance().Data.AllUsersManualFolderName_Ver3));
            if (Directory.Exists(dirName))
            {
                // Under Mono an existing folder is left unopened, and no message is shown.
                if (System.Type.GetType("Mono.Runtime") != null) return; // Mono はフォルダを Process.Start で開けない（Win32Exception）
                System.Diagnostics.Process.Start(dirName);
            }
            else
            {
                // The error message is shown only when the folder does not exist.
                MessageNotifier.ShowErrorMessage(this, ErrorMessages.E0002);
            }
        }

        private void SampleDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Built the same way as the manual path, but it ends in the sample folder name.
            string dirName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Path.Combine(AppSettingsAdapter.GetInstance().Data.DirName, AppSettingsAdapter.GetInstance().Data.AllUsersSampleFolderName_Ver3));
            if (Directory.Exists(dirName))
            {
                if (System.Type.GetType("Mono.Runtime") != null) return; // Mono はフォルダを Process.Start で開けない（Win32Exception）
                // The folder opens through the shell in the same way as the manual folder.
                System.Diagnostics.Process.Start(dirName);
            }
            else
            {
                // The same error message is shown as for a missing manual folder.
                MessageNotifier.ShowErrorMessage(this, ErrorMessages.E0002);
            }
        }

        private void LicenseListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the license list screen.
            formForwarder_Z01_G410.Forward();
        }

        private void SettingInfoOutputToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Export asks twice: once here before running, and once after success to open the
            // output folder.
            if (MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0069))
            {

                try
                {
                    // The finally block restores the cursor even when the worker throws or the
                    // Mono check returns early from inside the try.
                    this.Cursor = Cursors.WaitCursor;

                    // If the export fails, nothing further happens here, and no message is shown
                    // by this method.
                    EventProcessResult er = event_Z01G100E20.RunWorker();
                    if (er.IsSuccess)
                    {
                        if (MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0070))
                        {
                            if (System.Type.GetType("Mono.Runtime") != null) return; // Mono はフォルダを Process.Start で開けない（Win32Exception）
                            // The configured output location is opened through the shell so the
                            // user can find the exported file.
                            System.Diagnostics.Process.Start(SettingsAdapter.GetInstance().Data.FileShutsuryokuSaki);
                        }
                    }

                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }

            }
        }

        private void SettingInfoInputToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog starts in the same output location that export uses, so a freshly
            // exported file is easy to pick.
            openFileDialog_settingFile.InitialDirectory = SettingsAdapter.GetInstance().Data.FileShutsuryokuSaki;
            if (openFileDialog_settingFile.ShowDialog() == DialogResult.OK)
            {
                if (MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0071))
                {

                    // The file is checked again after the confirmation, because the dialog result
                    // alone does not prove it still exists.
                    if (!File.Exists(openFileDialog_settingFile.FileName))
                    {
                        MessageNotifier.ShowErrorMessage(WarnMessages.W0001);
                        return;
                    }

                    try
                    {
                        this.Cursor = Cursors.WaitCursor;

                        // The chosen path is stored in ViewData before RunWorker, which is how the
                        // import worker is handed the file to read.
                        this.ViewData.YomikomiSettingFilePath = openFileDialog_settingFile.FileName;

                        EventProcessResult er = event_Z01G100E19.RunWorker();
                        if (er.IsSuccess)
                        {
                            // The completion message appears only on success; a failed import
                            // shows nothing from this method.
                            MessageNotifier.ShowInformationMessage(InfoMessgaes.I0072);
                        }

                    }
                    finally
                    {
                        this.Cursor = Cursors.Default;
                    }
                }
            }
        }
    }

}
