/*
 * Maintains the main settings for one read CSV format, keyed by ViewData.FormatNo, which this form
 * reads but never assigns. Load fills the display fields: it converts HeaderRecordUmu into a
 * display string, can hide a panel and shrink the form from a setting, reads FormatName from the
 * name table file, and checks the four CSV format files. Each file that exists hides its "not set"
 * label. Each of the four setting buttons stores a file-kind code in ViewData, then forwards to
 * G520 when HeaderRecordUmu equals CSVFORMATHEADERRECORDUMU_ARI, otherwise to G530. When the
 * forwarded form closes with OK, that stored code chooses which label to hide. The update button
 * runs worker E07, and every close asks for confirmation I0046.
 */
using Terasoluna.Windows.Forms.FormForward;
using V03.ELDAREX.FR.Controls;
using V03.ELDAREX.FR.Controls.Utils;
using V03.ELDAREX.FR.Z01.ViewData;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using Terasoluna.Windows.Forms.MessageNotification;
using Terasoluna.Windows.ViewModel.Validation;	//ViewModel.Validation
using V03.ELDAREX.FR.Common.Messages;
using System;
using System.Windows.Forms;
using VALNOLIX.ELDAREX.FR.Common.Code;
using V03.ELDAREX.FR.Z01.Common;

namespace V03.ELDAREX.FR.Z01.View
{
    #region クラス
    /// <summary>
    /// 読込CSVフォーマットメイン設定
    /// </summary>    
    [ScreenId("V03_Z01_G510View")]
	#endregion
	public partial class Z01_G510View : PAssistForm
	{
		/// <summary>
		/// Holds the state that all the handlers share. The setting buttons write
		/// CSVFormatFileSyubetsuCode here, and the forward-closed handler reads it back.
		/// </summary>
		public Z01_G510ViewData ViewData { get; set; }

		public Z01_G510View()
		{
			this.InitializeComponent();

            // ViewData is created empty here. FormatNo and HeaderRecordUmu are read in Load, but
            // nothing in this form sets them.
            this.ViewData = ValidatableViewDataManager.CreateViewData<Z01_G510ViewData>();

            ControlUtils.ClearControlContextMenu(this);

            this.Icon = Properties.Resources.PackageAssist;
		}

        #region 変数
        /// <summary>
        /// Static fields, so every instance of this form shares one settings adapter, fetched once
        /// when the type is first used.
        /// </summary>
        private static SettingsAdapter _settingsAdapter = SettingsAdapter.GetInstance();
        /// <summary>
        /// Supplies the four CSV format file names that Load passes to GetInputCsvFormatFilePath
        /// together with FormatNo.
        /// </summary>
        private static AppSettingsAdapter _appSettingsAdapter = AppSettingsAdapter.GetInstance();
		#endregion

