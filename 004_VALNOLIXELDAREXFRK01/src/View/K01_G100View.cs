/*
 * Screen where the user picks the bank to transfer for, then forwards to the screen for the
 * matching version. The constructor runs a worker whose result is a BankSelectionOutputDto. It
 * shows notices based on view-data flags and builds a sorted map from bank code to version code.
 * Load fills the combo box from that map. The licence flags then decide between showing this form
 * as a chooser and forwarding at once to a single version's screen. The form stays hidden and
 * zero-sized until ViewEnabled becomes true, and the Visible/Enabled handlers keep forcing both
 * values back to ViewEnabled. After a forward, this form closes when the forwarded form closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Terasoluna.Windows.Forms.FormForward;
using V03.ELDAREX.FR.Controls;
using Terasoluna.Windows.Forms.MessageNotification;
using VALNOLIX.ELDAREX.FR.Common.Messages;
using InfoMessgaes = V03.ELDAREX.FR.Common.Messages.InfoMessgaes;
using VALNOLIX.ELDAREX.FR.K01.ViewData;
using VALNOLIX.ELDAREX.FR.K01.BizLogic;
using VALNOLIX.ELDAREX.FR.Common;
using VALNOLIX.ELDAREX.FR.K01.Common;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using VALNOLIX.ELDAREX.FR.K01.Dto;
using Terasoluna.Windows.Forms.Events;

namespace VALNOLIX.ELDAREX.FR.K01.View
{
    /// <summary>
    /// 振込 金融機関選択の画面クラスです。
    /// </summary>
    [ScreenId("VALNOLIX_K01_G100View")]
    public partial class K01_G100View : PAssistForm
    {
        /// <summary>
        /// バージョン情報DIC
        /// </summary>
        SortedDictionary<string, string> versionDictionary;

        /// <summary>
        /// バージョン1の認識値
        /// </summary>
        public static readonly string VersionOneCode = "01";

        /// <summary>
        /// バージョン2の認識値
        /// </summary>
        public static readonly string VersionTwoCode = "02";

        /// <summary>
        /// バージョン3の認識値
        /// </summary>
        public static readonly string VersionThreeCode = "03";

        /// <summary>
        /// 実行結果を保持します。
        /// </summary>
        public EventProcessResult result;

        /// <summary>
        /// FormForwarderが実行されたかどうか
        /// </summary>
        /// <remarks>
        /// これがないと次画面も含めて終了する現象がある
        /// </remarks>
        private bool IsFormForwarderExecuted = false;

        /// <summary>
        /// 画面の表示・有効状態
        /// </summary>
        private bool viewEnabled_;

        /// <summary>
        /// 画面の表示・有効状態を設定・取得します。
        /// </summary>
        private bool ViewEnabled
        {
            get
            {
                return viewEnabled_;
            }
            set
            {
                viewEnabled_ = value;
                // The field is assigned before these two lines because setting base.Visible and
                // base.Enabled raises VisibleChanged and EnabledChanged. Those handlers read
                // ViewEnabled back, so they must see the new value.
                base.Visible = value;
                base.Enabled = value;
                // When shown, the location shifts up and left by half of mainPanel's size. For
                // example, a 400×300 panel moves it by (-200, -150). The client area is then
                // fitted to the panel, with its height including the space above the panel
                // (mainPanel.Top).
                if (value)
                {
                    // 表示する場合は画面の位置と大きさを調整する
                    base.Location = new System.Drawing.Point(base.Location.X - mainPanel.Width / 2, base.Location.Y - mainPanel.Height / 2);
                    base.ClientSize = new System.Drawing.Size(mainPanel.Width, mainPanel.Top + mainPanel.Height);
                    base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
                }
                else
                {
                    // The hidden state collapses the window to zero size with no border.
                    base.Size = new System.Drawing.Size(0, 0);
                    base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                }
            }
        }

        //VersionParam
        /// <summary>
        /// バージョン情報を保持するオブジェクトを返します。
        /// </summary>
        VersionSettingsAdapter versionAdapter = VersionSettingsAdapter.GetInstance();

        /// <summary>
        /// 画面データを設定・取得します。
        /// </summary>
        public K01_G100ViewData ViewData { get; set; }

        /// <summary>
        ///コンストラクタです。
        /// </summary>
        public K01_G100View()
        {
            InitializeComponent();

            //viewEnabled_に値が設定されて以降から可視とする。
            this.VisibleChanged += new EventHandler(this.K01_G100View_VisibleChanged);
            this.EnabledChanged += new EventHandler(this.K01_G100View_EnabledChanged);
            // Hidden from the start; with the handlers attached just above, any later change to
            // Visible or Enabled is undone until ViewEnabled is set true.
            ViewEnabled = false;

            //画面データの作成
            this.ViewData = Terasoluna.Windows.ViewModel.Validation.ValidatableViewDataManager.CreateViewData<K01_G100ViewData>();

            //アイコンを表示するように設定する
            this.Icon = V01.ELDAREX.FR.Properties.Resources.PackageAssist;

            // 初期化処理を行う
            // 変数設定を行う
            result = event_K01G100E01.RunWorker();
            // The result is kept in a field because Load checks IsSuccess again. On failure
            // versionDictionary is never built, and Load then exits the application.
            if (result.IsSuccess)
            {
                // BizLogicResult is cast to BankSelectionOutputDto. The three lists are enumerated
                // by the loops below, so each must be non-null there.
                this.ViewData.ver1BankCdList = ((BankSelectionOutputDto)result.BizLogicResult).ver1BankCdList;
                this.ViewData.ver2BankCdList = ((BankSelectionOutputDto)result.BizLogicResult).ver2BankCdList;
                this.ViewData.ver3BankCdList = ((BankSelectionOutputDto)result.BizLogicResult).ver3BankCdList;
                // 設定ファイルが作成されたフラグがTrueの場合、
                if (Boolean.TrueString.Equals(this.ViewData.SetteiFileSakuseiFlag))
                {
                    // 処理中断メッセージ(I0021)を表示
                    MessageNotifier.ShowInformationMessage(this, InfoMessgaes.I0021);
                }

                // CSVフォーマットファイルが作成されたフラグがTrueの場合、
                if (Boolean.TrueString.Equals(this.ViewData.CsvFormatFileSakuseiFlag))
                {
                    //PackageAssist有償版（ver2.1.0）顧客通知文制御 Start
                    // 起動したバージョンがActiveな場合
                    if (VersionSettingsAdapter.GetInstance().Isver2Licensed
                        || VersionSettingsAdapter.GetInstance().Isver3Licensed)
                    {
                        // 既存形式のファイルを破棄する旨の警告メッセージ（W0064）を表示
                        MessageNotifier.ShowInformationMessage(this, WarnMessages.W0064);
                    }
                    //PackageAssist有償版（ver2.1.0）顧客通知文制御 End
                }

                // 社内口座管理上限超過フラグがTrueの場合、
                if (Boolean.TrueString.Equals(this.ViewData.ShanaiKouzaKanriJyogenChokaFlag))
                {
                    // 社内口座管理上限数を超えている場合のエラーメッセージを表示
                    MessageNotifier.ShowErrorMessage(this, WarnMessages.W0074);
                }

                //バージョン情報DICの作成
                versionDictionary = new SortedDictionary<string, string>();
                // Version 3 codes are added first with Add, which throws ArgumentException if a
                // code repeats within ver3BankCdList. Version 2 and then version 1 codes are added
                // only when absent, so a code in several lists maps to its highest version. For
                // example, "0001" listed in ver1 and ver3 maps to "03".
                foreach (String bankCode in this.ViewData.ver3BankCdList)
                {
                    versionDictionary.Add(bankCode, VersionThreeCode);
                }
                foreach (String bankCode in this.ViewData.ver2BankCdList)
                {
                    if (!versionDictionary.ContainsKey(bankCode))
                    {
                        versionDictionary.Add(bankCode, VersionTwoCode);
                    }
                }
                foreach (String bankCode in this.ViewData.ver1BankCdList)
                {
                    if (!versionDictionary.ContainsKey(bankCode))
                    {
                        versionDictionary.Add(bankCode, VersionOneCode);
                    }
                }
            }
        }

        /// <summary>
        /// Enabledの値が変わった時の処理です
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void K01_G100View_EnabledChanged(object sender, EventArgs e)
        {
            this.Enabled = ViewEnabled;
        }

        /// <summary>
        /// Visibleの値が変わったときの処理です。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void K01_G100View_VisibleChanged(object sender, EventArgs e)
        {
            this.Visible = ViewEnabled;
        }

        /// <summary>
        /// Load時のイベントハンドラです。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void K01G100View_Load(object sender, EventArgs e)
        {
            // 画面入力データをデータバインディング
            this.K01G100ViewDataBindingSource.DataSource = this.ViewData;

            if (this.result.IsSuccess)
            {
                //Control・バージョン共通
                BankCodeListComboBox.Items.Clear();

                // Items come from the sorted map, so they are ordered by bank code. Then the
                // licence flags decide: any two licensed versions, including all three, show this
                // form as a chooser; exactly one forwards straight to that version's screen; none
                // leaves the form hidden.
                BankCodeListComboBox.SetComboItems(CreateComboBoxItem(versionDictionary));

                //Version1・2制御Start
                // バージョン2及びバージョン1の場合
                if (versionAdapter.IsVer1Licensed && versionAdapter.Isver2Licensed
                    || versionAdapter.Isver2Licensed && versionAdapter.Isver3Licensed
                    || versionAdapter.Isver3Licensed && versionAdapter.IsVer1Licensed)
                {
                    //金融機関コード選択
                    ViewEnabled = true;
                }	// バージョン1のみの場合
                else if (versionAdapter.IsVer1Licensed
                     && !versionAdapter.Isver2Licensed
                     && !versionAdapter.Isver3Licensed)
                {
                    // 振込（依頼人情報登録・Ver1）
                    ChangeContainer.SetVersion1();
                    // The flag is set before Forward so that FormClosing does not ask for
                    // confirmation once forwarding has begun.
                    IsFormForwarderExecuted = true;
                    formForwarder_V01_Z01G100.Forward();
                }
                else if (!versionAdapter.IsVer1Licensed
                     && versionAdapter.Isver2Licensed
                     && !versionAdapter.Isver3Licensed)
                {
                    // 振込（依頼人情報登録・Ver2）
                    ChangeContainer.SetVersion2();
                    IsFormForwarderExecuted = true;
                    formForwarder_V02_Z01G100.Forward();
                }
                // バージョン3の場合
                else if (!versionAdapter.IsVer1Licensed
                          && !versionAdapter.Isver2Licensed
                          && versionAdapter.Isver3Licensed)
                {
                    // 振込（依頼人情報登録・Ver3）
                    ChangeContainer.SetVersion3();
                    IsFormForwarderExecuted = true;
                    formForwarder_V03_Z01G100.Forward();
               }

                //選択肢から先頭を選択
                if (ViewEnabled && BankCodeListComboBox.Items.Count > 0)
                {
                    // Runs only in the chooser case. It preselects the lowest bank code so the
                    // form appears with a selection.
                    BankCodeListComboBox.SelectedItem = BankCodeListComboBox.Items[0];
                }
            }
            else
            {
                // The failed screen is collapsed to zero size before the application is asked to
                // exit.
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                this.Size = new System.Drawing.Size(0,0);
                Application.Exit();
            }
        }

        /// <summary>
        /// 転送画面が表示される際に自身を非表示にする
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ForwardForm_Load(object sender, ForwardFormLoadingEventArgs e)
        {
            // Hides this screen while the forwarded screen loads. ViewEnabled false also shrinks
            // it and removes its border.
            ViewEnabled = false;
        }

        /// <summary>
        /// 転送先画面が閉じられた場合に、本画面を閉じます。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ForwardForm_Closed(object sender, ForwardFormClosedEventArgs e)
        {
            // Only the Closed state of the forwarded form closes this one. By then ViewEnabled is
            // false, so FormClosing closes it without a prompt.
            if (e.CloseState == FormState.Closed)
            {
                this.Close();
            }
        }

        /// <summary>
        /// ComboBoxに渡すためのオブジェクトを作成します。
        /// </summary>
        /// <param name="dictionary">銀行コードとバージョンの情報</param>
        /// <returns>PAssistComboItem</returns>
        private PAssistComboItem[] CreateComboBoxItem(SortedDictionary<string, string> dictionary)
        {
            // The array is sized to the map, and i tracks the next slot, so items keep the map's
            // ascending bank-code order.
            PAssistComboItem[] items = new PAssistComboItem[dictionary.Count];
            int i = 0;


            foreach (KeyValuePair<string, string> pair in dictionary)
            {
                //コンボボックスに入るアイテムを作成
                items[i] = new PAssistComboItem(pair.Key, pair.Value);

                //バージョン情報を画面表示に合わせて調整する
                //例）　'0001：ハワイ銀行'　⇒　'0001'　に修正
                int index = items[i].DisplayText.IndexOf("：", StringComparison.CurrentCulture);
                // Keeps only the trimmed text before the full-width colon. IndexOf returns -1 when
                // the colon is absent, and Substring(0, -1) then throws
                // ArgumentOutOfRangeException, so every DisplayText built here must contain '：'.
                items[i].DisplayText = items[i].DisplayText.Substring(0, index).Trim();
                i++;
            }

            return items;
        }

        /// <summary>
        /// 終了ボタン押下イベントです。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExitButon_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 選択ボタン押下イベントです。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectButton_Click(object sender, EventArgs e)
        {
            // バリデーションチェック
            EventProcessResult result = this.dummyEventProcessWorker.RunWorker();

            // dummyEventProcessWorker runs the validation, and the version lookup happens only on
            // success. The dictionary indexer throws KeyNotFoundException if ViewData.BankCd is
            // not one of the map's bank codes.
            if (result.IsSuccess)
            {
                //起動するバージョン確認
                string version = versionDictionary[ViewData.BankCd];

                // Each known version code switches ChangeContainer and forwards to that version's
                // screen. Any other value leaves the screen as it is.
                if (VersionOneCode.Equals(version))
                {
                    // 振込（依頼人情報登録・Ver1）
                    ChangeContainer.SetVersion1();
                    IsFormForwarderExecuted = true;
                    formForwarder_V01_Z01G100.Forward();
                }
                else if (VersionTwoCode.Equals(version))
                {
                    // 振込（依頼人情報登録・Ver2）
                    ChangeContainer.SetVersion2();
                    IsFormForwarderExecuted = true;
                    formForwarder_V02_Z01G100.Forward();
                }
                else if (VersionThreeCode.Equals(version))
                {
                    // 振込（依頼人情報登録・Ver3）
                    ChangeContainer.SetVersion3();
                    IsFormForwarderExecuted = true;
                    formForwarder_V03_Z01G100.Forward();
                }
            }
        }

        /// <summary>
        /// 閉じるイベント時に実行する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void K01_G100View_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The I0017 confirmation is shown only while the chooser is visible and no forward has
            // started; answering no cancels the close. Short-circuit evaluation skips the dialog
            // in every other case, including the hidden and failed-load states.
            if (ViewEnabled && !IsFormForwarderExecuted && !MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0017)) 
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// コンボボックス変更したときに実行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BankCodeListComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the selected item's ValueDataSource in ViewData.BankCd, which
            // SelectButton_Click uses as the key into versionDictionary.
            ViewData.BankCd = (string)((PAssistComboBox)sender).ValueDataSource;
        }

    }
}
