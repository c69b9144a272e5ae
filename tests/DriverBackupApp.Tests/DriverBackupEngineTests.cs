/*
 * Checks the driver scan engine against a sample machine: which device classes and drivers a scan
 * lists, the progress it reports, the files and signature it reads from each driver's INF, and
 * that every registry subkey it opens is closed again. Each test builds a fresh engine, scans,
 * then reads either the class list or the flattened driver list. The last test points SystemRoot
 * at a temporary folder and must restore it afterwards, so that later tests read the sample
 * machine again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.Win32;
using TORTEZA.PrinoVex.Recovery.DriverBackup.DriverBackupLib;
using Xunit;

namespace DriverBackupApp.Tests
{
    public class DriverBackupEngineTests
    {
        /// <summary>
        /// Reading SampleMachine.Folder runs that class's static setup before any test body, and
        /// the test fails at once if it gives no folder.
        /// </summary>
        public DriverBackupEngineTests()
        {
            Assert.NotNull(SampleMachine.Folder);
        }

        /// <summary>
        /// Flattens every class's driver list into one list, in class order and then driver order,
        /// so a test can pick a driver by its description without knowing its class.
        /// </summary>
        static List<Driver> Drivers(TORTEZADriverBackupEngine p_Engine)
        {
            return p_Engine.DriverClassList.Cast<DeviceDriverClass>().SelectMany(c => c.m_objDriverList.Cast<Driver>()).ToList();
        }

        /// <summary>The subkeys that Mono's registry holds open: each stays in its table until it is closed.</summary>
        static IEnumerable<string> OpenSubKeys()
        {
            // Reads Mono's private static table of open keys by reflection, which ties this check
            // to that runtime; it throws if the type or the field is absent.
            Hashtable l_Keys = (Hashtable)typeof(RegistryKey).Assembly.GetType("Microsoft.Win32.KeyHandler")
                .GetField("key_to_handler", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            // Only names with a backslash are kept, so top-level keys are ignored and only subkeys
            // count; ToList takes a snapshot that does not change as keys are later closed.
            return l_Keys.Keys.Cast<RegistryKey>().Select(k => k.Name).Where(n => n.Contains("\\")).ToList();
        }

        [Fact]
        public void Scan_lists_classes_with_drivers_once_each_and_reports_progress()
        {
            TORTEZADriverBackupEngine l_Engine = new TORTEZADriverBackupEngine();
            List<int> l_Progress = new List<int>();
            l_Engine.UpdateProgressBarEvent += p => l_Progress.Add(p);

            l_Engine.getDriverClasses();

            Assert.Equal("SAMPLE-PC", l_Engine.getMachineName());
            // The class without drivers is left out; the duplicate keyboard driver is listed once.
            List<DeviceDriverClass> l_Classes = l_Engine.DriverClassList.Cast<DeviceDriverClass>().OrderBy(c => c.m_strClass).ToList();
            Assert.Equal(new[] { "Keyboard", "Net" }, l_Classes.Select(c => c.m_strClass));
            Assert.Equal(new[] { "Keyboards", "" }, l_Classes.Select(c => c.m_strDefault));
            Assert.Equal(new[] { "", "Sample PS/2 Keyboard" }, l_Classes[0].m_objDriverList.Cast<Driver>().Select(d => d.m_strDriverDisc).OrderBy(d => d));
            // A scan gives three reports ending at exactly 100; the repeat scan below must restart
            // at 33 rather than keep counting past 100.
            Assert.Equal(new[] { 33, 66, 100 }, l_Progress);
            // Every subkey the scan opened must already be closed by the time getDriverClasses
            // returns.
            Assert.Empty(OpenSubKeys());

            // A second scan on the same engine counts its progress from 0 again.
            l_Engine.getDriverClasses();
            Assert.Equal(new[] { 33, 66, 100, 33, 66, 100 }, l_Progress);
        }

        [Fact]
        public void Driver_files_come_from_its_inf_and_included_infs_and_signature_from_catalog_file()
        {
            TORTEZADriverBackupEngine l_Engine = new TORTEZADriverBackupEngine();
            l_Engine.getDriverClasses();
            List<Driver> l_Drivers = Drivers(l_Engine);

            Driver l_Keyboard = l_Drivers.Single(d => d.m_strDriverDisc == "Sample PS/2 Keyboard");
            Assert.Equal("Yes", l_Keyboard.m_isDigitalSignature);
            // The list keeps repeats in the order they are read, with the catalog file first: six
            // entries that name only four distinct files, since kbdsample.sys and kbdhelper.dll
            // each appear twice.
            Assert.Equal(new[] { "keyboard.cat", "kbdsample.sys", "kbdhelper.dll", "kbdsample.sys", "kbdhelper.dll", "kbdsetup.exe" }, l_Keyboard.m_objFileList.Cast<string>());
            Assert.Equal("*PNP0303", l_Keyboard.m_HardwareId);
            Assert.Equal("KbdSample_Inst", l_Keyboard.m_strInfSection);
            // The section and its extension are held apart here; the preview joins them as
            // KbdSample_Inst.NT.
            Assert.Equal(".NT", l_Keyboard.m_InfSectionExt);

            Driver l_Net = l_Drivers.Single(d => d.m_strDriverDisc == "Sample Ethernet Adapter");
            Assert.Equal("No", l_Net.m_isDigitalSignature);
            Assert.Equal(new[] { "netextra.inf" }, l_Net.m_objIncludedInfs.Cast<string>());
            // Six entries with netsample.sys twice, and netextra.inf itself among the files.
            Assert.Equal(new[] { "netsample.sys", "netextra.inf", "netsample.sys", "netsample.dll", "netsample.resources", "netextra.sys" }, l_Net.m_objFileList.Cast<string>());
        }

        [Fact]
        public void Inf_without_catalog_file_or_missing_lists_no_signature()
        {
            string l_Folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(Path.Combine(l_Folder, "inf"));
            // The INF uses bare line feeds and an empty CatalogFile value, so the parser must cope
            // with both.
            File.WriteAllText(Path.Combine(l_Folder, "inf", "empty.inf"), "[VERSION]\nCatalogFile=\n[SourceDisksFiles]\nempty.sys = 1\n");
            // The INF files are looked up in the inf folder under SystemRoot, so both lookups
            // below hit the temporary folder, where empty.inf exists and missing.inf does not.
            Environment.SetEnvironmentVariable("SystemRoot", l_Folder);
            try
            {
                Inf l_Empty = new Inf();
                l_Empty.getInfFiles("empty.inf");
                Inf l_Missing = new Inf();
                // A missing INF must leave an empty list and no signature rather than throw.
                l_Missing.getInfFiles("missing.inf");

                // An empty CatalogFile still lands in the list, but does not sign the driver.
                Assert.False(l_Empty.isDigitalSignature);
                Assert.Equal(new[] { "", "empty.sys" }, l_Empty.InfFileList.Cast<string>());
                Assert.False(l_Missing.isDigitalSignature);
                Assert.Empty(l_Missing.InfFileList);
            }
            finally
            {
                // Restores the sample machine's folder rather than the earlier value, so other
                // tests in the run keep scanning the sample machine.
                Environment.SetEnvironmentVariable("SystemRoot", SampleMachine.Folder);
                Directory.Delete(l_Folder, true);
            }
        }
    }
}
