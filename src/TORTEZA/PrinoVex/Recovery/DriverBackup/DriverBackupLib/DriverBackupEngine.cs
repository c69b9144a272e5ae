/*
 * Scans the local machine's driver registry under the path held in Messages: each subkey is taken
 * as a device class, and each of its subkeys as one installed driver whose description, version,
 * INF path and related values are copied into a Driver. For every driver, Inf reads the named INF
 * and any included INFs to build the driver's file list and to decide whether a catalog file is
 * declared. getDriverClasses is the entry point; it rebuilds DriverClassList, calls getDriverList
 * once per class, raises UpdateProgressBarEvent after each class, and finally drops classes that
 * ended up with no drivers. Registry and parse failures are logged through log4net and the scan
 * carries on with whatever was collected.
 */
using System;
using System.Collections;
using Microsoft.Win32;
using System.Diagnostics;
using log4net;
using log4net.Config;

namespace TORTEZA.PrinoVex.Recovery.DriverBackup.DriverBackupLib
{
    public class TORTEZADriverBackupEngine
    {
        /// <summary>
        /// Receives the scan's percentage complete, from 0 to 100, once per device class.
        /// </summary>
        public delegate void UpdateProgressBarDelegate(int p_intProgressUpdateValue);
        public event UpdateProgressBarDelegate UpdateProgressBarEvent;

        private ILog m_CLogFile;
        /// <summary>
        /// Counts classes handled in the current scan; it is only advanced while a progress
        /// subscriber is attached.
        /// </summary>
        private int m_intProgressBarValue;

        /// <summary>
        /// Result of the last scan: DeviceDriverClass entries, each holding its own driver list.
        /// getDriverClasses replaces it with a new list, so a reference held from an earlier scan
        /// keeps the old results.
        /// </summary>
        public ArrayList DriverClassList;
        
        public TORTEZADriverBackupEngine()
        {
            // The engine and each Inf take the logger named by a single space and call
            // XmlConfigurator.Configure, which loads log4net settings from the application's
            // configuration file.
            m_CLogFile = log4net.LogManager.GetLogger(" ");
            XmlConfigurator.Configure();
            DriverClassList = new ArrayList();
        }

