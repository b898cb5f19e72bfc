/*
 * Maps to and from an XML document through XmlSerializer, with root element FR and one child
 * element per property, named exactly as the property. Every element is declared nullable, so a
 * null property is written as an element marked xsi:nil instead of being left out, and reads back
 * as null. Every value is a string, so paths, file names, separators and codes are kept as plain
 * text and only given meaning by whatever code reads them. Names repeat with _Ver2, _Ver3, _Skip1
 * and _Skip2 suffixes, and each suffixed name is its own element with no fallback to another.
 */
using System.Xml.Serialization;


namespace VALNOLIX.ELDAREX.FR.Common.Settings
{
    /// <summary>
    /// 設定データ
    /// </summary>
    [XmlRootAttribute("FR")]
    public partial class SettingsData
    {
        /// <summary>
        /// 設定区分
        /// </summary>
        [XmlElement(IsNullable = true)]
        public string SettingFlag { get; set; }

        /// <summary>
        /// An empty element such as &lt;SeikyuFileSaveFolder/&gt; deserializes to an empty string,
        /// not null, so code that checks only for null sees a value that is present but blank; an
        /// element missing from the document leaves the property null.
        /// </summary>
        [XmlElement(IsNullable = true)]
        public string SeikyuFileSaveFolder { get; set; }

        [XmlElement(IsNullable = true)]
        public string SeikyuCsvFileSaveFolder { get; set; }

        [XmlElement(IsNullable = true)]
        public string TsuuchiFileSaveFolder { get; set; }

        /// <summary>
        /// The unsuffixed temp-folder group holds five entries, while the _Ver2 and _Ver3 groups
        /// below hold eight each; element names match exactly, so a value stored under one suffix
        /// is never read for another.
        /// </summary>
        [XmlElement(IsNullable = true)]
        public string HasseiSaimushaSeikyuKakuninhyoTmpSaveFolder { get; set; }

        [XmlElement(IsNullable = true)]
        public string HasseiSaikenshaSeikyuKakuninhyoTmpSaveFolder { get; set; }

        [XmlElement(IsNullable = true)]
        public string JyotoSeikyuKakuninhyoTmpSaveFolder { get; set; }

        [XmlElement(IsNullable = true)]
        public string SeikyuKekkaKakuninhyoOKTmpSaveFolder { get; set; }

        [XmlElement(IsNullable = true)]
        public string SeikyuKekkaKakuninhyoNGTmpSaveFolder { get; set; }



        /// <summary>
        /// The _Ver2 group adds JyotoSeikyuFukusu, KaijiKekka and TsuuchiKakuninhyo entries that
        /// have no unsuffixed form; a document without these elements leaves those properties null
        /// after loading.
        /// </summary>
        [XmlElement(IsNullable = true)]
        public string HasseiSaimushaSeikyuKakuninhyoTmpSaveFolder_Ver2 { get; set; }

        [XmlElement(IsNullable = true)]
        public string HasseiSaikenshaSeikyuKakuninhyoTmpSaveFolder_Ver2 { get; set; }

        [XmlElement(IsNullable = true)]
        public string JyotoSeikyuKakuninhyoTmpSaveFolder_Ver2 { get; set; }

        [XmlElement(IsNullable = true)]
        public string JyotoSeikyuFukusuKakuninhyoTmpSaveFolder_Ver2 { get; set; }

        [XmlElement(IsNullable = true)]
        public string SeikyuKekkaKakuninhyoOKTmpSaveFolder_Ver2 { get; set; }

        [XmlElement(IsNullable = true)]
        public string SeikyuKekkaKakuninhyoNGTmpSaveFolder_Ver2 { get; set; }

        [XmlElement(IsNullable = true)]
        public string KaijiKekkaKakuninhyoTmpSaveFolder_Ver2 { get; set; }

        [XmlElement(IsNullable = true)]
        public string TsuuchiKakuninhyoTmpSaveFolder_Ver2 { get; set; }



        /// <summary>
        /// The _Ver3 group repeats the eight _Ver2 names one for one, so a temp-folder kind added
        /// to one group has to be added to the other to keep the two in step.
        /// </summary>
        [XmlElement(IsNullable = true)]
        public string HasseiSaimushaSeikyuKakuninhyoTmpSaveFolder_Ver3 { get; set; }

        [XmlElement(IsNullable = true)]
        public string HasseiSaikenshaSeikyuKakuninhyoTmpSaveFolder_Ver3 { get; set; }

        [XmlElement(IsNullable = true)]
        public string JyotoSeikyuKakuninhyoTmpSaveFolder_Ver3 { get; set; }

        [XmlElement(IsNullable = true)]
        public string JyotoSeikyuFukusuKakuninhyoTmpSaveFolder_Ver3 { get; set; }

        [XmlElement(IsNullable = true)]
        public string SeikyuKekkaKakuninhyoOKTmpSaveFolder_Ver3 { get; set; }

