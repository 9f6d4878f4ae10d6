/*
 * Lists DGPR records in a grid, filtered by a receipt-date range and, optionally, by an exact
 * product name or barcode. On load, Ps_Control_Init sets default dates, reads the last request
 * time from UPINFO and creates the message timer. Ps_Create_Event then wires the handlers, and it
 * must run second because it subscribes to that timer's Tick. The refresh button builds SQL in the
 * shared m_strQry field, binds the returned DataSet to the grid, and shows a row count that the
 * timer clears after five seconds. The date-term combo only fills the two date editors, and the
 * query reads them on refresh.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;


namespace DangerPRControl
{
    public partial class frmReport01 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared buffer for every query text. Each builder resets it to empty before appending, so
        /// text from a previous query never carries into the next.
        /// </summary>
        private string m_strQry = "";

        /// <summary>
        /// 메시지 라벨을 5초간 보여주는 타이머 인터벌
        /// </summary>
        const int m_TimerInterval = 5000;

        public frmReport01()
        {
            InitializeComponent();
        }

        #region 초기화 관련 함수 모음

        /// <summary>
        /// 컨트롤들을 초기화
        /// </summary>
        private void Ps_Control_Init()
        {
            try
            {
                // 폼 사이즈 전체 화면으로 변경
                this.WindowState = FormWindowState.Maximized;
                // Leaves the grid empty until the first refresh.
                gridReport.DataClear();
                dteStartDate.DateTime = DateTime.Now.Date;
                dteEndDate.DateTime = DateTime.Now.Date;

                // 자료요청 일시
                lblLastRequestDate.Text = Last_Request_Time();

                // 메시지 라벨
                lblMessage.Text = "";
                // The timer is created here, not in the designer. Ps_Create_Event subscribes to
                // its Tick, so this method must run first or that subscription hits a null
                // reference.
                m_Timer = new Timer();
                m_Timer.Interval = m_TimerInterval;
            }
            catch (Exception error)
            {
                throw error;
            }
        }

        /// <summary>
        /// 마지막 자료 요청일시 검색
        /// </summary>
        /// <returns></returns>
        private string Last_Request_Time()
        {
            try
            {
                m_strQry = "";
                // The FORMAT mask inserts separators into the digits of UDTIME, so a 14-digit
                // value is returned as text shaped like yyyy-MM-dd HH:mm:ss.
                m_strQry = string.Format("{0} SELECT FORMAT(UDTIME,'0000-00-00 00:00:00') {1}", m_strQry, Environment.NewLine);
                m_strQry = string.Format("{0} FROM UPINFO {1}", m_strQry, Environment.NewLine);
                // This two-argument call returns a string, which is shown as the last request time
                // without further formatting.
                return (CInstance.CDataBase.Gf_GetData(m_strQry, ""));
            }
            catch { throw; }
        }

        /// <summary>
        /// 컨트롤들의 다양한 이벤트들 생성(클릭한다던지하는 사용자의 이벤트에 응하는 이벤트들 생성)
        /// </summary>
        private void Ps_Create_Event()
        {
            try
            {
                btnRefresh.Click += new EventHandler(btnRefresh_Click);
                btnExit.Click += new EventHandler(btnExit_Click);
                cboDateTerm.SelectedIndexChanged += new EventHandler(cboDateTerm_SelectedIndexChanged);
                m_Timer.Tick += new EventHandler(m_Timer_Tick);
            }
            catch (Exception error)
            {
                throw error;
            }
        }

        #endregion

        #region 이벤트 관련 함수 모음


        /// <summary>
        /// 폼이 로드될때 컨트롤들을 초기화하고 각종 이벤트를 생성
        /// </summary>
        private void frmReport01_Load(object sender, EventArgs e)
        {
            try
            {
                // Initialization must come before event wiring. An exception from either is shown
                // through Gs_ErrorMSG instead of escaping the Load event.
                Ps_Control_Init();
                Ps_Create_Event();
            }
            catch (Exception error)
            {
                CInstance.CUtil.Gs_ErrorMSG(error);
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                m_strQry = "";
                m_strQry = string.Format("{0} SELECT FORMAT(MID(DT_RECVORG,1,8),'0000-00-00') AS DT_DATE{1}"
                            , m_strQry, Environment.NewLine);
                m_strQry = string.Format("{0}       ,CD_INSPTMACHI{1}", m_strQry, Environment.NewLine);
                m_strQry = string.Format("{0}       ,NM_INSPTMACHI{1}", m_strQry, Environment.NewLine);
                m_strQry = string.Format("{0}       ,NO_DOCUMENT{1}", m_strQry, Environment.NewLine);
                m_strQry = string.Format("{0}       ,SEQ{1}", m_strQry, Environment.NewLine);
                m_strQry = string.Format("{0}       ,CD_RPTTYPE{1}", m_strQry, Environment.NewLine);
                m_strQry = string.Format("{0}       ,NM_RPTTYPE{1}", m_strQry, Environment.NewLine);
                m_strQry = string.Format("{0}       ,NM_PROD{1}", m_strQry, Environment.NewLine);
                m_strQry = string.Format("{0}       ,BARCODE{1}", m_strQry, Environment.NewLine);
                m_strQry = string.Format("{0}       ,FORMAT(DT_MAKE,'0000-00-00') AS DT_MAKE{1}", m_strQry, Environment.NewLine);
                m_strQry = string.Format("{0}       ,FORMAT(PRD_VALID,'0000-00-00') AS PRD_VALID{1}", m_strQry, Environment.NewLine);
                m_strQry = string.Format("{0}       ,NM_MANUFACUPSO{1}", m_strQry, Environment.NewLine);
                m_strQry = string.Format("{0}       ,NM_SALERUPSO{1}", m_strQry, Environment.NewLine);
                m_strQry = string.Format("{0}       ,CD_RECREASON{1}", m_strQry, Environment.NewLine);
                m_strQry = string.Format("{0}       ,DTL_RECREASON{1}", m_strQry, Environment.NewLine);
                m_strQry = string.Format("{0}       ,YN_OPEN {1}", m_strQry, Environment.NewLine);
                m_strQry = string.Format("{0} FROM DGPR {1}", m_strQry, Environment.NewLine);
                // DT_RECVORG is compared as text against 14-character bounds, so a start and end
                // on the same day cover 000000 to 235959 of that day. The .Date calls drop any
                // time of day the presets left in the editors.
                m_strQry = string.Format("{0} WHERE DT_RECVORG BETWEEN '{1:yyyyMMdd}000000' AND '{2:yyyyMMdd}235959'{3}"
                                     , m_strQry, dteStartDate.DateTime.Date, dteEndDate.DateTime.Date, Environment.NewLine);
                // Index 0 searches the product name column. Any other index, including -1 when
                // nothing is selected, searches the barcode column.
                string strSearchType = (cboSearch.SelectedIndex == 0) ? "NM_PROD" : "BARCODE";
                if (txtSearch.Text.Trim() != "")
                {
                    // This is an exact match, not a pattern. Single quotes in the input are
                    // doubled so the value stays inside the SQL string literal.
                    m_strQry = string.Format("{0}   AND {1} = '{2}'{3}"
                                          , m_strQry, strSearchType, txtSearch.Text.Trim().Replace("'", "''"), Environment.NewLine);
                }

                m_strQry = string.Format("{0} ORDER BY DT_RECVORG DESC {1}", m_strQry, Environment.NewLine);

                DataSet ds = CInstance.CDataBase.Gf_GetData(m_strQry);
                gridReport.DataBinding(ds);
                // RowCount is read after binding, so it reports the rows now in the grid view.
                lblMessage.Text = string.Format("{0}건의 자료를 찾았습니다.", gvReport.RowCount);
                // Starts the five-second countdown after which m_Timer_Tick clears the message.
                m_Timer.Start();
            }
            catch (Exception error)
            {
                CInstance.CUtil.Gs_ErrorMSG(error);
            }
        }

        private void cboDateTerm_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Only the editors change here; the grid is not requeried until refresh is
                // clicked. An index outside 0 to 4 leaves both dates unchanged.
                switch (cboDateTerm.SelectedIndex)
                {
                    // 오늘
                    case 0:
                        dteStartDate.DateTime = DateTime.Now.Date;
                        dteEndDate.DateTime = DateTime.Now.Date;
                        break;

                    // 어제
                    case 1:
                        // These presets keep the current time of day, which the refresh query
                        // discards through .Date.
                        dteStartDate.DateTime = DateTime.Now.AddDays(-1);
                        dteEndDate.DateTime = DateTime.Now.AddDays(-1);
                        break;

                    // 최근 일주일
                    case 2:
                        dteStartDate.DateTime = DateTime.Now.AddDays(-7);
                        dteEndDate.DateTime = DateTime.Now.Date;
                        break;

                    // 이번달
                    case 3:
                        // Subtracting Day minus one days lands on the first of the month; for
                        // example, on day 15, going back 14 days gives day 1.
                        dteStartDate.DateTime = DateTime.Now.AddDays(-(DateTime.Now.Day - 1));
                        dteEndDate.DateTime = DateTime.Now.Date;
                        break;

                    case 4:
                        // Starting from the first of this month, going back one month gives the
                        // first of last month, and going back one day gives last month's final
                        // day, so the range covers the whole previous month.
                        DateTime dt = DateTime.Now.AddDays(-(DateTime.Now.Day - 1));
                        dteStartDate.DateTime = dt.AddMonths(-1);
                        dteEndDate.DateTime = dt.AddDays(-1);
                        break;
                }
            }
            catch (Exception error)
            {
                CInstance.CUtil.Gs_ErrorMSG(error);
            }
        }

        private void m_Timer_Tick(object sender, EventArgs e)
        {
            try
            {
                lblMessage.Text = "";
                // Stopping here makes the timer fire once per refresh.
                m_Timer.Stop();
            }
            catch (Exception error)
            {
                CInstance.CUtil.Gs_ErrorMSG(error);
            }
        }

        /// <summary>
        /// FORM 종료
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception error)
            {
                CInstance.CUtil.Gs_ErrorMSG(error);
            }
        }

        #endregion
    }

}
