/*
 * Collects the settings for a new read CSV format through a data-bound form. The constructor
 * creates validatable view data with HeaderRecordUmu set to "True", and Load binds that data to
 * the controls. The create button runs the event_Z01G500E03 worker; only when it succeeds does the
 * form show message I0039 and close with an OK result. Cancel just closes the form.
 */
using Terasoluna.Windows.Forms.FormForward;
using Terasoluna.Windows.Forms.MessageNotification;
using Terasoluna.Windows.ViewModel.Validation;
using V03.ELDAREX.FR.Controls;
using V03.ELDAREX.FR.Controls.Utils;
using V03.ELDAREX.FR.Z01.ViewData;
using V03.ELDAREX.FR.Common.Messages;

namespace V03.ELDAREX.FR.Z01.View
{
    #region クラス
    /// <summary>
    /// 読込CSVフォーマット新規作成
    /// </summary>    
    [ScreenId("V03_Z01_G500View")]
	#endregion
	public partial class Z01_G500View : PAssistForm
	{
		public Z01_G500ViewData ViewData { get; set; }

		public Z01_G500View()
		{
			this.InitializeComponent();

            this.ViewData = ValidatableViewDataManager.CreateViewData<Z01_G500ViewData>();
            // bool.TrueString is "True". This value is in place before Load binds the view data to
            // the controls.
            this.ViewData.HeaderRecordUmu = bool.TrueString;

            ControlUtils.ClearControlContextMenu(this);

            this.Icon = Properties.Resources.PackageAssist;
		}

        #region イベントハンドラ
		/// <summary>
		/// Binding is done here rather than in the constructor, so any ViewData assigned after
		/// construction is what the controls show.
		/// </summary>
		private void Z01_G500View_Load(object sender, System.EventArgs e)
		{
            //画面項目へのデータ反映
			this.z01_G500ViewDataBindingSource.DataSource = this.ViewData;
            //ラジオボタンの初期化
            this.headerRecordElseRadioButton.Checked = !this.headerRecordRadioButton.Checked;
		}

		private void createButton_Click(object sender, System.EventArgs e)
		{
			// If the worker fails, no message is shown and the form stays open so the user can
			// correct the input.
			if (this.event_Z01G500E03.RunWorker().IsSuccess)
			{
                MessageNotifier.ShowInformationMessage(this, InfoMessgaes.I0039);

                // An OK result tells the opener that the create succeeded; cancelButton_Click
                // closes without setting a result.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
			}
		}

		private void cancelButton_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		#endregion
	}
}