        /// <summary>
        /// Geting Driver Class
        /// </summary>
        public void getDriverClasses()
        {

            m_CLogFile.Debug("********************************In get DriverClasses *******************************************");
            RegistryKey mainRegistryKey = null;
            string[] driverClassList = null;
            string[] strValueNames = null;
            string strValue = null;

            ArrayList alDriverList = null;
            
            int Value = 0;
            
            try
            {
                // Starting from a fresh list and a zero count keeps repeated scans from mixing
                // results or over-counting progress.
                DriverClassList = new ArrayList();
                m_intProgressBarValue = 0;
                mainRegistryKey = Registry.LocalMachine;
                mainRegistryKey = mainRegistryKey.OpenSubKey(Messages.m_RegistryPath, false);
                // If the key cannot be opened, driverClassList stays null, the foreach below
                // throws, and its catch logs it, leaving DriverClassList empty.
                if (mainRegistryKey != null)
                {
                    driverClassList = mainRegistryKey.GetSubKeyNames();
                    mainRegistryKey.Close();
                }
                    
                //Get Driver class list
                try
                {
                    DeviceDriverClass objDeviceClass;
                    foreach (string strDriverClass in driverClassList)
                    {
                        alDriverList = new ArrayList();
                        objDeviceClass = new DeviceDriverClass();
                        mainRegistryKey = Registry.LocalMachine;
                        mainRegistryKey = mainRegistryKey.OpenSubKey(Messages.m_RegistryPath + "\\" + strDriverClass, false);
                        // mainRegistryKey is reused for each class key; if a listed class subkey
                        // cannot be opened, OpenSubKey returns null and the resulting exception
                        // ends the whole class loop through the outer catch.
                        strValueNames = mainRegistryKey.GetValueNames();
                        
                        //Get value associated with driver class
                        try
                        {
                            // Only two values are kept: the one named Class, matched in any case,
                            // and the unnamed default value, whose name is the empty string.
                            foreach (string strValueName in strValueNames)
                            {
                                strValue = mainRegistryKey.GetValue(strValueName).ToString();
                                if (strValueName.ToUpper().Equals("CLASS"))
                                {
                                    objDeviceClass.m_strClass = strValue;
                                }
                                if (strValueName.Equals(string.Empty))
                                {
                                    objDeviceClass.m_strDefault = strValue;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            m_CLogFile.Error("ERROR:getDriverClass()-Geting List of values associated with Driverclass");
                            m_CLogFile.Error(ex.Message);
                            m_CLogFile.Error(ex.StackTrace);
                        }
                        mainRegistryKey.Close();
                        objDeviceClass.m_strGuid = strDriverClass;
                        // getDriverList reopens the class key by name and returns a new list
                        // through its out parameter, so the list created at the top of this
                        // iteration is replaced.
                        getDriverList(strDriverClass, out alDriverList);
                        objDeviceClass.m_objDriverList = alDriverList;
                        DriverClassList.Add(objDeviceClass);

                        if (UpdateProgressBarEvent != null)
                        {
                            // The counter is reset at the start of each scan. Example: with 40
                            // classes, the 10th class gives 10/40 = 0.25, which is reported as 25.
                            m_intProgressBarValue++;
                            float PercentProductComplete = (float)m_intProgressBarValue / driverClassList.Length;
                            // The cast truncates, so with 3 classes the reports are 33, 66 and
                            // 100.
                            Value = (int)(PercentProductComplete * 100);
                            UpdateProgressBarEvent(Value);
                        }
                    }
                }
                catch (Exception ex)
                {
                    m_CLogFile.Error("ERROR IN :getDriverClass()-Geting List of Driver class.");
                    m_CLogFile.Error(ex.Message);
                    m_CLogFile.Error(ex.StackTrace);
                }// DriverClass list End
                
                
            }
            catch (Exception ex)
            {
                m_CLogFile.Error("ERROR IN :getDriverClass()");
                m_CLogFile.Error(ex.Message);
                m_CLogFile.Error(ex.StackTrace);
            }//Try End

            // Runs even when the scan above failed, removing every class whose driver list is
            // empty.
            FilterDriverClass();

            m_CLogFile.Debug("********************************Out get DriverClasses*******************************************");
        }

        /// <summary>
        /// Reads every driver subkey of one device class into Driver objects, returned through
        /// p_objDriverList. The out list is created before anything else, so the caller receives an
        /// empty list, not null, when the class key cannot be read.
        /// </summary>
        public void getDriverList(string p_strClass,out ArrayList p_objDriverList )
        {
            RegistryKey mainRegistryKey = null;
            string[] driverId = null;
            string[] strValueNames = null;
            p_objDriverList = new ArrayList();
            
            try
            {
                mainRegistryKey = Registry.LocalMachine;
                mainRegistryKey = mainRegistryKey.OpenSubKey(Messages.m_RegistryPath + "\\" + p_strClass, false);
                // If the class key cannot be opened, the exception goes straight to the outer
                // catch and the class ends with no drivers.
                driverId = mainRegistryKey.GetSubKeyNames();
                mainRegistryKey.Close();
                try
                {
                    Driver objDriver;
                    string strValue;
                    object objValue;
                    foreach (string strId in driverId)
                    {
                        // Each driver gets fresh objects and a reset strValue so values from the
                        // previous driver do not carry over.
                        objDriver = new Driver();
                        strValue = string.Empty;
                        objValue = null;
                        Inf objInf = new Inf();
                        bool result= false;                                                
                        mainRegistryKey = Registry.LocalMachine;
                        mainRegistryKey = mainRegistryKey.OpenSubKey(Messages.m_RegistryPath + "\\" + p_strClass + "\\" + strId, false);
                        // A driver subkey that cannot be opened throws here and ends the loop for
                        // the remaining drivers of this class through the catch below.
                        strValueNames = mainRegistryKey.GetValueNames();
                        
                        objDriver.m_strDriverId = strId;
                        try
                        {
                            foreach (string strValueName in strValueNames)
                            {
                                // IncludedInfs is kept as a raw object because the registry
                                // returns a multi-string value as a string array; all other values
                                // are turned into text with ToString.
                                if (strValueName.ToUpper().Equals("INCLUDEDINFS"))
                                    objValue = mainRegistryKey.GetValue(strValueName);
                                 else
                                    strValue = mainRegistryKey.GetValue(strValueName).ToString();
                            
                                // Names are compared upper-cased, so registry value names match in
                                // any case; values not listed here are read but ignored.
                                switch (strValueName.ToUpper())
                                {
                                    case "DRIVERDESC":
                                        objDriver.m_strDriverDisc = strValue;
                                        break;
                                    case "DRIVERVERSION":
                                        objDriver.m_strDriverVersion = strValue;
                                        break;
                                    case "INFPATH":
                                        objDriver.m_strInfPath = strValue;
                                        break;
                                    case "INFSECTION":
                                        objDriver.m_strInfSection = strValue;
                                        break;
                                    case "DRIVERDATE":
                                           objDriver.m_DriverDate=strValue;
                                        break;
                                    case "PROVIDERNAME":
                                           objDriver.m_Provider=strValue;
                                        break;
                                     case "MATCHINGDEVICEID":
                                           objDriver.m_HardwareId=strValue;
                                        break;
                                    case "INFSECTIONEXT":
                                           objDriver.m_InfSectionExt=strValue;
                                        break;
                                    case "INCLUDEDINFS":
                                        try 
                                        {
                                            // The cast fails if IncludedInfs is not a multi-string
                                            // value; that is logged here and the remaining values
                                            // are still read.
                                            foreach (string strInfFile in (string[]) objValue)
                                            {
                                                  objDriver.m_objIncludedInfs.Add(strInfFile);
                                            }
                                        }
                                         catch ( Exception ex ) 
                                        {
                                            m_CLogFile.Error("ERROR IN :getDriverList()-Iterating Driver included inf files.");
                                            m_CLogFile.Error(ex.Message);
                                            m_CLogFile.Error(ex.StackTrace);
                                        }
                                        break;
                                }// End Switch
                            }
                        }
                        catch (Exception ex)
                        {
                            m_CLogFile.Error("ERROR IN :getDriverList()-Iterating Driver Properties.");
                            m_CLogFile.Error(ex.Message);
                            m_CLogFile.Error(ex.StackTrace);
                        }//Iterating Driver propeties END
                        mainRegistryKey.Close();

                        // Inf resolves the bare INF file name against the directory read from the
                        // registry's DevicePath value and collects the files the INF lists.
                        objInf.getInfFiles(objDriver.m_strInfPath);
                        
                        // An INF whose Version section names a non-empty catalog file is reported
                        // as signed.
                        if (objInf.isDigitalSignature == true)
                            objDriver.m_isDigitalSignature = "Yes";
                        else
                            objDriver.m_isDigitalSignature = "No";

                        // The driver keeps the Inf's own list object, so the included-INF files
                        // added below go into that same list.
                        objDriver.m_objFileList = objInf.InfFileList;

                        try
                        {
                            // Each included INF is parsed with its own Inf instance and its files
                            // are appended after the main INF's; its catalog setting does not
                            // change m_isDigitalSignature.
                            foreach (String str in objDriver.m_objIncludedInfs)
                            {
                                Inf objInfDriver = new Inf();
                                objInfDriver.getInfFiles(str);
                                try
                                {
                                    foreach (String InsertInfFile in objInfDriver.InfFileList)
                                    {
                                        objDriver.m_objFileList.Add(InsertInfFile);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    m_CLogFile.Error("ERROR IN :getDriverList >Iterate inf Files ");
                                    m_CLogFile.Error(ex.Message);
                                    m_CLogFile.Error(ex.StackTrace);
                                }
                            }
                            
                        }
                        catch ( Exception ex ) 
                        {
                            m_CLogFile.Error("ERROR IN :getDriverList()");
                            m_CLogFile.Error(ex.Message);
                            m_CLogFile.Error(ex.StackTrace);
                        }
                        //Filter driver list
                        try
                        {
                            try
                            {
                                // A driver is skipped when an already kept driver of this class
                                // matches it on all eight listed fields with case-sensitive
                                // comparison; the driver id and the file lists are not compared,
                                // so two subkeys that differ only there collapse into the first
                                // one enumerated.
                                foreach (Driver objListedDriver in p_objDriverList)
                                {
                                    if (objListedDriver.m_strDriverDisc.Equals(objDriver.m_strDriverDisc) &&
                                        objListedDriver.m_strDriverVersion.Equals(objDriver.m_strDriverVersion) &&
                                        objListedDriver.m_strInfPath.Equals(objDriver.m_strInfPath) &&
                                        objListedDriver.m_strInfSection.Equals(objDriver.m_strInfSection) &&
                                        objListedDriver.m_HardwareId.Equals(objDriver.m_HardwareId) &&
                                        objListedDriver.m_DriverDate.Equals(objDriver.m_DriverDate) &&
                                        objListedDriver.m_InfSectionExt.Equals(objDriver.m_InfSectionExt) &&
                                        objListedDriver.m_Provider.Equals(objDriver.m_Provider))
                                    {
                                        result = true;                                    
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                m_CLogFile.Error("ERROR IN :getDriverList()-Iterating Driver List");
                                m_CLogFile.Error(ex.Message);
                                m_CLogFile.Error(ex.StackTrace);
                            }
                        }
                        catch (Exception ex)
                        {
                            m_CLogFile.Error("ERROR IN :getDriverList()-Iterating Driver Class List");
                            m_CLogFile.Error(ex.Message);
                            m_CLogFile.Error(ex.StackTrace);
                        }//End Filter driver list
                        
                        // Example: if two driver subkeys carry identical descriptions, versions,
                        // INF data, dates, providers and hardware ids, only the first one
                        // enumerated is added.
                        if (result  == false)
                            p_objDriverList.Add(objDriver);
                    }
                }
                catch (Exception ex)
                 {
                     m_CLogFile.Error("ERROR IN :getDriverList()-Iterating Driver List");
                     m_CLogFile.Error(ex.Message);
                     m_CLogFile.Error(ex.StackTrace);
                }                       
            }
            // Driver class list
            catch ( Exception ex ) 
            {
                m_CLogFile.Error("ERROR IN :getDriverList()-Geting List of Driver.");
                m_CLogFile.Error(ex.Message);
                m_CLogFile.Error(ex.StackTrace);
            }  
        }

        /// <summary>
        /// Removes classes with no drivers in two passes, first collecting them and then removing
        /// them, because an ArrayList cannot be changed while a foreach is enumerating it.
        /// </summary>
        private void FilterDriverClass()
        {
            try
            {
                m_CLogFile.Debug("********************************IN FilterDriverClass*******************************************");    
                ArrayList DriverClassDeleteList = new ArrayList();
                try
                {
                    foreach (DeviceDriverClass objDeviceClass in DriverClassList)
                    {
                        if (objDeviceClass.m_objDriverList.Count == 0)
                        {
                            DriverClassDeleteList.Add(objDeviceClass);

                        }
                    }
                }
                catch (Exception ex)
                {
                    m_CLogFile.Error("ERROR IN :FilterDriverClass > Iterate DriverClassList");
                    m_CLogFile.Error(ex.Message);
                    m_CLogFile.Error(ex.StackTrace);
                }
                try
                {
                    foreach (DeviceDriverClass objDeviceClass in DriverClassDeleteList)
                    {
                        DriverClassList.Remove(objDeviceClass);
                    }
                }
                catch (Exception ex)
                {
                    m_CLogFile.Error("ERROR IN :FilterDriverClass > Iterate Driver Remove ClassList");
                    m_CLogFile.Error(ex.Message);
                    m_CLogFile.Error(ex.StackTrace);
                }
            }
            catch(Exception ex)
            {
                m_CLogFile.Error("ERROR IN :FilterDriverClass.");
                m_CLogFile.Error(ex.Message);
                m_CLogFile.Error(ex.StackTrace);
            }
            m_CLogFile.Debug("********************************Out FilterDriverClass*******************************************");
        }
        /// <summary>
        /// Returns the ComputerName value, name matched in any case, from the registry key named in
        /// Messages, or null when that key or value cannot be read.
        /// </summary>
        public string getMachineName()
        {
            string strMachineName = null;
            RegistryKey objMainRegistry = null;
            string[] strValueNames = null;
            try
            {
                objMainRegistry = Registry.LocalMachine;
                objMainRegistry = objMainRegistry.OpenSubKey(Messages.m_RegComputerNamePath, false);
                strValueNames = objMainRegistry.GetValueNames();
                try
                {
                    foreach (string strValueName in strValueNames)
                    {
                        if (strValueName.ToUpper().Equals("COMPUTERNAME"))
                        {
                            strMachineName = objMainRegistry.GetValue(strValueName).ToString();
                        }
                    }
                }
                catch(Exception ex)
                {
                    m_CLogFile.Error("ERROR IN :getMachineName > Iterate Copmuter Information");
                    m_CLogFile.Error(ex.Message);
                    m_CLogFile.Error(ex.StackTrace);
                }
                objMainRegistry.Close();
            }
            catch(Exception ex)
            {
                m_CLogFile.Error("ERROR IN :getMachineName.");
                m_CLogFile.Error(ex.Message);
                m_CLogFile.Error(ex.StackTrace);
            }
            return strMachineName;
        }
    }
    /// <summary>
    /// Record of one installed driver as read from the registry. All string fields start empty, so
    /// the duplicate check in getDriverList can call Equals on any field the registry did not
    /// supply; m_objFileList starts null and is assigned by getDriverList.
    /// </summary>
    public class Driver
    {
        public string   m_strDriverId;
        public string   m_strDriverDisc;
        public string   m_strDriverVersion;
        public string   m_strInfPath;
        public string   m_strInfSection;
        public string   m_InfSectionExt;
        public string   m_DriverDate;
        public string   m_Provider;
        public string   m_HardwareId;
        /// <summary>
        /// Holds the text Yes or No, set from the INF's catalog check.
        /// </summary>
        public string   m_isDigitalSignature;

        public ArrayList m_objIncludedInfs;
        public ArrayList m_objFileList;
        public Driver()
        {
         m_strDriverId = string.Empty;
         m_strDriverDisc = string.Empty;
         m_strDriverVersion = string.Empty;
         m_strInfPath = string.Empty;
         m_strInfSection = string.Empty;
         m_InfSectionExt = string.Empty;
         m_DriverDate = string.Empty;
         m_Provider = string.Empty;
         m_HardwareId = string.Empty;
         m_isDigitalSignature = string.Empty;
         m_objIncludedInfs = new ArrayList();
        }
    }
    /// <summary>
    /// One device class: m_strGuid is the class subkey name, m_strClass and m_strDefault its Class
    /// and default values, and m_objDriverList, null until getDriverClasses assigns it, holds the
    /// de-duplicated drivers.
    /// </summary>
    public class DeviceDriverClass
    {
        public string m_strGuid;
        public string m_strDefault;
        public string m_strClass;
        public ArrayList m_objDriverList;
        
        public DeviceDriverClass()
        {
            m_strGuid = string.Empty;
            m_strDefault = string.Empty;
            m_strClass = string.Empty;
        }
    }
}
