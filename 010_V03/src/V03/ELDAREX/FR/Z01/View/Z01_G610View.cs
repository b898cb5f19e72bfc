/*
 * Lets the user maintain one existing output CSV format identified by ViewData.FormatNo. Load
 * binds ViewData to the controls, selects the date and amount radio buttons from the stored codes,
 * and takes the format name from the name table file. It also locks editing for numbers starting
 * with 9 and hides each asterisk whose format file already exists. The radio handlers write the
 * chosen codes back to ViewData, and the update button sends ViewData to a business logic after
 * validation. The two setting buttons open a follow-up screen chosen by the header-record code,
 * and every close passes through a confirmation prompt.
 */
using System;
using System.Windows.Forms;
using Terasoluna.Windows.ViewModel.Validation;
using V03.ELDAREX.FR.Controls;
using V03.ELDAREX.FR.Controls.Utils;
using V03.ELDAREX.FR.Z01.ViewData;
using VALNOLIX.ELDAREX.FR.Common.Code;
using V03.ELDAREX.FR.Z01.Common;
using V03.ELDAREX.FR.Common.Messages;
using Terasoluna.Windows.Forms.MessageNotification;
using VALNOLIX.ELDAREX.FR.Common.Settings;

namespace V03.ELDAREX.FR.Z01.View
{
    /// <summary>
    /// Z01_G610View(出力CSVフォーマット登録)
    /// </summary>
    [Terasoluna.Windows.Forms.FormForward.ScreenIdAttribute(
    "V03_Z01_G610View")]
    public partial class Z01_G610View : V03.ELDAREX.FR.Controls.PAssistForm
    {
        #region フィールド

        /// <summary>
        /// アプリケーション設定アダプタ
        /// </summary>
        private static AppSettingsAdapter _appSettingsAdapter = AppSettingsAdapter.GetInstance();

        #endregion

        #region プロパティ

        /// <summary>
        /// ViewData
        /// </summary>
        public Z01_G610ViewData ViewData { get; set; }

        #endregion

        #region 初期化

        /// <summary>
        /// Z01_G610View
        /// </summary>
        public Z01_G610View()
        {
            // The designer controls and binding source must exist before ViewData is created and
            // before Load binds it. The new ViewData is empty, so whoever opens the form must fill
            // in FormatNo, HeaderRecordUmu, DateKeishiki and KingakuKeishiki before Load runs,
            // because Load calls Equals and Substring on them.
            InitializeComponent();

            // ValidatableViewDataを作成する場合
            // CreateViewDataをジェネリックメソッドとして利用
            ViewData = ValidatableViewDataManager.CreateViewData<Z01_G610ViewData>();
            ControlUtils.ClearControlContextMenu(this);
            Icon = V03.ELDAREX.FR.Properties.Resources.PackageAssist;
        }

        #endregion 初期化

        #region イベント

