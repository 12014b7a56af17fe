/*
 * Checks what Settings, Translation and DbgLog give with no saved state. The xUnit constructor
 * calls TestProgram.Reset before every test, which deletes the settings file and drops the loaded
 * Settings. The first Settings.Instance a test touches therefore reads from disk as a first start
 * would.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace TorlaTia.Tests
{
    public class SettingsTests
    {
        public SettingsTests()
        {
            TestProgram.Reset();
        }

        [Theory]
        [InlineData(null)]
        [InlineData("<Settings><HistorySize>5")]
        public void AMissingOrCorruptFileGivesTheDefaults(string content)
        {
            // A null case writes no file at all. The other case writes XML cut off mid-element, so
            // loading has to fall back to the defaults rather than throw.
            if (content != null)
            {
                // Reset deletes only the file, so its folder may not exist yet in the run's own
                // config home.
                Directory.CreateDirectory(Path.GetDirectoryName(TestProgram.SettingsFile));
                File.WriteAllText(TestProgram.SettingsFile, content);
            }

            Settings s = Settings.Instance;
            Assert.True(s.IsFirstRun());
            Assert.Equal(25, s.HistorySize);
            Assert.True(s.RemoveWhiteSpace);
            Assert.Equal(400, s.HistoryBoxWidth);
            Assert.Equal(250, s.HistoryBoxHeight);
            Assert.Equal("", s.LangCode);
            Assert.Equal(Keys.None, s.MainHotKey.KeyCode);
            Assert.NotNull(s.HistoryHotKey);
            Assert.True(s.FontSize > 0);
        }

        [Fact]
        public void AutomaticTakesTheSystemLanguageWhereOneIsShipped()
        {
            CultureInfo ui = Thread.CurrentThread.CurrentUICulture;
            try
            {
                // de-DE gives the two-letter code "de", which lang.xml ships, so SetLang("") makes
                // German current.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("de-DE");
                Translation.Instance.SetLang("");
                Assert.Equal("Einstellungen", StringTranslation.GT("Settings"));
                // A text with no German entry comes back unchanged.
                Assert.Equal("not listed", StringTranslation.GT("not listed"));

                // French gives "fr", which lang.xml does not list, so SetLang falls back to an
                // empty table and the English source text is shown.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("fr-FR");
                Translation.Instance.SetLang("");
                Assert.Equal("Settings", StringTranslation.GT("Settings"));
            }
            finally
            {
                // The thread's UI culture is restored so that later tests run in the machine's own
                // language.
                Thread.CurrentThread.CurrentUICulture = ui;
            }
        }

        [Fact]
        public void DbgLogWritesOnlyWhileActive()
        {
            string dir = Environment.CurrentDirectory;
            // Switching to a new empty temp folder as the current directory means the relative
            // "torlatia.log" cannot be left over from an earlier run.
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            try
            {
                DbgLog.Instance.Log("before");
                Assert.False(File.Exists("torlatia.log"));

                DbgLog.Instance.Active = true;
                DbgLog.Instance.Log("while active");
                DbgLog.Instance.Active = false;
                DbgLog.Instance.Log("after");

                string[] lines = File.ReadAllLines("torlatia.log");
                Assert.Single(lines);
                // Each logged line ends with a colon and the message, so the one line written
                // while Active was true ends with ":while active".
                Assert.EndsWith(":while active", lines[0]);
            }
            finally
            {
                Environment.CurrentDirectory = dir;
            }
        }
    }
}
