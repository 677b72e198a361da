using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using vehicleContour;

namespace StationTests
{
    /// <summary>
    /// Runs the main window as Program.Main does, on a UI thread of its own, and answers the
    /// program's message boxes as a user would (the button named in Answer, else OK). The trial
    /// count lives in a registry folder of this test run.
    /// </summary>
    public sealed class Station : IDisposable
    {
        /// <summary>The program's folder: the test output, where the build copies its files.</summary>
        public static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);
        public static readonly string Registry = Path.Combine(Path.GetTempPath(), "station-registry-" + Guid.NewGuid().ToString("N"));

        static Station()
        {
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Registry);
        }

        public Form1 Form;
        public string Answer = "Yes";
        public readonly List<string> Boxes = new List<string>();
        readonly Thread ui;
        readonly byte[] savedConfig = File.ReadAllBytes(Path.Combine(Folder, "appConfig.ini"));
        readonly byte[] savedStaff = File.ReadAllBytes(Path.Combine(Folder, "员工.ini"));

        /// <summary>
        /// The process's command line as Program.Main would see it when started from the program's
        /// folder: Form1 takes its folder from the first item and network mode from any further one.
        /// </summary>
        [DllImport("__Internal")]
        static extern int mono_runtime_set_main_args(int argc, string[] argv);

        public Station(params string[] arguments)
        {
            string[] commandLine = new[] { Path.Combine(Folder, "vehicleContour.exe") }.Concat(arguments).ToArray();
            mono_runtime_set_main_args(commandLine.Length, commandLine);
            // A new process starts with no device open: the boards Form1 keeps in static fields go.
            foreach (FieldInfo device in typeof(Form1).GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static))
                if (device.FieldType.Namespace == "Dynamometer")
                    device.SetValue(null, null);
            ManualResetEvent shown = new ManualResetEvent(false);
            Exception failed = null;
            ui = new Thread(() =>
            {
                System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 100 };
                answer.Tick += (s, e) => AnswerBoxes();
                answer.Start();
                try
                {
                    Form = new Form1();
                }
                catch (Exception ex)
                {
                    failed = ex;
                    shown.Set();
                    return;
                }
                Form.Shown += (s, e) => shown.Set();
                Application.Run(Form);
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            if (!shown.WaitOne(30000)) throw new TimeoutException("Form1 did not show");
            if (failed != null) throw new InvalidOperationException("Form1 failed in " + Folder, failed);
        }

        void AnswerBoxes()
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && !f.InvokeRequired).ToArray())
            {
                lock (Boxes) Boxes.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                Button[] buttons = box.Controls.OfType<Button>().ToArray();
                (buttons.FirstOrDefault(b => b.Text == Answer) ?? buttons.First()).PerformClick();
            }
        }

        /// <summary>Runs an action on the UI thread, as a user's click would.</summary>
        public void Ui(Action action)
        {
            Form.Invoke(action);
        }

        public T Get<T>(string field)
        {
            FieldInfo info = typeof(Form1).GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static);
            return (T)info.GetValue(info.IsStatic ? null : Form);
        }

        public void Click(string button)
        {
            Ui(() => Get<Button>(button).PerformClick());
        }

        public void Login(string user, string password)
        {
            Ui(() =>
            {
                Get<TextBox>("textBoxUserName").Text = user;
                Get<TextBox>("textBoxPassword").Text = password;
                Get<Button>("buttonLoginIn").PerformClick();
            });
        }

        public bool WaitFor(Func<bool> condition, int seconds = 20)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (DateTime.Now < end)
            {
                if (condition()) return true;
                Thread.Sleep(100);
            }
            return condition();
        }

        /// <summary>
        /// Sets one appConfig.ini key in the program folder, as an operator would; Dispose puts
        /// the shipped appConfig.ini and 员工.ini back.
        /// </summary>
        public static void Setting(string section, string key, string value)
        {
            ini.INIIO.WritePrivateProfileString(section, key, value, Path.Combine(Folder, "appConfig.ini"));
        }

        public void Dispose()
        {
            try
            {
                Form.Invoke(new Action(() => Form.Close()));
            }
            catch (Exception)
            {
            }
            ui.Join(10000);
            File.WriteAllBytes(Path.Combine(Folder, "appConfig.ini"), savedConfig);
            File.WriteAllBytes(Path.Combine(Folder, "员工.ini"), savedStaff);
        }
    }
}
