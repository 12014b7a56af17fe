using System.Reflection;
using Microsoft.Win32;

namespace TorlaTia
{
    /// <summary>
    /// Starts the program with Windows for this user: a value under the Run key that holds the
    /// program's path.
    /// </summary>
    public class WinStart
    {
        const string RunKey = @"Software\Microsoft\Windows\CurrentVersion\Run";
        const string ValueName = "TorlaTia";

        public bool HasStartup()
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(RunKey))
                return key != null && key.GetValue(ValueName) != null;
        }

        public void InstallStartup()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(RunKey))
                key.SetValue(ValueName, "\"" + Assembly.GetExecutingAssembly().Location + "\"");
        }

        public void RemoveStartup()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(RunKey))
                key.DeleteValue(ValueName, false);
        }
    }
}
