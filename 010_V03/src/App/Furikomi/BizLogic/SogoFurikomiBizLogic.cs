/*
 * Reads the transfer file named in the input DTO and rejects it if it is missing or larger than
 * the configured maximum. Otherwise it maps the file's header and data records into one
 * SogoFurikomiOutputDto. DoWork drives the flow: header fields come from the header record and the
 * ShanaiKozaJoho dictionary, one SaikenInfo per data record comes from that record and the
 * TorihikisakiJoho dictionary, and finally the file is rejected if it has no data records. Each
 * failure is raised as a BizLogicException carrying a single ErrorInfo with a warning code.
 */
using Microsoft.Practices.EnterpriseLibrary.Validation;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Terasoluna.BizLogic;
using Terasoluna.ExceptionHandling;
using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.A01.Common;
using Eldarex.Fr.ClaimAssignment.Dto;
using App.Transactions.Dto;
using V03.ELDAREX.FR.Common.Messages;
using V03.ELDAREX.FR.Z99.Common;

namespace App.Furikomi.BizLogic
{
    /// <summary>
    /// Holds no per-call state: the only fields are constants, the culture used for number
    /// formatting and the static logger.
    /// </summary>
    public class SogoFurikomiBizLogic
    {
        /// <summary>
        /// Full date format, used to check that a derived year plus the header Torikumibi form a
        /// real date.
        /// </summary>
        private const String YYYYMMDD = "yyyyMMdd";

        /// <summary>
        /// Month-day format that the header Torikumibi must match, also used to take today's
        /// month-day for the year decision.
        /// </summary>
        private const String MMDD = "MMdd";

        /// <summary>
        /// Fallback date used whenever a date cannot be derived from the Torikumibi; it still goes
        /// through A01Util.FormatDateStr like a derived date.
        /// </summary>
        private const String PAST_DATE_STR = "20000101";

        /// <summary>
        /// Padding character that keeps the derived year at four digits in front of the MMdd part.
        /// </summary>
        private const char ZERO = '0';

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SogoFurikomiBizLogic()
        {
        }

