using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace DangerPRControl
{
    /// <summary>
    /// Messages, the INI settings file in the program's folder and input checks for the forms.
    /// </summary>
    class CUtil
    {
        // 인증된 매장ID, 매장번호 (SetOption.ini [SHOP])
        public string p_ShopID { get; set; }
        public string p_ShopNO { get; set; }

        // UTF-8 without a byte order mark, as the shipped SetOption.ini is written.
        private static readonly Encoding s_Encoding = new UTF8Encoding(false);

        public CUtil()
        {
            p_ShopID = Gs_Read_Ini("SHOP", "ID", CInstance.g_INIFile);
            p_ShopNO = Gs_Read_Ini("SHOP", "NO", CInstance.g_INIFile);
        }

        /// <summary>
        /// Shows the exception's message; a DangerException carries a validation message.
        /// </summary>
        public void Gs_ErrorMSG(Exception ex)
        {
            if (ex is DangerException)
                MessageBox.Show(ex.Message, "확인", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
                MessageBox.Show(ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Shows the text under the title: "ERR" as an error, anything else as information.
        /// </summary>
        public void Gs_ErrorMSG(string strKind, string strTitle, string strMessage)
        {
            MessageBox.Show(strMessage, strTitle, MessageBoxButtons.OK,
                            strKind == "ERR" ? MessageBoxIcon.Error : MessageBoxIcon.Information);
        }

        private static string IniPath(string strFile)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, strFile);
        }

        private static List<string> Ini_Lines(string path)
        {
            return new List<string>(File.Exists(path) ? File.ReadAllLines(path, s_Encoding) : new string[0]);
        }

        /// <summary>
        /// The index of the key's line in the section, or -1; sectionEnd is where a new key of the
        /// section goes, or -1 when the section is missing.
        /// </summary>
        private static int Ini_Find(List<string> lines, string strSection, string strKey, out int sectionEnd)
        {
            string section = "";
            sectionEnd = -1;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                int eq = line.IndexOf('=');
                if (line.StartsWith("[") && line.EndsWith("]"))
                    section = line.Substring(1, line.Length - 2).Trim();
                else if (eq > 0 && Same(section, strSection) && Same(line.Substring(0, eq).Trim(), strKey))
                    return i;
                if (Same(section, strSection) && line.Length > 0)
                    sectionEnd = i + 1;
            }
            return -1;
        }

        /// <summary>
        /// The value of a key in a section of the INI file, or "" when either is missing.
        /// </summary>
        public string Gs_Read_Ini(string strSection, string strKey, string strFile)
        {
            List<string> lines = Ini_Lines(IniPath(strFile));
            int sectionEnd;
            int index = Ini_Find(lines, strSection, strKey, out sectionEnd);
            return index < 0 ? "" : lines[index].Substring(lines[index].IndexOf('=') + 1).Trim();
        }

        /// <summary>
        /// Sets a key in a section of the INI file, adding the key, the section or the file as needed.
        /// </summary>
        public void Gs_Write_Ini(string strSection, string strKey, string strValue, string strFile)
        {
            string path = IniPath(strFile);
            List<string> lines = Ini_Lines(path);
            string entry = strKey + "=" + strValue;
            int sectionEnd;
            int index = Ini_Find(lines, strSection, strKey, out sectionEnd);
            if (index >= 0)
                lines[index] = entry;
            else
            {
                if (sectionEnd < 0)
                {
                    lines.Add("[" + strSection + "]");
                    sectionEnd = lines.Count;
                }
                lines.Insert(sectionEnd, entry);
            }
            File.WriteAllLines(path, lines.ToArray(), s_Encoding);
        }

        private static bool Same(string a, string b)
        {
            return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// True for a whole number.
        /// </summary>
        public bool Check_IsNumeric(string strValue)
        {
            long value;
            return long.TryParse(strValue, NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
        }

        /// <summary>
        /// True for a real date in the masked date box's form, yyyy-MM-dd.
        /// </summary>
        public bool check_Date(string strValue)
        {
            DateTime value;
            return DateTime.TryParseExact(strValue, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out value);
        }
    }
}
