using System.Windows.Forms;

namespace TorlaTia
{
    /// <summary>
    /// A stored hotkey: the key and the modifiers held with it. Settings writes it into
    /// settings.xml, so it keeps public properties and a public parameterless constructor.
    /// </summary>
    public class HotKey
    {
        public Keys KeyCode { get; set; }
        public bool Alt { get; set; }
        public bool Control { get; set; }
        public bool Shift { get; set; }
        public bool Windows { get; set; }
    }

    /// <summary>
    /// What the main hotkey does.
    /// </summary>
    public enum HKFUNCTION
    {
        ACTIVATE_DEACTIVATE,
        REMOVE_FMT
    }
}
