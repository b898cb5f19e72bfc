/*
 * Backs a settings form whose view data is created in the constructor and made the data source of
 * z01G200ViewDataBindingSource on Load, with business work delegated to EventProcessWorker
 * components that run against that view data. Load runs the workers in a fixed order, rebuilds the
 * two CSV format combo boxes, then sets the radio-button pairs, panel visibility and form size.
 * The radio handlers keep paired buttons, panel visibility, the save worker's validation ruleset
 * and the client size in step. The format buttons create, edit, delete, import and export CSV
 * formats, then rebuild the combo lists and reselect the current names. Saving, or a failed
 * format-list build, sets closeCheck so FormClosing skips its discard confirmation; any other
 * close asks first.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using Terasoluna.Windows.Forms;
using Terasoluna.Windows.Forms.Events;
using Terasoluna.Windows.Forms.FormForward;
using Terasoluna.Windows.Forms.MessageNotification;
using Terasoluna.Windows.ViewModel.Validation;
using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.Common.Messages;
using V03.ELDAREX.FR.Controls;
using V03.ELDAREX.FR.Controls.Utils;
using V03.ELDAREX.FR.Z01.Common;
using V03.ELDAREX.FR.Z01.Dto;
using V03.ELDAREX.FR.Z01.ViewData;
using System.Diagnostics;

namespace V03.ELDAREX.FR.Z01.View
{
    /// <summary>
    /// Z01旧初期画面View
    /// </summary>
    [ScreenId("V03_Z01_G200View")]
    public partial class Z01_G200View : PAssistForm
    {
        /// <summary>
        /// 閉じるフラグ
        /// </summary>
        private bool closeCheck;
        /// <summary>
        /// 請求者番号参照元ダイアログフラグ
        /// </summary>
        private bool seikyuShaBangouSanshouMotoDialogShowFlg;
        /// <summary>
        /// AppsettingsAdapter
        /// </summary>
        private static AppSettingsAdapter appSettingsAdapter = VALNOLIX.ELDAREX.FR.Common.Settings.AppSettingsAdapter.GetInstance();
        /// <summary>
        /// SettingsAdapter
        /// </summary>
        private static SettingsAdapter settingsAdapter = SettingsAdapter.GetInstance();

        /// <summary>
        /// Container for designer-created components; Dispose releases it only when disposing is
        /// true and it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox commonSettingsGroupBox;
        private System.Windows.Forms.TextBox fileShutsuryokuSakiTextBox;
        private System.Windows.Forms.Panel kouzaShubetsuKubunPanel;
        private System.Windows.Forms.RadioButton kouzaShubetsuKubunRadioButton;
        private System.Windows.Forms.RadioButton kouzaShubetsuKubunElseRadioButton;
        private System.Windows.Forms.GroupBox menuDispGroupBox;
        private System.Windows.Forms.Panel hasseiKirokuHyoujiPanel;
        private System.Windows.Forms.RadioButton hasseiKirokuHyoujiElseRadioButton;
        private System.Windows.Forms.RadioButton hasseiKirokuHyoujiRadioButton;
        private System.Windows.Forms.GroupBox jyoutoKirokuGroupBox;
        private System.Windows.Forms.Panel hoshouZuihanUmuSentakuPanel;
        private System.Windows.Forms.RadioButton hoshouZuihanUmuSentakuElseRadioButton;
        private System.Windows.Forms.RadioButton hoshouZuihanUmuSentakuRadioButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button saveButton;
        /// <summary>
        /// Runs once in Load, after CreateCSVFormatList has filled both combo boxes.
        /// </summary>
        private Terasoluna.Windows.Forms.Controls.EventProcessWorker event_Z01G200E01;
        /// <summary>
        /// Runs on the save button; its ViewDataValidation.Ruleset is switched among RS01 to RS04
        /// by the four radio handlers for seikyuShaBangouSanshouMoto and
        /// ikkatsuSeikyuFileExtention, so the ruleset in force depends on the last of those
        /// handlers to run.
        /// </summary>
        private Terasoluna.Windows.Forms.Controls.EventProcessWorker event_Z01G200E03;
        private System.Windows.Forms.Button fileShutsuryokuSakiButton;
        /// <summary>
        /// Its SelectedPath is reset from ViewData.FileShutsuryokuSaki before every showing, so the
        /// browser opens at the currently stored folder rather than at the last folder the user
        /// picked.
        /// </summary>
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.Panel cSVOutIkkastuSeikyuKekkaYomikomiJikkojiPanel;
        private System.Windows.Forms.RadioButton cSVOutIkkastuSeikyuKekkaYomikomiJikkojiElseRadioButton;
        private System.Windows.Forms.Panel cSVIkkatsuSeikyuFileSakuseijiPanel;
        private System.Windows.Forms.RadioButton cSVOutIkkatsuSeikyuFileSakuseijiElseRadioButton;
        private System.Windows.Forms.RadioButton cSVOutIkkastuSeikyuKekkaYomikomiJikkojiRadioButton;
        private System.Windows.Forms.RadioButton cSVOutIkkatsuSeikyuFileSakuseijiRadioButton;
        private System.Windows.Forms.RadioButton zengakuJyotoJiKingakuNyuryokuElseRadioButton;
        private System.Windows.Forms.RadioButton zengakuJyotoJiKingakuNyuryokuRadioButton;
        private System.Windows.Forms.Label zengakuJyotoJiKingakuNyuryokuLabel;
        private System.Windows.Forms.Panel zengakuJyotoJiKingakuNyuryokuPanel;
        private System.Windows.Forms.Panel seikyuShaBangouPanel;
        private System.Windows.Forms.Panel fileShutsuryokuSakiPanel;
        private System.Windows.Forms.FlowLayoutPanel commonSettingsFlowLayoutPanel;
        private System.Windows.Forms.Panel seikyuShaBangouSanshouMotoPanel;
        private System.Windows.Forms.Label seikyuShaBangouSanshouMotoLabel;
        private System.Windows.Forms.GroupBox saikenJyotaiTorikeshiShutsuryokuGroupBox;
        private System.Windows.Forms.Panel saikenJyotaiTorikeshiShutsuryokuPanel;
        private System.Windows.Forms.Label saikenJyotaiTorikeshiShutsuryokuLabel;
        private System.Windows.Forms.Panel kaijiKekkaCsvShutsuryokuPanel;
        private System.Windows.Forms.Label kaijiKekkaCsvShutsuryokuLabel;
        private System.Windows.Forms.GroupBox kinyuuKikanMenuGroupBox;
        private System.Windows.Forms.Panel seikyubiCheckUmuPanel;
        private System.Windows.Forms.Panel buttonPanel;
        private System.Windows.Forms.Label seikyubiCheckUmuLabel;
        private System.Windows.Forms.FlowLayoutPanel mainFlowLayoutPanel;
        private System.Windows.Forms.RadioButton seikyuShaBangouSanshouMotoRadioButton;
        private System.Windows.Forms.RadioButton seikyuShaBangouSanshouMotoElseRadioButton;
        private System.Windows.Forms.RadioButton saikenJyotaiTorikeshiShutsuryokuRadioButton;
        private System.Windows.Forms.RadioButton saikenJyotaiTorikeshiShutsuryokuElseRadioButton;
        private System.Windows.Forms.RadioButton kaijiKekkaCsvShutsuryokuOutputRadioButton;
        private System.Windows.Forms.RadioButton kaijiKekkaCsvShutsuryokuNonOutputRadioButton;
        private System.Windows.Forms.RadioButton kaijiKekkaCsvShutsuryokuOutputElseRadioButton;
        private System.Windows.Forms.RadioButton seikyubiCheckUmuElseRadioButton;
        private System.Windows.Forms.RadioButton seikyubiCheckUmuRadioButton;
        /// <summary>
        /// Bound to this.ViewData in Load, not in the constructor, so the controls see the view
        /// data only once the form starts loading.
        /// </summary>
        private System.Windows.Forms.BindingSource z01G200ViewDataBindingSource;
        private System.Windows.Forms.TextBox seikyuShaBangouTextBox;
        /// <summary>
        /// Runs first in Load, before the CSV format list is built.
        /// </summary>
        private Terasoluna.Windows.Forms.Controls.EventProcessWorker event_Z01G200E05;
        private System.Windows.Forms.Panel yoyakuTsuchiCsvShutsuryokuPanel;
        private System.Windows.Forms.Label tsuuchiKakuninCsvShutsuryokuLabel;
        private System.Windows.Forms.RadioButton tsuuchiKakuninCsvShutsuryokuRadioButton;
        private System.Windows.Forms.RadioButton tsuuchiKakuninCsvShutsuryokuElseRadioButton;
        private System.Windows.Forms.GroupBox tsuuchiKakuninnSetteijouhouGroupBox;
        private System.Windows.Forms.Panel yoyakuTsuuchiPanel;
        private System.Windows.Forms.Label yoyakuTsuuchiLabel;
        private System.Windows.Forms.RadioButton yoyakuTsuuchiRadioButton;
        private System.Windows.Forms.RadioButton yoyakuTsuuchiElseRadioButton;
        private System.Windows.Forms.FlowLayoutPanel outputCSVFileFlowLayoutPanel;
        /// <summary>
        /// The four forwarders G500, G510, G600 and G610 open the create and edit screens for input
        /// and output formats; each one's ForwardFormClosed handler rebuilds the format lists and
        /// reselects the stored names.
        /// </summary>
        private Terasoluna.Windows.Forms.Controls.FormForwarder formForwarder_Z01_G500;
        private Terasoluna.Windows.Forms.Controls.FormForwarder formForwarder_Z01_G600;
        private System.Windows.Forms.Panel outputFormatPanel;
        private System.Windows.Forms.Label outputFormatLabel;
        private System.Windows.Forms.Button deleteOutputFormatButton;
        private System.Windows.Forms.Button editOutputFormatButton;
        private System.Windows.Forms.Button createOutputFormatButton;
        private System.Windows.Forms.GroupBox inputCSVFileGroupBox;
        private System.Windows.Forms.FlowLayoutPanel inputCSVFileFlowLayoutPanel;
        private System.Windows.Forms.Panel inputFormatPanel;
        private System.Windows.Forms.Button createInputFormatButton;
        private System.Windows.Forms.Button deleteInputFormatButton;
        private System.Windows.Forms.Button editInputFormatButton;
        private System.Windows.Forms.Label inputFormatLabel;
        private System.Windows.Forms.Panel ikkatsuSeikyuFileExtentionUmuPanel;
        private System.Windows.Forms.Label ikkatsuSeikyuFileExtentionLabel;
        private System.Windows.Forms.RadioButton ikkatsuSeikyuFileExtentionElseRadioButton;
        private System.Windows.Forms.RadioButton ikkatsuSeikyuFileExtentionRadioButton;
        private System.Windows.Forms.Label ikkatsuSeikyuFileExtentionCommentLabel;
        private System.Windows.Forms.TextBox ikkatsuSeikyuFileExtentionTextBox;
        private Terasoluna.Windows.Forms.Controls.FormForwarder formForwarder_Z01_G510;
        private Terasoluna.Windows.Forms.Controls.FormForwarder formForwarder_Z01_G610;
        private System.Windows.Forms.Panel ikkatsuSeikyuFileExtentionPanel;
        private System.Windows.Forms.Label extentionLabel;
        /// <summary>
        /// Runs inside CreateCSVFormatList; its output DTO provides the two name lists and the load
        /// and change flags that the method reads.
        /// </summary>
        private Terasoluna.Windows.Forms.Controls.EventProcessWorker event_Z01G200E12;
        private V03.ELDAREX.FR.Controls.PAssistComboBox ShutsuryokuCSVFormatComboBox;
        private V03.ELDAREX.FR.Controls.PAssistComboBox YomikomiCSVFormatComboBox;
        /// <summary>
        /// Shared by both delete buttons; the handler sets FormatNo and
        /// CsvFormatYomikomiShuturyokuKubun first to say which format and which side to delete.
        /// </summary>
        private Terasoluna.Windows.Forms.Controls.EventProcessWorker event_Z01G200E07;
        /// <summary>
        /// Shared by both edit buttons and run before CsvFormatSettingsCheck; if it fails, neither
        /// the check nor the forward happens.
        /// </summary>
        private Terasoluna.Windows.Forms.Controls.EventProcessWorker eventProcessWorker1;
        private System.Windows.Forms.Button inputFormatFileShutsuryokuButton;
        private System.Windows.Forms.Button inputFormatFileYomikomiButton;
        private System.Windows.Forms.Button outputFormatFileShutsuryokuButton;
        private System.Windows.Forms.Button outputFormatFileYomikomiButton;
        /// <summary>
        /// Shared by both export buttons, which set FormatNo and CsvFormatYomikomiShuturyokuKubun
        /// before running it.
        /// </summary>
        private Terasoluna.Windows.Forms.Controls.EventProcessWorker event_Z01G200E14;
        /// <summary>
        /// Shared by both import buttons, which set csvTransitionZipFilePath and
        /// CsvFormatYomikomiShuturyokuKubun before running it.
        /// </summary>
        private Terasoluna.Windows.Forms.Controls.EventProcessWorker event_Z01G200E13;
        /// <summary>
        /// One dialog serves both import buttons; its InitialDirectory is reset from
        /// settingsAdapter each time, so a folder picked in one import does not carry over to the
        /// next.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialog_csvTransitionZipFile;

        /// <summary>
        /// ViewData
        /// </summary>
        public Z01_G200ViewData ViewData { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Z01_G200View()
        {
            // Controls must exist before anything below touches them, including
            // ClearControlContextMenu, which walks this form.
            InitializeComponent();
            // ViewData is created here but bound to the binding source only in Load, so values set
            // on it before Load reach the controls when Load runs.
            this.ViewData = ValidatableViewDataManager
                .CreateViewData<Z01_G200ViewData>();

            // コントロールのコンテキストメニューをクリアする
            ControlUtils.ClearControlContextMenu(this);
            // iconの設定
            this.Icon = V03.ELDAREX.FR.Properties.Resources.PackageAssist;

        }

        /// <summary>
        /// Load時処理
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報</param>
        private void Z01_G200View_Load(object sender, EventArgs e)
        {
            // ViewDataのセット
            z01G200ViewDataBindingSource.DataSource = this.ViewData;

            //1.ログイン情報取得
            this.event_Z01G200E05.RunWorker();

            //2.CSVフォーマット情報リストMaster作成
            this.CreateCSVFormatList();

            //3.コンボボックスリスト作成し、パスを設定する
            this.event_Z01G200E01.RunWorker();

            //動的コントロールのデフォルト設定
            // 請求者番号参照元
            seikyuShaBangouSanshouMotoElseRadioButton.Checked = !seikyuShaBangouSanshouMotoRadioButton.Checked;
            // 口座種別区分
            kouzaShubetsuKubunElseRadioButton.Checked = !kouzaShubetsuKubunRadioButton.Checked;
            // 一括請求ファイル拡張子
            ikkatsuSeikyuFileExtentionElseRadioButton.Checked =
                !ikkatsuSeikyuFileExtentionRadioButton.Checked;
            // 発生記録表示
            hasseiKirokuHyoujiElseRadioButton.Checked = !hasseiKirokuHyoujiRadioButton.Checked;
            // 保証依頼書の出力
            hoshouZuihanUmuSentakuElseRadioButton.Checked = !hoshouZuihanUmuSentakuRadioButton.Checked;
            // 前額状況ファイル出力
            zengakuJyotoJiKingakuNyuryokuElseRadioButton.Checked = !zengakuJyotoJiKingakuNyuryokuRadioButton.Checked;
            // 債権状態取消額出力
            saikenJyotaiTorikeshiShutsuryokuElseRadioButton.Checked = !saikenJyotaiTorikeshiShutsuryokuRadioButton.Checked;
            // 要約通知情報CSV
            yoyakuTsuuchiElseRadioButton.Checked = !yoyakuTsuuchiRadioButton.Checked;
            // 明細出力CSV
            cSVOutIkkatsuSeikyuFileSakuseijiElseRadioButton.Checked = !cSVOutIkkatsuSeikyuFileSakuseijiRadioButton.Checked;
            // 一括請求結果読込実行時
            cSVOutIkkastuSeikyuKekkaYomikomiJikkojiElseRadioButton.Checked =
                !cSVOutIkkastuSeikyuKekkaYomikomiJikkojiRadioButton.Checked;
            // 開示結果CSV出力
            if (this.ViewData.KaijiKekkaCsvShutsuryoku.Equals(CommonCode.HOSYOUNINJYOUHOUSYUTURYOKUUMU_NASHI))
            {
                // The stored code maps onto three radio buttons:
                // HOSYOUNINJYOUHOUSYUTURYOKUUMU_NASHI checks NonOutput, ARI_HOSYOUNIN_NASHI checks
                // OutputElse, and any other value, ARI_HOSYOUNIN_ARI included, falls through to
                // Output. KaijiKekkaCsvShutsuryoku must be non-null here, because Equals is called
                // on it.
                this.kaijiKekkaCsvShutsuryokuNonOutputRadioButton.Checked = true;
            }
            else if (this.ViewData.KaijiKekkaCsvShutsuryoku.Equals(CommonCode.HOSYOUNINJYOUHOUSYUTURYOKUUMU_ARI_HOSYOUNIN_NASHI))
            {
                this.kaijiKekkaCsvShutsuryokuOutputElseRadioButton.Checked = true;
            }
            else
            {
                this.kaijiKekkaCsvShutsuryokuOutputRadioButton.Checked = true;
            }
            // 通知確認CSV出力
            tsuuchiKakuninCsvShutsuryokuElseRadioButton.Checked = !tsuuchiKakuninCsvShutsuryokuRadioButton.Checked;
            // 請求日チェック有無
            seikyubiCheckUmuElseRadioButton.Checked = !seikyubiCheckUmuRadioButton.Checked;

            // アプリケーションコードが商用アプリケーションコード以外の場合に表示
            string appCode = AppSettingsAdapter.GetInstance().Data.ApplicationCode;
            // A null or empty application code counts as non-commercial, so the kinyuuKikanMenu
            // group is shown; only an exact match with APPLICATIONCODE_COMMERCIALAPPLICATIONCODE
            // hides it.
            if (string.IsNullOrEmpty(appCode) || !appCode.Equals(CommonCode.APPLICATIONCODE_COMMERCIALAPPLICATIONCODE))
            {
                // 金融機関メニュー
                kinyuuKikanMenuGroupBox.Visible = true;
                // ParameterConfiのセット
                ViewStatusChanged();
            }
            else
            {
                // 金融機関メニュー
                kinyuuKikanMenuGroupBox.Visible = false;
            }

            // 請求者番号参照元ダイアログ表示フラグ
            seikyuShaBangouSanshouMotoDialogShowFlg = true;
            // Set only after every default above is applied, so the I0063 and I0064 messages in
            // the seikyuShaBangouSanshouMoto handlers appear only for changes made after Load; the
            // final ViewStatusChanged then resizes the form to whatever panels are visible now.
            ViewStatusChanged();
        }

        /// <summary>
        /// CSVフォーマット情報リストMaster作成
        /// </summary>
        private void CreateCSVFormatList()
        {
            // ビジネスロジック実行
            EventProcessResult result = event_Z01G200E12.RunWorker();

            // CSVフォーマット読込に失敗した場合は、クリエイターアシスト標準を指定する
            if (!((Z01G200E12OutputDto)result.BizLogicResult).IsSettingsLoadSuccess)
            {
                // When the settings load fails, both selected names fall back to
                // CSVFORMATSHOKITI_ASSIST before the combo lists are rebuilt below, so
                // RenewCSVFormatList will select that name afterwards.
                MessageNotifier.ShowInformationMessage(this, InfoMessgaes.I0021);
                this.ViewData.YomikomiCSVFormatName = CommonCode.CSVFORMATSHOKITI_ASSIST;
                this.ViewData.ShutsuryokuCSVFormatName = CommonCode.CSVFORMATSHOKITI_ASSIST;
            }

            // 設定値のチェック結果で変更があった場合は、メッセージ出力
            if (!((Z01G200E12OutputDto)result.BizLogicResult).IsSettingsChanged)
            {
                // Shown when IsSettingsChanged is false; the two flag checks are independent, so
                // one call can show both I0021 and W0064.
                MessageNotifier.ShowInformationMessage(this, WarnMessages.W0064);
            }

            // ビジネスロジックが正常終了した場合は、リストを作り直す
            if (result.IsSuccess)
            {
                // CSVフォーマット名リストMaster作成
                this.YomikomiCSVFormatComboBox.Items.Clear();
                // Both lists are cleared before refilling, which drops the current selection;
                // callers that need a name shown again call RenewCSVFormatList afterwards.
                this.ShutsuryokuCSVFormatComboBox.Items.Clear();
                // Each combo is filled from the matching name list in the E12 output DTO,
                // converted by Z01Util.CreateComboBoxItem.
                YomikomiCSVFormatComboBox.SetComboItems(
                                            Z01Util.CreateComboBoxItem(
                                                ((Z01G200E12OutputDto)result.BizLogicResult).YomikomiCSVFormatName));
                ShutsuryokuCSVFormatComboBox.SetComboItems(
                                            Z01Util.CreateComboBoxItem(
                                                ((Z01G200E12OutputDto)result.BizLogicResult).ShutsuryokuCSVFormatName));
            }
            else
            {
                // フォームを閉じる
                this.closeCheck = true;
                // closeCheck is set first so FormClosing closes without asking for I0045
                // confirmation. This branch can run from Load or from any handler that rebuilds
                // the lists.
                this.Close();
            }

            return;
        }

        /// <summary>
        /// CSVフォーマット情報コンボボックス再セット
        /// </summary>
        private void RenewCSVFormatList()
        {
            // Reselects the names held in ViewData after CreateCSVFormatList has rebuilt the
            // items, so the order rebuild-then-renew matters; swapping them would leave nothing
            // selected.
            YomikomiCSVFormatComboBox.ValueDataSource = this.ViewData.YomikomiCSVFormatName;
            ShutsuryokuCSVFormatComboBox.ValueDataSource = this.ViewData.ShutsuryokuCSVFormatName;
            return;
        }

        /// <summary>
        /// ファイル出力先参照ボタンクリック時処理
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報</param>
        private void fileShutsuryokuSakiButton_Click(object sender, EventArgs e)
        {
            // ファイル出力先ダイアログのカレントフォルダを設定
            folderBrowserDialog.SelectedPath = this.ViewData.FileShutsuryokuSaki;

            // Cancel or close of the browser leaves ViewData.FileShutsuryokuSaki unchanged.
            if (folderBrowserDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // ビューモデルを更新
            try
            {
                // Reading SelectedPath is inside the try so a PathTooLongException is reported
                // with the same W0036 message as the explicit length check.
                string fullPath = folderBrowserDialog.SelectedPath;
                //ファイル入出力先パス220バイト超えの場合、エラー
                if (fullPath.Length > 220)
                {
                    // The limit is on string Length, which counts UTF-16 characters: a
                    // 221-character path is rejected here, and the stored folder keeps its old
                    // value.
                    MessageNotifier.ShowErrorMessage(WarnMessages.W0036);
                    return;
                }

                // Only a path of 220 characters or fewer reaches the view data; the bound text box
                // then shows it.
                this.ViewData.FileShutsuryokuSaki = fullPath;
            }
            catch (PathTooLongException)
            {
                // Same message as the length check, and the stored folder is left as it was.
                MessageNotifier.ShowErrorMessage(WarnMessages.W0036);
            }

            return;
        }

        /// <summary>
        /// キャンセルボタンクリック時処理
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報</param>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            // closeCheck is still false here, so FormClosing asks for I0045 confirmation and may
            // cancel this close.
            this.Close();

            return;
        }

        /// <summary>
        /// 保存ボタン
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報</param>
        private void saveButton_Click(object sender, EventArgs e)
        {
            // Validation and saving run in event_Z01G200E03 using whatever ruleset the radio
            // handlers last set; everything below runs only if it succeeds, otherwise the form
            // stays open.
            EventProcessResult result = event_Z01G200E03.RunWorker();
            // bool.Parse accepts only "True" or "False", case-insensitive, and throws on anything
            // else or on null, so the three ViewData flag strings must hold one of those after a
            // successful save.
            if (result.IsSuccess)
            {
                // 取引先IDに半角文字列以外を含む場合 true
                bool BoolTorihikisakiIDHankakuStringIgai = bool.Parse(this.ViewData.TorihikisakiIDHankakuStringIgai);
                // 社内口座IDに半角文字列以外を含む場合（ＶＥＲ２）true
                bool BoolShanaikouzaIDHankakuStringIgaiVer2 = bool.Parse(this.ViewData.ShanaikouzaIDHankakuStringIgaiVer2);
                //15.社内口座IDに半角文字列以外を含む場合（Ver3）
                bool BoolShanaikouzaIDHankakuStringIgaiVer3 = bool.Parse(this.ViewData.ShanaikouzaIDHankakuStringIgaiVer3);

                // いずれかのIDに半角文字列以外を含む場合
                if (BoolTorihikisakiIDHankakuStringIgai || BoolShanaikouzaIDHankakuStringIgaiVer2 || BoolShanaikouzaIDHankakuStringIgaiVer3)
                {
                    // エラー文字列１
                    string errorMojiretsu1 = errorMojiretsu1Create(BoolTorihikisakiIDHankakuStringIgai,
                                                                                                                                     BoolShanaikouzaIDHankakuStringIgaiVer2,
                                                                                                                                     BoolShanaikouzaIDHankakuStringIgaiVer3);
                    // エラー文字列２
                    string errorMojiretsu2 = errorMojiretsu2Create(BoolTorihikisakiIDHankakuStringIgai,
                                                                                                                                     BoolShanaikouzaIDHankakuStringIgaiVer2,
                                                                                                                                     BoolShanaikouzaIDHankakuStringIgaiVer3);
                    // Whenever any of the three flags is true, both helpers return a non-empty
                    // string, so I0076 is shown in every such case; with all three false this
                    // block is skipped.
                    if (!string.IsNullOrEmpty(errorMojiretsu1) && !string.IsNullOrEmpty(errorMojiretsu2))
                    {
                        MessageNotifier.ShowInformationMessage(String.Format(InfoMessgaes.I0076, errorMojiretsu1, errorMojiretsu2));
                    }
                }

                // 新規作成との旨のメッセージ表示
                bool isCreated;
                // TryParse leaves isCreated false when IsCreated is null or not a boolean string,
                // so such a value takes the I0015 branch.
                bool.TryParse(ViewData.IsCreated, out isCreated);
                if (isCreated == true)
                {
                    MessageNotifier.ShowInformationMessage(this, InfoMessgaes.I0025);
                }
                else
                {
                    MessageNotifier.ShowInformationMessage(this, InfoMessgaes.I0015);
                }
                // Set before Close so FormClosing skips the discard confirmation after a
                // successful save.
                this.closeCheck = true;
                this.Close();
            }
        }

        /// <summary>
        /// エラー文字列作成 活性エラーになった原因を取得し、文字列を作成
        /// </summary>
        /// <param name="BoolTorihikisakiIDHankakuStringIgai">取引先IDに半角文字列以外を含む場合 true</param>
        /// <param name="BoolShanaikouzaIDHankakuStringIgaiVer2">社内口座IDに半角文字列以外を含む場合（ＶＥＲ２）true</param>
        /// <param name="BoolShanaikouzaIDHankakuStringIgaiVer3">社内口座IDに半角文字列以外を含む場合（VER3）true</param>
        /// <returns>エラー文字列１</returns>
        private string errorMojiretsu1Create(bool BoolTorihikisakiIDHankakuStringIgai,
                                                                                        bool BoolShanaikouzaIDHankakuStringIgaiVer2,
                                                                                        bool BoolShanaikouzaIDHankakuStringIgaiVer3)
        {
            /// エラー文字列１
            string errorMojiretsu1 = null;

            /// 取引先IDのみエラーが存在する場合
            if (BoolTorihikisakiIDHankakuStringIgai && !BoolShanaikouzaIDHankakuStringIgaiVer2 && !BoolShanaikouzaIDHankakuStringIgaiVer3)
            {
                // Truth table for the three flags (T, V2, V3): T only gives "取引先ID"; not T with V2
                // or V3 gives "社内口座ID"; T with V2 or V3 gives "取引先ID／社内口座ID"; all false leaves
                // null.
                errorMojiretsu1 = "取引先ID";
            }
            else
            {
                ///Ⅰ.社内口座IDのみエラーが存在する場合
                if (!BoolTorihikisakiIDHankakuStringIgai)
                {
                    // For example T=false, V2=true, V3=false reaches here and returns "社内口座ID";
                    // the Ver.2/Ver.3 split is not reflected in this first string.
                    if (BoolShanaikouzaIDHankakuStringIgaiVer2 || BoolShanaikouzaIDHankakuStringIgaiVer3)
                    {
                        errorMojiretsu1 = "社内口座ID";
                    }
                }
                else if (BoolTorihikisakiIDHankakuStringIgai)
                {
                    ///Ⅱ.取引先IDと社内口座IDの両方にエラーが存在する場合
                    if (BoolShanaikouzaIDHankakuStringIgaiVer2 || BoolShanaikouzaIDHankakuStringIgaiVer3)
                    {
                        // The else-if condition is always true at this point, because this branch
                        // runs only when the first test failed and T is true.
                        errorMojiretsu1 = "取引先ID／社内口座ID";
                    }
                }
            }

            // Returns null only when all three flags are false.
            return errorMojiretsu1;
        }

        /// <summary>
        /// エラー文字列２作成 活性エラーになった原因を取得し、文字列を作成
        /// </summary>
        /// <param name="BoolTorihikisakiIDHankakuStringIgai">取引先IDに半角文字列以外を含む場合 true</param>
        /// <param name="BoolShanaikouzaIDHankakuStringIgaiVer2">社内口座IDに半角文字列以外を含む場合（Ver2）true</param>
        /// <param name="BoolShanaikouzaIDHankakuStringIgaiVer3">社内口座IDに半角文字列以外を含む場合（Ver3）true</param>
        /// <returns>エラー文字列２</returns>
        private string errorMojiretsu2Create(bool BoolTorihikisakiIDHankakuStringIgai,
                                                                                        bool BoolShanaikouzaIDHankakuStringIgaiVer2,
                                                                                        bool BoolShanaikouzaIDHankakuStringIgaiVer3)
        {
            ///エラー文字列②
            string errorMojiretsu2 = null;
            ///エラー文字法①
            string errorflagMojiretsu2 = null;
            ///エラー文字法②
            string errorflagMojiretsu3 = null;

            ///取引先IDに半角文字列以外を含む場合 true
            if (BoolTorihikisakiIDHankakuStringIgai)
            {
                // The account-ID line is chosen by three exclusive tests on V2 and V3; when both
                // are false it stays null.
                errorflagMojiretsu2 = "・取引先管理画面";
            }
            ///11.Ⅰ.社内口座IDに半角文字列以外を含む場合（Ver2）のみエラー表記
            if (BoolShanaikouzaIDHankakuStringIgaiVer2 && !BoolShanaikouzaIDHankakuStringIgaiVer3)
            {
                // For V2=true and V3=false only this Ver.2 line is used.
                errorflagMojiretsu3 = "・社内口座管理画面（Ver.2）";
            }
            ///12.Ⅱ.社内口座IDに半角（Ver3）文字列以外を含む場合のみエラー表記
            else if (!BoolShanaikouzaIDHankakuStringIgaiVer2 && BoolShanaikouzaIDHankakuStringIgaiVer3)
            {
                errorflagMojiretsu3 = "・社内口座管理画面（Ver.3）";
            }
            ///13.Ⅲ.社内口座IDに半角文字列以外を含む（Ver2、Ver3）の場合
            else if (BoolShanaikouzaIDHankakuStringIgaiVer2 && BoolShanaikouzaIDHankakuStringIgaiVer3)
            {
                errorflagMojiretsu3 = "・社内口座管理画面（Ver.2／Ver.3）";
            }

            //エラー文字法①とエラー文字法②が存在する場合
            if (errorflagMojiretsu2 != null && errorflagMojiretsu3 != null)
            {
                // The newline is appended only when both lines exist, so a single line never ends
                // with a line break. Example: T=true, V2=true, V3=true gives "・取引先管理画面", a
                // newline, then "・社内口座管理画面（Ver.2／Ver.3）".
                errorflagMojiretsu2 += Environment.NewLine;
                errorMojiretsu2 = errorflagMojiretsu2 + errorflagMojiretsu3;
            }
            //エラー文字法①のみ存在する場合
            else if (errorflagMojiretsu2 != null && errorflagMojiretsu3 == null)
            {
                errorMojiretsu2 = errorflagMojiretsu2;
            }
            //エラー文字法②のみ存在する場合
            else if (errorflagMojiretsu2 == null && errorflagMojiretsu3 != null)
            {
                errorMojiretsu2 = errorflagMojiretsu3;
            }

            // Null when all three flags are false, which the caller's IsNullOrEmpty test covers.
            return errorMojiretsu2;
        }

        /// <summary>
        /// 請求者番号参照元手入力OptionButtonChanged
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報</param>
        private void seikyuShaBangouSanshouMotoElseRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons in the pair raise CheckedChanged on a switch, so each handler
            // acts only on the button becoming checked and ignores the uncheck.
            if (this.seikyuShaBangouSanshouMotoElseRadioButton.Checked)
            {
                // False while Load is still running, so this message is suppressed for the initial
                // defaults.
                if (seikyuShaBangouSanshouMotoDialogShowFlg)
                {
                    MessageNotifier.ShowInformationMessage(this, InfoMessgaes.I0063);
                }

                //請求者番号パネルの隠蔽
                this.seikyuShaBangouPanel.Visible = false;
                // validationのRuleSetの設定
                if (this.ikkatsuSeikyuFileExtentionRadioButton.Checked)
                {
                    // The ruleset pairs the two radio groups: this Else button with the extension
                    // button checked gives RS02, with the extension Else button gives RS01; the
                    // other three handlers set RS03 and RS04 for the remaining combinations.
                    this.event_Z01G200E03.ViewDataValidation.Ruleset = "RS02";
                }
                else
                {
                    this.event_Z01G200E03.ViewDataValidation.Ruleset = "RS01";
                }
                // ParameterConfiのセット
                ViewStatusChanged();
            }
        }

        /// <summary>
        /// 請求者番号参照元変数OptionButtonChanged
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報</param>
        private void seikyuShaBangouSanshouMotoRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (seikyuShaBangouSanshouMotoRadioButton.Checked)
            {
                // Same load-time suppression as the Else handler, with I0064 instead of I0063.
                if (seikyuShaBangouSanshouMotoDialogShowFlg)
                {
                    MessageNotifier.ShowInformationMessage(this, InfoMessgaes.I0064);
                }
                //請求者番号パネルの表示
                this.seikyuShaBangouPanel.Visible = true;
                // validationのRuleSetの設定
                if (ikkatsuSeikyuFileExtentionRadioButton.Checked)
                {
                    // The seikyuShaBangou panel is shown in this branch, and the ruleset is RS04
                    // with the extension button checked or RS03 without it, so validation can
                    // cover the number text box.
                    event_Z01G200E03.ViewDataValidation.Ruleset = "RS04";
                }
                else
                {
                    event_Z01G200E03.ViewDataValidation.Ruleset = "RS03";
                }

                // ParameterConfiのセット
                ViewStatusChanged();
            }
        }

        /// <summary>
        /// 表示状態の変更
        /// </summary>
        private void ViewStatusChanged()
        {
            // フォーム表示幅更新
            this.ClientSize = new System.Drawing.Size(
                this.mainFlowLayoutPanel.Width,
                this.mainFlowLayoutPanel.Top + this.mainFlowLayoutPanel.Height);
        }

        /// <summary>
        /// 開示結果CSV出力 はいパネルのラジオボタンチェック処理
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報</param>
        private void kaijiKekkaCsvShutsuryokuOutputRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Each of the three KaijiKekka handlers writes its own code into the view data only
            // when its button becomes checked; the Load mapping is the reverse of these three
            // assignments.
            if (this.kaijiKekkaCsvShutsuryokuOutputRadioButton.Checked)
            {
                this.ViewData.KaijiKekkaCsvShutsuryoku = CommonCode.HOSYOUNINJYOUHOUSYUTURYOKUUMU_ARI_HOSYOUNIN_ARI;
            }
        }

        /// <summary>
        /// 開示結果CSV出力 はいパネルのラジオボタンチェック処理
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報</param>
        private void kaijiKekkaCsvShutsuryokuOutputElseRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Pairs with the Load branch that checks this button for ARI_HOSYOUNIN_NASHI.
            if (this.kaijiKekkaCsvShutsuryokuOutputElseRadioButton.Checked)
            {
                this.ViewData.KaijiKekkaCsvShutsuryoku = CommonCode.HOSYOUNINJYOUHOUSYUTURYOKUUMU_ARI_HOSYOUNIN_NASHI;
            }
        }

        /// <summary>
        /// 開示結果CSV出力 いいえパネルのラジオボタンチェック処理
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報</param>
        private void kaijiKekkaCsvShutsuryokuNonOutputRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (this.kaijiKekkaCsvShutsuryokuNonOutputRadioButton.Checked)
            {
                // Pairs with the Load branch that checks this button for NASHI.
                this.ViewData.KaijiKekkaCsvShutsuryoku = CommonCode.HOSYOUNINJYOUHOUSYUTURYOKUUMU_NASHI;
            }
        }

        /// <summary>
        /// 入力フォーマット新規作成ボタン
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報</param>
        private void createInputFormatButton_Click(object sender, EventArgs e)
        {
            // The count of existing items must be strictly below CsvFormatMaxHojisuu: with a
            // maximum of 10, nine items allow a new format and ten block it with W0060 formatted
            // with 10.
            if (this.YomikomiCSVFormatComboBox.Items.Count < appSettingsAdapter.Data.CsvFormatMaxHojisuu)
            {
                this.formForwarder_Z01_G500.Forward();
            }
            else
            {
                MessageNotifier.ShowErrorMessage(String.Format(
                    WarnMessages.W0060, appSettingsAdapter.Data.CsvFormatMaxHojisuu));
            }
        }

        /// <summary>
        /// 出力フォーマット新規作成ボタン
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報</param>
        private void createOutputFormatButton_Click(object sender, EventArgs e)
        {
            // Same limit as for input formats, counted on the output combo box.
            if (this.ShutsuryokuCSVFormatComboBox.Items.Count < appSettingsAdapter.Data.CsvFormatMaxHojisuu)
            {
                this.formForwarder_Z01_G600.Forward();
            }
            else
            {
                MessageNotifier.ShowErrorMessage(String.Format(
                    WarnMessages.W0060, appSettingsAdapter.Data.CsvFormatMaxHojisuu));
            }
        }

        /// <summary>
        /// 一括請求ファイル拡張子Else変更処理
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報</param>
        private void ikkatsuSeikyuFileExtentionElseRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Mirrors the seikyuShaBangouSanshouMoto handlers from the other side: with the
            // extension Else button checked, the ruleset is RS03 if
            // seikyuShaBangouSanshouMotoRadioButton is checked and RS01 otherwise.
            if (this.ikkatsuSeikyuFileExtentionElseRadioButton.Checked)
            {
                // validationのRuleSetの設定
                if (seikyuShaBangouSanshouMotoRadioButton.Checked)
                {
                    this.event_Z01G200E03.ViewDataValidation.Ruleset = "RS03";
                }
                else
                {
                    this.event_Z01G200E03.ViewDataValidation.Ruleset = "RS01";
                }
                //一括請求ファイル拡張子使用フラグをnoに更新
                this.ikkatsuSeikyuFileExtentionPanel.Visible = false;
                // The extension panel has just been hidden, so the form is shrunk to the new
                // height of mainFlowLayoutPanel. For example, with the panel's Top at 12 and
                // Height at 500, the client height becomes 512.
                ViewStatusChanged();
            }
        }

        /// <summary>
        /// 一括請求ファイル拡張子変更処理
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報</param>
        private void ikkatsuSeikyuFileExtentionRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // With the extension button checked, the ruleset is RS04 if
            // seikyuShaBangouSanshouMotoRadioButton is checked and RS02 otherwise.
            if (this.ikkatsuSeikyuFileExtentionRadioButton.Checked)
            {
                // validationのRuleSetの設定
                if (seikyuShaBangouSanshouMotoRadioButton.Checked)
                {
                    this.event_Z01G200E03.ViewDataValidation.Ruleset = "RS04";
                }
                else
                {
                    this.event_Z01G200E03.ViewDataValidation.Ruleset = "RS02";
                }
                //一括請求ファイル拡張子使用フラグをyesに更新
                this.ikkatsuSeikyuFileExtentionPanel.Visible = true;
                // ClientSize becomes mainFlowLayoutPanel's width by its Top plus Height, so
                // showing the extension panel grows the form to fit.
                ViewStatusChanged();
            }
        }

        /// <summary>
        /// 入力フォーマット編集ボタン
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報</param>
        private void editInputFormatButton_Click(object sender, EventArgs e)
        {
            // eventProcessWorker1 must succeed before the settings check; on failure the handler
            // does nothing more.
            EventProcessResult result = this.eventProcessWorker1.RunWorker();
            if (result.IsSuccess)
            {
                // CsvFormatSettingsCheck loads the selected format's settings into
                // ViewData.CsvSettingsJoho, so the flag read below reflects the format chosen now,
                // not an earlier one.
                if (CsvFormatSettingsCheck(CommonCode.CSVFORMATYOMIKOMISHUTURYOKUKBN_YOMIKOMI))
                {
                    // 修正可否フラグ==可能
                    if (ViewData.CsvSettingsJoho.CSVFormatShuseiKahiFlg
                        .Equals(CommonCode.CSVFORMATSHUSEIKAHIFLG_KANOU))
                    {
                        // Only a format whose CSVFormatShuseiKahiFlg equals
                        // CSVFORMATSHUSEIKAHIFLG_KANOU opens the edit screen; any other value
                        // shows W0062.
                        this.formForwarder_Z01_G510.Forward();
                    }
                    else
                    {
                        MessageNotifier.ShowErrorMessage(this, WarnMessages.W0062);
                    }
                }
            }
        }

        /// <summary>
        /// 出力フォーマット編集ボタン
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報</param>
        private void editOutputFormatButton_Click(object sender, EventArgs e)
        {
            // Same sequence as the input edit button, but the check reads the output name table
            // and the selected output format.
            EventProcessResult result = this.eventProcessWorker1.RunWorker();
            if (result.IsSuccess)
            {
                if (CsvFormatSettingsCheck(CommonCode.CSVFORMATYOMIKOMISHUTURYOKUKBN_SHUTURYOKU))
                {
                    // 修正可否フラグ==可能
                    if (ViewData.CsvSettingsJoho.CSVFormatShuseiKahiFlg
                        .Equals(CommonCode.CSVFORMATSHUSEIKAHIFLG_KANOU))
                    {
                        // On close of this screen, its ForwardFormClosed handler rebuilds both
                        // lists and reselects the stored names.
                        this.formForwarder_Z01_G610.Forward();
                    }
                    else
                    {
                        MessageNotifier.ShowErrorMessage(this, WarnMessages.W0062);
                    }
                }
            }
        }

        /// <summary>
        /// 出力フォーマット変更ボタン
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報</param>
        private void ShutsuryokuCSVFormatComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 選択されたcboの値を取得
            this.ViewData.ShutsuryokuCSVFormatName = (string)((PAssistComboBox)sender).ValueDataSource;

            //請求ファイル拡張子使用有無の更新処理
            if (this.ViewData.ShutsuryokuCSVFormatName == CommonCode.CSVFORMATSHOKITI_ASSIST)
            {
                // Only the CSVFORMATSHOKITI_ASSIST output format shows the
                // cSVIkkatsuSeikyuFileSakuseiji panel, and the Else button is set to the opposite
                // of the main button so one of the pair ends up checked.
                this.cSVIkkatsuSeikyuFileSakuseijiPanel.Visible = true;
                ViewStatusChanged();
                // The form is resized before this assignment and again at the end of the method.
                cSVOutIkkatsuSeikyuFileSakuseijiElseRadioButton.Checked = !cSVOutIkkatsuSeikyuFileSakuseijiRadioButton.Checked;
            }
            else
            {
                // For any other format, the main button is unchecked before the panel is hidden;
                // this assignment does not check the Else button.
                cSVOutIkkatsuSeikyuFileSakuseijiRadioButton.Checked = false;
                this.cSVIkkatsuSeikyuFileSakuseijiPanel.Visible = false;
            }
            //Panelの更新処理
            ViewStatusChanged();
        }

        /// <summary>
        /// CSVフォーマット情報編集処理完了
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報</param>
        private void formForwarder_Z01_G510_ForwardFormClosed(object sender, ForwardFormClosedEventArgs e)
        {
            //CSVフォーマット情報リストMaster再作成
            this.CreateCSVFormatList();
            //CSVフォーマットコンボボックス再セット
            this.RenewCSVFormatList();
        }

        /// <summary>
        /// CSVフォーマット情報編集処理完了
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報</param>
        private void formForwarder_Z01_G610_ForwardFormClosed(object sender, ForwardFormClosedEventArgs e)
        {
            //CSVフォーマット情報リストMaster再作成
            this.CreateCSVFormatList();
            //CSVフォーマットコンボボックス再セット
            this.RenewCSVFormatList();
        }

        /// <summary>
        /// CSVフォーマット情報編集処理完了
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報</param>
        private void formForwarder_Z01_G500_ForwardFormClosed(object sender, ForwardFormClosedEventArgs e)
        {
            //CSVフォーマット情報リストMaster再作成
            this.CreateCSVFormatList();
            //CSVフォーマットコンボボックス再セット
            this.RenewCSVFormatList();
        }

        /// <summary>
        /// CSVフォーマット情報編集処理完了
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報</param>
        private void formForwarder_Z01_G600_ForwardFormClosed(object sender, ForwardFormClosedEventArgs e)
        {
            //CSVフォーマット情報リストMaster再作成  
            this.CreateCSVFormatList();
            //CSVフォーマットコンボボックス再セット
            this.RenewCSVFormatList();
        }

        /// <summary>
        /// 入力ファイル削除ボタン
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報</param>
        private void deleteInputFormatButton_Click(object sender, EventArgs e)
        {
            // Nothing is changed if the I0038 confirmation is declined.
            if (MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0038))
            {
                ///入力情報ファイルパスをセット
                this.ViewData.FormatNo = this.ViewData.YomikomiCSVFormatName;
                ///CSV読込出力区分：（読込）をセット
                this.ViewData.CsvFormatYomikomiShuturyokuKubun = CommonCode.CSVFORMATYOMIKOMISHUTURYOKUKBN_YOMIKOMI;
                // FormatNo and CsvFormatYomikomiShuturyokuKubun must be set first, because they
                // are what the shared delete worker reads to know which format and side to act on.
                EventProcessResult result = event_Z01G200E07.RunWorker();
                // The list is rebuilt only when a DTO is returned; with null, the selected name
                // and the combos stay as they were.
                if (result.BizLogicResult != null)
                {
                    // The name returned by the worker becomes the selection; SyokikaFlag then
                    // picks I0044 over I0041.
                    this.ViewData.YomikomiCSVFormatName = ((Z01G200E07OutputDto)result.BizLogicResult).FormatName;
                    if (((Z01G200E07OutputDto)result.BizLogicResult).SyokikaFlag )
                    {
                        MessageNotifier.ShowInformationMessage(this, InfoMessgaes.I0044);
                    }
                    else
                    {
                        MessageNotifier.ShowInformationMessage(this, InfoMessgaes.I0041);
                    }
                    // Rebuild before renew, so the returned name is reselected in the freshly
                    // filled list.
                    this.CreateCSVFormatList();
                    this.RenewCSVFormatList();
                }
            }
        }

        /// <summary>
        /// 出力フォーマット削除ボタン
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報</param>
        private void deleteOutputFormatButton_Click(object sender, EventArgs e)
        {
            // Same flow as the input delete, on the output side.
            if (MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0038))
            {
                ///出力情報ファイルパスをセット
                this.ViewData.FormatNo = this.ViewData.ShutsuryokuCSVFormatName;
                ///CSV読込出力区分：（出力）をセット
                this.ViewData.CsvFormatYomikomiShuturyokuKubun = CommonCode.CSVFORMATYOMIKOMISHUTURYOKUKBN_SHUTURYOKU;
                EventProcessResult result = event_Z01G200E07.RunWorker();
                if (result.BizLogicResult != null)
                {
                    // The output selection is replaced by the worker's FormatName before the list
                    // is rebuilt and reselected.
                    this.ViewData.ShutsuryokuCSVFormatName = ((Z01G200E07OutputDto)result.BizLogicResult).FormatName;
                    if (((Z01G200E07OutputDto)result.BizLogicResult).SyokikaFlag)
                    {
                        MessageNotifier.ShowInformationMessage(this, InfoMessgaes.I0044);
                    }
                    else
                    {
                        MessageNotifier.ShowInformationMessage(this, InfoMessgaes.I0041);
                    }
                    this.CreateCSVFormatList();
                    this.RenewCSVFormatList();
                }
            }
        }

        /// <summary>
        /// CSVフォーマット情報設定チェック
        /// </summary>
        /// <param name="yomikomiShutsuryokuKbn">CSV読込出力区分</param>
        /// <returns>True:正常終了 False: 異常終了</returns>
        private bool CsvFormatSettingsCheck(string yomikomiShutsuryokuKbn)
        {
            // Only the two CSVFORMATYOMIKOMISHUTURYOKUKBN values set a path; both callers in this
            // class pass one of them.
            string csvSettingsFilePath = null;
            //CSV形式名PG名ファイル存在確認
            if (yomikomiShutsuryokuKbn.Equals(CommonCode.CSVFORMATYOMIKOMISHUTURYOKUKBN_YOMIKOMI))
            {
                //入力CSV形式ファイル存在チェック
                NameTableFile nameTableFile = new NameTableFile(Z01Util.GetInputNameTableFilePath());
                // A missing name-table file ends the check with E0002, before any settings file is
                // read.
                if (!nameTableFile.checkFileExist())
                {
                    MessageNotifier.ShowErrorMessage(this, ErrorMessages.E0002);
                    return false;
                }

                // The settings file path is built from the selected format name, so the combo
                // selection decides which format's flags are loaded.
                csvSettingsFilePath = Z01Util.GetInputCsvSettingsFilePath(this.ViewData.YomikomiCSVFormatName);
            }
            else if (yomikomiShutsuryokuKbn.Equals(CommonCode.CSVFORMATYOMIKOMISHUTURYOKUKBN_SHUTURYOKU))
            {
                //出力CSV形式ファイル存在チェック
                NameTableFile nameTableFile = new NameTableFile(Z01Util.GetOutputNameTableFilePath());
                if (!nameTableFile.checkFileExist())
                {
                    MessageNotifier.ShowErrorMessage(this, ErrorMessages.E0002);
                    return false;
                }

                csvSettingsFilePath = Z01Util.GetOutputCsvSettingsFilePath(this.ViewData.ShutsuryokuCSVFormatName);
            }
            //CSV設定ファイル確認
            CsvSettingsFile csvSettingsFile = new CsvSettingsFile(csvSettingsFilePath);
            // The bare catch turns any read exception into W0073 and a false result, and
            // ViewData.CsvSettingsJoho keeps its earlier values.
            try
            {
                csvSettingsFile.readFile();
            }
            catch
            {
                // Callers treat false as "do not open the edit screen".
                MessageNotifier.ShowErrorMessage(this, WarnMessages.W0073);
                return false;
            }

            // These five fields are copied only after a successful read; the edit handlers then
            // read CSVFormatShuseiKahiFlg from here.
            this.ViewData.CsvSettingsJoho.CSVFormatSakujoKahiFlg = csvSettingsFile.fileData.CSVFormatSakujoKahiFlg;
            this.ViewData.CsvSettingsJoho.CSVFormatShuseiKahiFlg = csvSettingsFile.fileData.CSVFormatShuseiKahiFlg;
            this.ViewData.CsvSettingsJoho.HeaderRecordUmu = csvSettingsFile.fileData.HeaderRecordUmu;
            this.ViewData.CsvSettingsJoho.CSVFormatdateKsk = csvSettingsFile.fileData.CSVFormatdateKsk;
            this.ViewData.CsvSettingsJoho.CSVFormatKingakuKsk = csvSettingsFile.fileData.CSVFormatKingakuKsk;

            return true;
        }

        /// <summary>
        /// 出力フォーマットコンボボックスの値・入力フォーマットコンボボックスの値・CSV読込処理の値を保持する処理
        /// </summary>
        /// <param name="sender">入力コンボボックス</param>
        /// <param name="e">くりっく時間</param>
        private void YomikomiCSVFormatComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 選択されたcboの値を取得
            this.ViewData.YomikomiCSVFormatName = (string)((PAssistComboBox)sender).ValueDataSource;
        }

        /// <summary>
        /// 画面終了
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報</param>
        private void Z01_G200View_FormClosing(object sender, FormClosingEventArgs e)
        {
            // closeCheck is set only after a successful save or a failed format-list build; every
            // other close, including Cancel and the window's close box, asks I0045 first.
            if (this.closeCheck == false)
            {
                //I0045メッセージが「いいえ」の場合はキャンセル処理
                if (!(MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0045)))
                {
                    // Declining I0045 cancels the close and keeps the form open with its edits.
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// 入力ファイルCSV読込ボタン
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報</param>
        private void inputFormatFileYomikomiButton_Click(object sender, EventArgs e)
        {            
            // Importing adds a format, so it uses the same strictly-less-than CsvFormatMaxHojisuu
            // limit as the create button.
            if (this.YomikomiCSVFormatComboBox.Items.Count < appSettingsAdapter.Data.CsvFormatMaxHojisuu)
            {
                ///初期ディレクトリをセット
                this.openFileDialog_csvTransitionZipFile.InitialDirectory = settingsAdapter.Data.FileShutsuryokuSaki;
                ///ダイアログを表示する
                if (this.openFileDialog_csvTransitionZipFile.ShowDialog() == DialogResult.OK)
                {
                    // The file choice and the I0050 confirmation must both succeed before the view
                    // data is touched.
                    if (MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0050))
                    {
                        ///CSV政権ファイルパスをセット
                        this.ViewData.csvTransitionZipFilePath = this.openFileDialog_csvTransitionZipFile.FileName;
                        ///CSV読込出力区分：（読込）をセット
                        this.ViewData.CsvFormatYomikomiShuturyokuKubun = CommonCode.CSVFORMATYOMIKOMISHUTURYOKUKBN_YOMIKOMI;
                        // On success the list is rebuilt, and the name to select is taken from
                        // ViewData.FormatNo as it stands after this worker runs; this handler does
                        // not assign FormatNo itself.
                        EventProcessResult result = event_Z01G200E13.RunWorker();
                        if (result.IsSuccess)
                        {
                            //CSVフォーマット情報リストMaster
                            CreateCSVFormatList();
                            //フォームたちから復帰した結果のCSVファイル名をコンボボックスから選択
                            this.ViewData.YomikomiCSVFormatName = this.ViewData.FormatNo;

                            //CSVフォーマットコンボボックス再セット
                            this.RenewCSVFormatList();
                            //I0051メッセージを表示
                            MessageNotifier.ShowInformationMessage(InfoMessgaes.I0051);
                        }
                    }
                }
            }
            else
            {
                MessageNotifier.ShowErrorMessage(String.Format(
                    WarnMessages.W0060, appSettingsAdapter.Data.CsvFormatMaxHojisuu));
            }
        }

        /// <summary>
        /// 入力ファイル出力ボタン
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報</param>
        private void inputFormatFileShutsuryokuButton_Click(object sender, EventArgs e)
        {
            // Nothing is exported if the I0049 confirmation is declined.
            if (MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0049))
            {
                ///出力情報ファイルパスをセット
                this.ViewData.FormatNo = this.ViewData.YomikomiCSVFormatName;
                ///CSV読込出力区分：（読込）をセット
                this.ViewData.CsvFormatYomikomiShuturyokuKubun = CommonCode.CSVFORMATYOMIKOMISHUTURYOKUKBN_YOMIKOMI;
                // FormatNo is the selected input format's name and the kubun marks the input side;
                // the shared export worker reads both.
                EventProcessResult result = event_Z01G200E14.RunWorker();
                if (result.IsSuccess)
                {
                    //「I0052」メッセージを表示
                    if (MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0052))
                    {
                        ///エクスプローラ表示
                        if (System.Type.GetType("Mono.Runtime") != null) return; // Mono はフォルダを Process.Start で開けない（Win32Exception）
                        // Opens the folder stored in settingsAdapter, not
                        // ViewData.FileShutsuryokuSaki, so an unsaved change to the output folder
                        // on this form is not used here.
                        Process.Start(settingsAdapter.Data.FileShutsuryokuSaki);
                    }
                }
            }
        }

        /// <summary>
        /// 出力ファイルCSV読込ボタン
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報</param>
        private void outputFormatFileYomikomiButton_Click(object sender, EventArgs e)
        {
            // Same import flow and limit as the input side, counted and applied on the output
            // combo box.
            if (this.ShutsuryokuCSVFormatComboBox.Items.Count < appSettingsAdapter.Data.CsvFormatMaxHojisuu)
            {
                ///初期ディレクトリをセット
                this.openFileDialog_csvTransitionZipFile.InitialDirectory = settingsAdapter.Data.FileShutsuryokuSaki;
                ///ダイアログを表示する
                if (this.openFileDialog_csvTransitionZipFile.ShowDialog() == DialogResult.OK)
                {
                    if (MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0050))
                    {
                        ///CSV政権ファイルパスをセット
                        this.ViewData.csvTransitionZipFilePath = this.openFileDialog_csvTransitionZipFile.FileName;
                        ///CSV読込出力区分：（出力）をセット
                        this.ViewData.CsvFormatYomikomiShuturyokuKubun = CommonCode.CSVFORMATYOMIKOMISHUTURYOKUKBN_SHUTURYOKU;
                        // The import is done by the same worker as the input side; the output
                        // kubun set just above directs it, and ViewData.FormatNo afterwards is
                        // selected in the output list.
                        EventProcessResult result = event_Z01G200E13.RunWorker();
                        if (result.IsSuccess)
                        {
                            //CSVフォーマット情報リストMaster
                            CreateCSVFormatList();
                            //フォームたちから復帰した結果のCSVファイル名をコンボボックスから選択
                            this.ViewData.ShutsuryokuCSVFormatName = this.ViewData.FormatNo;

                            //CSVフォーマットコンボボックス再セット
                            this.RenewCSVFormatList();
                            //I0051メッセージを表示
                            MessageNotifier.ShowInformationMessage(InfoMessgaes.I0051);
                        }
                    }
                }
            }
            else
            {
                MessageNotifier.ShowErrorMessage(String.Format(
                    WarnMessages.W0060, appSettingsAdapter.Data.CsvFormatMaxHojisuu));
            }
        }

        /// <summary>
        /// 出力ファイル出力ボタン
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報</param>
        private void outputFormatFileShutsuryokuButton_Click(object sender, EventArgs e)
        {
            // Same export flow as the input side, using the selected output format.
            if (MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0049))
            {
                ///出力情報ファイルパスをセット
                this.ViewData.FormatNo = this.ViewData.ShutsuryokuCSVFormatName;
                ///CSV読込出力区分：（出力）をセット
                this.ViewData.CsvFormatYomikomiShuturyokuKubun = CommonCode.CSVFORMATYOMIKOMISHUTURYOKUKBN_SHUTURYOKU;
                EventProcessResult result = event_Z01G200E14.RunWorker();
                //条件分岐中の終了判定チェック
                if (result.IsSuccess )
                {
                    //「I0052」メッセージを表示
                    if (MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0052))
                    {
                        ///エクスプローラ表示
                        if (System.Type.GetType("Mono.Runtime") != null) return; // Mono はフォルダを Process.Start で開けない（Win32Exception）
                        // As on the input side, the folder opened comes from settingsAdapter;
                        // under Mono the handler returns before this call.
                        Process.Start(settingsAdapter.Data.FileShutsuryokuSaki);
                    }
                }
            }
        }
        /// <summary>
        /// Normalizes the typed number on leaving the text box; it never cancels validation, since
        /// e.Cancel is not set.
        /// </summary>
        private void seikyuShaBangouTextBox_Validating(object sender, CancelEventArgs e)
        {
            string str = this.seikyuShaBangouTextBox.Text;
            // Text that Z01Util.IsMaxAlphaNumeric rejects for a limit of 9 is left exactly as
            // typed.
            if (Z01Util.IsMaxAlphaNumeric(str, 9))
            {
                // Accepted text is replaced by Z01Util.Left0Pad9Dig's result, upper-cased
                // afterwards, so lower-case letters are stored in upper case.
                this.seikyuShaBangouTextBox.Text = Z01Util.Left0Pad9Dig(str).ToUpper();
            }
        }

        /// <summary>
        /// Dispose処理
        /// </summary>
        /// <param name="disposing">マネージリソース開放フラグ</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose; the base class runs in
            // both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