        [XmlElement(IsNullable = true)]
        public string SeikyuKekkaKakuninhyoNGTmpSaveFolder_Ver3 { get; set; }

        [XmlElement(IsNullable = true)]
        public string KaijiKekkaKakuninhyoTmpSaveFolder_Ver3 { get; set; }

        [XmlElement(IsNullable = true)]
        public string TsuuchiKakuninhyoTmpSaveFolder_Ver3 { get; set; }


        /// <summary>
        /// 保存先フォルダ （WithdrawalSystem\Balance、Seikyuukekka、SeikyuYotei）
        /// </summary>
        [XmlElement(IsNullable = true)]
        public string OutputFolder { get; set; }


        /// <summary>
        /// This folder setting is paired with a separator setting that is also stored as free text;
        /// serialization does not restrict it to the TAB and comma choices its summary names, so
        /// any string loads and saves unchanged.
        /// </summary>
        [XmlElement(IsNullable = true)]
        public string TorihikisakiCsvFileSaveFolder { get; set; }

        /// <summary>
        /// 取引先 CSVの列区切り文字 : TAB/ カンマ
        /// </summary>
        [XmlElement(IsNullable = true)]
        public string TorihikisakiCsvFileRetsuKugiri { get; set; }

        /// <summary>
        /// Same pairing of folder and separator as the group above, and the separator is likewise
        /// stored as free text.
        /// </summary>
        [XmlElement(IsNullable = true)]
        public string ShanaikouzaCsvFileSaveFolder { get; set; }

        /// <summary>
        /// 社内口座 CSVの列区切り文字 : TAB/ カンマ
        /// </summary>
        [XmlElement(IsNullable = true)]
        public string ShanaikouzaCsvFileRetsuKugiri { get; set; }

        /// <summary>
        /// These three folder settings are separate elements from OutputFolder and from each other;
        /// none of them is derived from another here.
        /// </summary>
        [XmlElement(IsNullable = true)]
        public string SeikyuKekkaFileSaveFolder { get; set; }

        [XmlElement(IsNullable = true)]
        public string KaijiKekkaFileSaveFolder { get; set; }

        [XmlElement(IsNullable = true)]
        public string SeikyuYoteiFileSaveFolder { get; set; }


        /// <summary>
        /// From here, file-name settings come in blocks of four, with _Skip1, _Skip1_Ver2, _Skip2
        /// and _Skip2_Ver2 suffixes; each is its own element, so a value set for one suffix stays
        /// unseen under the other three.
        /// </summary>
        [XmlElement(IsNullable = true)]
        public string CSVYomikomiFormatFileName_Skip1 { get; set; }

        [XmlElement(IsNullable = true)]
        public string CSVYomikomiFormatFileName_Skip1_Ver2 { get; set; }

        [XmlElement(IsNullable = true)]
        public string CSVYomikomiFormatFileName_Skip2 { get; set; }

        [XmlElement(IsNullable = true)]
        public string CSVYomikomiFormatFileName_Skip2_Ver2 { get; set; }

        [XmlElement(IsNullable = true)]
        public string CSVShutsuryokuFormatFileName_Skip1 { get; set; }

        [XmlElement(IsNullable = true)]
        public string CSVShutsuryokuFormatFileName_Skip1_Ver2 { get; set; }

        [XmlElement(IsNullable = true)]
        public string CSVShutsuryokuFormatFileName_Skip2 { get; set; }

        [XmlElement(IsNullable = true)]
        public string CSVShutsuryokuFormatFileName_Skip2_Ver2 { get; set; }

        /// <summary>
        /// These blocks use the same four suffixes; unlike the temp-folder groups above, none of
        /// them has a _Ver3 form, so there is no element for a third variant.
        /// </summary>
        [XmlElement(IsNullable = true)]
        public string KaikeiRenkeiSettingsFileName_Skip1 { get; set; }

        [XmlElement(IsNullable = true)]
        public string KaikeiRenkeiSettingsFileName_Skip1_Ver2 { get; set; }

        [XmlElement(IsNullable = true)]
        public string KaikeiRenkeiSettingsFileName_Skip2 { get; set; }

        [XmlElement(IsNullable = true)]
        public string KaikeiRenkeiSettingsFileName_Skip2_Ver2 { get; set; }

        [XmlElement(IsNullable = true)]
        public string CSVFormatNameTableFileName_Skip1 { get; set; }

        [XmlElement(IsNullable = true)]
        public string CSVFormatNameTableFileName_Skip1_Ver2 { get; set; }

        [XmlElement(IsNullable = true)]
        public string CSVFormatNameTableFileName_Skip2 { get; set; }

        [XmlElement(IsNullable = true)]
        public string CSVFormatNameTableFileName_Skip2_Ver2 { get; set; }