        /// <summary>
        /// 個別処理を行います
        /// </summary>
        /// <param name="inputDto">引数Dto</param>
        /// <returns>OutputDto</returns>
        public SogoFurikomiOutputDto DoWork(SogoFurikomiInputDto inputDto)
        {

            SogoFurikomiOutputDto outputDto = new SogoFurikomiOutputDto();

            // A missing file is reported as W0001 before the size check, so the file is never
            // opened in that case.
            if (!File.Exists(inputDto.SogoFurikomiFileName))
            {
                if (logger.IsDebugEnabled)
                {
                    logger.Debug("ファイル有無チェックエラー");
                }
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("W0001", null, WarnMessages.W0001, null) });
            }
            FileInfo fileInfo = new FileInfo(inputDto.SogoFurikomiFileName);
            // Compares the byte length with the configured limit. The message shows the limit
            // divided by 1000000 and grouped by NumberFormat, so a quotient of 1500 appears as
            // 1,500.
            if (AppSettingsAdapter.GetInstance().Data.SogofrikomiDataMaxSize < fileInfo.Length)
            {
                if (logger.IsDebugEnabled)
                {
                    logger.Debug("ファイルサイズエラー");
                }
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("W0043", null, string.Format(WarnMessages.W0043, NumberFormat((AppSettingsAdapter.GetInstance().Data.SogofrikomiDataMaxSize / 1000000).ToString())), null) });
            }
            /*
             * 総合振込ファイルデータの取得
             */
            SogoFurikomiFileDto sogoFurikomiFileDto = Z99008Util.getSogoFurikomiData(inputDto.SogoFurikomiFileName);

            // Taken once and passed to both mapping steps, so the header and every record use the
            // same current year and month-day when they derive a date from the Torikumibi.
            DateTime currentDateTime = DateTime.Now;

            /*
             * 社内口座情報の取得
             */
            Dictionary<String, ShanaiKozaJoho> shanaiKozaJohoDictionary = Z99007Util.getShanaiKozaInfo(CommonCode.SHANAIKOUZAJYOHOSHUTOKUHANTEIJKN_PATTERN_ICHI);

            //ヘッダー部
            SetOutputDtoHeader(inputDto, outputDto, sogoFurikomiFileDto, shanaiKozaJohoDictionary, currentDateTime);

            /*
             * 取引先情報の取得
             */
            Dictionary<String, TorihikisakiJoho> torihikisakiJohoDictionary = Z99006Util.getTorihikisakiInfo(CommonCode.SHANAIKOUZAJYOHOSHUTOKUHANTEIJKN_PATTERN_NI);

            //データ部
            SetOutputDtoData(inputDto, outputDto, sogoFurikomiFileDto, torihikisakiJohoDictionary, currentDateTime);

            // Runs only after the output has been built, so an empty file still passes through
            // both mapping steps before W0012 is thrown and the output is dropped.
            CheckTrailerRecord(sogoFurikomiFileDto);

            return outputDto;
        }

        /// <summary>
        /// ja-JP culture used by NumberFormat for both parsing and digit grouping.
        /// </summary>
        private CultureInfo ci = new CultureInfo("ja-JP");

        /// <summary>
        /// Formats an integer string with thousands separators for warning messages and returns any
        /// other text unchanged.
        /// </summary>
        private String NumberFormat(String argStrValue)
        {
            String resStrVal = null;
            long outValue;
            // NumberStyles.None accepts only digits, so a sign, spaces or a decimal point make the
            // parse fail.
            bool res = long.TryParse(argStrValue, System.Globalization.NumberStyles.None, ci, out outValue);
            if (res)
            {
                resStrVal = String.Format(ci, "{0:N0}", outValue);
            }
            else
            {
                // On a failed parse the caller still gets readable text: the input is shown as is,
                // without grouping.
                resStrVal = argStrValue;
            }
            return resStrVal;
        }

        /// <summary>
        /// Fills the file name, HasseiKirokuDate and the Saimusha fields, which come from the
        /// header's ShimukeKozaJoho. The HasseiKirokuDate set here is later copied into every
        /// record, so this method must run before SetOutputDtoData.
        /// </summary>
        private void SetOutputDtoHeader(SogoFurikomiInputDto inputDto,
                                          SogoFurikomiOutputDto outputDto,
                                          SogoFurikomiFileDto sogoFurikomiFileDto,
                                          Dictionary<String, ShanaiKozaJoho> shanaiKozaJohoDictionary,
                                          DateTime currentDateTime)
        {
            /*
             * ファイル名
             */
            outputDto.FileName = A01Util.SetFileName(inputDto.SogoFurikomiFileName);

            /*
             * 発生記録日
             */
            if (inputDto.SogoFurikomiTorikumibiWariatesakiKbn.Equals(CommonCode.TORIKUMIBIWARIATESAKIKBN_SHIHARAI_KIJITSU))
            {
                // In SHIHARAI_KIJITSU mode the input date is used as given, without FormatDateStr,
                // and the Torikumibi is applied to each record's ShiharaiKijitsu instead. If the
                // Kbn matches neither constant, HasseiKirokuDate is left unset.
                outputDto.HasseiKirokuDate = inputDto.SogoFurikomiShiharaiHasseiDate;
            }
            else if (inputDto.SogoFurikomiTorikumibiWariatesakiKbn.Equals(CommonCode.TORIKUMIBIWARIATESAKIKBN_HASSEI_KIROKUBI))
            {
                //現在年をyyyyで取得
                string currentYearStr = currentDateTime.ToString("yyyy");
                //現在月日をMMddで取得
                string currentMonthDayStr = currentDateTime.ToString(MMDD);
                DateTime inputHasseiKirokuBiDate;

                string hasseiKirokuBiStr = null;
                //ヘッダ情報.取組日＝月日フォーマット(MMdd)のとき
                if (DateTime.TryParseExact(sogoFurikomiFileDto.headerRecord.Torikumibi, MMDD, null, System.Globalization.DateTimeStyles.None, out inputHasseiKirokuBiDate))
                {
                    int inputHasseiKirokuBiDateValue;
                    int currentDateValue;
                    int headerRecordDateValue;

                    // inputHasseiKirokuBiDateValue receives today's MMdd as an integer,
                    // currentDateValue the current year and headerRecordDateValue the Torikumibi.
                    // Because the month comes first, comparing MMdd values as integers orders them
                    // by date.
                    if (int.TryParse(currentMonthDayStr, out inputHasseiKirokuBiDateValue)
                        && int.TryParse(currentYearStr, out currentDateValue)
                        && int.TryParse(sogoFurikomiFileDto.headerRecord.Torikumibi, out headerRecordDateValue))
                    {
                        // A Torikumibi earlier in the year than today is taken as next year. With
                        // today at 1220 and a Torikumibi of 0105, 105 < 1220 gives year+1; a
                        // Torikumibi of 1220 or later stays in the current year.
                        if (headerRecordDateValue < inputHasseiKirokuBiDateValue)
                        {
                            currentDateValue = currentDateValue + 1;
                        }
                        //yyyyMMdd形式に変換
                        hasseiKirokuBiStr = currentDateValue.ToString().PadLeft(4, ZERO) + sogoFurikomiFileDto.headerRecord.Torikumibi;
                        //フォーマットチェック
                        if (DateTime.TryParseExact(hasseiKirokuBiStr, YYYYMMDD, null, System.Globalization.DateTimeStyles.None, out inputHasseiKirokuBiDate))
                        {
                            outputDto.HasseiKirokuDate = hasseiKirokuBiStr;
                        }
                        else
                        {
                            outputDto.HasseiKirokuDate = PAST_DATE_STR;
                        }
                    }
                    else
                    {
                        // Reached only if one of the numeric conversions fails after the MMdd
                        // parse succeeded.
                        outputDto.HasseiKirokuDate = PAST_DATE_STR;
                    }
                }
                else
                {
                    // The Torikumibi is not a valid MMdd value (wrong length, non-digits or an
                    // impossible month or day), so the fixed past date is used.
                    outputDto.HasseiKirokuDate = PAST_DATE_STR;
                }
                // Both the derived date and the fallback pass through the same formatter; only the
                // HASSEI_KIROKUBI branch does this.
                outputDto.HasseiKirokuDate = A01Util.FormatDateStr(outputDto.HasseiKirokuDate);
            }

            /*
             * 債務者項目
             */
            ShanaiKozaJoho shanaiKozaJoho = null;
            // The key joins bank, branch, account type and account number with no separator, so a
            // lookup succeeds only if the dictionary keys were built by the same concatenation.
            String shanaiKozaId = sogoFurikomiFileDto.headerRecord.ShimukeKozaJoho.BankCd
                                    + sogoFurikomiFileDto.headerRecord.ShimukeKozaJoho.BranchCd
                                    + sogoFurikomiFileDto.headerRecord.ShimukeKozaJoho.YokinSyumoku
                                    + sogoFurikomiFileDto.headerRecord.ShimukeKozaJoho.KozaBango;
            // On a miss the kana name is null, and so is the riyosha number unless the setting
            // below supplies it.
            Boolean thResult = shanaiKozaJohoDictionary.TryGetValue(shanaiKozaId, out shanaiKozaJoho);
            //戻り値:成功
            if (thResult)
            {
                outputDto.SaimushaNameKana = shanaiKozaJoho.RiyoushaKana;
            }
            else
            {
                outputDto.SaimushaNameKana = null;
            }
            // When this setting is on, the configured SeikyuShaBangou is used even if the account
            // lookup succeeded.
            if (SettingsAdapter.GetInstance().Data.SeikyushaRiyoshaNoSanshoMoto)
            {
                outputDto.SaimushaRiyoshaNo = SettingsAdapter.GetInstance().Data.SeikyuShaBangou;
            }
            else if (thResult)
            {
                outputDto.SaimushaRiyoshaNo = shanaiKozaJoho.RiyoushaBangou;
            }
            else
            {
                outputDto.SaimushaRiyoshaNo = null;
            }
            outputDto.SaimushaBankCd = sogoFurikomiFileDto.headerRecord.ShimukeKozaJoho.BankCd;
            outputDto.SaimushaBranchCd = sogoFurikomiFileDto.headerRecord.ShimukeKozaJoho.BranchCd;
            // The account type is kept only for FUTSUU and TOUZA, or for BETSUDAN when
            // KouzaShubetsuKubun is enabled; any other type becomes null.
            if (sogoFurikomiFileDto.headerRecord.ShimukeKozaJoho.YokinSyumoku.Equals(CommonCode.YOKINSYUMOK_FUTSUU)
                || sogoFurikomiFileDto.headerRecord.ShimukeKozaJoho.YokinSyumoku.Equals(CommonCode.YOKINSYUMOK_TOUZA)
                || (sogoFurikomiFileDto.headerRecord.ShimukeKozaJoho.YokinSyumoku.Equals(CommonCode.YOKINSYUMOK_BETSUDAN)
                        && SettingsAdapter.GetInstance().Data.KouzaShubetsuKubun))
            {
                outputDto.SaimushaKozaSbtCd = sogoFurikomiFileDto.headerRecord.ShimukeKozaJoho.YokinSyumoku;
            }
            else
            {
                outputDto.SaimushaKozaSbtCd = null;
            }
            // Bank, branch and account number are copied from the header whether or not the lookup
            // matched.
            outputDto.SaimushaKozaNo = sogoFurikomiFileDto.headerRecord.ShimukeKozaJoho.KozaBango;
        }


        /// <summary>
        /// Builds one SaikenInfo per data record, in file order, and appends it to SaikenJohoList.
        /// YomikomiNo numbers the records from 1. The TorihikisakiJoho lookup and the date rules
        /// mirror those used for the header.
        /// </summary>
        private void SetOutputDtoData(SogoFurikomiInputDto inputDto,
                                          SogoFurikomiOutputDto outputDto,
                                          SogoFurikomiFileDto sogoFurikomiFileDto,
                                          Dictionary<String, TorihikisakiJoho> torihikisakiJohoDictionary,
                                          DateTime currentDateTime)
        {
            //読込No
            int torihikiNo = 1;

            TorihikisakiJoho torihikisakiJoho = null;
            foreach (SogoFurikomiFileDataRecord dataRecord in sogoFurikomiFileDto.dataRecord)
            {
                SaikenInfo saikenJoho = new SaikenInfo();

                /*
                 * 読込No
                 */
                saikenJoho.YomikomiNo = torihikiNo.ToString();

                /*
                 * 取引先マスタ
                 */
                String torihikisakiId = dataRecord.HiShimukeKozaJoho.BankCd
                                    + dataRecord.HiShimukeKozaJoho.BranchCd
                                    + dataRecord.HiShimukeKozaJoho.YokinSyumoku
                                    + dataRecord.HiShimukeKozaJoho.KozaBango;
                torihikisakiJoho = null;
                // The key is built the same way as the header key. On a miss, SaikenshaRiyoshaNo
                // and SaikenshaName are both null, while the bank fields below are still taken
                // from the record.
                Boolean thResult = torihikisakiJohoDictionary.TryGetValue(torihikisakiId, out torihikisakiJoho);
                if (thResult)
                {
                    saikenJoho.SaikenshaRiyoshaNo = torihikisakiJoho.RiyoushaBangou;
                }
                else
                {
                    saikenJoho.SaikenshaRiyoshaNo = null;
                }
                //戻り値:成功
                if (thResult)
                {
                    saikenJoho.SaikenshaName = torihikisakiJoho.TorihikisakiMei;
                }
                else
                {
                    saikenJoho.SaikenshaName = null;
                }
                saikenJoho.SaikenshaBankCd = dataRecord.HiShimukeKozaJoho.BankCd;
                saikenJoho.SaikenshaBranchCd = dataRecord.HiShimukeKozaJoho.BranchCd;
                // Same account-type rule as for the Saimusha fields, applied to the record's
                // HiShimukeKozaJoho.
                if (dataRecord.HiShimukeKozaJoho.YokinSyumoku.Equals(CommonCode.YOKINSYUMOK_FUTSUU)
                    || dataRecord.HiShimukeKozaJoho.YokinSyumoku.Equals(CommonCode.YOKINSYUMOK_TOUZA)
                    || (dataRecord.HiShimukeKozaJoho.YokinSyumoku.Equals(CommonCode.YOKINSYUMOK_BETSUDAN)
                            && SettingsAdapter.GetInstance().Data.KouzaShubetsuKubun))
                {
                    saikenJoho.SaikenshaKozaSbtCd = dataRecord.HiShimukeKozaJoho.YokinSyumoku;
                }
                else
                {
                    saikenJoho.SaikenshaKozaSbtCd = null;
                }
                saikenJoho.SaikenshaKozaNo = dataRecord.HiShimukeKozaJoho.KozaBango;
                /*
                 * 債権金額
                 */
                saikenJoho.SaikenKingaku = A01Util.FormatKingakuStr(A01Util.SetKingaku(dataRecord.FurikomiKingaku));

                // The roles are reversed from the header: in HASSEI_KIROKUBI mode the input date
                // becomes ShiharaiKijitsu and is not formatted, and in SHIHARAI_KIJITSU mode
                // ShiharaiKijitsu is derived from the header Torikumibi. In either mode the input
                // date and the Torikumibi go to opposite fields.
                if (inputDto.SogoFurikomiTorikumibiWariatesakiKbn.Equals(CommonCode.TORIKUMIBIWARIATESAKIKBN_HASSEI_KIROKUBI))
                {
                    saikenJoho.ShiharaiKijitsu = inputDto.SogoFurikomiShiharaiHasseiDate;
                }
                else if (inputDto.SogoFurikomiTorikumibiWariatesakiKbn.Equals(CommonCode.TORIKUMIBIWARIATESAKIKBN_SHIHARAI_KIJITSU))
                {
                    //現在年をyyyyで取得
                    string currentYearStr = currentDateTime.ToString("yyyy");
                    //現在月日をMMddで取得
                    string currentMonthDayStr = currentDateTime.ToString(MMDD);
                    DateTime inputHasseiKirokuBiDate;

                    string hasseiKirokuBiStr = null;
                    //ヘッダ情報.取組日＝月日フォーマット(MMdd)のとき
                    if (DateTime.TryParseExact(sogoFurikomiFileDto.headerRecord.Torikumibi, MMDD, null, System.Globalization.DateTimeStyles.None, out inputHasseiKirokuBiDate))
                    {
                        int inputHasseiKirokuBiDateValue;
                        int currentDateValue;
                        int headerRecordDateValue;

                        if (int.TryParse(currentMonthDayStr, out inputHasseiKirokuBiDateValue)
                            && int.TryParse(currentYearStr, out currentDateValue)
                            && int.TryParse(sogoFurikomiFileDto.headerRecord.Torikumibi, out headerRecordDateValue))
                        {
                            // Same year rule as the header, using the shared timestamp, so every
                            // record gets the same derived date.
                            if (headerRecordDateValue < inputHasseiKirokuBiDateValue)
                            {
                                currentDateValue = currentDateValue + 1;
                            }
                            //yyyyMMdd形式に変換
                            hasseiKirokuBiStr = currentDateValue.ToString().PadLeft(4, ZERO) + sogoFurikomiFileDto.headerRecord.Torikumibi;
                            //フォーマットチェック
                            if (DateTime.TryParseExact(hasseiKirokuBiStr, YYYYMMDD, null, System.Globalization.DateTimeStyles.None, out inputHasseiKirokuBiDate))
                            {
                                saikenJoho.ShiharaiKijitsu = hasseiKirokuBiStr;
                            }
                            else
                            {
                                saikenJoho.ShiharaiKijitsu = PAST_DATE_STR;
                            }
                        }
                        else
                        {
                            saikenJoho.ShiharaiKijitsu = PAST_DATE_STR;
                        }
                    }
                    else
                    {
                        saikenJoho.ShiharaiKijitsu = PAST_DATE_STR;
                    }
                    // Formatting applies only to the derived or fallback value, matching how the
                    // header treats HasseiKirokuDate.
                    saikenJoho.ShiharaiKijitsu = A01Util.FormatDateStr(saikenJoho.ShiharaiKijitsu);
                }

                /*
                 * 譲渡制限有無
                 */
                saikenJoho.JotoSeigenUmuFlag = inputDto.SogoFurikomiJotoSeigenUmuFlag;
                /*
                 * 依頼人Ref.No
                 */
                saikenJoho.IraininRefNo = null;

                /*
                 * 親インスタンスの発生記録日
                 */
                saikenJoho.ParentHasseiKirokuDate = outputDto.HasseiKirokuDate;

                // ParentHasseiKirokuDate was just copied from the header value, so each record
                // carries the same HasseiKirokuDate, unset if the Kbn matched neither constant.
                outputDto.SaikenJohoList.Add(saikenJoho);
                // Incremented once per record, so YomikomiNo reflects each record's position in
                // the file.
                torihikiNo++;//1件1件読み込んで行く
            }



        }

        /// <summary>
        /// The trailer check consists only of requiring at least one data record; trailer contents
        /// are not compared.
        /// </summary>
        private void CheckTrailerRecord(SogoFurikomiFileDto sogoFurikomiFileDto)
        {
            CheckDataRecordCount(sogoFurikomiFileDto);
        }

        private void CheckDataRecordCount(SogoFurikomiFileDto sogoFurikomiFileDto)
        {
            // Zero data records raise W0012.
            if (sogoFurikomiFileDto.dataRecord.Count < 1)
            {
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("W0012", null, WarnMessages.W0012, null) });
            }
        }

        /// <summary>
        /// 個別処理で使用するロガー情報
        /// </summary>
        private static Terasoluna.Logging.ILogger logger = Terasoluna.Logging.LogManager.GetLogger();

    }

}
