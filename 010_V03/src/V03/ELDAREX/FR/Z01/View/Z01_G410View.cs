/*
 * Lists the registered license bank codes. On load it runs one event and adds the Key of each
 * returned SelectableValue to the list box, and the close button just closes the form.
 */
using System;
using System.Collections.Generic;
using Terasoluna.SelectableValues;
using Terasoluna.Windows.Forms.Events;
using Terasoluna.Windows.Forms.FormForward;
using V03.ELDAREX.FR.Controls;
using V03.ELDAREX.FR.Controls.Utils;

namespace V03.ELDAREX.FR.Z01.View
{
    /// <summary>
    /// 登録済ライセンス情報確認画面
    /// </summary>
    [ScreenId("V03_Z01_G410View")]
    public partial class Z01_G410View : PAssistForm
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Z01_G410View()
        {
            // No view data or binding source is created here; the list box is filled directly.
            this.InitializeComponent();

            // コントロールのコンテキストメニューをクリアする
            ControlUtils.ClearControlContextMenu(this);

            // アイコンを設定
            this.Icon = Properties.Resources.PackageAssist;
        }

        /// <summary>
        /// 画面ロード時の処理（登録済ライセンスの金融機関コードを一覧に表示する）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Z01_G410View_Load(object sender, EventArgs e)
        {
            EventProcessResult result = this.event_Z01G410E01.RunWorker();
            // When the event fails, the list box stays empty.
            if (result.IsSuccess)
            {
                // BizLogicResult is cast to IList<SelectableValue>, so the event must return that
                // type. Only Key is shown.
                foreach (SelectableValue bank in (IList<SelectableValue>)result.BizLogicResult)
                {
                    this.bankCodeListBox.Items.Add(bank.Key);
                }
            }
        }

        /// <summary>
        /// 閉じるボタンクリック時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void closeButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
