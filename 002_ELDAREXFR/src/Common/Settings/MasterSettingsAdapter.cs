/*
 * Singleton for the master settings file, which lives in the machine-wide common application data
 * folder. Unlike the application settings, this file can be created and saved. Its location comes
 * from AppSettingsAdapter, so the first GetInstance call here also loads the application settings.
 * When the base adapter creates the file, the override grants the Users group full control over
 * it.
 */
using System;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;
using ELDAREX.FR.Common.Code;

namespace ELDAREX.FR.Common.Settings
{
    public class MasterSettingsAdapter : SettingsAdapterBase<MasterSettingsData>, IWritableSettings
    {
        #region singleton

        private static MasterSettingsAdapter adapter;

        private MasterSettingsAdapter()
        {
        }

        public static MasterSettingsAdapter GetInstance()
        {
            if (adapter == null)
            {
                adapter = new MasterSettingsAdapter();
                adapter.LoadFile();
            }
            return adapter;
        }

        #endregion singleton



        protected override string SetFilePath()
        {
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);

            // For example, with DirName "D" and MasterFileName "M", the path is the common
            // application data folder, then D, then M.
            return Path.Combine(
                    Path.Combine(folder, AppSettingsAdapter.GetInstance().Data.DirName),
                    AppSettingsAdapter.GetInstance().Data.MasterFileName);
        }

        /// <summary>
        /// The template is the application settings file, the same one AppSettingsAdapter reads.
        /// </summary>
        protected override string SetTempleteFilePath()
        {
            return new Uri(ELDAREX.FR.Common.Code.CommonCode.ROOT_URI, ELDAREX.FR.Common.Code.CommonCode.APPLICATION_SETTINGS).LocalPath;
        }

        protected override void OnFileCreated()
        {
            base.OnFileCreated();

            FileInfo fileInfo = new System.IO.FileInfo(this.FilePath);
            if (System.Type.GetType("Mono.Runtime") != null) return; // Mono にはファイルの ACL がない
            FileSecurity fileSecurity = fileInfo.GetAccessControl();

            fileSecurity.AddAccessRule(new FileSystemAccessRule("Users", FileSystemRights.FullControl, AccessControlType.Allow));

            fileInfo.SetAccessControl(fileSecurity);
        }

        #region IWritableSettings メンバ

        public void Create(System.Action initAction)
        {
            this.CreateProcess(initAction);
        }

        public bool Save()
        {
            return this.SaveProcess();
        }

        #endregion
    }

}
