using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ValviVel.Tests
{
    // Each test runs in its own temporary working folder, with the handheld stand-in's folder
    // (RAPI_DEVICE_DIR) inside it; the folder itself is made only by tests that want a device.
    public abstract class PrnMainTest : IDisposable
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        private readonly string m_oldDir = Environment.CurrentDirectory;
        private readonly string m_workDir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        protected readonly string Device;
        protected static readonly string Today = DateTime.Now.ToString("yyyyMMdd");

        protected PrnMainTest()
        {
            Directory.CreateDirectory(m_workDir);
            Environment.CurrentDirectory = m_workDir;
            Device = Path.Combine(m_workDir, "device");
            Environment.SetEnvironmentVariable("RAPI_DEVICE_DIR", Device);
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = m_oldDir;
            Directory.Delete(m_workDir, true);
        }

        protected static PrnMain Start()
        {
            PrnMain form = new PrnMain();
            form.Show();
            return form;
        }

        protected static T Get<T>(PrnMain form, string name)
        {
            return (T)typeof(PrnMain).GetField(name, Private).GetValue(form);
        }

        protected static void SetText(PrnMain form, string name, string text)
        {
            Get<Control>(form, name).Text = text;
        }

        protected static void Click(PrnMain form, string handler)
        {
            typeof(PrnMain).GetMethod(handler, Private).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        protected static void PressEnter(PrnMain form, string textBox)
        {
            typeof(Control).GetMethod("OnKeyPress", Private).Invoke(Get<Control>(form, textBox), new object[] { new KeyPressEventArgs('\r') });
        }

        // Runs a step of PrnMain and answers each PmbBox with its 확인 button, as a user would.
        // Returns MessageStr1..4 of each PmbBox; any other dialog (a MessageBox or a preview) is
        // closed and returned by its text.
        protected static List<string[]> Answer(Action step)
        {
            List<string[]> shown = new List<string[]>();
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form open in new List<Form>(Application.OpenForms.Cast<Form>()))
                {
                    if (open is PrnMain || open is PrnjobprocInfo || !open.Visible)
                        continue;

                    if (open is PmbBox)
                    {
                        shown.Add(new string[] { PrnMain.MessageStr1, PrnMain.MessageStr2, PrnMain.MessageStr3, PrnMain.MessageStr4 });
                        open.AcceptButton.PerformClick();
                    }
                    else
                    {
                        // A preview, once it has drawn its pages, is printed with its print button's
                        // call before it is closed.
                        if (open is PrintPreviewDialog)
                        {
                            Application.DoEvents();
                            ((PrintPreviewDialog)open).Document.Print();
                        }
                        shown.Add(new string[] { open.Text });
                        open.Close();
                    }
                }
            };
            timer.Start();
            try
            {
                step();
            }
            finally
            {
                timer.Dispose();
            }
            return shown;
        }
    }
}
