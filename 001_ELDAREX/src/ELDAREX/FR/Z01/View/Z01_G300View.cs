/*
 * Shows the version taken from the E01 worker's Z01G300E01OutputDto in a label, and closes when OK
 * is pressed.
 */
using System;
using Terasoluna.Windows.Forms.Events;
using Terasoluna.Windows.Forms.FormForward;
using ELDAREX.FR.Controls;
using ELDAREX.FR.Properties;
using ELDAREX.FR.SettingsLoad.Dto;

namespace ELDAREX.FR.Z01.View
{
    /// <summary>
    /// バージョン情報画面
    /// </summary>
    [ScreenId("Z01_G300View")]
    public partial class Z01_G300View : PAssistForm
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Z01_G300View()
        {
            // コンポーネント初期化
            this.InitializeComponent();

            // アイコン表示
            this.Icon = Resources.PackageAssist;
        }

        /// <summary>
        /// FormLoadイベント：バージョンを表示する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Z01_G300View_Load(object sender, EventArgs e)
        {
            EventProcessResult result = this.event_Z01G300E01.RunWorker();
            if (result.IsSuccess)
            {
                // If the worker fails, the label keeps the text it already had.
                this.versionLabel.Text = string.Format("バージョン {0}", ((Z01G300E01OutputDto)result.BizLogicResult).Version);
            }
        }

        /// <summary>
        /// OKボタン押下時のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void okButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
