/*
 * Keeps the program's user settings in one lazily created instance that is read from settings.xml
 * in a per-user folder on first access and written back by Save. Load deserializes the file with
 * XmlSerializer. If any step of that fails, it starts from a fresh object marked as first run with
 * a few defaults, then repairs missing or too-small values before handing the instance out. The
 * Font is not stored in the XML itself: its name, size and style are kept as separate properties,
 * and Load rebuilds the Font from them. Callers read and change settings through Instance and must
 * call Save to keep the changes.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Text;

namespace TorlaTia
{
    public sealed class Settings
    {
        //if this is the first time that we are running
        bool FirstRun = false;

        //main function
        HotKey _MainHotKey;
        HKFUNCTION _MainHKFunction;
        bool _RemoveWhiteSpace;
        string _LangCode;

        //history functions
        HotKey _HistoryHotKey;
        int _HistorySize;//how many items in the cache
        int _HistoryBoxWidth;
        int _HistoryBoxHeight;

        //popup window
        System.Drawing.Font _Font;
        string _FontName;
        float _FontSize;
        System.Drawing.FontStyle _FontStyle;

        //user interface
        bool _StartWithWindows;

        //updates
        bool _CheckForUpdates = true;
        DateTime _UpdateReminded;

        private static string GetAppFolder()
        {
            // Settings live in a TorlaTia folder under the per-user application-data path, created
            // when missing.
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            // The returned path ends in a backslash so file names can be appended directly.
            folder += "\\TorlaTia";

            if (!Directory.Exists(folder))
                Directory.CreateDirectory(folder);

            folder += "\\";
            return folder;
        }

        static Settings instance = null;
        /// <summary>
        /// The first read calls Load; later reads return the same object without touching the disk.
        /// </summary>
        public static Settings Instance
        {
            get
            {
                if (instance == null)
                    Load();

                return instance;
            }
        }

        private Settings()
        {
        }

        /// <summary>
        /// Both outcomes, a file read or fresh defaults, pass through the repair steps below, so
        /// callers never see null language, hotkeys or font.
        /// </summary>
        private static void Load()
        {
            try
            {
                XmlSerializer sr = new XmlSerializer(typeof(Settings));
                using (FileStream fs = new FileStream(GetAppFolder() + "settings.xml", FileMode.Open))
                {
                    TextReader r = new StreamReader(fs, Encoding.UTF8);
                    instance = (Settings)sr.Deserialize(r);
                }
            }
            catch (Exception)
            {
                // A missing file, an unreadable file or invalid XML all end here.
                instance = new Settings();
                instance.FirstRun = true;

                //defaults
                instance.HistorySize = 25;
                instance.RemoveWhiteSpace = true;
            }

            //fix nulls
            if (instance.LangCode == null)
                instance.LangCode = "";
            // A value of 0, as when the file lacks the element, falls below the threshold and
            // becomes 400; the height likewise becomes 250.
            if (instance.HistoryBoxWidth < 25)
                instance.HistoryBoxWidth = 400;
            if (instance.HistoryBoxHeight < 20)
                instance.HistoryBoxHeight = 250;

            // Assigning through the Font setter also fills FontName, FontSize and FontStyle, so
            // the rebuild on the next statement has a name to use.
            if (string.IsNullOrEmpty(instance.FontName))
                instance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8);


            // Runs in every case, because Font itself is not serialized and must be recreated from
            // its three stored parts.
            instance.Font = new System.Drawing.Font(instance.FontName, instance.FontSize, instance.FontStyle);

            if (instance.MainHotKey == null)
                instance.MainHotKey = new HotKey();
            if (instance.HistoryHotKey == null)
                instance.HistoryHotKey = new HotKey();
        }

        public void Save()
        {
            XmlSerializer sr = new XmlSerializer(typeof(Settings));
            // FileMode.Create replaces any existing settings file rather than appending to it.
            using (FileStream fs = new FileStream(GetAppFolder() + "settings.xml", FileMode.Create))
            {
                TextWriter r = new StreamWriter(fs, Encoding.UTF8);
                sr.Serialize(r, this);
            }
        }

        /// <summary>
        /// Lets callers tell whether this run started without a readable settings file.
        /// </summary>
        public bool IsFirstRun()
        {
            return FirstRun;
        }

        public HotKey MainHotKey
        {
            get { return _MainHotKey; }
            set { _MainHotKey = value; }
        }

        public HKFUNCTION MainHKFunction
        {
            get { return _MainHKFunction; }
            set { _MainHKFunction = value; }
        }

        public bool RemoveWhiteSpace
        {
            get { return _RemoveWhiteSpace; }
            set { _RemoveWhiteSpace = value; }
        }

        public string LangCode
        {
            get { return _LangCode; }
            set { _LangCode = value; }
        }

        public HotKey HistoryHotKey
        {
            get { return _HistoryHotKey; }
            set { _HistoryHotKey = value; }
        }

        public int HistorySize
        {
            get { return _HistorySize; }
            set { _HistorySize = value; }
        }

        public int HistoryBoxWidth
        {
            get { return _HistoryBoxWidth; }
            set { _HistoryBoxWidth = value; }
        }

        public int HistoryBoxHeight
        {
            get { return _HistoryBoxHeight; }
            set { _HistoryBoxHeight = value; }
        }

        /// <summary>
        /// Excluded from XML; the setter copies the font's name, size and style into the serialized
        /// properties, so assigning a new Font is enough for Save to store it.
        /// </summary>
        [XmlIgnore]
        public System.Drawing.Font Font
        {
            get { return _Font; }
            set
            {
                _Font = value;
                FontName = _Font.Name;
                FontSize = _Font.Size;
                FontStyle = _Font.Style;
            }
        }
        public string FontName
        {
            get { return _FontName; }
            set { _FontName = value; }
        }
        public float FontSize
        {
            get { return _FontSize; }
            set { _FontSize = value; }
        }

        public System.Drawing.FontStyle FontStyle
        {
            get { return _FontStyle; }
            set { _FontStyle = value; }
        }

        public bool StartWithWindows
        {
            get { return _StartWithWindows; }
            set { _StartWithWindows = value; }
        }

        public bool CheckForUpdates
        {
            get { return _CheckForUpdates; }
            set { _CheckForUpdates = value; }
        }
        public DateTime UpdateReminded
        {
            get { return _UpdateReminded; }
            set { _UpdateReminded = value; }
        }
    }
}
