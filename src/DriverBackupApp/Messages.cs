/*
 * Holds the fixed strings the driver viewer shares: device category labels, colour names,
 * upper-case file extensions each paired with a readable file-type label, and the text shown in
 * dialogs, links and status messages. Members declared const are compiled into each place that
 * uses them, while the static fields are ordinary fields read at run time and can be reassigned.
 */
namespace DriverBackupApp
{
    class Messages
    {

        #region [member variables]

        /// <summary>
        /// Device category captions in upper case; the keyboard constant's name is singular while
        /// its value is plural.
        /// </summary>
        public const string COMPUTER = "COMPUTER";
        public const string KEYBOARD = "KEYBOARDS";
        public const string MONITORS = "MONITORS";
        public const string DISKDRIVES = "DISK DRIVES";
        public const string CDROM = "DVD/CD-ROM DRIVES";

        public const string m_strBlack = "BLACK";
        public const string m_strRed = "RED";
        public const string m_strYellow = "YELLOW";
        public const string m_strGreen = "GREEN";
        public const string m_strBlue = "BLUE";
        /// <summary>
        /// Extensions are upper case with a leading dot, so matching a file name against them needs
        /// the name upper-cased first.
        /// </summary>
        public const string m_strSys = ".SYS";
        public const string m_strInf = ".INF";
        public const string m_strCat = ".CAT";
        public const string m_strDll = ".DLL";
        public const string m_strExe = ".EXE";
        public const string m_strLrc = ".LRC";
        public const string m_strResources = ".RESOURCES";

        /// <summary>
        /// Readable labels for the extensions above; the INF and catalog labels end with a trailing
        /// space.
        /// </summary>
        public const string m_strINF = "Setup Information file ";
        public const string m_strCAT = "catalog file ";
        public const string m_strEXE = "executable file";
        public const string m_strSYS = "system file";
        public const string m_strDLL = "Dynamically Linked Library";
        public const string m_strLRC = "Lyric File";
        public const string m_strRESOURCES = "resource file";
        public static string DRIVER = "Driver";
        public static string m_MsgIncludedInf = "Included infs";
        public static string m_MsgFiles = "Files";
       
        internal static string CLOSE_CONFIRM = "Are you sure you want to close PrinoVex Driver Viewer?";

        internal static string SCAN_COMPLETE = "The scanning process has been completed successfully.";

        internal static string SCAN_FAILED = "The scanning process could not be completed.";

        internal static string ANOTHER_APP_RUNNING = "Another instance of application is already running. ";

        internal static string FIRST_LINK_TEXT = "Scan for all the installed drivers on the machine.";

        internal static string FIRST_LINK_NAME = "Scan for drivers";

        internal static string FOURTH_LINK_TEXT = "Submit ticket related to products issues such as not getting proper driver information or product not working. ";

        internal static string HELP_LINK_TEXT = "Read about PrinoVex Driver Viewer tool and its usage.";

        internal static string COMPLETED = "Completed";

        internal static string SEARCHING_FOR_DRIVERS = "Searching for drivers...";

        public static string m_msgNotSet = "No description found";
        #endregion

    }
}
