using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace DriverBackupApp.Tests
{
    /// <summary>
    /// Points Mono's registry (HKLM) and %SystemRoot% at the sample Windows machine in stubs/machine.
    /// </summary>
    static class SampleMachine
    {
        public static readonly string Folder = FindFolder();

        static string FindFolder()
        {
            DirectoryInfo l_Dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!Directory.Exists(Path.Combine(l_Dir.FullName, "stubs", "machine")))
                l_Dir = l_Dir.Parent;
            string l_Folder = Path.Combine(l_Dir.FullName, "stubs", "machine");
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(l_Folder, "registry"));
            Environment.SetEnvironmentVariable("SystemRoot", l_Folder);
            return l_Folder;
        }
    }

    /// <summary>
    /// Runs a test on a thread of its own with a Windows Forms message loop, and answers the
    /// message boxes that the program shows meanwhile with Answer, keeping "caption|text" of each.
    /// </summary>
    class Ui
    {
        public DialogResult Answer = DialogResult.OK;
        public readonly List<string> Shown = new List<string>();

        /// <summary>
        /// Mono's WindowsFormsSynchronizationContext posts to the thread that first used it, so
        /// every test runs on this one thread. It ends before the test domain unloads, which
        /// otherwise may hang Mono.
        /// </summary>
        static readonly BlockingCollection<Action> s_Tests = StartThread();

        static BlockingCollection<Action> StartThread()
        {
            BlockingCollection<Action> l_Tests = new BlockingCollection<Action>();
            Thread l_Thread = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                foreach (Action l_Test in l_Tests.GetConsumingEnumerable())
                    l_Test();
            });
            l_Thread.IsBackground = true;
            l_Thread.SetApartmentState(ApartmentState.STA);
            l_Thread.Start();
            AppDomain.CurrentDomain.DomainUnload += (s, e) =>
            {
                l_Tests.CompleteAdding();
                l_Thread.Join();
            };
            return l_Tests;
        }

        public static void Run(Action<Ui> p_Test)
        {
            Exception l_Error = null;
            using (ManualResetEventSlim l_Done = new ManualResetEventSlim())
            {
                s_Tests.Add(() =>
                {
                    Ui l_Ui = new Ui();
                    using (System.Windows.Forms.Timer l_Timer = new System.Windows.Forms.Timer { Interval = 50 })
                    {
                        l_Timer.Tick += (s, e) => l_Ui.AnswerMessageBoxes();
                        l_Timer.Start();
                        try { p_Test(l_Ui); }
                        catch (Exception ex) { l_Error = ex; }
                        foreach (Form l_Form in Application.OpenForms.Cast<Form>().ToList())
                            l_Form.Dispose();
                    }
                    l_Done.Set();
                });
                l_Done.Wait();
            }
            if (l_Error != null)
                throw new Exception(l_Error.Message, l_Error);
        }

        void AnswerMessageBoxes()
        {
            foreach (Form l_Form in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
            {
                Shown.Add(l_Form.Text + "|" + Field<string>(l_Form, "msgbox_text"));
                l_Form.DialogResult = Answer;
            }
        }

        /// <summary>Pumps messages until the condition holds, for 20 s at the most.</summary>
        public void WaitFor(Func<bool> p_Condition)
        {
            DateTime l_End = DateTime.Now.AddSeconds(20);
            while (!p_Condition())
            {
                if (DateTime.Now > l_End)
                    throw new TimeoutException();
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static T Field<T>(object p_Object, string p_Name)
        {
            return (T)p_Object.GetType().GetField(p_Name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(p_Object);
        }

        public static T Find<T>(Control p_Parent, string p_Name) where T : Control
        {
            return (T)p_Parent.Controls.Find(p_Name, true).Single();
        }
    }
}
