// Stand-in for the certification body's web service (HpisMgrService), which can't be had here: a
// small console program for net48 under Mono. It listens on 127.0.0.1 at /NEW_HPIS/HpisMgr (port 7003
// unless given as the first argument), answers the SOAP calls that DangerPRControl's proxy makes with
// the JSON of the JSONstruct classes, and does the work: it registers and updates shops, keeps them in
// Shops.json beside it, and certifies head offices from HomeOffices.json.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security;
using System.Text;
using System.Web.Script.Serialization;
using System.Xml.Linq;
using JSONstruct;

namespace HpisServer
{
    public class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 7003;
            HttpListener listener = Listen(port);
            Console.WriteLine("HpisServer listening on http://127.0.0.1:{0}/NEW_HPIS/HpisMgr", port);
            new HpisService(AppDomain.CurrentDomain.BaseDirectory).Serve(listener);
        }

        public static HttpListener Listen(int port)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/NEW_HPIS/HpisMgr/", port));
            listener.Start();
            return listener;
        }
    }

    public class HpisService
    {
        private const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string ServiceNamespace = "http://tempuri.org/";

        private readonly JavaScriptSerializer m_Json = new JavaScriptSerializer();
        private readonly string m_ShopsFile;
        private readonly List<SystemUseRequest> m_Shops;
        private readonly List<HomeInfoResponse> m_HomeOffices;

        /// <summary>
        /// Reads the shops and head offices from the data files in folder.
        /// </summary>
        public HpisService(string folder)
        {
            m_ShopsFile = Path.Combine(folder, "Shops.json");
            m_Shops = File.Exists(m_ShopsFile)
                    ? m_Json.Deserialize<List<SystemUseRequest>>(File.ReadAllText(m_ShopsFile, Encoding.UTF8))
                    : new List<SystemUseRequest>();
            m_HomeOffices = m_Json.Deserialize<List<HomeInfoResponse>>(File.ReadAllText(Path.Combine(folder, "HomeOffices.json"), Encoding.UTF8));
        }

        /// <summary>How many calls the service has answered.</summary>
        public int Requests { get; private set; }

        /// <summary>
        /// Answers one request at a time until the listener is stopped.
        /// </summary>
        public void Serve(HttpListener listener)
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (HttpListenerException) { return; }
                catch (ObjectDisposedException) { return; }
                catch (InvalidOperationException) { return; }
                Respond(context);
            }
        }

        private void Respond(HttpListenerContext context)
        {
            string body;
            try
            {
                XElement call = XDocument.Load(context.Request.InputStream).Descendants(XName.Get("Body", SoapNamespace)).Single().Elements().First();
                XElement argument = call.Elements().FirstOrDefault();
                string method = call.Name.LocalName;
                string result = Answer(method, argument == null ? "" : argument.Value);
                body = string.Format("<{0}Response xmlns=\"{1}\"><{0}Result>{2}</{0}Result></{0}Response>", method, ServiceNamespace, SecurityElement.Escape(result));
                context.Response.StatusCode = 200;
            }
            catch (Exception ex)
            {
                body = string.Format("<soap:Fault><faultcode>soap:Server</faultcode><faultstring>{0}</faultstring></soap:Fault>", SecurityElement.Escape(ex.Message));
                context.Response.StatusCode = 500;
            }
            byte[] bytes = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + SoapNamespace + "\"><soap:Body>" + body + "</soap:Body></soap:Envelope>");
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        /// <summary>
        /// The JSON answer of one service method to its argument.
        /// </summary>
        public string Answer(string method, string argument)
        {
            Requests++;
            switch (method)
            {
                case "SysemUseResponse":
                    return m_Json.Serialize(SystemUse(m_Json.Deserialize<SystemUseRequest>(argument)));
                case "DeptInfoSearchResponse":
                    return m_Json.Serialize(DeptInfo(argument));
                case "HomeInfoSearchResponse":
                    HomeInfoRequest request = m_Json.Deserialize<HomeInfoRequest>(argument);
                    HomeInfoResponse home = m_HomeOffices.FirstOrDefault(h => h.NUM_BUSINESS == request.REQ_KEY);
                    return m_Json.Serialize(home == null ? new HomeInfoResponse { TF_RESULT = "F" }
                                                         : new HomeInfoResponse { TF_RESULT = "T", ID_HOME_COMPANY = home.ID_HOME_COMPANY, NUM_BUSINESS = home.NUM_BUSINESS, NM_HOME_COMPANY = home.NM_HOME_COMPANY });
                default:
                    throw new ArgumentException("Unknown method " + method);
            }
        }

        /// <summary>
        /// Registers a shop without ID_USER under a new ID, or updates the shop with that ID.
        /// </summary>
        private SystemUseResponse SystemUse(SystemUseRequest shop)
        {
            int index = m_Shops.FindIndex(s => s.ID_USER == shop.ID_USER);
            string refusal = null;
            if (!string.IsNullOrEmpty(shop.ID_USER) && index < 0)
                refusal = "등록되지 않은 매장ID입니다: " + shop.ID_USER;
            else if (string.IsNullOrEmpty(shop.NUM_BUSINESSDEPTMT))
                refusal = "매장 사업자번호가 없습니다";
            else if (string.IsNullOrEmpty(shop.CD_DEPT))
                refusal = "매장 코드가 없습니다";
            else if (string.IsNullOrEmpty(shop.NM_SALERDEPTMT))
                refusal = "매장 명칭이 없습니다";
            else if (shop.ID_HOME_COMPANY != "DUMMY" && !m_HomeOffices.Any(h => h.ID_HOME_COMPANY == shop.ID_HOME_COMPANY))
                refusal = "등록되지 않은 본사입니다: " + shop.ID_HOME_COMPANY;

            string now = DateTime.Now.ToString("yyyyMMddHHmmss");
            if (refusal != null)
                return new SystemUseResponse { TF_RESULT = "F", DESC_RESULT = refusal, DT_SEND = now };

            if (index < 0)
            {
                int last = m_Shops.Select(s => int.Parse(s.ID_USER.Substring(1))).DefaultIfEmpty(0).Max();
                shop.ID_USER = "S" + (last + 1).ToString("00000");
                m_Shops.Add(shop);
            }
            else
                m_Shops[index] = shop;
            File.WriteAllText(m_ShopsFile, m_Json.Serialize(m_Shops), Encoding.UTF8);
            return new SystemUseResponse { TF_RESULT = "T", DESC_RESULT = shop.ID_USER, DT_SEND = now };
        }

        /// <summary>
        /// The stored shop with its head office's name and business number.
        /// </summary>
        private DeptInfoResponse DeptInfo(string shopId)
        {
            SystemUseRequest shop = m_Shops.FirstOrDefault(s => s.ID_USER == shopId);
            if (shop == null)
                return new DeptInfoResponse { TF_RESULT = "F" };
            DeptInfoResponse response = m_Json.Deserialize<DeptInfoResponse>(m_Json.Serialize(shop));
            HomeInfoResponse home = m_HomeOffices.FirstOrDefault(h => h.ID_HOME_COMPANY == shop.ID_HOME_COMPANY);
            if (home != null)
            {
                response.NM_HOME_COMPANY = home.NM_HOME_COMPANY;
                response.NUM_BUSINESS = home.NUM_BUSINESS;
            }
            response.TF_RESULT = "T";
            response.DT_SEND = DateTime.Now.ToString("yyyyMMddHHmmss");
            return response;
        }
    }
}
