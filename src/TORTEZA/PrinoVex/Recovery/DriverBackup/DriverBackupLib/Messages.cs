namespace TORTEZA.PrinoVex.Recovery.DriverBackup.DriverBackupLib
{
    /// <summary>
    /// Registry paths under HKLM and the INF section and key names that the engine and the INF
    /// reader look for. The INF names are compared against upper-cased text, so they stay upper
    /// case.
    /// </summary>
    class Messages
    {
        #region [member variables]

        internal const string m_RegistryPath = "SYSTEM\\CurrentControlSet\\Control\\Class";
        internal const string m_RegComputerNamePath = "SYSTEM\\CurrentControlSet\\Control\\ComputerName\\ComputerName";
        internal const string m_RegDevicePath = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion";

        internal const string m_SourceDisksFiles = "SOURCEDISKSFILES";
        internal const string m_DestinationDir = "DESTINATIONDIRS";
        internal const string m_Version = "VERSION";
        internal const string m_CatalogFile = "CATALOGFILE";

        #endregion
    }
}