        /// <summary>
        /// Z01_G610View_Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Z01_G610View_Load(object sender, EventArgs e)
        {
            // This replaces the type the designer placed there with the live instance. From here
            // on, the format name box, the read-only format text box and the error provider all
            // read this object.
            z01_G610ViewDataBindingSource.DataSource = this.ViewData;
            //ヘッダレコード有無項目のヘッダレコード時をセットします
            this.ViewData.ViewHeaderRecordUmu = CommonCodeUtils.GetHeaderRecordUmu(this.ViewData.HeaderRecordUmu, string.Empty);
            //ファイル出力対象項目の
            //日付形式コードが定義値（YYYYMMDD）、（YYYY/MM/DD）、(YYYY/M/D) の場合、該当する日付形式ラジオボタンがチェック(True)になる
            if (this.ViewData.DateKeishiki.Equals(CommonCode.CSVFORMATDATEKSK_YYYYMMDD))
            {
                // Checking a radio button here also raises its CheckedChanged handler, which
                // writes the same code back into DateKeishiki and unchecks the other two buttons
                // in panel3.
                CsvFormatDateKeishiki_YYYYMMDD_RadioButton.Checked = true;
            }
            else if (this.ViewData.DateKeishiki.Equals(CommonCode.CSVFORMATDATEKSK_YYYY_MM_DD))
            {
                CsvFormatDateKeishiki_YYYY_MM_DD_RadioButton.Checked = true;
            }
            else // 日付形式コードが上記以外（YYYY/M/D）の場合
            {
                // Any code other than the two above lands here. An unknown DateKeishiki is
                // therefore shown as YYYY/M/D, and this button's handler replaces it in ViewData
                // with CSVFORMATDATEKSK_YYYY_M_D.
                CsvFormatDateKeishiki_YYYY_M_D_RadioButton.Checked = true;
            }
            //金額形式コードが定義値（0:なし ,1:あり）の場合
            //該当する金額形式ラジオボタンがチェック(True)になる
            if (this.ViewData.KingakuKeishiki.Equals(CommonCode.CSVFORMATKINGAKUKSK_NASHI))
            {
                CsvFormatKingakuKeishikiElseRadioButton.Checked = true;
            }
            else if (this.ViewData.KingakuKeishiki.Equals(CommonCode.CSVFORMATKINGAKUKSK_ARI))
            {
                // If KingakuKeishiki matches neither code, no button is touched. The designer
                // default なし stays checked on screen, while ViewData keeps its original value
                // until the user picks one.
                CsvFormatKingakuKeishikiRadioButton.Checked = true;
            }
            // フォーマットNo設定
            NameTableFile nameTableFile = new NameTableFile(Z01Util.GetOutputNameTableFilePath());
            // The name table file is read from the path Z01Util gives. The name stored for this
            // FormatNo then overwrites any FormatName passed in, so the text box shows the file's
            // name rather than the caller's.
            nameTableFile.readFile();
            this.ViewData.FormatName = nameTableFile.getFormatName(this.ViewData.FormatNo);
            //フォーマットNoが91～99の場合
            //ファイル出力対象項目は活性制御にする
            if (this.ViewData.FormatNo.Substring(0, 1).Equals("9"))
            {
                // Only the first character is tested, so a FormatNo of "93" or "9" locks the
                // screen while "19" does not, and FormatNo must hold at least one character for
                // Substring to succeed. A locked format keeps its two setting buttons and the
                // close button enabled; only the name, the output formats and the update are
                // frozen.
                this.CsvFormatDateKeishiki_YYYYMMDD_RadioButton.Enabled = false;
                this.CsvFormatDateKeishiki_YYYY_MM_DD_RadioButton.Enabled = false;
                this.CsvFormatDateKeishiki_YYYY_M_D_RadioButton.Enabled = false;
                this.CsvFormatKingakuKeishikiElseRadioButton.Enabled = false;
                this.CsvFormatKingakuKeishikiRadioButton.Enabled = false;
                this.KoushinBottun.Enabled = false;
                this.formatNameTextBox.Enabled = false;
            }
            // 一括請求結果設定未設定ボタン表示制御
            //「一括請求結果出力CSVフォーマット」未設定の場合
            //一括請求結果設定未設定ボタンを非表示とする
            CsvFormatFile SeikyuKekkaFile = new CsvFormatFile(Z01Util.GetOutputCsvFormatFilePath(this.ViewData.FormatNo, _appSettingsAdapter.Data.CSVFormatSeikyuKekkaFileName));
            // The path combines FormatNo with the file name taken from application settings. When
            // that file already exists, the blue asterisk beside the bulk request result button is
            // hidden; otherwise it stays visible.
            if (SeikyuKekkaFile.checkFileExist())
            {
                this.SeikyuKekkaMisetteiLavelChangedInvisible();
            }
            // 通知確認設定未設定ボタン表示制御
            //「通知確認出力CSVフォーマット」未設定の
            //場合、通知確認設定未設定ボタンを非表示とする
            CsvFormatFile TsuuchiFile = new CsvFormatFile(Z01Util.GetOutputCsvFormatFilePath(this.ViewData.FormatNo, _appSettingsAdapter.Data.CSVFormatTsuuchiFileName));
            // This is the same test for the notice confirmation format, using its own configured
            // file name and its own asterisk label.
            if (TsuuchiFile.checkFileExist())
            {
                this.TsuuchiMisetteiLavelChangedInvisible();
            }
        }

