using System;
using System.Data;
using ACCESSUtil;
using DangerPRControl.KoreanNetService;

namespace DangerPRControl
{
    /// <summary>
    /// The shop's database, through ACCESSUtil, and the web service proxy.
    /// </summary>
    class CDataBase
    {
        // 인증처 웹서비스
        public static HpisMgrService g_BizWebService = new HpisMgrService();

        private Access m_Access;

        /// <summary>
        /// Opened on first use with the database file and password that SetOption.ini names
        /// ([DATABASE] SERVER, PASSWORD); a relative file lies in the program's folder.
        /// </summary>
        private Access Database
        {
            get
            {
                if (m_Access == null)
                {
                    T_ACCESSINFO info;
                    info.SERVER = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
                                                         CInstance.CUtil.Gs_Read_Ini("DATABASE", "SERVER", CInstance.g_INIFile));
                    info.PASSWORD = CInstance.CUtil.Gs_Read_Ini("DATABASE", "PASSWORD", CInstance.g_INIFile);
                    m_Access = new Access();
                    m_Access.ConnectString(info);
                }
                return m_Access;
            }
        }

        public DataSet Gf_GetData(string strQry)
        {
            return Database.GetDataSet(strQry);
        }

        /// <summary>
        /// The first value of the result as text, or strDefault when there is none.
        /// </summary>
        public string Gf_GetData(string strQry, string strDefault)
        {
            object value = Database.ExecuteScalar(strQry);
            return (value == null || value is DBNull) ? strDefault : value.ToString();
        }
    }
}
