/*
 * Parses one INF file to list the files it refers to and whether it names a catalog file.
 * getInfFiles builds the full path from the registry's DevicePath value and the given file name,
 * reads the INF's section names, and for SourceDisksFiles, DestinationDirs and Version pulls key
 * names or values through the Windows INI reader GetPrivateProfileString, appending them to
 * InfFileList. A new instance is needed per INF, because getInfFiles only adds to InfFileList and
 * only sets isDigitalSignature to true, never clearing either.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using log4net;
using log4net.Config;

namespace TORTEZA.PrinoVex.Recovery.DriverBackup.DriverBackupLib
{
    class Inf
    {
        /// <summary>
        /// Binds the Unicode INI reader from kernel32; it writes its result into the caller-sized
        /// string buffer and returns the number of characters copied, which the helpers below do
        /// not use.
        /// </summary>
        [DllImport("KERNEL32.DLL", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall, SetLastError=true, PreserveSig = true, EntryPoint = "GetPrivateProfileStringW", ExactSpelling = true)]
        private static extern int GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, string lpReturnString, int nSize, string lpFilename);

        /// <summary>
        /// Files collected by getInfFiles, in the order found; entries are not de-duplicated.
        /// </summary>
        public System.Collections.ArrayList InfFileList;
        /// <summary>
        /// Set to true once a non-empty CatalogFile entry is found in the Version section; stays
        /// false otherwise.
        /// </summary>
        public bool isDigitalSignature;

        private ILog m_CLogFile;
        
        public Inf()
        {
            InfFileList = new System.Collections.ArrayList();
            m_CLogFile = log4net.LogManager.GetLogger(" ");
            XmlConfigurator.Configure();
        }

        /// <summary>
        /// Returns the DevicePath registry value, name matched in any case, from the key named in
        /// Messages, or an empty string if it cannot be read.
        /// </summary>
        private string getInfFilePath()
        {
            string strInfFilePath = string.Empty;
            RegistryKey objMainRegistry = null;
            string[] strValueNames = null;
            try
            {
                objMainRegistry = Registry.LocalMachine;
                objMainRegistry = objMainRegistry.OpenSubKey(Messages.m_RegDevicePath, false);
                strValueNames = objMainRegistry.GetValueNames();
                try
                {
                    foreach (string strValueName in strValueNames)
                    {
                        if (strValueName.ToUpper().Equals("DEVICEPATH"))
                        {
                            strInfFilePath = objMainRegistry.GetValue(strValueName).ToString();
                        }
                    }
                }
                catch (Exception ex )
                {
                    m_CLogFile.Error("ERROR:getInfFilePath()-Geting inf file path.");
                    m_CLogFile.Error(ex.Message);
                    m_CLogFile.Error(ex.StackTrace);
                }
                objMainRegistry.Close();
            }
            catch(Exception ex)
            {
                m_CLogFile.Error("ERROR:getInfFilePath()-Geting inf file path.");
                m_CLogFile.Error(ex.Message);
                m_CLogFile.Error(ex.StackTrace);
            }
            return strInfFilePath;
        }

        /// <summary>
        /// Expects a bare INF file name rather than a path, since it is joined to the registry
        /// directory below.
        /// </summary>
        public void getInfFiles(string p_strInfFileName)
        {
            // Installed Inf Files
            List<string> InfFileCategoriesList = new List<string>();
            // Holds the name as passed in, because p_strInfFileName is reused for the full path.
            string OrgInfFile = null;

            try
            {
                OrgInfFile = p_strInfFileName;
                // The argument is replaced by the registry directory, keeping only the part before
                // the first semicolon, and the original name is appended. Example: a DevicePath of
                // dir1;dir2 with oem3.inf gives dir1\oem3.inf.
                p_strInfFileName = getInfFilePath();
                if (p_strInfFileName.Contains(";"))
                {
                    int indIndex = p_strInfFileName.IndexOf(";");
                    p_strInfFileName = p_strInfFileName.Substring(0, indIndex);
                }
                p_strInfFileName = p_strInfFileName + "\\" + OrgInfFile;
                InfFileCategoriesList = GetCategories(p_strInfFileName);
                try
                {
                    // If GetCategories returned null, or a step outside the inner try blocks
                    // throws, the loop stops at the catch below, keeping the files already added.
                    foreach (string strCat in InfFileCategoriesList)
                    {
                        // Section names are upper-cased before comparison, so INF section names
                        // match in any case.
                        if (strCat.ToUpper().Equals(Messages.m_SourceDisksFiles))
                        {
                            List<string> SectionList = new List<string>();
                            try
                            {
                                // In SourceDisksFiles each key name is a file name, so the keys
                                // are added as they are.
                                SectionList = GetKeys(p_strInfFileName, strCat);
                                try
                                {
                                    foreach (string Key in SectionList)
                                    {
                                        InfFileList.Add(Key);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    m_CLogFile.Error("ERROR:getInfFiles()");
                                    m_CLogFile.Error(ex.Message);
                                    m_CLogFile.Error(ex.StackTrace);
                                }
                            }
                            catch (Exception Ex)
                            {
                                m_CLogFile.Error("ERROR:getInfFiles()");
                                m_CLogFile.Error(Ex.Message);
                                m_CLogFile.Error(Ex.StackTrace);
                            }
                        }

                        if (strCat.ToUpper().Equals(Messages.m_DestinationDir))
                        {
                            List<string> DistSubSectionList = new List<string>();
                            // DestinationDirs keys are names of other sections; each named section
                            // is read in turn and its key names, the files it lists, are added.
                            DistSubSectionList = GetKeys(p_strInfFileName, strCat);
                            try
                            {
                                foreach (string DestKey in DistSubSectionList)
                                {
                                    List<string> KeyList = new List<string>();
                                    KeyList = GetKeys(p_strInfFileName, DestKey);
                                    try
                                    {
                                        foreach (string Value in KeyList)
                                        {
                                            InfFileList.Add(Value);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        m_CLogFile.Error("ERROR:getInfFiles()-Iterate the all subSection");
                                        m_CLogFile.Error(ex.Message);
                                        m_CLogFile.Error(ex.StackTrace);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                m_CLogFile.Error("ERROR:getInfFiles()-Get all keys present in [DestinationDirs] section(Category)");
                                m_CLogFile.Error(ex.Message);
                                m_CLogFile.Error(ex.StackTrace);
                            }
                        }

                        if (strCat.ToUpper().Equals(Messages.m_Version))
                        {
                            List<string> VersionList = new List<string>();
                            VersionList = GetKeys(p_strInfFileName, strCat);
                            try
                            {
                                foreach (string Key in VersionList)
                                {
                                    // Only the CatalogFile key counts; its value is added to the
                                    // list whether or not it is empty.
                                    if (Key.ToUpper().Equals(Messages.m_CatalogFile))
                                    {
                                        string Value = string.Empty;
                                        Value = GetValue(p_strInfFileName, strCat, Key, "");
                                        if (Value.Equals("") == false)
                                        {
                                            isDigitalSignature = true;
                                        }
                                        InfFileList.Add(Value);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                m_CLogFile.Error("ERROR:getInfFiles()");
                                m_CLogFile.Error(ex.Message);
                                m_CLogFile.Error(ex.StackTrace);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    m_CLogFile.Error("ERROR:getInfFiles()");
                    m_CLogFile.Error(ex.Message);
                    m_CLogFile.Error(ex.StackTrace);
                }
            }
            catch ( Exception ex ) 
            {
                m_CLogFile.Error("ERROR:getInfFiles()");
                m_CLogFile.Error(ex.Message);
                m_CLogFile.Error(ex.StackTrace);
            }
        }

        /// <summary>
        /// Get Categories associated with the Inf file.
        /// </summary>
        /// <param name="p_strInfFile"></param>
        /// <returns></returns>
        private List<string> GetCategories(string p_strInfFile)
        {
               // Calling the reader with null section and key returns every section name, each
               // ended by a null character, with one more null after the last. Example: sections A
               // and B fill the buffer with A, null, B, null, null and then the padding spaces,
               // which Split turns into A, B, an empty string and the spaces, and RemoveRange
               // drops those last two.
               String returnString = new String(' ', 65536);
               List<String> resultArray = null;
               try
               {
                GetPrivateProfileString(null, null, null, returnString, 65536, p_strInfFile);
                resultArray = new List<string>(returnString.Split('\0'));
                resultArray.RemoveRange(resultArray.Count - 2, 2);
               }
               catch (Exception ex)
               {
                   m_CLogFile.Error("ERROR:GetCategories()");
                   m_CLogFile.Error(ex.Message);
                   m_CLogFile.Error(ex.StackTrace);
               }
               // Returns null when anything in the try throws; the exception is only logged.
               return resultArray;
            
        }

        /// <summary>
        /// Get all the keys associated with the category;
        /// </summary>
        /// <param name="f_strInfFile"></param>
        /// <param name="f_strcategory"></param>
        /// <returns></returns>
        private List<string> GetKeys(string f_strInfFile, string f_strcategory)
        {
            // With a section name and a null key the reader returns that section's key names in
            // the same null-separated form, trimmed the same way, within a 32768-character buffer.
            String returnString = new String(' ', 32768);
            List<String> resultArray = null;
            try
            {
                GetPrivateProfileString(f_strcategory, null, null, returnString, 32768, f_strInfFile);
                resultArray = new List<string>(returnString.Split('\0'));
                resultArray.RemoveRange(resultArray.Count - 2, 2);
            }
            catch (Exception ex)
            {
                m_CLogFile.Error("ERROR:GetKeys()");
                m_CLogFile.Error(ex.Message);
                m_CLogFile.Error(ex.StackTrace);
            }
            return resultArray;
        }

        /// <summary>
        /// Get Value associated with the key.
        /// </summary>
        /// <param name="p_strInfFile"></param>
        /// <param name="f_strCategory"></param>
        /// <param name="f_strkey"></param>
        /// <param name="f_strDefaultValue"></param>
        /// <returns></returns>
        private string GetValue(string p_strInfFile,string f_strCategory, string f_strkey, string f_strDefaultValue)
        {
            // Reads one key's value; when the key is absent the reader copies f_strDefaultValue
            // instead, and everything from the first null character onward is cut off so the
            // padding spaces are not returned.
            String returnString = new String(' ', 1024);
            try
            {
                GetPrivateProfileString(f_strCategory, f_strkey, f_strDefaultValue, returnString, 1024, p_strInfFile);
            }
            catch (Exception ex)
            {
                m_CLogFile.Error("ERROR:GetValue()");
                m_CLogFile.Error(ex.Message);
                m_CLogFile.Error(ex.StackTrace);
            }
            return returnString.Split('\0')[0];
        }
    }
}
