using System.Collections.Generic;
using System.IO;
using System.Text;

namespace INIFILE
{
    /// <summary>
    /// The settings of the form, kept as plain INI text (KEY=value under a section). Each profile
    /// is one file; the default file iport_config.ini also names the profile in use.
    /// </summary>
    public static class Profile
    {
        private const string DefaultFile = "iport_config.ini";
        private const int MultiSendNum = 50; //与窗口的50条字符串一一对应

        public static string File_NAME = DefaultFile;
        public static string BAUDRATE = "";
        public static string HEXDIS = "";
        public static string HEXSEND = "";
        public static string NEWLINE = "";
        public static string SENDTEXT = "";
        public static string SENDTIMING = "";
        public static string AUTOSENDTIMING = "";
        public static string SKIN = "";
        public static string[] MULTISENDTEXT = new string[MultiSendNum];
        public static string[] MULTISENDSTS = new string[MultiSendNum];

        /// <summary>
        /// Reads every value from file; a missing file or key reads as "". File_NAME keeps its
        /// value where the file names no profile.
        /// </summary>
        public static void LoadProfile(string file)
        {
            Dictionary<string, string> ini = Read(file);
            string name = Get(ini, "NAME");
            if (name.Length > 0) File_NAME = name;
            BAUDRATE = Get(ini, "BAUDRATE");
            HEXDIS = Get(ini, "HEXDIS");
            HEXSEND = Get(ini, "HEXSEND");
            NEWLINE = Get(ini, "NEWLINE");
            SENDTEXT = Get(ini, "SENDTEXT");
            SENDTIMING = Get(ini, "SENDTIMING");
            AUTOSENDTIMING = Get(ini, "AUTOSENDTIMING");
            SKIN = Get(ini, "SKIN");
            for (int i = 0; i < MultiSendNum; i++)
            {
                MULTISENDTEXT[i] = Get(ini, "MULTISENDTEXT" + i);
                MULTISENDSTS[i] = Get(ini, "MULTISENDSTS" + i);
            }
        }

        /// <summary>
        /// Writes every value into the profile File_NAME names and records that name in the
        /// default file, so that the next start loads this profile.
        /// </summary>
        public static void SaveDefaultFile()
        {
            SaveAsProfile(File_NAME);
            SaveFileName();
        }

        public static void SaveAsProfile(string path)
        {
            Dictionary<string, string> ini = new Dictionary<string, string>();
            ini["NAME"] = File_NAME;
            ini["BAUDRATE"] = BAUDRATE;
            ini["HEXDIS"] = HEXDIS;
            ini["HEXSEND"] = HEXSEND;
            ini["NEWLINE"] = NEWLINE;
            ini["SENDTEXT"] = SENDTEXT;
            ini["SENDTIMING"] = SENDTIMING;
            ini["AUTOSENDTIMING"] = AUTOSENDTIMING;
            ini["SKIN"] = SKIN;
            for (int i = 0; i < MultiSendNum; i++)
            {
                ini["MULTISENDTEXT" + i] = MULTISENDTEXT[i];
                ini["MULTISENDSTS" + i] = MULTISENDSTS[i];
            }
            Write(path, ini);
        }

        /// <summary>
        /// Records File_NAME in the default file and keeps the other values there.
        /// </summary>
        public static void SaveFileName()
        {
            Dictionary<string, string> ini = Read(DefaultFile);
            ini["NAME"] = File_NAME;
            Write(DefaultFile, ini);
        }

        private static string Get(Dictionary<string, string> ini, string key)
        {
            string value;
            return ini.TryGetValue(key, out value) ? value : "";
        }

        private static Dictionary<string, string> Read(string file)
        {
            Dictionary<string, string> ini = new Dictionary<string, string>();
            if (!File.Exists(file)) return ini;
            foreach (string line in File.ReadAllLines(file))
            {
                int n = line.IndexOf('=');
                if (n > 0 && !line.StartsWith("[")) ini[line.Substring(0, n).Trim()] = Unescape(line.Substring(n + 1));
            }
            return ini;
        }

        private static void Write(string file, Dictionary<string, string> ini)
        {
            StringBuilder text = new StringBuilder("[iport]\r\n");
            foreach (KeyValuePair<string, string> pair in ini)
            {
                text.Append(pair.Key + "=" + Escape(pair.Value) + "\r\n");
            }
            File.WriteAllText(file, text.ToString());
        }

        //多行字符串存成一行：\ 写成 \\，回车换行写成 \r \n
        private static string Escape(string value)
        {
            return value.Replace("\\", "\\\\").Replace("\r", "\\r").Replace("\n", "\\n");
        }

        private static string Unescape(string value)
        {
            StringBuilder text = new StringBuilder();
            for (int i = 0; i < value.Length; i++)
            {
                if (value[i] == '\\' && i + 1 < value.Length)
                {
                    char c = value[++i];
                    text.Append(c == 'r' ? '\r' : c == 'n' ? '\n' : c);
                }
                else text.Append(value[i]);
            }
            return text.ToString();
        }
    }
}
