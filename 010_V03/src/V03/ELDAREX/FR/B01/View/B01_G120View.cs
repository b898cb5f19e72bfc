/*
 * Dialog that collects the settings for reading a CSV of arbitrary layout: the file path, and
 * whether rows are appended or overwrite, kept as OutputType. Load runs worker E01 to fill
 * ViewData with the previous settings, then binds the view data and sets the two radio buttons
 * from OutputType. The read button runs worker E02 as the input check and closes with OK only on
 * success; the actual reading is left to the caller using ViewData. Cancel closes with Cancel.
 */
using System;
using System.Windows.Forms;
using Terasoluna.Windows.Forms.FormForward;
using Terasoluna.Windows.ViewModel.Validation;
using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.B01.ViewData;
using V03.ELDAREX.FR.Controls;
using V03.ELDAREX.FR.Controls.Utils;

namespace V03.ELDAREX.FR.B01.View
{
    /// <summary>
    ///  画面ID：B01_G120 画面：任意形式CSV読込設定画面クラス
    /// </summary>
    [ScreenId("V03_B01_G120View")]
    public partial class B01_G120View : PAssistForm
    {
        /// <summary>
        /// インスタンス生成
        /// </summary>
        private static SettingsAdapter _settingsAdapter = SettingsAdapter.GetInstance();

        /// <summary>
        /// B01_G120画面のデータクラス
        /// </summary>
        public B01_G120ViewData ViewData { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public B01_G120View()
        {
            InitializeComponent();
            ViewData = ValidatableViewDataManager.CreateViewData<B01_G120ViewData>();

            ControlUtils.ClearControlContextMenu(this);

            //Iconの初期化
            this.Icon = Properties.Resources.PackageAssist;
        }

        /// <summary>
        /// フォームロード時のイベント処理（前回の読込設定を表示する）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void B01_G120View_Load(object sender, EventArgs e)
        {
            // The worker runs before binding, so the controls show the loaded values on their
            // first bind.
            this.b01_G120_E01EventProcessWorker.RunWorker();
            this.b01G120ViewDataBindingSource.DataSource = this.ViewData;
            // If OutputType matches neither constant, both buttons stay unchecked and OutputType
            // keeps its value until the user picks one.
            this.tsuikiRadioButton.Checked = CommonCode.SYUTUTYOKUKEISHIKIKBN_TSUIKI.Equals(this.ViewData.OutputType);
            this.koushinRadioButton.Checked = CommonCode.SYUTUTYOKUKEISHIKIKBN_KOUSHIN.Equals(this.ViewData.OutputType);
        }

        /// <summary>
        /// 追加／上書きのラジオボタン変更時のイベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void outputTypeRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // This handler fires for the button being unchecked as well as the one being checked;
            // both calls look at the currently checked button, so they write the same value.
            if (this.tsuikiRadioButton.Checked)
            {
                this.ViewData.OutputType = CommonCode.SYUTUTYOKUKEISHIKIKBN_TSUIKI;
            }
            else if (this.koushinRadioButton.Checked)
            {
                this.ViewData.OutputType = CommonCode.SYUTUTYOKUKEISHIKIKBN_KOUSHIN;
            }
        }

        /// <summary>
        /// 参照ボタン押下時のイベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sansyouButton_Click(object sender, EventArgs e)
        {
            this.openFileDialog1.InitialDirectory = _settingsAdapter.Data.FileShutsuryokuSaki;
            // Cancelling the file dialog returns without touching the path, so any earlier choice
            // is kept.
            if (DialogResult.OK != this.openFileDialog1.ShowDialog())
            {
                return;
            }
            this.ViewData.YomikomiFilePath = this.openFileDialog1.FileName;
            this.yomikomiFilePathTextBox.Text = this.openFileDialog1.FileName;
        }

        /// <summary>
        /// 読込ボタン押下時のイベント処理（入力チェック後、呼出元で読み込む）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void yomikomiButton_Click(object sender, EventArgs e)
        {
            // If the check fails, the form stays open with the user's input as it was.
            if (this.b01_G120_E02EventProcessWorker.RunWorker().IsSuccess)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// キャンセルボタン押下時のイベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
