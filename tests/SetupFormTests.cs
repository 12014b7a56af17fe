/*
 * Drives the setup window through TestProgram.Start, which runs the real Main. Each test reaches
 * the form's private controls by field name, changes them and closes with OK or Cancel. After
 * that, ForgetSettings makes the next Settings.Instance read what Main saved, so a value only
 * passes if it went through settings.xml. A second Start then checks that the form shows the
 * stored values again. The protected key and drop-down handlers are called by reflection, since
 * the tests send no real input.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace TorlaTia.Tests
{
    public class SetupFormTests
    {
        public SetupFormTests()
        {
            TestProgram.Reset();
        }

        [Fact]
        public void OkSavesTheDialogAndTheNextStartShowsIt()
        {
            // On a fresh machine the form opens with the defaults, for example a history size of
            // 25.
            TestProgram.Start(f =>
            {
                Assert.Equal("25", f.Get<ComboBox>("comboHistorySize").Text);
                f.Get<ComboBox>("comboHistorySize").Text = "50";
                f.Get<ComboBox>("comboHistWidth").Text = "600";
                f.Get<ComboBox>("comboHistHeight").Text = "150";
                f.Get<CheckBox>("checkRemoveWhiteSpace").Checked = false;
                f.Get<RadioButton>("radioRemoveFmt").Checked = true;
                // This build is a release, so the user may turn the update check off.
                Assert.True(f.Get<CheckBox>("checkUpdates").Enabled);
                f.Get<CheckBox>("checkUpdates").Checked = false;
                f.Get<Button>("buttonOK").PerformClick();
            });
            // Main has saved on close, so reloading here proves the values reached the file and
            // were not only held in memory.
            TestProgram.ForgetSettings();

            Assert.False(Settings.Instance.IsFirstRun());
            Assert.Equal(50, Settings.Instance.HistorySize);
            Assert.Equal(600, Settings.Instance.HistoryBoxWidth);
            Assert.Equal(150, Settings.Instance.HistoryBoxHeight);
            Assert.False(Settings.Instance.RemoveWhiteSpace);
            Assert.Equal(HKFUNCTION.REMOVE_FMT, Settings.Instance.MainHKFunction);
            Assert.False(Settings.Instance.CheckForUpdates);

            // Cancel closes without writing the fields back. This start only checks that the form
            // loads the stored values into its controls.
            TestProgram.Start(f =>
            {
                Assert.Equal("50", f.Get<ComboBox>("comboHistorySize").Text);
                Assert.Equal("600", f.Get<ComboBox>("comboHistWidth").Text);
                Assert.True(f.Get<RadioButton>("radioRemoveFmt").Checked);
                Assert.False(f.Get<CheckBox>("checkUpdates").Checked);
                f.Get<Button>("buttonCancel").PerformClick();
            });
        }

        [Fact]
        public void AnUnlistedSizeLeavesItsBoxEmptyAndOkKeepsIt()
        {
            // 30 is not one of the sizes the combo lists, so the form shows an empty box. OK must
            // then keep 30 instead of storing what the empty text would give.
            Settings.Instance.HistorySize = 30;
            Settings.Instance.Save();
            TestProgram.ForgetSettings();

            string shown = null;
            TestProgram.Start(f =>
            {
                shown = f.Get<ComboBox>("comboHistorySize").Text;
                f.Get<Button>("buttonOK").PerformClick();
            });
            TestProgram.ForgetSettings();

            Assert.Equal("", shown);
            Assert.Equal(30, Settings.Instance.HistorySize);
        }

        /// <summary>
        /// Builds the event from the key code plus modifier flags; KeyCode strips the flags and
        /// Alt, Control and Shift read them. It returns the event so the caller can check
        /// SuppressKeyPress.
        /// </summary>
        static KeyEventArgs Press(HotKeyControl box, Keys keys, string handler = "OnKeyDown")
        {
            KeyEventArgs e = new KeyEventArgs(keys);
            typeof(HotKeyControl).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { e });
            return e;
        }

        [Fact]
        public void KeysPressedInTheHotkeyBoxesAreStoredByOk()
        {
            TestProgram.Start(f =>
            {
                HotKeyControl main = f.Get<HotKeyControl>("hotkeyControl1");
                // Ctrl and then Alt are pressed alone first. Both are modifier keys, so the box
                // ignores them until K arrives with Control and Alt set, giving "Ctrl+Alt+K" in
                // the fixed Win, Ctrl, Alt, Shift order.
                Press(main, Keys.ControlKey | Keys.Control);
                Press(main, Keys.Menu | Keys.Control | Keys.Alt);
                Press(main, Keys.K | Keys.Control | Keys.Alt);
                Assert.Equal("Ctrl+Alt+K", main.Text);
                // F8 held with Shift is stored in the second box and shown as "Shift+F8".
                Press(f.Get<HotKeyControl>("hotkeyHistory"), Keys.F8 | Keys.Shift);
                f.Get<Button>("buttonOK").PerformClick();
            });
            TestProgram.ForgetSettings();

            HotKey hk = Settings.Instance.MainHotKey;
            Assert.Equal(Keys.K, hk.KeyCode);
            Assert.True(hk.Control && hk.Alt && !hk.Shift && !hk.Windows);
            hk = Settings.Instance.HistoryHotKey;
            Assert.Equal(Keys.F8, hk.KeyCode);
            Assert.True(hk.Shift && !hk.Control && !hk.Alt && !hk.Windows);

            TestProgram.Start(f =>
            {
                Assert.Equal("Ctrl+Alt+K", f.Get<HotKeyControl>("hotkeyControl1").Text);
                Assert.Equal("Shift+F8", f.Get<HotKeyControl>("hotkeyHistory").Text);
                f.Get<Button>("buttonCancel").PerformClick();
            });
        }

        [Fact]
        public void HotKeyControlTakesTheWindowsKeyAndTypesNothing()
        {
            HotKeyControl box = new HotKeyControl();
            // LWin only marks the Windows key as held, and Shift alone is ignored, so Key stays
            // None until V.
            Press(box, Keys.LWin);
            Press(box, Keys.ShiftKey | Keys.Shift);
            Assert.Equal(Keys.None, box.Key);
            Assert.True(Press(box, Keys.V).SuppressKeyPress);
            Assert.Equal("Win+V", box.Text);

            // Releasing LWin clears the held mark, so the next V is stored without Win and shown
            // as just "V".
            Press(box, Keys.LWin, "OnKeyUp");
            Press(box, Keys.V);
            Assert.False(box.WindowsKey);
            Assert.Equal("V", box.Text);
        }

        /// <summary>
        /// Picks the language by its shown name, then raises the drop-down's closed event as a
        /// user's pick from the list would.
        /// </summary>
        static void ChooseLanguage(SetupForm f, string name)
        {
            ComboBox combo = f.Get<ComboBox>("comboLang");
            combo.SelectedIndex = combo.Items.IndexOf(name);
            typeof(ComboBox).GetMethod("OnDropDownClosed", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(combo, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void ChoosingALanguageTranslatesAtOnceAndOkStoresIt()
        {
            TestProgram.Start(f =>
            {
                // Automatic comes first, followed by the names in lang.xml in file order.
                Assert.Equal(new object[] { "Automatic", "English", "Deutsch" }, f.Get<ComboBox>("comboLang").Items.Cast<object>());
                ChooseLanguage(f, "Deutsch");
                Assert.Equal("Einstellungen", f.Text);
                Assert.Equal("Abbrechen", f.Get<Button>("buttonCancel").Text);
                Assert.Equal("Verlauf", f.Get<TabPage>("tabPageHist").Text);
                Assert.Equal("Deutsch", f.Get<ComboBox>("comboLang").Text);
                f.Get<Button>("buttonOK").PerformClick();
            });
            TestProgram.ForgetSettings();
            Assert.Equal("de", Settings.Instance.LangCode);

            // A choice that Cancel closes is only a preview: the stored language comes back.
            TestProgram.Start(f =>
            {
                Assert.Equal("Deutsch", f.Get<ComboBox>("comboLang").Text);
                ChooseLanguage(f, "English");
                Assert.Equal("Cancel", f.Get<Button>("buttonCancel").Text);
                f.Get<Button>("buttonCancel").PerformClick();
            });
            // After Cancel, the German texts are current again although English was previewed.
            Assert.Equal("Abbrechen", StringTranslation.GT("Cancel"));
            TestProgram.ForgetSettings();
            Assert.Equal("de", Settings.Instance.LangCode);
        }

        [Fact]
        public void StartWithWindowsInstallsAndRemovesTheRunEntry()
        {
            WinStart winStart = new WinStart();
            TestProgram.Start(f =>
            {
                f.Get<CheckBox>("checkStartWithWindows").Checked = true;
                f.Get<Button>("buttonOK").PerformClick();
            });
            Assert.True(winStart.HasStartup());
            // The Run value holds the program's path in quotes. The program's own assembly is the
            // one that holds WinStart, which is why typeof(WinStart).Assembly gives the same path.
            string value = (string)Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run").GetValue("TorlaTia");
            Assert.Equal("\"" + typeof(WinStart).Assembly.Location + "\"", value);

            TestProgram.Start(f =>
            {
                // The checkbox starts out reflecting the Run value written by the previous OK.
                // Unchecking it and pressing OK deletes that value.
                Assert.True(f.Get<CheckBox>("checkStartWithWindows").Checked);
                f.Get<CheckBox>("checkStartWithWindows").Checked = false;
                f.Get<Button>("buttonOK").PerformClick();
            });
            Assert.False(winStart.HasStartup());
        }
    }
}
