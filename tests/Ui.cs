using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

[assembly: Apartment(System.Threading.ApartmentState.STA)]

namespace EvmeVel.Tests
{
    // Starts the YouTube stand-in for the whole run and points the two settings at it.
    [SetUpFixture]
    public class Site
    {
        public static string Address;
        private static Process server;

        [OneTimeSetUp]
        public void Start()
        {
            string script = Path.Combine(TestContext.CurrentContext.TestDirectory, "../../../../stubs/youtube/server.py");
            server = Process.Start(new ProcessStartInfo("python3", script) { UseShellExecute = false, RedirectStandardOutput = true });
            Address = "http://127.0.0.1:" + server.StandardOutput.ReadLine();
            ApplicationSettingsBase settings = (ApplicationSettingsBase)typeof(Form1).Assembly.GetType("EvmeVel.Properties.Settings").GetProperty("Default").GetValue(null);
            settings["YouTubeSite"] = Address;
            settings["ThumbnailSite"] = Address;
        }

        [OneTimeTearDown]
        public void Stop()
        {
            server.Kill();
        }
    }

    // A shown Form1 for each test, with its private members reached by reflection.
    public abstract class Ui
    {
        protected Form1 form;

        [SetUp]
        public void OpenForm()
        {
            form = new Form1();
            form.Show();
        }

        [TearDown]
        public void CloseForm()
        {
            Thumbnails();
            form.Dispose();
        }

        // Lets the thumbnails finish loading, so that none holds a connection to the site.
        protected PictureBox[] Thumbnails()
        {
            PictureBox[] thumbnails = Get<Control>("pnlResults").Controls.OfType<PictureBox>().ToArray();
            Stopwatch clock = Stopwatch.StartNew();
            while (thumbnails.Any(thumbnail => thumbnail.Image == thumbnail.InitialImage) && clock.ElapsedMilliseconds < 10000)
            {
                Application.DoEvents();
            }
            return thumbnails;
        }

        protected T Get<T>(string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        protected WMPLib.WindowsMediaPlayer Player
        {
            get { return Get<WMPLib.WindowsMediaPlayer>("Player"); }
        }

        // Calls a private method, e.g. a control's OnClick, as a user's action does.
        protected static void Call(object target, string method, params object[] args)
        {
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        protected void Click(string control)
        {
            Call(Get<Control>(control), "OnClick", EventArgs.Empty);
        }

        // Answers the next modal window (message box or dialog) from inside its loop.
        protected static void OnDialog(Action<Form> answer)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                if (dialog != null)
                {
                    timer.Dispose();
                    answer(dialog);
                }
            };
            timer.Start();
        }
    }
}
