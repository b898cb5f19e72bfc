/*
 * Loads a CSV format definition chosen by format number and file type code, validates its header
 * and data records, and turns it into a FormatOutputDto listing the items for display. DoWork
 * resolves the file path, reads the file, then runs the header check and the data record check in
 * that order. Both checks write into the shared result field, and the data check appends to the
 * list DoWork created. If the file is absent, rejected while reading, or fails either check,
 * SyokigamenHyojishoriKomokukakunou replaces that partial result with a default listing every item
 * of the type with blank settings. Other read failures, and any failure reading the name table,
 * are logged and raised as BizLogicException with E0002.
 */
using System;
using System.Collections.Generic;
using V03.ELDAREX.FR.Common.Messages;
using V03.ELDAREX.FR.Z01.Common;
using V03.ELDAREX.FR.Z01.Dto;
using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using Terasoluna.BizLogic;
using V03.ELDAREX.FR.Common.Settings;
using Terasoluna.Windows.Forms.MessageNotification;
using Terasoluna.Logging;
using Terasoluna.ExceptionHandling;

namespace CsvFormat.BizLogic
{
    /// <summary>
    /// Keeps per-call state in instance fields: each DoWork call replaces both csvFormatFile and
    /// result, so concurrent calls on one instance would share them.
    /// </summary>
    public class CsvFormatBizLogic2
    {
        private static ILogger logger = LogManager.GetLogger();

        /// <summary>
        /// Definition file opened by the current DoWork call; both check methods read its fileData,
        /// so it must already be read before they run.
        /// </summary>
        private CsvFormatFile csvFormatFile;

        /// <summary>
        /// Output being built. DoWork creates it before the checks, the checks fill it, and
        /// SyokigamenHyojishoriKomokukakunou replaces it wholesale, so anything a check wrote
        /// before failing never reaches the caller.
        /// </summary>
        private FormatOutputDto result;

        /// <summary>
        /// Appended to a file type code and parsed to give that type's item number base; for a code
        /// of "3" the base would be 300, so its items run 301, 302 and so on.
        /// </summary>
        public static readonly string ZERO = "00";

        public static readonly string EMPTY = string.Empty;

