using System;
using System.Collections.Specialized;

using log4net;

namespace DriverBackupApp
{
    /// <summary>
    /// The program's settings, read from the appSettings of its config file (App.config).
    /// </summary>
    class ConfigurationManager
    {
        #region [member variables]

        public static string Title { get; private set; }
        public static string AppVersion { get; private set; }
        public static string Website { get; private set; }
        public static string HelpFile { get; private set; }

        private static ILog m_CLogFile = LogManager.GetLogger(" ");

        #endregion

        /// <summary>
        /// Reads Title, AppVersion, Website and HelpFile from the config file.
        /// </summary>
        public static void ReadConfigFile()
        {
            try
            {
                NameValueCollection l_objSettings = System.Configuration.ConfigurationManager.AppSettings;
                Title = l_objSettings["Title"];
                AppVersion = l_objSettings["AppVersion"];
                Website = l_objSettings["Website"];
                HelpFile = l_objSettings["HelpFile"];
            }
            catch (Exception ex)
            {
                m_CLogFile.Error("ERROR IN :ReadConfigFile");
                m_CLogFile.Error(ex.Message);
                m_CLogFile.Error(ex.StackTrace);
            }
        }
    }
}