        #region イベントハンドラ
		/// <summary>
		/// Load order matters. The binding is set first so the values assigned afterwards, such as
		/// ViewHeaderRecordUmu and FormatName, go through the bound ViewData.
		/// </summary>
		private void Z01_G510View_Load(object sender, System.EventArgs e)
		{
            //画面項目へのデータ反映
			this.z01_G510ViewDataBindingSource.DataSource = this.ViewData;

            //CSVﾌｫｰﾏｯﾄﾍｯﾀﾞﾚｺｰﾄﾞ有無判定情報に対応するCSVﾌｫｰﾏｯﾄﾍｯﾀﾞﾚｺｰﾄﾞ有無文字列を取得
            this.ViewData.ViewHeaderRecordUmu = CommonCodeUtils.GetHeaderRecordUmu(this.ViewData.HeaderRecordUmu, string.Empty);

            //発生記録再鑑者の表示フラグがOFFの場合
            if (!_settingsAdapter.Data.HasseiKirokuSaikenHyouji)
            {
                //発生記録再鑑者設定部を非表示とし、画面サイズを調整
                HasseilSaikenshaPanel.Visible = false;
                // Called only after the panel is hidden, so the new ClientSize is taken from
                // mainFlowLayoutPanel's width and its top plus height once the panel is gone.
                ViewStatusChanged();
            }

            //ｗ.入力ﾌｫｰﾏｯﾄ名称ﾃｰﾌﾞﾙﾌｧｲﾙを読込む
            NameTableFile nametablefile = new NameTableFile(Z01Util.GetInputNameTableFilePath());
            // The file must be read before getFormatName is called, because the name lookup for
            // FormatNo comes from its contents.
            nametablefile.readFile();

            //ViewData.フォーマット名に、ｗ.フォーマット名を設定する
            this.ViewData.FormatName = nametablefile.getFormatName(this.ViewData.FormatNo);

            //発生債務者CSVﾌｫｰﾏｯﾄﾌｧｲﾙが存在する場合、未設定ラベルを非表示にする
            CsvFormatFile HasseiSaimushaCsvFormatFile = new CsvFormatFile(Z01Util.GetInputCsvFormatFilePath(this.ViewData.FormatNo, _appSettingsAdapter.Data.CSVFormatHasseiSaimushaFileName));
            // Only whether the file exists is checked, not what it contains. An existing file
            // counts as already set, so its "not set" label is hidden.
            if (HasseiSaimushaCsvFormatFile.checkFileExist())
            {
                // Labels start visible, so each missing file leaves its "not set" label showing.
                HasseilSaimushaMisetteiLavelChangedInvisible();
            }

            //発生債権者CSVﾌｫｰﾏｯﾄﾌｧｲﾙが存在する場合、未設定ラベルを非表示にする
            CsvFormatFile HasseilSaikenshaCsvFormatFile = new CsvFormatFile(Z01Util.GetInputCsvFormatFilePath(this.ViewData.FormatNo, _appSettingsAdapter.Data.CSVFormatHasseiSaikenshaFileName));
            // Same test as above for the second file name from the app settings, again built from
            // FormatNo.
            if (HasseilSaikenshaCsvFormatFile.checkFileExist())
            {
                HasseilSaikenshaMisetteiLavelChangedInvisible();
            }

            //条項CSVﾌｫｰﾏｯﾄﾌｧｲﾙが存在する場合、未設定ラベルを非表示にする
            CsvFormatFile JyotoCsvFormatFile = new CsvFormatFile(Z01Util.GetInputCsvFormatFilePath(this.ViewData.FormatNo, _appSettingsAdapter.Data.CSVFormatJyotoFileName));
            // Same existence test for the file named by CSVFormatJyotoFileName.
            if (JyotoCsvFormatFile.checkFileExist())
            {
                JotoMisetteiLavelChangedInvisible();
            }

            //複数条項CSVﾌｫｰﾏｯﾄﾌｧｲﾙが存在する場合、未設定ラベルを非表示にする
            CsvFormatFile JyotoFukusuCsvFormatFile = new CsvFormatFile(Z01Util.GetInputCsvFormatFilePath(this.ViewData.FormatNo, _appSettingsAdapter.Data.CSVFormatJyotoFukusuFileName));
            // Same existence test for the file named by CSVFormatJyotoFukusuFileName. The four
            // checks are independent, so any mix of labels can remain visible.
            if (JyotoFukusuCsvFormatFile.checkFileExist())
            {
                HukusuJotoMisetteiLavelChangedInvisible();
            }
        }

        //''' <summary>
        //''' [閉じる]ﾎﾞﾀﾝｸﾘｯｸｲﾍﾞﾝﾄ
        //''' </summary>
        //''' <param name="sender"></param>
        //''' <param name="e"></param>
        //''' <remarks>
        //''' 読込CSVﾌｫｰﾏｯﾄﾒｲﾝ設定画面を閉じる
        //''' </remarks>
		private void CloseButton_Click(object sender, System.EventArgs e)
		{
			// Closing raises FormClosing, so even this button goes through the I0046 confirmation
			// and can be cancelled there.
			this.Close();
		}

        //''' <summary>
        //''' [ 発生漏者設定 ]ﾎﾞﾀﾝｸﾘｯｸｲﾍﾞﾝﾄ
        //''' </summary>
        //''' <param name="sender"></param>
        //''' <param name="e"></param>
        //''' <remarks>
        //''' CSVﾌｫｰﾏｯﾄﾌｧｲﾙ種別に発生除者を設定し、
        //''' CSVﾌｫｰﾏｯﾄﾍｯﾀﾞﾚｺｰﾄﾞ有無に対応する ｽｷｰﾏ定義Forwardに移動する
        //''' </remarks>
		private void HasseilSaimushaSettingbutton_Click(object sender, System.EventArgs e)
		{
            //CSVﾌｫｰﾏｯﾄﾌｧｲﾙ種別に発生除者を設定
            this.ViewData.CSVFormatFileSyubetsuCode = CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIMUSYA;

            //発生保者設定画面へ遷移
            if (this.ViewData.HeaderRecordUmu.Equals(CommonCode.CSVFORMATHEADERRECORDUMU_ARI))
            {
                //“ﾍｯﾀﾞﾚｺｰﾄﾞ有りのｽｷｰﾏ定義”画面へ遷移する
                this.formForwarder_Z01_G520.Forward();
            }
            else
            {
                //“ﾍｯﾀﾞﾚｺｰﾄﾞ無しのｽｷｰﾏ定義”画面へ遷移する
                this.formForwarder_Z01_G530.Forward();
            }
        }