        /// <summary>
        /// Same four-suffix layout; a document that sets only some of the four leaves the rest
        /// null.
        /// </summary>
        [XmlElement(IsNullable = true)]
        public string CSVTransitionSettingsFileName_Skip1 { get; set; }

        [XmlElement(IsNullable = true)]
        public string CSVTransitionSettingsFileName_Skip1_Ver2 { get; set; }

        [XmlElement(IsNullable = true)]
        public string CSVTransitionSettingsFileName_Skip2 { get; set; }

        [XmlElement(IsNullable = true)]
        public string CSVTransitionSettingsFileName_Skip2_Ver2 { get; set; }

        [XmlElement(IsNullable = true)]
        public string CSVFormatSettingsFileName_Skip1 { get; set; }

        [XmlElement(IsNullable = true)]
        public string CSVFormatSettingsFileName_Skip1_Ver2 { get; set; }

        [XmlElement(IsNullable = true)]
        public string CSVFormatSettingsFileName_Skip2 { get; set; }

        [XmlElement(IsNullable = true)]
        public string CSVFormatSettingsFileName_Skip2_Ver2 { get; set; }

        /// <summary>
        /// Every CSVFormat block from here through the Tsuuchi block keeps the same four-suffix
        /// pattern, one block per format name, each suffix deserialized on its own.
        /// </summary>
        [XmlElement(IsNullable = true)]
        public string CSVFormatHasseiSaimushaFileName_Skip1 { get; set; }

        [XmlElement(IsNullable = true)]
        public string CSVFormatHasseiSaimushaFileName_Skip1_Ver2 { get; set; }

        [XmlElement(IsNullable = true)]
        public string CSVFormatHasseiSaimushaFileName_Skip2 { get; set; }

        [XmlElement(IsNullable = true)]
        public string CSVFormatHasseiSaimushaFileName_Skip2_Ver2 { get; set; }

        [XmlElement(IsNullable = true)]
        public string CSVFormatHasseiSaikenshaFileName_Skip1 { get; set; }

        [XmlElement(IsNullable = true)]
        public string CSVFormatHasseiSaikenshaFileName_Skip1_Ver2 { get; set; }

        [XmlElement(IsNullable = true)]
        public string CSVFormatHasseiSaikenshaFileName_Skip2 { get; set; }

        [XmlElement(IsNullable = true)]
        public string CSVFormatHasseiSaikenshaFileName_Skip2_Ver2 { get; set; }

        [XmlElement(IsNullable = true)]
        public string CSVFormatJyotoFileName_Skip1 { get; set; }

        [XmlElement(IsNullable = true)]
        public string CSVFormatJyotoFileName_Skip1_Ver2 { get; set; }

        [XmlElement(IsNullable = true)]
        public string CSVFormatJyotoFileName_Skip2 { get; set; }

        [XmlElement(IsNullable = true)]
        public string CSVFormatJyotoFileName_Skip2_Ver2 { get; set; }

        [XmlElement(IsNullable = true)]
        public string CSVFormatSeikyuKekkaFileName_Skip1 { get; set; }

        [XmlElement(IsNullable = true)]
        public string CSVFormatSeikyuKekkaFileName_Skip1_Ver2 { get; set; }

        [XmlElement(IsNullable = true)]
        public string CSVFormatSeikyuKekkaFileName_Skip2 { get; set; }

        [XmlElement(IsNullable = true)]
        public string CSVFormatSeikyuKekkaFileName_Skip2_Ver2 { get; set; }

        [XmlElement(IsNullable = true)]
        public string CSVFormatJyotoFukusuFileName_Skip1 { get; set; }

        [XmlElement(IsNullable = true)]
        public string CSVFormatJyotoFukusuFileName_Skip1_Ver2 { get; set; }

        [XmlElement(IsNullable = true)]
        public string CSVFormatJyotoFukusuFileName_Skip2 { get; set; }

        [XmlElement(IsNullable = true)]
        public string CSVFormatJyotoFukusuFileName_Skip2_Ver2 { get; set; }

        [XmlElement(IsNullable = true)]
        public string CSVFormatTsuuchiFileName_Skip1 { get; set; }

        [XmlElement(IsNullable = true)]
        public string CSVFormatTsuuchiFileName_Skip1_Ver2 { get; set; }

        [XmlElement(IsNullable = true)]
        public string CSVFormatTsuuchiFileName_Skip2 { get; set; }

        /// <summary>
        /// This ends the four-suffix blocks; the property after it keeps its code as a string, so
        /// values such as " 0" or "00" are stored unchanged and are compared only by the code that
        /// reads them.
        /// </summary>
        [XmlElement(IsNullable = true)]
        public string CSVFormatTsuuchiFileName_Skip2_Ver2 { get; set; }

        /// <summary>
        /// 振込先情報取得区分
        /// 0:取引先情報取得 / 1: 社内口座情報取得
        /// </summary>
        [XmlElement(IsNullable = true)]
        public string FurikomisakiShutokuKbn { get; set; }
    }
}
