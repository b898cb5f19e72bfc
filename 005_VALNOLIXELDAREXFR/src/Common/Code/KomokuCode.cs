namespace VALNOLIX.ELDAREX.FR.Common.Code
{
    /// <summary>
    /// 項目 APIのイベント呼出、帳票表示に使用
    /// </summary>
    public class KomokuCode
    {
        /// <summary>
        /// 発生債務台帳
        /// </summary>
        /// <summary> 種別コード </summary>
        public static readonly string HASSEISAIMUSYAKOMOKUCODE_SHUBETU_CODE = "5501";
        /// <summary> 発生記録日 </summary>
        public static readonly string HASSEISAIMUSYAKOMOKUCODE_HASSEI_KIROKUBI = "5502";
        /// <summary> 債務者利用者番号 </summary>
        public static readonly string HASSEISAIMUSYAKOMOKUCODE_SAIMUSHA_RIYOUSHA_BANGO = "5503";
        /// <summary> 債務者（登録者）名 </summary>
        public static readonly string HASSEISAIMUSYAKOMOKUCODE_SAIMUSHA_NAME = "5504";
        /// <summary> 債務者金融機関コード </summary>
        public static readonly string HASSEISAIMUSYAKOMOKUCODE_SAIMUSHA_BANK_CODE = "5505";
        /// <summary> 債務者金融機関支店コード </summary>
        public static readonly string HASSEISAIMUSYAKOMOKUCODE_SAIMUSHA_SITEN_CODE = "5506";
        /// <summary> 債務者口座種別 </summary>
        public static readonly string HASSEISAIMUSYAKOMOKUCODE_SAIMUSHA_KOUZA_SHUBETU = "5507";
        /// <summary> 債務者口座番号 </summary>
        public static readonly string HASSEISAIMUSYAKOMOKUCODE_SAIMUSHA_KOUZA_BANGO = "5508";
        /// <summary> 債務者利用者ID </summary>
        public static readonly string HASSEISAIMUSYAKOMOKUCODE_SAIMUSHA_RIYOUSHA_ID = "5509";
        /// <summary> 債権者利用者番号 </summary>
        public static readonly string HASSEISAIMUSYAKOMOKUCODE_SAIKENSHA_RIYOUSHA_BANGO = "5510";
        /// <summary> 債権者（登録者）名 </summary>
        public static readonly string HASSEISAIMUSYAKOMOKUCODE_SAIKENSHA_NAME = "5511";
        /// <summary> 債権者金融機関コード </summary>
        public static readonly string HASSEISAIMUSYAKOMOKUCODE_SAIKENSHA_BANK_CODE = "5512";
        /// <summary> 債権者金融機関支店コード </summary>
        public static readonly string HASSEISAIMUSYAKOMOKUCODE_SAIKENSHA_SITEN_CODE = "5513";
        /// <summary> 債権者口座種別 </summary>
        public static readonly string HASSEISAIMUSYAKOMOKUCODE_SAIKENSHA_KOUZA_SHUBETU = "5514";
        /// <summary> 債権者口座番号 </summary>
        public static readonly string HASSEISAIMUSYAKOMOKUCODE_SAIKENSHA_KOUZA_BANGO = "5515";
        /// <summary> 債権者利用者ID </summary>
        public static readonly string HASSEISAIMUSYAKOMOKUCODE_SAIKENSHA_RIYOUSHA_ID = "5516";
        /// <summary> 債権金額 </summary>
        public static readonly string HASSEISAIMUSYAKOMOKUCODE_SAIKEN_KINGAKU = "5517";
        /// <summary> 期日 </summary>
        public static readonly string HASSEISAIMUSYAKOMOKUCODE_KIJITU = "5518";
        /// <summary> 譲渡制限ウム </summary>
        public static readonly string HASSEISAIMUSYAKOMOKUCODE_JOTO_SEIGEN_UMU = "5519";
        /// <summary> 依頼人参照番号 </summary>
        public static readonly string HASSEISAIMUSYAKOMOKUCODE_IRAININ_REF_NO = "5520";

        /// <summary>
        /// 発生債権台帳
        /// </summary>
        /// <summary> 種別コード </summary>
        public static readonly string HASSEISAIKENSYAKOMOKUCODE_SHUBETU_CODE = "5601";
        /// <summary> 発生記録日 </summary>
        public static readonly string HASSEISAIKENSYAKOMOKUCODE_HASSEI_KIROKUBI = "5602";
        /// <summary> 債権者利用者番号 </summary>
        public static readonly string HASSEISAIKENSYAKOMOKUCODE_SAIKENSHA_RIYOUSHA_BANGO = "5603";
        /// <summary> 債権者（登録者）名 </summary>
        public static readonly string HASSEISAIKENSYAKOMOKUCODE_SAIKENSHA_NAME = "5604";
        /// <summary> 債権者金融機関コード </summary>
        public static readonly string HASSEISAIKENSYAKOMOKUCODE_SAIKENSHA_BANK_CODE = "5605";
        /// <summary> 債権者金融機関支店コード </summary>
        public static readonly string HASSEISAIKENSYAKOMOKUCODE_SAIKENSHA_SITEN_CODE = "5606";
        /// <summary> 債権者口座種別 </summary>
        public static readonly string HASSEISAIKENSYAKOMOKUCODE_SAIKENSHA_KOUZA_SHUBETU = "5607";
        /// <summary> 債権者口座番号 </summary>
        public static readonly string HASSEISAIKENSYAKOMOKUCODE_SAIKENSHA_KOUZA_BANGO = "5608";
        /// <summary> 債権者利用者ID </summary>
        public static readonly string HASSEISAIKENSYAKOMOKUCODE_SAIKENSHA_RIYOUSHA_ID = "5609";
        /// <summary> 債務者利用者番号 </summary>
        public static readonly string HASSEISAIKENSYAKOMOKUCODE_SAIMUSHA_RIYOUSHA_BANGO = "5610";
        /// <summary> 債務者（登録者）名 </summary>
        public static readonly string HASSEISAIKENSYAKOMOKUCODE_SAIMUSHA_NAME = "5611";
        /// <summary> 債務者金融機関コード </summary>
        public static readonly string HASSEISAIKENSYAKOMOKUCODE_SAIMUSHA_BANK_CODE = "5612";
        /// <summary> 債務者金融機関支店コード </summary>
        public static readonly string HASSEISAIKENSYAKOMOKUCODE_SAIMUSHA_SITEN_CODE = "5613";
        /// <summary> 債務者口座種別 </summary>
        public static readonly string HASSEISAIKENSYAKOMOKUCODE_SAIMUSHA_KOUZA_SHUBETU = "5614";
        /// <summary> 債務者口座番号 </summary>
        public static readonly string HASSEISAIKENSYAKOMOKUCODE_SAIMUSHA_KOUZA_BANGO = "5615";
        /// <summary> 債務者利用者ID </summary>
        public static readonly string HASSEISAIKENSYAKOMOKUCODE_SAIMUSHA_RIYOUSHA_ID = "5616";
        /// <summary> 債権金額 </summary>
        public static readonly string HASSEISAIKENSYAKOMOKUCODE_SAIKEN_KINGAKU = "5617";
        /// <summary> 期日 </summary>
        public static readonly string HASSEISAIKENSYAKOMOKUCODE_KIJITU = "5618";
        /// <summary> 譲渡制限ウム </summary>
        public static readonly string HASSEISAIKENSYAKOMOKUCODE_JOTO_SEIGEN_UMU = "5619";
        /// <summary> 依頼人参照番号 </summary>
        public static readonly string HASSEISAIKENSYAKOMOKUCODE_IRAININ_REF_NO = "5620";

        /// <summary>
        /// 譲渡台帳
        /// </summary>
        /// <summary> 種別コード </summary>
        public static readonly string JYOTOKOMOKUCODE_SHUBETU_CODE = "6501";
        /// <summary> 譲渡記録日 </summary>
        public static readonly string JYOTOKOMOKUCODE_JOTO_KIROKUBI = "6502";
        /// <summary> 債権者利用者番号 </summary>
        public static readonly string JYOTOKOMOKUCODE_SAIKENSHA_RIYOUSHA_BANGO = "6503";
        /// <summary> 債権者（登録者）名 </summary>
        public static readonly string JYOTOKOMOKUCODE_SAIKENSHA_NAME = "6504";
        /// <summary> 債権者金融機関コード </summary>
        public static readonly string JYOTOKOMOKUCODE_SAIKENSHA_BANK_CODE = "6505";
        /// <summary> 債権者金融機関支店コード </summary>
        public static readonly string JYOTOKOMOKUCODE_SAIKENSHA_SITEN_CODE = "6506";
        /// <summary> 債権者口座種別 </summary>
        public static readonly string JYOTOKOMOKUCODE_SAIKENSHA_KOUZA_SHUBETU = "6507";
        /// <summary> 債権者口座番号 </summary>
        public static readonly string JYOTOKOMOKUCODE_SAIKENSHA_KOUZA_BANGO = "6508";
        /// <summary> 債権者利用者ID </summary>
        public static readonly string JYOTOKOMOKUCODE_SAIKENSHA_RIYOUSHA_ID = "6509";
        /// <summary> 譲渡先利用者番号 </summary>
        public static readonly string JYOTOKOMOKUCODE_JOTOSAKI_RIYOUSHA_BANGO = "6510";
        /// <summary> 譲渡先（登録者) 名 </summary>
        public static readonly string JYOTOKOMOKUCODE_JOTOSAKI_NAME = "6511";
        /// <summary> 譲渡先金融機関コード </summary>
        public static readonly string JYOTOKOMOKUCODE_JOTOSAKI_BANK_CODE = "6512";
        /// <summary> 譲渡先金融機関支店コード </summary>
        public static readonly string JYOTOKOMOKUCODE_JOTOSAKI_SITEN_CODE = "6513";
        /// <summary> 譲渡先口座種別 </summary>
        public static readonly string JYOTOKOMOKUCODE_JOTOSAKI_KOUZA_SHUBETU = "6514";
        /// <summary> 譲渡先口座番号 </summary>
        public static readonly string JYOTOKOMOKUCODE_JOTOSAKI_KOUZA_BANGO = "6515";
        /// <summary> 譲渡先利用者ID </summary>
        public static readonly string JYOTOKOMOKUCODE_JOTOSAKI_RIYOUSHA_ID = "6516";
        /// <summary> 保証随伴有無 </summary>
        public static readonly string JYOTOKOMOKUCODE_HOSHO_ZUIHAN_UMU = "6517";
        /// <summary> 記録番号 </summary>
        public static readonly string JYOTOKOMOKUCODE_KIROKU_BANGO = "6518";
        /// <summary> 譲渡区分 </summary>
        public static readonly string JYOTOKOMOKUCODE_JOTO_KBN = "6519";
        /// <summary> 譲渡金額 </summary>
        public static readonly string JYOTOKOMOKUCODE_JOTO_KINGAKU = "6520";
        /// <summary> 依頼人参照番号 </summary>
        public static readonly string JYOTOKOMOKUCODE_IRAININ_REF_NO = "6521";

        /// <summary>
        /// 譲渡複数台帳
        /// </summary>
        /// <summary> 種別コード </summary>
        public static readonly string JYOTOFUKUSUKOMOKUCODE_SHUBETU_CODE = "6601";
        /// <summary> 譲渡記録日 </summary>
        public static readonly string JYOTOFUKUSUKOMOKUCODE_JOTO_KIROKUBI = "6602";
        /// <summary> 債権者利用者番号 </summary>
        public static readonly string JYOTOFUKUSUKOMOKUCODE_SAIKENSHA_RIYOUSHA_BANGO = "6603";
        /// <summary> 債権者（登録者）名 </summary>
        public static readonly string JYOTOFUKUSUKOMOKUCODE_SAIKENSHA_NAME = "6604";
        /// <summary> 債権者金融機関コード </summary>
        public static readonly string JYOTOFUKUSUKOMOKUCODE_SAIKENSHA_BANK_CODE = "6605";
        /// <summary> 債権者金融機関支店コード </summary>
        public static readonly string JYOTOFUKUSUKOMOKUCODE_SAIKENSHA_SITEN_CODE = "6606";
        /// <summary> 債権者口座種別 </summary>
        public static readonly string JYOTOFUKUSUKOMOKUCODE_SAIKENSHA_KOUZA_SHUBETU = "6607";
        /// <summary> 債権者口座番号 </summary>
        public static readonly string JYOTOFUKUSUKOMOKUCODE_SAIKENSHA_KOUZA_BANGO = "6608";
        /// <summary> 債権者利用者ID </summary>
        public static readonly string JYOTOFUKUSUKOMOKUCODE_SAIKENSHA_RIYOUSHA_ID = "6609";
        /// <summary> 保証随伴有無 </summary>
        public static readonly string JYOTOFUKUSUKOMOKUCODE_HOSHO_ZUIHAN_UMU = "6610";
        /// <summary> 譲渡先利用者番号 </summary>
        public static readonly string JYOTOFUKUSUKOMOKUCODE_JOTOSAKI_RIYOUSHA_BANGO = "6611";
        /// <summary> 譲渡先（登録者) 名 </summary>
        public static readonly string JYOTOFUKUSUKOMOKUCODE_JOTOSAKI_NAME = "6612";
        /// <summary> 譲渡先金融機関コード </summary>
        public static readonly string JYOTOFUKUSUKOMOKUCODE_JOTOSAKI_BANK_CODE = "6613";
        /// <summary> 譲渡先金融機関支店コード </summary>
        public static readonly string JYOTOFUKUSUKOMOKUCODE_JOTOSAKI_SITEN_CODE = "6614";
        /// <summary> 譲渡先口座種別 </summary>
        public static readonly string JYOTOFUKUSUKOMOKUCODE_JOTOSAKI_KOUZA_SHUBETU = "6615";
        /// <summary> 譲渡先口座番号 </summary>
        public static readonly string JYOTOFUKUSUKOMOKUCODE_JOTOSAKI_KOUZA_BANGO = "6616";
        /// <summary> 譲渡先利用者ID </summary>
        public static readonly string JYOTOFUKUSUKOMOKUCODE_JOTOSAKI_RIYOUSHA_ID = "6617";
        /// <summary> 記録番号 </summary>
        public static readonly string JYOTOFUKUSUKOMOKUCODE_KIROKU_BANGO = "6618";
        /// <summary> 譲渡区分 </summary>
        public static readonly string JYOTOFUKUSUKOMOKUCODE_JOTO_KBN = "6619";
        /// <summary> 譲渡金額 </summary>
        public static readonly string JYOTOFUKUSUKOMOKUCODE_JOTO_KINGAKU = "6620";
        /// <summary> 依頼人参照番号 </summary>
        public static readonly string JYOTOFUKUSUKOMOKUCODE_IRAININ_REF_NO = "6621";

        /// <summary>
        /// 発生譲渡請求結果
        /// </summary>
        /// <summary> 種別コード </summary>
        public static readonly string HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_SHUBETU_CODE = "7501";
        /// <summary> 通知作成日 </summary>
        public static readonly string HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_TUTI_SAKUSEIBI = "7502";
        /// <summary> 通知先利用者番号 </summary>
        public static readonly string HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_TUTISAKI_RIYOUSHA_BANGO = "7503";
        /// <summary> 通知先（登録者）名 </summary>
        public static readonly string HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_TUTISAKI_NAME = "7504";
        /// <summary> 通知先金融機関コード </summary>
        public static readonly string HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_TUTISAKI_BANK_CODE = "7505";
        /// <summary> 通知先金融機関名 </summary>
        public static readonly string HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_TUTISAKI_BANK_NAME = "7506";
        /// <summary> 通知先支店コード </summary>
        public static readonly string HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_TUTISAKI_SITEN_CODE = "7507";
        /// <summary> 通知先支店名 </summary>
        public static readonly string HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_TUTISAKI_SITEN_NAME = "7508";
        /// <summary> 通知先口座種別 </summary>
        public static readonly string HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_TUTISAKI_KOUZA_SHUBETU = "7509";
        /// <summary> 通知先口座番号 </summary>
        public static readonly string HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_TUTISAKI_KOUZA_BANGO = "7510";
        /// <summary> 通知先利用者ID </summary>
        public static readonly string HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_TUTISAKI_RIYOUSHA_ID = "7511";
        /// <summary> トータル件数 </summary>
        public static readonly string HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_TOTAL_KENSU = "7512";
        /// <summary> トータル金額 </summary>
        public static readonly string HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_TOTAL_KINGAKU = "7513";
        /// <summary> データレコード区分 </summary>
        public static readonly string HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_DATA_RECORD_KBN = "7514";
        /// <summary> 義務者（譲渡人）名 </summary>
        public static readonly string HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_GIMUSHA_NAME = "7515";
        /// <summary> 義務者（譲渡人）金融機関コード </summary>
        public static readonly string HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_GIMUSHA_BANK_CODE = "7516";
        /// <summary> 義務者（譲渡人）金融機関名 </summary>
        public static readonly string HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_GIMUSHA_BANK_NAME = "7517";
        /// <summary> 義務者（譲渡人）支店コード </summary>
        public static readonly string HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_GIMUSHA_SITEN_CODE = "7518";
        /// <summary> 義務者（譲渡人）支店名 </summary>
        public static readonly string HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_GIMUSHA_SITEN_NAME = "7519";
        /// <summary> 義務者（譲渡人）口座種別 </summary>
        public static readonly string HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_GIMUSHA_KOUZA_SHUBETU = "7520";
        /// <summary> 義務者（譲渡人）口座番号 </summary>
        public static readonly string HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_GIMUSHA_KOUZA_BANGO = "7521";
        /// <summary> 義務者（譲渡人）利用者ID </summary>
        public static readonly string HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_GIMUSHA_RIYOUSHA_ID = "7522";
        /// <summary> 権利者（譲受人）名 </summary>
        public static readonly string HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_KENRISHA_NAME = "7523";
        /// <summary> 権利者（譲受人）金融機関コード </summary>
        public static readonly string HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_KENRISHA_BANK_CODE = "7524";
        /// <summary> 権利者（譲受人）金融機関名 </summary>
        public static readonly string HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_KENRISHA_BANK_NAME = "7525";
        /// <summary> 権利者（譲受人）支店コード </summary>
        public static readonly string HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_KENRISHA_SITEN_CODE = "7526";
        /// <summary> 権利者（譲受人）支店名 </summary>
        public static readonly string HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_KENRISHA_SITEN_NAME = "7527";
        /// <summary> 権利者（譲受人）口座種別 </summary>
        public static readonly string HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_KENRISHA_KOUZA_SHUBETU = "7528";
        /// <summary> 権利者（譲受人）口座番号 </summary>
        public static readonly string HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_KENRISHA_KOUZA_BANGO = "7529";
        /// <summary> 権利者（譲受人）利用者ID </summary>
        public static readonly string HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_KENRISHA_RIYOUSHA_ID = "7530";
        /// <summary> 債権額 </summary>
        public static readonly string HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_SAIKEN_KINGAKU = "7531";
        /// <summary> 期日 </summary>
        public static readonly string HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_KIJITU = "7532";
        /// <summary> 譲渡制限フラグ </summary>
        public static readonly string HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_JOTO_SEIGEN_UMU = "7533";
        /// <summary> 記録番号 </summary>
        public static readonly string HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_KIROKU_BANGO = "7534";
        /// <summary> 依頼人参照番号 </summary>
        public static readonly string HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_IRAININ_REF_NO = "7535";
        /// <summary> 記録日付 </summary>
        public static readonly string HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_KIROKU_DATE = "7536";
        /// <summary> エラー区分 </summary>
        public static readonly string HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_ERROR_KBN = "7537";
        /// <summary> エラーコード１ </summary>
        public static readonly string HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_ERROR_CODE1 = "7538";
        /// <summary> エラー項目１ </summary>
        public static readonly string HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_ERROR_KOMOKU1 = "7539";
        /// <summary> エラーコード２ </summary>
        public static readonly string HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_ERROR_CODE2 = "7540";
        /// <summary> エラー項目２ </summary>
        public static readonly string HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_ERROR_KOMOKU2 = "7541";

        /// <summary>
        /// 通知
        /// </summary>
        /// <summary> 種別コード </summary>
        public static readonly string TSUUCHIKOMOKUCODE_SHUBETU_CODE = "8501";
        /// <summary> 作成対象区分 </summary>
        public static readonly string TSUUCHIKOMOKUCODE_SAKUSEI_TAISHO_KBN = "8502";
        /// <summary> 通知作成日 </summary>
        public static readonly string TSUUCHIKOMOKUCODE_TUTI_SAKUSEIBI = "8503";
        /// <summary> 通知先利用者番号 </summary>
        public static readonly string TSUUCHIKOMOKUCODE_TUTISAKI_RIYOUSHA_BANGO = "8504";
        /// <summary> 通知先（登録者）名 </summary>
        public static readonly string TSUUCHIKOMOKUCODE_TUTISAKI_NAME = "8505";
        /// <summary> 通知先金融機関コード </summary>
        public static readonly string TSUUCHIKOMOKUCODE_TUTISAKI_BANK_CODE = "8506";
        /// <summary> 通知先金融機関名 </summary>
        public static readonly string TSUUCHIKOMOKUCODE_TUTISAKI_BANK_NAME = "8507";
        /// <summary> 通知先支店コード </summary>
        public static readonly string TSUUCHIKOMOKUCODE_TUTISAKI_SITEN_CODE = "8508";
        /// <summary> 通知先支店名 </summary>
        public static readonly string TSUUCHIKOMOKUCODE_TUTISAKI_SITEN_NAME = "8509";
        /// <summary> 通知先口座種別 </summary>
        public static readonly string TSUUCHIKOMOKUCODE_TUTISAKI_KOUZA_SHUBETU = "8510";
        /// <summary> 通知先口座番号 </summary>
        public static readonly string TSUUCHIKOMOKUCODE_TUTISAKI_KOUZA_BANGO = "8511";
        /// <summary> 通知先利用者ID </summary>
        public static readonly string TSUUCHIKOMOKUCODE_TUTISAKI_RIYOUSHA_ID = "8512";
        /// <summary> トータル件数 </summary>
        public static readonly string TSUUCHIKOMOKUCODE_TOTAL_KENSU = "8513";
        /// <summary> トータル金額 </summary>
        public static readonly string TSUUCHIKOMOKUCODE_TOTAL_KINGAKU = "8514";
        /// <summary> データレコード区分 </summary>
        public static readonly string TSUUCHIKOMOKUCODE_DATA_RECORD_KBN = "8515";
        /// <summary> 義務者（譲渡人）名 </summary>
        public static readonly string TSUUCHIKOMOKUCODE_GIMUSHA_NAME = "8516";
        /// <summary> 義務者（譲渡人）金融機関コード </summary>
        public static readonly string TSUUCHIKOMOKUCODE_GIMUSHA_BANK_CODE = "8517";
        /// <summary> 義務者（譲渡人）金融機関名 </summary>
        public static readonly string TSUUCHIKOMOKUCODE_GIMUSHA_BANK_NAME = "8518";
        /// <summary> 義務者（譲渡人）支店コード </summary>
        public static readonly string TSUUCHIKOMOKUCODE_GIMUSHA_SITEN_CODE = "8519";
        /// <summary> 義務者（譲渡人）支店名 </summary>
        public static readonly string TSUUCHIKOMOKUCODE_GIMUSHA_SITEN_NAME = "8520";
        /// <summary> 義務者（譲渡人）口座種別 </summary>
        public static readonly string TSUUCHIKOMOKUCODE_GIMUSHA_KOUZA_SHUBETU = "8521";
        /// <summary> 義務者（譲渡人）口座番号 </summary>
        public static readonly string TSUUCHIKOMOKUCODE_GIMUSHA_KOUZA_BANGO = "8522";
        /// <summary> 義務者（譲渡人）利用者ID </summary>
        public static readonly string TSUUCHIKOMOKUCODE_GIMUSHA_RIYOUSHA_ID = "8523";
        /// <summary> 権利者（譲受人）名 </summary>
        public static readonly string TSUUCHIKOMOKUCODE_KENRISHA_NAME = "8524";
        /// <summary> 権利者（譲受人）金融機関コード </summary>
        public static readonly string TSUUCHIKOMOKUCODE_KENRISHA_BANK_CODE = "8525";
        /// <summary> 権利者（譲受人）金融機関名 </summary>
        public static readonly string TSUUCHIKOMOKUCODE_KENRISHA_BANK_NAME = "8526";
        /// <summary> 権利者（譲受人）支店コード </summary>
        public static readonly string TSUUCHIKOMOKUCODE_KENRISHA_SITEN_CODE = "8527";
        /// <summary> 権利者（譲受人）支店名 </summary>
        public static readonly string TSUUCHIKOMOKUCODE_KENRISHA_SITEN_NAME = "8528";
        /// <summary> 権利者（譲受人）口座種別 </summary>
        public static readonly string TSUUCHIKOMOKUCODE_KENRISHA_KOUZA_SHUBETU = "8529";
        /// <summary> 権利者（譲受人）口座番号 </summary>
        public static readonly string TSUUCHIKOMOKUCODE_KENRISHA_KOUZA_BANGO = "8530";
        /// <summary> 権利者（譲受人）利用者ID </summary>
        public static readonly string TSUUCHIKOMOKUCODE_KENRISHA_RIYOUSHA_ID = "8531";
        /// <summary> 債権額 </summary>
        public static readonly string TSUUCHIKOMOKUCODE_SAIKEN_KINGAKU = "8532";
        /// <summary> 期日 </summary>
        public static readonly string TSUUCHIKOMOKUCODE_KIJITU = "8533";
        /// <summary> 譲渡制限フラグ </summary>
        public static readonly string TSUUCHIKOMOKUCODE_JOTO_SEIGEN_UMU = "8534";
        /// <summary> 記録番号 </summary>
        public static readonly string TSUUCHIKOMOKUCODE_KIROKU_BANGO = "8535";
        /// <summary> 依頼人参照番号 </summary>
        public static readonly string TSUUCHIKOMOKUCODE_IRAININ_REF_NO = "8536";
        /// <summary> 記録日付 </summary>
        public static readonly string TSUUCHIKOMOKUCODE_KIROKU_DATE = "8537";
        /// <summary> 取消区分 </summary>
        public static readonly string TSUUCHIKOMOKUCODE_TORIKESI_KBN = "8538";

        /// <summary>
        /// 任意情報伝達
        /// </summary>
        /// <summary>任意項目</summary>
        public static readonly string NINIKOMOKUCODE_NINI_KOMOKU = "9999";
    }
}
