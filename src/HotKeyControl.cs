using System.Windows.Forms;

namespace TorlaTia
{
    /// <summary>
    /// Hotkey editor: while it has the focus, a key pressed with any modifiers becomes its hotkey
    /// and is shown as its text, for example "Ctrl+Shift+V"; nothing is typed into it.
    /// </summary>
    public class HotKeyControl : TextBox
    {
        Keys key;
        bool altKey;
        bool controlKey;
        bool shiftKey;
        bool windowsKey;

        // Keys has no modifier flag for the Windows key, so its presses are followed here.
        bool windowsDown;

        public Keys Key
        {
            get { return key; }
            set { key = value; ShowHotKey(); }
        }

        public bool AltKey
        {
            get { return altKey; }
            set { altKey = value; ShowHotKey(); }
        }

        public bool ControlKey
        {
            get { return controlKey; }
            set { controlKey = value; ShowHotKey(); }
        }

        public bool ShiftKey
        {
            get { return shiftKey; }
            set { shiftKey = value; ShowHotKey(); }
        }

        public bool WindowsKey
        {
            get { return windowsKey; }
            set { windowsKey = value; ShowHotKey(); }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            e.SuppressKeyPress = true;

            if (e.KeyCode == Keys.LWin || e.KeyCode == Keys.RWin)
                windowsDown = true;
            // A modifier alone is not a hotkey: it waits for the key it is held with.
            else if (e.KeyCode != Keys.ShiftKey && e.KeyCode != Keys.ControlKey && e.KeyCode != Keys.Menu)
            {
                key = e.KeyCode;
                altKey = e.Alt;
                controlKey = e.Control;
                shiftKey = e.Shift;
                windowsKey = windowsDown;
                ShowHotKey();
            }
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            if (e.KeyCode == Keys.LWin || e.KeyCode == Keys.RWin)
                windowsDown = false;
        }

        private void ShowHotKey()
        {
            if (key == Keys.None)
            {
                Text = "None";
                return;
            }

            string s = "";
            if (windowsKey)
                s += "Win+";
            if (controlKey)
                s += "Ctrl+";
            if (altKey)
                s += "Alt+";
            if (shiftKey)
                s += "Shift+";
            Text = s + key;
        }
    }
}
