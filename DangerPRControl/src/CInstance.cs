namespace DangerPRControl
{
    /// <summary>
    /// Shared static instances, created once when this class is first used.
    /// </summary>
    class CInstance
    {
        // 설정파일
        public static readonly string g_INIFile = "SetOption.ini";

        // Database 를 다루는 인스턴스
        public static CDataBase CDataBase = new CDataBase();

        // EDI 처리 프로세스
        public static CUtil CUtil = new CUtil();

        public static JSONParsing jsonParsing = new JSONParsing();
        
    }

}
