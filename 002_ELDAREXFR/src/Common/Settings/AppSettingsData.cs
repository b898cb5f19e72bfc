/*
 * Plain property bag that AppSettingsAdapter fills from the application settings file and exposes
 * as its Data. It carries no logic or checks of its own.
 */
namespace ELDAREX.FR.Common.Settings
{
    public class AppSettingsData
    {                      
        /// <summary>
        /// Size and row limits are stored exactly as given, and no range is enforced here.
        /// </summary>
        public int SeikyuFileMaxSize { get; set; }
        public int SeikyuCsvFileMaxSize { get; set; }
        public int TorihikisakiCsvFileMaxSize { get; set; }
        public int TorihikisakiCsvFileMaxRow { get; set; }
        public int ShanaikouzaCsvFileMaxSize { get; set; }
        public int ShanaikouzaCsvFileMaxRow { get; set; }
        public string TorihikisakiCsvFileName { get; set; }
        public string ShanaikouzaCsvFileName { get; set; }
        public int SeikyuKekkaFileMaxSize { get; set; }
        public string MessageMasterFileSaveFolder { get; set; }
        public string KoumokuNumberMasterFileSaveFolder { get; set; }
        public int SeikyuMaxRow { get; set; }      
        public string HasseiSaimushaSeikyuKakuninhyoTmpSaveFolder { get; set; }
        public string HasseiSaikenshaSeikyuKakuninhyoTmpSaveFolder { get; set; }
        public string JyotoSeikyuKakuninhyoTmpSaveFolder { get; set; }
        public string SeikyuKekkaKakuninhyoOKTmpSaveFolder { get; set; }
        public string SeikyuKekkaKakuninhyoNGTmpSaveFolder { get; set; }
        public string TemplateSettingPath { get; set; }
        public string Version { get; set; }

        /// <summary>
        /// MasterSettingsAdapter reads DirName and MasterFileName and joins them under the common
        /// application data folder to locate the master settings file.
        /// </summary>
        public string SettingsFileName { get; set; }
        public string DirName { get; set; }
        public string MasterFileName { get; set; }
    }
}
