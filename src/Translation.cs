using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace TorlaTia
{
    /// <summary>
    /// The languages in lang.xml, read from beside the program: each has a code, its own name and
    /// the translations of the source texts. English is the source language, so it needs no entries.
    /// </summary>
    public sealed class Translation
    {
        public static Translation Instance
        {
            get { return instance; }
        }

        // (code, name) pairs in the order lang.xml lists them.
        readonly List<KeyValuePair<string, string>> langList = new List<KeyValuePair<string, string>>();
        readonly Dictionary<string, Dictionary<string, string>> texts = new Dictionary<string, Dictionary<string, string>>();
        Dictionary<string, string> current = new Dictionary<string, string>();

        Translation()
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "lang.xml");
            foreach (XElement lang in XDocument.Load(file).Root.Elements("language"))
            {
                string code = (string)lang.Attribute("code");
                langList.Add(new KeyValuePair<string, string>(code, (string)lang.Attribute("name")));
                texts[code] = lang.Elements("text").ToDictionary(t => (string)t.Attribute("source"), t => t.Value);
            }
        }

        public List<KeyValuePair<string, string>> GetLangList()
        {
            return langList;
        }

        /// <summary>
        /// Makes a language current. "" (Automatic) takes the system's UI language where one is
        /// shipped; an unknown language leaves the source texts.
        /// </summary>
        public void SetLang(string code)
        {
            if (code == "")
                code = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;

            if (!texts.TryGetValue(code, out current))
                current = new Dictionary<string, string>();
        }

        internal string Get(string text)
        {
            string translated;
            return current.TryGetValue(text, out translated) ? translated : text;
        }

        static Translation instance = new Translation();
    }
}
