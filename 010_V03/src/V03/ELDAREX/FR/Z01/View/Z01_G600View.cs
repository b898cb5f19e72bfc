/*
 * Creates a new output CSV format from a format name and a choice between a format with a header
 * record and one without. The constructor prepares ViewData and Load binds it to the controls. The
 * create button runs Z01G600E03BizLogic on that ViewData after the RS01 validation. On success the
 * form shows a message, sets DialogResult to OK and closes; cancel only closes.
 */
using System;
using System.Windows.Forms;
using Terasoluna.Windows.ViewModel.Validation;
using V03.ELDAREX.FR.Controls;
using V03.ELDAREX.FR.Controls.Utils;
using V03.ELDAREX.FR.Z01.ViewData;
using V03.ELDAREX.FR.Common.Messages;
using CsvFormat.BizLogic;
using Terasoluna.Windows.Forms.MessageNotification;
using V03.ELDAREX.FR.Z01.Common;
using VALNOLIX.ELDAREX.FR.Common.Code;

namespace V03.ELDAREX.FR.Z01.View
{
    /// <summary>
    /// Z01_G600View(出力CSVフォーマット新規作成)
    /// </summary>
    [Terasoluna.Windows.Forms.FormForward.ScreenIdAttribute(
    "V03_Z01_G600View")]
    public partial class Z01_G600View : V03.ELDAREX.FR.Controls.PAssistForm
    {
        #region プロパティ

        /// <summary>
        /// ViewData
        /// </summary>
        public Z01_G600ViewData ViewData { get; set; }

        #endregion

        #region 初期化

        /// <summary>
        /// Z01_G600View
        /// </summary>
        public Z01_G600View()
        {
            // ViewData is created after the controls exist and starts with HeaderRecordUmu set to
            // "True" (bool.TrueString). Once Load binds it, the Checked binding of the with-header
            // radio button turns that string into a checked state, so that option is preselected.
            InitializeComponent();

            // ValidatableViewDataを作成する場合
            // CreateViewDataをジェネリックメソッドとして利用
            ViewData = ValidatableViewDataManager.CreateViewData<Z01_G600ViewData>();
            // 定数：ヘッダレコード有フォーマットをセット
            this.ViewData.HeaderRecordUmu = bool.TrueString;
            ControlUtils.ClearControlContextMenu(this);
            Icon = V03.ELDAREX.FR.Properties.Resources.PackageAssist;
        }

        #endregion 初期化

        #region イベント

        /// <summary>
        /// Z01_G600View_Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Z01_G600View_Load(object sender, EventArgs e)
        {
            // The with-header button's Checked binding writes HeaderRecordUmu back as soon as it
            // changes. The without-header button is not bound, so it is only set opposite here:
            // for example "True" leaves it unchecked.
            z01_G600ViewDataBindingSource.DataSource = ViewData;
            //ヘッダレコード有無ラジオボタンがチェック(true)状態の場合
            //ヘッダレコード無にはラジオボタン有無の反対をセットします
            this.headerRecordElseRadioButton.Checked = !this.headerRecordRadioButton.Checked;
        }

        /// <summary>
        /// 作成ボタンクリック処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void createButton_Click(object sender, EventArgs e)
        {
            if (this.event_Z01G600E03.RunWorker().IsSuccess)
            {
                MessageNotifier.ShowInformationMessage(this, InfoMessgaes.I0039);
                // The caller can test for OK to learn that a format was created. When RunWorker
                // fails, nothing here runs and the form stays open.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// キャンセルボタンクリック処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}
