/*
 * Edits one set of row values on a second screen. ViewData is created in the constructor. Load
 * defaults ShiharaiKijitsu to today when it is empty, fills both combos and only then binds the
 * controls. The execution button runs eventProcessWorker1 and closes with OK only when it
 * succeeds, while the back button closes with Cancel. A third screen opened from button1 may
 * change the account fields; after it closes with OK, an empty SaikenshaKozaSbtCd is set to null.
 */
using System;
using System.Windows.Forms;
using V01.ELDAREX.FR.A01.ViewData;
using V03.ELDAREX.FR.Common.Messages;
using V01.ELDAREX.FR.Controls;
using V01.ELDAREX.FR.Controls.Utils;
using V01.ELDAREX.FR.Properties;
using Terasoluna.Windows.Forms.FormForward;
using Terasoluna.Windows.Forms.MessageNotification;
using Terasoluna.Windows.ViewModel.Validation;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V01.ELDAREX.FR.A01.Common;

namespace V01.ELDAREX.FR.A01.View
{
    /// <summary>
    /// 請求登録の画面です。
    /// </summary>
    [ScreenId( "V01_A01_G110View" )]
    public partial class A01_G110View : PAssistForm
    {
        /// <summary>
        /// Static, so all instances share it. It is read only for the account-type combo items.
        /// </summary>
        private static SettingsAdapter settingsAdapter = SettingsAdapter.GetInstance();

        /// <summary>
        /// 請求登録画面のViewModelです。
        /// </summary>
        public A01_G110ViewData ViewData { get; set; }

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public A01_G110View()
        {
            this.InitializeComponent();

            // Created here rather than in Load, so values placed into ViewData before the form
            // loads are still there when Load reads them.
            this.ViewData = ValidatableViewDataManager.CreateViewData<A01_G110ViewData>();

            ControlUtils.ClearControlContextMenu( this );

            this.Icon = Resources.PackageAssist;

        }

        //------------------
        // イベントハンドラ
        //------------------

        /// <summary>
        /// A01_G110の初期表示を行います。
        /// </summary>
        /// <param name="sender">イベント発行元</param>
        /// <param name="e">イベント引数</param>
        private void A01_G110ViewData_Load( object sender, EventArgs e )
        {
            // 支払期日が未設定の場合は本日の日付にする
            this.ViewData.ShiharaiKijitsu = string.IsNullOrEmpty( this.ViewData.ShiharaiKijitsu ) ? System.DateTime.Today.ToString( "yyyy/MM/dd" ) : this.ViewData.ShiharaiKijitsu;

            //DropDownListの初期設定
            this.kozaSbtCdComboBox.SetComboItems( ComboBoxMaker.GetKozaSbtCdListItem( settingsAdapter.Data.KouzaShubetsuKubun ) );
            this.jotoSeigenUmuComboBox.SetComboItems( ComboBoxMaker.GetJotoSeigenUmuFlagListItem() );

            // Bound last, so the controls pick up the defaulted date and the combos already hold
            // their items.
            this.bindingSource.DataSource = this.ViewData;
        }

        /// <summary>
        /// 戻るボタンをクリック時の処理です。
        /// </summary>
        /// <param name="sender">イベント発行元</param>
        /// <param name="e">イベント引数</param>
        private void BackButton_Click( object sender, EventArgs e )
        {
            // Closes with Cancel rather than OK whatever was typed.
            this.DialogResult = DialogResult.Cancel;

            this.Close();
        }

        /// <summary>
        /// 実行ボタンをクリック時の処理です。
        /// </summary>
        /// <param name="sender">イベント発行元</param>
        /// <param name="e">イベント引数</param>
        private void ExecutionButton_Click( object sender, EventArgs e )
        {

            // If the worker reports failure, the form stays open with the entered values and no
            // DialogResult is set.
            var result = this.eventProcessWorker1.RunWorker();

            //登録に成功した場合
            if ( result.IsSuccess )
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }

        }

        /// <summary>
        /// 債権者銀行口座情報ボタンをクリック時のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click( object sender, EventArgs e )
        {
            this.formForwarder_B01_G110View.Forward();
        }

        private void formForwarder_B01_G110View_ForwardFormClosed( object sender, ForwardFormClosedEventArgs e )
        {

            // OKボタンで閉じられた場合
            if ( e.DialogResult == DialogResult.OK )
            {
                // Only an OK close normalizes an empty account-type code to null.
                if ( String.IsNullOrEmpty( this.ViewData.SaikenshaKozaSbtCd ) )
                {
                    this.ViewData.SaikenshaKozaSbtCd = null;
                }
            }
        }
    }
}