        //''' <summary>
        //''' [ 発生見落設定 ]ﾎﾞﾀﾝｸﾘｯｸｲﾍﾞﾝﾄ
        //''' </summary>
        //''' <param name="sender"></param>
        //''' <param name="e"></param>
        //''' <remarks>
        //''' CSVﾌｫｰﾏｯﾄﾌｧｲﾙ種別に発生見落を設定し、
        //''' CSVﾌｫｰﾏｯﾄﾍｯﾀﾞﾚｺｰﾄﾞ有無に対応する ｽｷｰﾏ定義Forwardに移動する
        //''' </remarks>
        private void HasseilSaikenshaSettingbutton_Click(object sender, System.EventArgs e)
        {
            //CSVﾌｫｰﾏｯﾄﾌｧｲﾙ種別に発生見落を設定
            this.ViewData.CSVFormatFileSyubetsuCode = CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIKENSYA;

            //発生見落設定画面へ遷移
            if (this.ViewData.HeaderRecordUmu.Equals(CommonCode.CSVFORMATHEADERRECORDUMU_ARI))
            {
                // Shares the G520/G530 forwarders with the other setting buttons. Only the
                // file-kind code set just above tells the closed handler which label to update.
                this.formForwarder_Z01_G520.Forward();
            }
            else
            {
                // Any HeaderRecordUmu value other than the ARI code leads here, not only an
                // explicit "without header" value.
                this.formForwarder_Z01_G530.Forward();
            }
        }

        //''' <summary>
        //''' [ 条項設定 ]ﾎﾞﾀﾝｸﾘｯｸｲﾍﾞﾝﾄ
        //''' </summary>
        //''' <param name="sender"></param>
        //''' <param name="e"></param>
        //''' <remarks>
        //''' CSVﾌｫｰﾏｯﾄﾌｧｲﾙ種別に条項を設定し、
        //''' CSVﾌｫｰﾏｯﾄﾍｯﾀﾞﾚｺｰﾄﾞ有無に対応するｽｷｰﾏ定義Forwardに移動する
        //''' </remarks>
        private void JotoSettingbutton_Click(object sender, System.EventArgs e)
        {
            //CSVﾌｫｰﾏｯﾄﾌｧｲﾙ種別に条項を設定
            this.ViewData.CSVFormatFileSyubetsuCode = CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO;

            //条項設定画面へ遷移
            if (this.ViewData.HeaderRecordUmu.Equals(CommonCode.CSVFORMATHEADERRECORDUMU_ARI))
            {
                //Forward 読込CSVﾌｫｰﾏｯﾄﾍｯﾀﾞﾚｺｰﾄﾞ有り設定F jy5 条項
                this.formForwarder_Z01_G520.Forward();
            }
            else
            {
                //ﾍｯﾀﾞﾚｺｰﾄﾞ無しのｽｷｰﾏ定義画面へ遷移する
                this.formForwarder_Z01_G530.Forward();
            }
        }

        //''' <summary>
        //''' [ 複数条項設定 ]ﾎﾞﾀﾝｸﾘｯｸｲﾍﾞﾝﾄ
        //''' </summary>
        //''' <param name="sender"></param>
        //''' <param name="e"></param>
        //''' <remarks>
        //''' CSVﾌｫｰﾏｯﾄﾌｧｲﾙ種別に複数条項を設定し、
        //''' CSVﾌｫｰﾏｯﾄﾍｯﾀﾞﾚｺｰﾄﾞ有無に対応する ｽｷｰﾏ定義Forwardに移動する
        //''' </remarks>
        private void HukusuJotoSettingbutton_Click(object sender, System.EventArgs e)
        {
            //CSVﾌｫｰﾏｯﾄﾌｧｲﾙ種別に複数条項を設定
            this.ViewData.CSVFormatFileSyubetsuCode = CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO_FUKUSU;

            //複数条項設定画面へ遷移
            if (this.ViewData.HeaderRecordUmu.Equals(CommonCode.CSVFORMATHEADERRECORDUMU_ARI))
            {
                //Forward 読込CSVﾌｫｰﾏｯﾄﾍｯﾀﾞﾚｺｰﾄﾞ有り設定F jyk5 複数条項
                this.formForwarder_Z01_G520.Forward();
            }
            else
            {
                //ﾍｯﾀﾞﾚｺｰﾄﾞ無しのｽｷｰﾏ定義画面へ遷移する
                this.formForwarder_Z01_G530.Forward();
            }
        }