        /// <summary>
        /// 閉じるボタンClick
        /// 出力CSVフォーマット登録画面を破棄後登録画面を非表示する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CloseButton_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so the confirmation prompt in Z01_G610View_FormClosing can
            // still cancel this close.
            this.Close();
        }

        /// <summary>
        /// 設定ボタンClick
        /// 出力ファイルデータ設定画面に遷移する
        /// 一括請求結果出力CSVフォーマットの設定に進む
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IkkatsuSeikyuuKekkaSettingbutton_Click(object sender, EventArgs e)
        {
            // The kind code is stored in ViewData before forwarding because the return handler
            // reads it to decide which asterisk to hide. Forward opens Z01_G620View when
            // HeaderRecordUmu equals the with-header code, and Z01_G630View for any other value.
            this.ViewData.CSVFormatFileSyubetsuCode = CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_JYOTO_SEIKYU_KEKKA;
            // ヘッダ有無コード有
            if (this.ViewData.HeaderRecordUmu.Equals(CommonCode.CSVFORMATHEADERRECORDUMU_ARI))
            {
                this.formForwarder_Z01_G620.Forward();
            }
            else
            {
                this.formForwarder_Z01_G630.Forward();
            }
        }

        /// <summary>
        /// 設定ボタンClick
        /// 出力ファイルデータ設定画面に遷移する
        /// 通知確認出力CSVフォーマットの設定に進む
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TsuuchiKakuninSettingbutton_Click(object sender, EventArgs e)
        {
            // The routing is the same as for the bulk request result button, but the notice kind
            // code is stored instead, so the return handler hides the notice asterisk.
            this.ViewData.CSVFormatFileSyubetsuCode = CommonCode.CSVFORMATFILESYUBETSUCODE_TSUUCHI;
            // ヘッダ有無コード有
            if (this.ViewData.HeaderRecordUmu.Equals(CommonCode.CSVFORMATHEADERRECORDUMU_ARI))
            {
                this.formForwarder_Z01_G620.Forward();
            }
            else
            {
                this.formForwarder_Z01_G630.Forward();
            }
        }