        /// <summary>
        /// Returns the result built from the definition file when every check passes, otherwise the
        /// default layout for the type. A W0063 warning is shown only when the file exists but is
        /// rejected.
        /// </summary>
        public FormatOutputDto DoWork(FormatInputDto input)
        {
            // hasError marks a file that was found but rejected, and it alone triggers the
            // warning; the second flag is set only when every check passes, and it suppresses the
            // default rebuild.
            var hasError = false;
            var isExecuteSyokigamenHyojishoriKomokukakunou = false;

            // 入力データから指定した書式No,CSVファイル種別による入力ファイルパス(CSV書式CSVファイルパス)を取得する
            string csvFileName = null;
            // Picks the configured file name for the type. For an unrecognised code csvFileName
            // stays null and is passed on to the path helper as null.
            if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIMUSYA))
            {
                csvFileName = AppSettingsAdapter.GetInstance().Data.CSVFormatHasseiSaimushaFileName;
            }
            else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIKENSYA))
            {
                csvFileName = AppSettingsAdapter.GetInstance().Data.CSVFormatHasseiSaikenshaFileName;
            }
            else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO))
            {
                csvFileName = AppSettingsAdapter.GetInstance().Data.CSVFormatJyotoFileName;
            }
            else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO_FUKUSU))
            {
                csvFileName = AppSettingsAdapter.GetInstance().Data.CSVFormatJyotoFukusuFileName;
            }
            // 入力データから指定した書式No,CSVファイル種別による入力ファイルパス(CSV書式CSVファイルパス)(相対パス)で存在チェックを行う
            csvFormatFile = new CsvFormatFile(Z01Util.GetInputCsvFormatFilePath(input.FormatNo, csvFileName));
            // A missing file is not counted as an error: no warning is shown, and the default
            // result is built below.
            if (csvFormatFile.checkFileExist())
            {
                // Created before reading because the header check writes its fields and the data
                // check appends to FormatJohoList1.
                result = new FormatOutputDto();
                result.FormatJohoList1 = new List<CsvFormatNestedDto>();
                // 存在チェックでファイルが存在した場合
                try
                {
                    // ファイル読み込み処理
                    // 入力データから指定した書式No,CSVファイル種別による入力ファイルパス(CSV書式CSVファイルパス)(相対パス)から、入力ファイルCSV書式CSVファイルのファイルデータを取得します
                    csvFormatFile.readFile();
                }
                catch (BizLogicException ex)
                {
                    // A BizLogicException from reading counts as an invalid definition. It is
                    // swallowed, so the user gets the W0063 warning and the default layout instead
                    // of an exception.
                    hasError = true;
                }
                catch (Exception ex)
                {
                    // Any other read failure ends the call, so the caller gets a BizLogicException
                    // carrying E0002 and no result.
                    logger.Error(ex.Message, ex);
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("E0002", null, ErrorMessages.E0002, null) });
                }

                // The checks run in order and stop at the first failure, so a bad header means the
                // data records are never examined.
                if (!hasError)
                {
                    // ヘッダーレコードチェック
                    if (!CheckCsvFormatFileHeaderRecord(input))
                    {
                        hasError = true;
                    }
                    else
                    {
                        // データレコードチェックチェック
                        if (!CheckCsvFormatFileDataRecord(input))
                        {
                            hasError = true;
                        }
                        else
                        {
                            // Only path that keeps the result built from the file.
                            isExecuteSyokigamenHyojishoriKomokukakunou = true;
                        }
                    }
                }
            }

            if (!isExecuteSyokigamenHyojishoriKomokukakunou)
            {
                // 条件：存在チェックが完了していない OR ヘッダーレコードチェック NG OR データレコードチェック NG
                // 処理：初期画面表示処理（項目確認）
                SyokigamenHyojishoriKomokukakunou(input);
            }


            // Runs after the default result is built, so the warning goes with the fallback
            // layout; a missing file never reaches it.
            if (hasError)
            {
                MessageNotifier.ShowErrorMessage(WarnMessages.W0063);
            }
            // On a normal return this is either the checked result or the default built by
            // SyokigamenHyojishoriKomokukakunou, never the half-filled object from a failed check.
            return result;

        }

        /// <summary>
        /// Checks that the file's type code matches the request and that the three flags each hold
        /// one of their two allowed codes, then fills the header part of result. A name table read
        /// failure is thrown as E0002 rather than reported as false.
        /// </summary>
        private bool CheckCsvFormatFileHeaderRecord(FormatInputDto input)
        {
            // --- ヘッダーレコードチェック ---
            // [1] ファイル種別コードチェック
            if (!csvFormatFile.fileData.csvFileSyubetsuCode.Equals(input.CSVFormatFileSyubetsuCode))
            {
                return false;
            }
            // [2] 利用者情報保管有無（有効ビット）チェック
            if (!csvFormatFile.fileData.riyoushaJyohoHokanUmu1.Equals(CommonCode.RIYOUSHAJYOHOHOKANUMU_SHINAI) && !csvFormatFile.fileData.riyoushaJyohoHokanUmu1.Equals(CommonCode.RIYOUSHAJYOHOHOKANUMU_SURU))
            {
                return false;
            }
            // [3] 利用者情報保管有無（任意）チェック
            if (!csvFormatFile.fileData.riyoushaJyohoHokanUmu2.Equals(CommonCode.RIYOUSHAJYOHOHOKANUMU_SHINAI) && !csvFormatFile.fileData.riyoushaJyohoHokanUmu2.Equals(CommonCode.RIYOUSHAJYOHOHOKANUMU_SURU))
            {
                return false;
            }
            // [4] タイトル行有無チェック
            if (!csvFormatFile.fileData.titleGyouUmu.Equals(CommonCode.TITLEGYOUUMU_ARI) && !csvFormatFile.fileData.titleGyouUmu.Equals(CommonCode.TITLEGYOUUMU_NASHI))
            {
                return false;
            }

            // 書式名設定処理
            NameTableFile nameTableFile = new NameTableFile(Z01Util.GetInputNameTableFilePath());
            try
            {
                nameTableFile.readFile();
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message, ex);
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("E0002", null, ErrorMessages.E0002, null) });
            }
            // The format name comes from the shared name table by format number, not from the
            // definition file.
            result.FormatName = nameTableFile.getFormatName(input.FormatNo);
            result.HeaderRecordUmu = input.HeaderRecordUmu;
            // Only the SURU code gives true; the checks above guarantee the value is one of the
            // two codes, so anything else here means SHINAI.
            result.RiyoushajohoHokanUmu1 = (csvFormatFile.fileData.riyoushaJyohoHokanUmu1.Equals(CommonCode.RIYOUSHAJYOHOHOKANUMU_SURU) ? true : false);
            result.RiyoushajohoHokanUmu2 = (csvFormatFile.fileData.riyoushaJyohoHokanUmu2.Equals(CommonCode.RIYOUSHAJYOHOHOKANUMU_SURU) ? true : false);
            // Left blank; the data check validates the item count but does not store it.
            result.CSVKoumokusuu = CsvFormatBizLogic2.EMPTY;
            result.TitleGyouUmu = (csvFormatFile.fileData.titleGyouUmu.Equals(CommonCode.TITLEGYOUUMU_ARI) ? true : false);

            return true;
        }

        /// <summary>
        /// Walks the data records and rejects the file at the first bad record. Each accepted
        /// record is copied into result.FormatJohoList1, and a final count check requires exactly
        /// the type's item count.
        /// </summary>
        private bool CheckCsvFormatFileDataRecord(FormatInputDto input)
        {
            // Expected item number. It starts at the type's base and, after the loop, equals the
            // last item number seen, which the count check compares.
            int komokuNoMax = 0;
            bool hosyouZuihanUmuSentakuError = false;

            // 項目番号Max設定
            if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIMUSYA))
            {
                // For a code of "3" this parses "300"; an unrecognised code leaves the base at 0.
                komokuNoMax = int.Parse(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIMUSYA + CsvFormatBizLogic2.ZERO);
            }
            else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIKENSYA))
            {
                komokuNoMax = int.Parse(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIKENSYA + CsvFormatBizLogic2.ZERO);
            }
            else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO))
            {
                komokuNoMax = int.Parse(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO + CsvFormatBizLogic2.ZERO);
            }
            else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO_FUKUSU))
            {
                komokuNoMax = int.Parse(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO_FUKUSU + CsvFormatBizLogic2.ZERO);
            }
            // ファイルデータ単位に行う
            foreach (CsvFormatNestedDto csvDeta in csvFormatFile.fileData.dataRecord)
            {
                // 項目番号Max値設定
                komokuNoMax = komokuNoMax + 1;
                // --- データレコードチェック ---
                // [1] データ区分チェック
                if (!csvDeta.csvDataKubun.Equals(CommonCode.CSVDATAKBN_DATA_RECORD))
                {
                    // Any record that is not a data record rejects the whole file.
                    return false;
                }
                // [2] 項目値チェック
                int komokuhi;

                // Items must appear in strict order with no gaps or repeats. With a base of 300,
                // the first record must carry 301 and the second 302; a non-numeric value also
                // fails.
                if (int.TryParse(csvDeta.komokuchi, out komokuhi))
                {
                    if (komokuhi != komokuNoMax)
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }

                // [3] 項目名チェック
                if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIMUSYA))
                {
                    // The stored item name must exactly match the catalogue name for that item
                    // number and type.
                    if (!csvDeta.komokuMei.Equals(KomokuCodeUtils.GetHasseisaimusyaKomoku(csvDeta.komokuchi, EMPTY)))
                    {
                        return false;
                    }
                }
                else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIKENSYA))
                {
                    if (!csvDeta.komokuMei.Equals(KomokuCodeUtils.GetHasseisaikensyaKomoku(csvDeta.komokuchi, EMPTY)))
                    {
                        return false;
                    }
                }
                else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO))
                {
                    if (!csvDeta.komokuMei.Equals(KomokuCodeUtils.GetJyotoKomoku(csvDeta.komokuchi, EMPTY)))
                    {
                        return false;
                    }
                }
                else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO_FUKUSU))
                {
                    if (!csvDeta.komokuMei.Equals(KomokuCodeUtils.GetJyotofukusuKomoku(csvDeta.komokuchi, EMPTY)))
                    {
                        return false;
                    }
                }
                // [4] 項目番号チェック
                if (!csvDeta.komokuBango.Equals(EMPTY))
                {
                    int komokuBango;
                    // A blank column number is allowed. Otherwise it must be an integer from 1 to
                    // CsvYomikomiKomokuMaxNo inclusive; with a maximum of 50, both 0 and 51 fail.
                    if (int.TryParse(csvDeta.komokuBango, out komokuBango))
                    {
                        if (0 >= komokuBango || komokuBango > AppSettingsAdapter.GetInstance().Data.CsvYomikomiKomokuMaxNo)
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                // [5] 項目値チェック（条件付き必須チェック）
                // 固定値列が空白のときは次項目へ行きます。
                if (!string.IsNullOrEmpty(csvDeta.koteichi))
                {
                    // For the hassei types only the transfer restriction item, and for the jyoto
                    // types only the guarantee item, may carry a fixed value, and it must be one
                    // of that flag's two codes. A fixed value on any other item rejects the file.
                    if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIMUSYA))
                    {
                        if (!csvDeta.komokuchi.Equals(KomokuCode.HASSEISAIMUSYAKOMOKUCODE_JOTO_SEIGEN_UMU))
                        {
                            return false;
                        }
                        if (csvDeta.komokuchi.Equals(KomokuCode.HASSEISAIMUSYAKOMOKUCODE_JOTO_SEIGEN_UMU) && !(csvDeta.koteichi.Equals(CommonCode.JYOTOSEIGENUMUFLG_NASHI) || csvDeta.koteichi.Equals(CommonCode.JYOTOSEIGENUMUFLG_ARI)))
                        {
                            return false;
                        }
                    }
                    else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIKENSYA))
                    {
                        if (!csvDeta.komokuchi.Equals(KomokuCode.HASSEISAIKENSYAKOMOKUCODE_JOTO_SEIGEN_UMU))
                        {
                            return false;
                        }
                        if (csvDeta.komokuchi.Equals(KomokuCode.HASSEISAIKENSYAKOMOKUCODE_JOTO_SEIGEN_UMU) && !(csvDeta.koteichi.Equals(CommonCode.JYOTOSEIGENUMUFLG_NASHI) || csvDeta.koteichi.Equals(CommonCode.JYOTOSEIGENUMUFLG_ARI)))
                        {
                            return false;
                        }
                    }
                    else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO))
                    {
                        if (!csvDeta.komokuchi.Equals(KomokuCode.JYOTOKOMOKUCODE_HOSHO_ZUIHAN_UMU))
                        {
                            return false;
                        }
                        if (csvDeta.komokuchi.Equals(KomokuCode.JYOTOKOMOKUCODE_HOSHO_ZUIHAN_UMU) && !(csvDeta.koteichi.Equals(CommonCode.HOSYOUZUIHANFLG_NASHI) || csvDeta.koteichi.Equals(CommonCode.HOSYOUZUIHANFLG_ARI)))
                        {
                            return false;
                        }
                    }
                    else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO_FUKUSU))
                    {
                        if (!csvDeta.komokuchi.Equals(KomokuCode.JYOTOFUKUSUKOMOKUCODE_HOSHO_ZUIHAN_UMU))
                        {
                            return false;
                        }
                        if (csvDeta.komokuchi.Equals(KomokuCode.JYOTOFUKUSUKOMOKUCODE_HOSHO_ZUIHAN_UMU) && !(csvDeta.koteichi.Equals(CommonCode.HOSYOUZUIHANFLG_NASHI) || csvDeta.koteichi.Equals(CommonCode.HOSYOUZUIHANFLG_ARI)))
                        {
                            return false;
                        }
                    }
                }
                // A fresh copy is built for display instead of adding the read record. Its name
                // comes from the header-less catalogue keyed by komokuNoMax, which equals
                // komokuchi once the order check has passed.
                CsvFormatNestedDto formatNestedDtoTmp = new CsvFormatNestedDto();
                formatNestedDtoTmp.komokuchi = csvDeta.komokuchi;
                // 項目名
                if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIMUSYA))
                {
                    formatNestedDtoTmp.komokuMei = KomokuCodeHeaderNashiUtils.GetHasseisaimusyaKomoku(komokuNoMax.ToString(), EMPTY);
                }
                else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIKENSYA))
                {
                    formatNestedDtoTmp.komokuMei = KomokuCodeHeaderNashiUtils.GetHasseisaikensyaKomoku(komokuNoMax.ToString(), EMPTY);
                }
                else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO))
                {
                    formatNestedDtoTmp.komokuMei = KomokuCodeHeaderNashiUtils.GetJyotoKomoku(komokuNoMax.ToString(), EMPTY);
                }
                else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO_FUKUSU))
                {
                    formatNestedDtoTmp.komokuMei = KomokuCodeHeaderNashiUtils.GetJyotofukusuKomoku(komokuNoMax.ToString(), EMPTY);
                }
                formatNestedDtoTmp.komokuBango = csvDeta.komokuBango;
                // 保証・随伴使用有無の選択が不可のとき、保証・随伴使用有無の固定値がなしの場合は空文字をセットする
                if ((!SettingsAdapter.GetInstance().Data.HoshouZuihanUmuSentaku
                    && csvDeta.komokuchi.Equals(KomokuCode.JYOTOKOMOKUCODE_HOSHO_ZUIHAN_UMU)
                    && csvDeta.koteichi.Equals(CommonCode.HOSYOUZUIHANFLG_NASHI))
                    || (!SettingsAdapter.GetInstance().Data.HoshouZuihanUmuSentaku
                    && csvDeta.komokuchi.Equals(KomokuCode.JYOTOFUKUSUKOMOKUCODE_HOSHO_ZUIHAN_UMU)
                    && csvDeta.koteichi.Equals(CommonCode.HOSYOUZUIHANFLG_NASHI)))
                {
                    // When the setting forbids choosing the guarantee flag, a fixed NASHI is
                    // blanked in the copy while the file is still accepted; the caller learns of
                    // this through isHosyozuihanUmuNullSet.
                    formatNestedDtoTmp.koteichi = string.Empty;
                    hosyouZuihanUmuSentakuError = true;
                }
                else
                {
                    formatNestedDtoTmp.koteichi = csvDeta.koteichi;
                }
                // Type code items are validated and counted but left out of the display list.
                if (!csvDeta.komokuchi.Equals(KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SHUBETU_CODE)
                    && !csvDeta.komokuchi.Equals(KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SHUBETU_CODE)
                    && !csvDeta.komokuchi.Equals(KomokuCode.JYOTOKOMOKUCODE_SHUBETU_CODE)
                    && !csvDeta.komokuchi.Equals(KomokuCode.JYOTOFUKUSUKOMOKUCODE_SHUBETU_CODE))
                {
                    result.FormatJohoList1.Add(formatNestedDtoTmp);
                }
            }
            // Set even if the count check below fails; in that case DoWork discards this result.
            result.isHosyozuihanUmuNullSet = hosyouZuihanUmuSentakuError;

            // --- ヘッダーレコードチェック ---
            // [7] CSV項目数チェック
            if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIMUSYA))
            {
                // The expected last item number is the type code followed by the record item
                // count, parsed. Codes "3" and "15" give 315, so with a base of 300 exactly 15
                // records pass. Too few, too many or no records all fail here.
                if (komokuNoMax != int.Parse(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIMUSYA + CommonCode.RECORDKOUMOKUSUU_HASSEI_SAIMUSYA))
                {
                    return false;
                }
            }
            else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIKENSYA))
            {
                if (komokuNoMax != int.Parse(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIKENSYA + CommonCode.RECORDKOUMOKUSUU_HASSEI_SAIKENSYA))
                {
                    return false;
                }
            }
            else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO))
            {
                if (komokuNoMax != int.Parse(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO + CommonCode.RECORDKOUMOKUSUU_JYOTO))
                {
                    return false;
                }
            }
            else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO_FUKUSU))
            {
                if (komokuNoMax != int.Parse(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO_FUKUSU + CommonCode.RECORDKOUMOKUSUU_JYOTO_FUKUSU))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Builds the default layout used whenever the file is missing or rejected. It lists every
        /// item of the type in order, except type code items, with no column numbers or fixed
        /// values.
        /// </summary>
        private void SyokigamenHyojishoriKomokukakunou(FormatInputDto input)
        {
            // Replaces whatever the checks left in result.
            result = new FormatOutputDto();
            result.FormatJohoList1 = new List<CsvFormatNestedDto>();

            int count = 0;
            int komokuNoMax = 0;
            // 項目番号Max設定
            if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIMUSYA))
            {
                komokuNoMax = int.Parse(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIMUSYA + CsvFormatBizLogic2.ZERO);
                // Takes the type's full item count. An unrecognised type code leaves count at 0,
                // which gives an empty list.
                count = int.Parse(CommonCode.RECORDKOUMOKUSUU_HASSEI_SAIMUSYA);
            }
            else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIKENSYA))
            {
                komokuNoMax = int.Parse(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIKENSYA + CsvFormatBizLogic2.ZERO);
                count = int.Parse(CommonCode.RECORDKOUMOKUSUU_HASSEI_SAIKENSYA);
            }
            else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO))
            {
                komokuNoMax = int.Parse(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO + CsvFormatBizLogic2.ZERO);
                count = int.Parse(CommonCode.RECORDKOUMOKUSUU_JYOTO);
            }
            else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO_FUKUSU))
            {
                komokuNoMax = int.Parse(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO_FUKUSU + CsvFormatBizLogic2.ZERO);
                count = int.Parse(CommonCode.RECORDKOUMOKUSUU_JYOTO_FUKUSU);
            }

            // 書式名設定処理
            NameTableFile nameTableFile = new NameTableFile(Z01Util.GetInputNameTableFilePath());
            try
            {
                nameTableFile.readFile();
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message, ex);
                // Reading the name table can fail even on this fallback path, and then the caller
                // receives E0002 instead of a default result.
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("E0002", null, ErrorMessages.E0002, null) });
            }
            result.FormatName = nameTableFile.getFormatName(input.FormatNo);

            // The header record choice is echoed from input, while the flags read from a file are
            // all reset to false and the count is left blank.
            result.HeaderRecordUmu = input.HeaderRecordUmu;
            result.RiyoushajohoHokanUmu1 = false;
            result.RiyoushajohoHokanUmu2 = false;
            result.CSVKoumokusuu = EMPTY;
            result.TitleGyouUmu = false;

            for (int i = 0; i < count; i++)
            {
                // Generates item numbers base+1 to base+count, the same sequence a valid file must
                // contain, for example 301 to 315.
                komokuNoMax = komokuNoMax + 1;

                // Skips type code items, matching what the data check leaves out of the list.
                if (!komokuNoMax.ToString().Equals(KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SHUBETU_CODE)
                    && !komokuNoMax.ToString().Equals(KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SHUBETU_CODE)
                    && !komokuNoMax.ToString().Equals(KomokuCode.JYOTOKOMOKUCODE_SHUBETU_CODE)
                    && !komokuNoMax.ToString().Equals(KomokuCode.JYOTOFUKUSUKOMOKUCODE_SHUBETU_CODE))
                {
                    CsvFormatNestedDto formatNestedDtoTmp = new CsvFormatNestedDto();

                    formatNestedDtoTmp.komokuchi = komokuNoMax.ToString();
                    // 項目名
                    if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIMUSYA))
                    {
                        formatNestedDtoTmp.komokuMei = KomokuCodeHeaderNashiUtils.GetHasseisaimusyaKomoku(komokuNoMax.ToString(), EMPTY);
                    }
                    else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIKENSYA))
                    {
                        formatNestedDtoTmp.komokuMei = KomokuCodeHeaderNashiUtils.GetHasseisaikensyaKomoku(komokuNoMax.ToString(), EMPTY);
                    }
                    else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO))
                    {
                        formatNestedDtoTmp.komokuMei = KomokuCodeHeaderNashiUtils.GetJyotoKomoku(komokuNoMax.ToString(), EMPTY);
                    }
                    else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO_FUKUSU))
                    {
                        formatNestedDtoTmp.komokuMei = KomokuCodeHeaderNashiUtils.GetJyotofukusuKomoku(komokuNoMax.ToString(), EMPTY);
                    }
                    // Each item starts with no column mapping and no fixed value.
                    formatNestedDtoTmp.komokuBango = EMPTY;
                    formatNestedDtoTmp.koteichi = EMPTY;
                    result.FormatJohoList1.Add(formatNestedDtoTmp);
                }

            }
        }
    }
}
