using System;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Xunit;

// The tests share the program's singletons and its settings file, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TorlaTia.Tests
{
    /// <summary>
    /// Starts the program as a user does and works its window. The test command gives the run its
    /// own XDG_CONFIG_HOME and MONO_REGISTRY_PATH, so the user's own settings are not touched.
    /// </summary>
    static class TestProgram
    {
        public static readonly string SettingsFile = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "TorlaTia", "settings.xml");

        /// <summary>
        /// Runs the program's Main; once its window is shown, act works it and closes it with OK or
        /// Cancel. What act asserts is reported after Main has returned.
        /// </summary>
        public static void Start(Action<SetupForm> act)
        {
            Exception error = null;
            EventHandler idle = null;
            idle = (s, e) =>
            {
                Application.Idle -= idle;
                SetupForm form = (SetupForm)Application.OpenForms[0];
                try
                {
                    act(form);
                }
                catch (Exception ex)
                {
                    error = ex;
                    form.Close();
                }
            };
            Application.Idle += idle;
            typeof(SetupForm).Assembly.EntryPoint.Invoke(null, null);
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        public static T Get<T>(this SetupForm form, string field)
        {
            return (T)typeof(SetupForm).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Drops the loaded settings, so that the next Settings.Instance reads settings.xml as a new
        /// start does.
        /// </summary>
        public static void ForgetSettings()
        {
            typeof(Settings).GetField("instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }

        /// <summary>
        /// A fresh machine: no settings file, nothing loaded.
        /// </summary>
        public static void Reset()
        {
            File.Delete(SettingsFile);
            ForgetSettings();
        }
    }
}