        /// <summary>
        /// フォームフォワーダー_G620/G630戻る時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void formForwarder_Z01_G620_G630_View_ForwardFormClosed(object sender, Terasoluna.Windows.Forms.FormForward.ForwardFormClosedEventArgs e)
        {
            //出力ファイルデータ設定画面より
            //「登録ボタンを押す」の処理による戻りの場合、
            //「出力ファイルデータ設定」したフォーマット種別を判定する。
            //一括請求結果出力CSVフォーマットの場合
            //表示ラベルが未設定機能表示（文言：「*」）
            //非表示制御を行う
            //通知確認出力CSVフォーマットの場合
            //表示ラベルが未設定機能表示（文言：「*」）
            //非表示制御を行う
            if (e.DialogResult == DialogResult.OK)
            {
                // 一括請求結果出力CSVフォーマット
                if (this.ViewData.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_JYOTO_SEIKYU_KEKKA))
                {
                    // Only an OK return hides an asterisk; any other result leaves both labels as
                    // they are. The kind is read from ViewData, so it must still hold the code set
                    // by the button that opened the follow-up screen.
                    this.SeikyuKekkaMisetteiLavelChangedInvisible();
                }
                // 通知確認出力CSVフォーマット
                else if (this.ViewData.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_TSUUCHI))
                {
                    this.TsuuchiMisetteiLavelChangedInvisible();
                }
            }
        }

        /// <summary>
        /// CsvFormatDate_YYYYMMDD_Checked変更した場合
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CsvFormatDateKeishiki_YYYYMMDD_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // チェックした時
            if (CsvFormatDateKeishiki_YYYYMMDD_RadioButton.Checked == true)
            {
                // RadioButton raises CheckedChanged both when it becomes checked and when it
                // becomes unchecked. This test stops the button being unchecked from overwriting
                // the code just written by the newly checked one.
                this.ViewData.DateKeishiki = CommonCode.CSVFORMATDATEKSK_YYYYMMDD;
            }
        }

        /// <summary>
        /// CsvFormatDate_YYYY_MM_DD_Checked変更した場合
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CsvFormatDateKeishiki_YYYY_MM_DD_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // チェックした時
            if (CsvFormatDateKeishiki_YYYY_MM_DD_RadioButton.Checked == true)
            {
                this.ViewData.DateKeishiki = CommonCode.CSVFORMATDATEKSK_YYYY_MM_DD;
            }
        }

        /// <summary>
        /// CsvFormatDate_YYYY_M_D_Checked変更した場合
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CsvFormatDateKeishiki_YYYY_M_D_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // チェックした時
            if (CsvFormatDateKeishiki_YYYY_M_D_RadioButton.Checked == true)
            {
                this.ViewData.DateKeishiki = CommonCode.CSVFORMATDATEKSK_YYYY_M_D;
            }
        }

        /// <summary>
        /// CsvFormatKingakuKeishiki_Checked変更した場合
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CsvFormatKingakuKeishiki_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // チェックした時
            if (CsvFormatKingakuKeishikiRadioButton.Checked == true)
            {
                // As with the date buttons, only the newly checked amount button writes its code,
                // so ViewData always holds the choice that was made last.
                this.ViewData.KingakuKeishiki = CommonCode.CSVFORMATKINGAKUKSK_ARI;
            }
        }

        /// <summary>
        /// CsvFormatKingakuKeishiki_Else_Checked変更した場合
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CsvFormatKingakuKeishiki_Else_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // チェックした時
            if (CsvFormatKingakuKeishikiElseRadioButton.Checked == true)
            {
                this.ViewData.KingakuKeishiki = CommonCode.CSVFORMATKINGAKUKSK_NASHI;
            }
        }

        /// <summary>
        /// 一括請求結果設定未設定Label非表示
        /// 一括請求結果フォーマットラベル情報
        /// に「*」をLabelから非表示する
        /// </summary>
        private void SeikyuKekkaMisetteiLavelChangedInvisible()
        {
            // This class never shows a hidden asterisk label again, so once a format is set its
            // asterisk stays hidden for as long as the form is open.
            this.IkkatsuSeikyuuKekkaMisetteilabel.Visible = false;
        }

        /// <summary>
        /// 通知確認設定未設定Label非表示
        /// 通知確認フォーマットラベル情報
        /// に「*」をLabelから非表示する
        /// </summary>
        private void TsuuchiMisetteiLavelChangedInvisible()
        {
            this.TsuuchiKakuninMisetteilabel.Visible = false;
        }

        /// <summary>
        /// 更新ボタンclick時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KoushinBottun_Click(object sender, EventArgs e)
        {
            // RunWorker runs Z01G610E07BizLogic, as configured in the designer, after the RS01
            // validation of ViewData. On failure nothing further happens here and the form stays
            // open.
            if (this.eventProcessWorker_Z01G610E07.RunWorker().IsSuccess)
            {
                // Unlike the creation screen, a successful update leaves the form open, so the
                // user can keep editing or go on to the setting buttons.
                MessageNotifier.ShowInformationMessage(this, InfoMessgaes.I0040);
            }
        }

        /// <summary>
        /// Z01_G610View_FormClosing
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Z01_G610View_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 終了確認メッセージを表示する
            if (!MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0046))
            {
                // いいえなら処理を取り消し
                e.Cancel = true;
            }
        }

        #endregion
    }
}
