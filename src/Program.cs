using System;
using System.Windows.Forms;

namespace TorlaTia
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Translation.Instance.SetLang(Settings.Instance.LangCode);
            Application.Run(new SetupForm());

            // Saved whichever button closed the window: OK has written the fields back, and a
            // picked font is kept even on Cancel.
            Settings.Instance.Save();
        }
    }
}
