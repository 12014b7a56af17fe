/*
 * Provides one shared logger that, once switched on, appends lines stamped with the local time to
 * torlatia.log, resolved against the current working directory.
 */
using System;
using System.IO;

namespace TorlaTia {
    public sealed class DbgLog {

        public static DbgLog Instance {
            get {
                return instance;
            }
        }

        DbgLog() {
        }

        private bool active;
        public bool Active {
            get => active;
            set => active = value;
        }

        public void Log(string s) {
            // Active starts false, so nothing is written until a caller sets it.
            if (Active)
                File.AppendAllText("torlatia.log", DateTime.Now.ToString() + ":" + s + "\r\n");
        }

        static DbgLog instance = new DbgLog();
    }
}