        //''' <summary>
        //''' [更新]ﾎﾞﾀﾝｸﾘｯｸｲﾍﾞﾝﾄ
        //''' </summary>
        //''' <param name="sender"></param>
        //''' <param name="e"></param>
        //''' <remarks>
        //''' 入力CSVﾌｫｰﾏｯﾄ情報ﾌｧｲﾙの更新
        //''' 更新完了メッセージ”(I0040)”を通知する
        //''' </remarks>
		private void KoushinButtun_Click(object sender, System.EventArgs e)
		{
			// On failure nothing is shown and the form stays open. The labels are not updated by
			// this handler either way.
			if (this.eventProcessWorker_Z01G510E07.RunWorker().IsSuccess)
			{
                // I0040 is shown only after the E07 worker reports success.
                MessageNotifier.ShowInformationMessage(this, InfoMessgaes.I0040);
			}
		}

        /// <summary>
        /// "Forward 読込CSVﾌｫｰﾏｯﾄﾍｯﾀﾞﾚｺｰﾄﾞ有り設定J", "Forward 読込CSVﾌｫｰﾏｯﾄ設定J" のFormClosedイベント
        /// Forwardで開いた画面を閉じたときの処理を記述します。
        /// </summary>
        private void formForwarder_Z01_G520_G530_View_ForwardFormClosed(object sender, ForwardFormClosedEventArgs e)
        {
            // Results other than OK, such as a cancelled forwarded form, leave every label
            // unchanged.
            if (e.DialogResult == DialogResult.OK)
            {
                // The code compared here is the one stored by whichever setting button opened the
                // forwarded form, so exactly one label is hidden per OK. A code outside the four
                // values hides nothing.
                if (this.ViewData.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIMUSYA))
                {
                    // Hides the same label that Load hides when the corresponding CSV format file
                    // already exists.
                    HasseilSaimushaMisetteiLavelChangedInvisible();
                }
                else if (this.ViewData.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIKENSYA))
                {
                    // Applies when the second setting button opened the forwarded form.
                    HasseilSaikenshaMisetteiLavelChangedInvisible();
                }
                else if (this.ViewData.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO))
                {
                    // Applies when the JYOTO code was stored before forwarding.
                    JotoMisetteiLavelChangedInvisible();
                }
                else if (this.ViewData.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO_FUKUSU))
                {
                    // Applies when the JYOTO_FUKUSU code was stored before forwarding.
                    HukusuJotoMisetteiLavelChangedInvisible();
                }
            }
        }

        /// <summary>
        /// 画面を閉じる前に保存確認メッセージ(I0046)を通知する
        /// </summary>
        private void Z01_G510View_FormClosing(object sender, FormClosingEventArgs e)
        {
            //保存確認メッセージ → I0046
            if (!MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0046))
            {
                // Cancelling keeps the form open. The confirmation appears on every close attempt,
                // whether or not anything was changed.
                e.Cancel = true;
            }
        }
        #endregion

        #region パブリック・プロテクト・プライベートメソッド
        /// <summary>
        /// ViewStatusChanged
        /// </summary>
        private void ViewStatusChanged()
        {
            // V03画面サイズ調整
            this.ClientSize = new System.Drawing.Size(mainFlowLayoutPanel.Width, mainFlowLayoutPanel.Top + mainFlowLayoutPanel.Height);
        }

        /// <summary>
        /// 発生漏者未設定ラベルを非表示にする
        /// </summary>
        private void HasseilSaimushaMisetteiLavelChangedInvisible()
        {
            // Labels are only ever hidden in this form and are never shown again, so a label stays
            // hidden for the rest of the form's life once set.
            this.HasseilSaimushaMisetteilabel.Visible = false;
        }

        /// <summary>
        /// 発生見落者未設定ラベルを非表示にする
        /// </summary>
        private void HasseilSaikenshaMisetteiLavelChangedInvisible()
        {
            // Called both from Load, when the file exists, and after an OK return from the
            // forwarded form.
            this.HasseilSaikenshaMisetteilabel.Visible = false;
        }

        /// <summary>
        /// 条項未設定ラベルを非表示にする
        /// </summary>
        private void JotoMisetteiLavelChangedInvisible()
        {
            // Same two call sites, for the JYOTO file kind.
            this.JotoMisetteilabel.Visible = false;
        }

        /// <summary>
        /// 複数条項未設定ラベルを非表示にする
        /// </summary>
        private void HukusuJotoMisetteiLavelChangedInvisible()
        {
            // Same two call sites, for the JYOTO_FUKUSU file kind.
            this.HukusuJotoMisetteilabel.Visible = false;
        }
		#endregion
	}
}
