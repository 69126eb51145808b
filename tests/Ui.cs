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
    // Starts the YouTube stand-in for the whole run and reaches the form's private members.
    [SetUpFixture]
    public class Ui
    {
        private static Process site;

        [OneTimeSetUp]
        public void StartSite()
        {
            string server = Path.Combine(TestContext.CurrentContext.TestDirectory, "../../../../stubs/youtube/server.py");
            site = Process.Start(new ProcessStartInfo("python3", server) { UseShellExecute = false, RedirectStandardOutput = true });
            string address = "http://127.0.0.1:" + site.StandardOutput.ReadLine();
            ApplicationSettingsBase settings = (ApplicationSettingsBase)typeof(Form1).Assembly.GetType("EvmeVel.Properties.Settings").GetProperty("Default").GetValue(null);
            settings["YouTubeSite"] = address;
            settings["ThumbnailSite"] = address;
        }

        [OneTimeTearDown]
        public void StopSite()
        {
            site.Kill();
        }

        public static T Get<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        // Raises a control's event the way a user's action does, e.g. Raise(label8, "OnClick", EventArgs.Empty).
        public static void Raise(object target, string method, EventArgs e)
        {
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { e });
        }
    }
}
