/*
 * Runs the shop registration and certification forms against an HTTP service started in-process on
 * port 7013, with a local database recreated before each test. ServerFixture is built once for the
 * class, so shops registered by one test stay on the service, and each test gets a new ID from
 * Register instead of relying on fixed IDs. Tests drive forms by control name and answer dialogs
 * through Answerer's OnDialog. They check results three ways: the messages shown, the record
 * Stored reads back, and what the forms wrote to SetOption.ini and the registry. Comparing
 * Service.Requests before and after shows which refusals happen before any request is sent.
 */
using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Web.Script.Serialization;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using DangerPRControl;
using DevExpress.XtraEditors;
using HpisServer;
using JSONstruct;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The web service stand-in on 127.0.0.1:7013, with a data folder of its own. Mono's settings
    /// provider reads the test host's configuration, not the tests', so the proxy's Url is pointed here
    /// as the example's configuration points it.
    /// </summary>
    public sealed class ServerFixture : IDisposable
    {
        /// <summary>
        /// The listener is opened as the fixture is constructed, before the serving thread starts,
        /// and is closed in Dispose.
        /// </summary>
        private readonly HttpListener m_Listener = HpisServer.Program.Listen(7013);
        public readonly HpisService Service;

        public ServerFixture()
        {
            // A new GUID-named folder keeps each run's service data apart. HomeOffices.json
            // supplies the head offices that the multi-shop test certifies against.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HomeOffices.json"), Path.Combine(folder, "HomeOffices.json"));
            Service = new HpisService(folder);
            // IsBackground lets the test process exit without waiting for Serve to return.
            new Thread(() => Service.Serve(m_Listener)) { IsBackground = true }.Start();
            // g_BizWebService is a static proxy field on CDataBase, read through reflection.
            // Pointing its Url here sends every form's service calls to this listener, so this
            // must happen before any test clicks a button that calls the service.
            SoapHttpClientProtocol proxy = (SoapHttpClientProtocol)typeof(frmUseRequest).Assembly.GetType("DangerPRControl.CDataBase").GetField("g_BizWebService").GetValue(null);
            proxy.Url = "http://127.0.0.1:7013/NEW_HPIS/HpisMgr";
        }

        public void Dispose()
        {
            m_Listener.Close();
        }
    }

    public class ServiceTests : IClassFixture<ServerFixture>
    {
        private readonly ServerFixture m_Server;
        private readonly JavaScriptSerializer m_Json = new JavaScriptSerializer();

        public ServiceTests(ServerFixture server)
        {
            m_Server = server;
            // This constructor runs before each test, so every test gets a new local database
            // while the service keeps what earlier tests stored.
            Ui.CreateDatabase();
        }

        /// <summary>
        /// Registers a shop directly through the service's Answer method, without going through the
        /// forms. It returns DESC_RESULT, which the tests use as the new shop's ID. The business
        /// number is stored without dashes, the same form the registration form saves.
        /// </summary>
        private string Register(string name)
        {
            SystemUseRequest shop = new SystemUseRequest
            {
                ID_HOME_COMPANY = "DUMMY", NUM_BUSINESSDEPTMT = "1234567890", CD_DEPT = "D01", NM_SALERDEPTMT = name,
                CD_MNGORG = "02", CNT_POS = 2, INSTALL_DATE = "20240105", VER_SW = "1.0", STOCK_UNIT = "BOX", DEPT_SCALE = "30"
            };
            return m_Json.Deserialize<SystemUseResponse>(m_Server.Service.Answer("SysemUseResponse", m_Json.Serialize(shop))).DESC_RESULT;
        }

        private DeptInfoResponse Stored(string id)
        {
            // Reads a shop record back from the service by ID. The tests expect TF_RESULT "T" for
            // a stored shop.
            return m_Json.Deserialize<DeptInfoResponse>(m_Server.Service.Answer("DeptInfoSearchResponse", id));
        }

        private static string Ini()
        {
            return File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SetOption.ini"));
        }

        /// <summary>Stores the clock setting; null leaves the key without it.</summary>
        private static void Clock(string value)
        {
            // CreateSubKey opens the key or creates it. DeleteValue with false does not throw when
            // iLGAL is absent.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\UPSSIL"))
                if (value == null) key.DeleteValue("iLGAL", false); else key.SetValue("iLGAL", value);
        }

        private static void Set(Form form, string name, string text)
        {
            Ui.Find<Control>(form, name).Text = text;
        }

        /// <summary>Fills every field of the registration form with values that pass its checks.</summary>
        private static void Fill(Form form, string name)
        {
            // Index 0 is the single-shop type, which needs no head-office certification. cboBranch
            // index 1 is the branch stored with code 02.
            Ui.Find<ComboBoxEdit>(form, "cboShopType").SelectedIndex = 0;
            Set(form, "txtShopNo", "123-45-67890");
            Set(form, "txtShopCode", "D01");
            Set(form, "txtShopName", name);
            Set(form, "txtPOSCount", "2");
            Ui.Find<ComboBoxEdit>(form, "cboBranch").SelectedIndex = 1;
            // The mask adds separators on display; the service stores the eight digits alone.
            Set(form, "mskSetDate", "20240105");
            Set(form, "txtSetVer", "1.0");
            Ui.Find<ComboBoxEdit>(form, "cboStockUnit").SelectedIndex = 1;
            Set(form, "txtDeptScale", "30");
        }

        /// <summary>Certifies id in the certification dialog; edit gets the registration form it opens.</summary>
        private void Certify(string id, Answerer answerer, Action<Form> edit)
        {
            // OnDialog is set before the form opens so that it catches the registration dialog
            // that certification shows. The handler closes that dialog after edit returns, so edit
            // does not need to close it.
            answerer.OnDialog = dialog => { edit(dialog); dialog.Close(); };
            using (frmShopCertification form = new frmShopCertification())
            {
                form.Show();
                Set(form, "txtShopID", id);
                Ui.Click(form, "btnCertification");
            }
        }

        [Fact]
        public void Certification_refuses_an_empty_or_unknown_ID_and_opens_a_known_shop_for_update()
        {
            // Register first puts a known shop on the service. Clock("OFF") makes the dialog open
            // with rdoOFF checked.
            string id = Register("부산점");
            Clock("OFF");
            using (Answerer answerer = new Answerer())
            using (frmShopCertification form = new frmShopCertification())
            {
                string[] shown = null;
                answerer.OnDialog = dialog =>
                {
                    shown = new[]
                    {
                        Ui.Find<TextEdit>(dialog, "txtShopID").Text, Ui.Find<TextEdit>(dialog, "txtShopName").Text,
                        Ui.Find<ComboBoxEdit>(dialog, "cboBranch").Text, Ui.Find<MaskedTextBox>(dialog, "mskSetDate").Text,
                        Ui.Find<RadioButton>(dialog, "rdoOFF").Checked.ToString()
                    };
                    dialog.Close();
                };
                form.Show();
                int requests = m_Server.Service.Requests;
                // A blank ID is refused locally, so the request count must not change.
                Set(form, "txtShopID", " ");
                Ui.Click(form, "btnCertification");
                Assert.Equal(new[] { "매장ID를 입력하시기 바랍니다" }, answerer.Messages);
                Assert.Equal(requests, m_Server.Service.Requests);

                // Register never issues S99999, so the service refuses it. The certification form
                // stays open for another try.
                Set(form, "txtShopID", "S99999");
                Ui.Click(form, "btnCertification");
                Assert.Equal("매장정보 인증실패 했습니다", answerer.Messages[1]);
                Assert.True(form.Visible);

                Set(form, "txtShopID", id);
                Ui.Click(form, "btnCertification");
                // A successful certification adds no message. The dialog shows the stored values,
                // with the date dashed and the branch shown by its code and name. The form then
                // disposes itself, and SetOption.ini receives the ID and the business number
                // without dashes.
                Assert.Equal(2, answerer.Messages.Count);
                Assert.Equal(new[] { id, "부산점", "(02)부산지부", "2024-01-05", "True" }, shown);
                Assert.True(form.IsDisposed);
                Assert.Contains("ID=" + id, Ini());
                Assert.Contains("NO=1234567890", Ini());
            }
        }

        [Fact]
        public void New_shop_is_refused_by_each_check_then_registered()
        {
            Clock("OFF");
            using (Answerer answerer = new Answerer())
            using (frmUseRequest form = new frmUseRequest())
            {
                form.Show();
                // Each tuple breaks exactly one field of an otherwise valid form and gives the
                // message that must result.
                Tuple<Action, string>[] checks =
                {
                    Tuple.Create<Action, string>(() => Ui.Find<ComboBoxEdit>(form, "cboShopType").SelectedIndex = 1, "다중매장은 본사인증 필수사항입니다"),
                    Tuple.Create<Action, string>(() => Set(form, "txtShopNo", " "), "매장 사업자번호는 필수입력 사항입니다"),
                    Tuple.Create<Action, string>(() => Set(form, "txtShopCode", ""), "매장 코드는 필수입력 사항입니다"),
                    Tuple.Create<Action, string>(() => Set(form, "txtShopName", ""), "매장 명칭은 필수입력 사항입니다"),
                    Tuple.Create<Action, string>(() => Set(form, "txtPOSCount", "two"), "포스 대수는 숫자타입만 입력 가능합니다"),
                    Tuple.Create<Action, string>(() => Ui.Find<ComboBoxEdit>(form, "cboBranch").EditValue = "", "매장관리 기관을 선택 하십시요."),
                    // Mono's MaskedTextBox gives its literals ("    -  -") for an empty box, not "", so there the
                    // empty date is refused by the date check.
                    Tuple.Create<Action, string>(() => Set(form, "mskSetDate", ""), "POS S/W 설치일자는 날짜타입만 입력 가능합니다"),
                    Tuple.Create<Action, string>(() => Set(form, "mskSetDate", "20241340"), "POS S/W 설치일자는 날짜타입만 입력 가능합니다"),
                    Tuple.Create<Action, string>(() => Set(form, "txtSetVer", ""), "POS S/W 버전정보를 입력 하십시요."),
                    Tuple.Create<Action, string>(() => Ui.Find<ComboBoxEdit>(form, "cboStockUnit").EditValue = "", "매장관리 재고수량단위를 선택 하십시요."),
                    Tuple.Create<Action, string>(() => Set(form, "txtDeptScale", ""), "매장규모를 입력 하십시요.")
                };
                int requests = m_Server.Service.Requests;
                foreach (Tuple<Action, string> check in checks)
                {
                    // Fill restores every field before each check, so an earlier break does not
                    // carry over.
                    Fill(form, "신촌점");
                    check.Item1();
                    Ui.Click(form, "btnOK");
                    Assert.Equal(check.Item2, answerer.Messages[answerer.Messages.Count - 1]);
                }
                // One message per check and no new requests means every refusal happens before the
                // service is called.
                Assert.Equal(checks.Length, answerer.Messages.Count);
                Assert.Equal(requests, m_Server.Service.Requests);

                Fill(form, "신촌점");
                // The choice of rdoON is saved as the registry value iLGAL, which the test checks
                // at the end.
                Ui.Find<RadioButton>(form, "rdoON").Checked = true;
                Ui.Click(form, "btnOK");
                // A valid form first asks for confirmation and then reports completion. The new ID
                // appears in txtShopID.
                Assert.Equal(new[] { "매장정보를 신규등록 처리 하시겠습니까?", "처리 완료했습니다" }, answerer.Messages.GetRange(checks.Length, 2));
                string id = Ui.Find<TextEdit>(form, "txtShopID").Text;
                DeptInfoResponse stored = Stored(id);
                Assert.Equal("T", stored.TF_RESULT);
                Assert.Equal("신촌점", stored.NM_SALERDEPTMT);
                // The dashes typed into txtShopNo are dropped from the stored number. A single
                // shop is stored under the DUMMY home company.
                Assert.Equal("1234567890", stored.NUM_BUSINESSDEPTMT);
                Assert.Equal("02", stored.CD_MNGORG);
                Assert.Equal("20240105", stored.INSTALL_DATE);
                Assert.Equal("DUMMY", stored.ID_HOME_COMPANY);
                Assert.Contains("ID=" + id, Ini());
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\UPSSIL"))
                    Assert.Equal("ON", key.GetValue("iLGAL"));
            }
        }

        [Fact]
        public void Multi_shop_is_registered_under_a_certified_head_office()
        {
            using (Answerer answerer = new Answerer())
            using (frmUseRequest form = new frmUseRequest())
            {
                string number = "";
                // number is read each time the head-office dialog opens, so changing it between
                // clicks changes what each attempt types. If certification leaves DialogResult at
                // anything other than OK, the handler cancels so the dialog still closes.
                answerer.OnDialog = dialog =>
                {
                    Set(dialog, "txtBusinessNo", number);
                    Ui.Click(dialog, "btnCertification");
                    if (dialog.DialogResult != DialogResult.OK)
                        Ui.Click(dialog, "btnCancel");
                };
                form.Show();
                Fill(form, "본사직영점");
                Ui.Find<ComboBoxEdit>(form, "cboShopType").SelectedIndex = 1;
                int requests = m_Server.Service.Requests;
                Ui.Click(form, "btnRCTCertification");
                // An empty number is refused in the dialog, with no request sent.
                Assert.Equal("본사 사업자번호를 입력하시기 바랍니다", answerer.Messages[0]);
                Assert.Equal(requests, m_Server.Service.Requests);

                number = "999-99-99999";
                Ui.Click(form, "btnRCTCertification");
                // An unknown number fails and leaves txtRCTID empty.
                Assert.Equal("본사정보 인증실패 했습니다", answerer.Messages[1]);
                Assert.Equal("", Ui.Find<TextEdit>(form, "txtRCTID").Text);

                // This number is in HomeOffices.json. Its ID, its number without dashes and its
                // name are copied into the form, which stays open.
                number = "120-81-00001";
                Ui.Click(form, "btnRCTCertification");
                Assert.True(form.Visible);
                Assert.Equal("H0001", Ui.Find<TextEdit>(form, "txtRCTID").Text);
                Assert.Equal("1208100001", Ui.Find<TextEdit>(form, "txtRCTNo").Text);
                Assert.Equal("한빛유통", Ui.Find<TextEdit>(form, "txtRCTName").Text);

                // Once the head office is filled in, registration stores it as the shop's home
                // company in place of DUMMY.
                Ui.Click(form, "btnOK");
                Assert.Equal("처리 완료했습니다", answerer.Messages[answerer.Messages.Count - 1]);
                DeptInfoResponse stored = Stored(Ui.Find<TextEdit>(form, "txtShopID").Text);
                Assert.Equal("H0001", stored.ID_HOME_COMPANY);
                Assert.Equal("한빛유통", stored.NM_HOME_COMPANY);
            }
        }

        [Fact]
        public void Update_changes_the_stored_shop_and_the_next_certification_shows_it()
        {
            string id = Register("역삼점");
            // With no iLGAL value set, saving the update still writes ON.
            Clock(null);
            using (Answerer answerer = new Answerer())
            {
                int branches = 0;
                Certify(id, answerer, dialog =>
                {
                    Set(dialog, "txtShopName", "역삼2호점");
                    Set(dialog, "txtStaffName", "김담당");
                    // While updating, the branch combo offers only one item.
                    branches = Ui.Find<ComboBoxEdit>(dialog, "cboBranch").Properties.Items.Count;
                    Ui.Click(dialog, "btnOK");
                });
                // Only the confirmation and completion messages appear; certification itself shows
                // none.
                Assert.Equal(new[] { "매장정보를 정보수정 처리 하시겠습니까?", "처리 완료했습니다" }, answerer.Messages);
                Assert.Equal(1, branches);
                Assert.Equal("역삼2호점", Stored(id).NM_SALERDEPTMT);
                Assert.Equal("02", Stored(id).CD_MNGORG);
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\UPSSIL"))
                    Assert.Equal("ON", key.GetValue("iLGAL"));

                string shown = null, staff = null;
                // The second certification only reads the dialog, which Certify's handler then
                // closes. The dialog shows the updated name and the staff name kept by the
                // service.
                Certify(id, answerer, dialog =>
                {
                    shown = Ui.Find<TextEdit>(dialog, "txtShopName").Text;
                    staff = Ui.Find<TextEdit>(dialog, "txtStaffName").Text;
                });
                Assert.Equal("역삼2호점", shown);
                Assert.Equal("김담당", staff);
            }
        }

        [Fact]
        public void A_refusal_from_the_service_is_shown_with_its_reason()
        {
            Clock("ON");
            // A real stored record is reused so that every field passes the form's checks. Only
            // ID_USER is changed, to an ID the service does not know.
            DeptInfoResponse unknown = Stored(Register("서면점"));
            unknown.ID_USER = "S99999";
            // Passing the record opens the form on an existing shop, so btnOK sends an update.
            using (Answerer answerer = new Answerer())
            using (frmUseRequest form = new frmUseRequest(unknown))
            {
                form.Show();
                Ui.Click(form, "btnOK");
                // Messages[0] is the confirmation. Messages[1] is the failure heading, a line
                // break and the service's reason.
                Assert.StartsWith("처리 실패했습니다" + Environment.NewLine + "등록되지 않은 매장ID", answerer.Messages[1]);

                // Clearing the ID and choosing the multi-shop type with an unknown head-office ID
                // makes the service refuse the head office instead.
                Set(form, "txtShopID", "");
                Ui.Find<ComboBoxEdit>(form, "cboShopType").SelectedIndex = 1;
                Set(form, "txtRCTID", "H9999");
                Ui.Click(form, "btnOK");
                Assert.StartsWith("처리 실패했습니다" + Environment.NewLine + "등록되지 않은 본사", answerer.Messages[3]);
                // Each attempt shows exactly one confirmation and one failure.
                Assert.Equal(4, answerer.Messages.Count);
            }
        }
    }
}
