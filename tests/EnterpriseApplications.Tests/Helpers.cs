using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

// The forms run in the test process, on Xvfb's display, and every test works on a fresh Data
// folder beside the running exe (Application.StartupPath, as the program's own code names it).
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace EnterpriseApplications.Tests
{
    public abstract class DataFolderTest : IDisposable
    {
        protected static readonly string DataDir = Path.Combine(Application.StartupPath, "Data");

        protected DataFolderTest()
        {
            if (Directory.Exists(DataDir))
            {
                Directory.Delete(DataDir, true);
            }
            Directory.CreateDirectory(DataDir);
        }

        public virtual void Dispose()
        {
            Directory.Delete(DataDir, true);
        }

        protected static void WriteData(string file, string xml)
        {
            File.WriteAllText(Path.Combine(DataDir, file), xml);
        }

        protected static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        protected static void Call(object form, string method)
        {
            form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { form, EventArgs.Empty });
        }

        /// <summary>
        /// Runs action while a timer hands each open form to onTick, so that a test can work the
        /// dialogs that action shows.
        /// </summary>
        protected static void WithOpenForms(Action<Form> onTick, Action action)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    onTick(open);
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
        }

        /// <summary>
        /// Runs action and answers every message box it shows with answer. Returns their count.
        /// </summary>
        protected static int Answering(DialogResult answer, Action action)
        {
            int shown = 0;
            WithOpenForms(open =>
            {
                if (IsMessageBox(open))
                {
                    shown++;
                    open.DialogResult = answer;
                }
            }, action);
            return shown;
        }

        protected static bool IsMessageBox(Form open)
        {
            return open.GetType().Name == "MessageBoxForm" && open.Visible && open.DialogResult == DialogResult.None;
        }
    }
}
