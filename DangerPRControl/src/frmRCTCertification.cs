/*
 * Asks for a head-office business number, looks it up through the biz web service and hands the
 * result back to the caller. The Load handler attaches the two button handlers. The certify
 * handler strips the number, wraps it in a HomeInfoRequest keyed by business number, sends it as
 * JSON and reads the reply back into a HomeInfoResponse. Only a reply whose TF_RESULT is not "F"
 * replaces HomeInfoResponse and closes the dialog with OK. An empty reply, a failure or an
 * exception leaves the dialog open and keeps the object passed to the constructor.
 */
using System;
using System.Windows.Forms;

namespace DangerPRControl
{
    /// <summary>
    /// 본사인증: certifies the head office of a multi-shop registration by its business number.
    /// </summary>
    public partial class frmRCTCertification : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The caller's object becomes the initial HomeInfoResponse and stays there unless a
        /// certification succeeds.
        /// </summary>
        public frmRCTCertification(JSONstruct.HomeInfoResponse homeInfoResponse)
        {
            InitializeComponent();
            HomeInfoResponse = homeInfoResponse;
        }

        /// <summary>
        /// The certified head office; filled when the dialog closes with DialogResult.OK.
        /// </summary>
        public JSONstruct.HomeInfoResponse HomeInfoResponse { get; private set; }

        private void Ps_Create_Event()
        {
            btnCertification.Click += new EventHandler(btnCertification_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
        }

        private void frmRCTCertification_Load(object sender, EventArgs e)
        {
            try
            {
                // The click handlers are attached here rather than in InitializeComponent, so the
                // buttons do nothing until Load has run.
                Ps_Create_Event();
            }
            catch (Exception ex)
            {
                CInstance.CUtil.Gs_ErrorMSG(ex);
            }
        }

        private void btnCertification_Click(object sender, EventArgs e)
        {
            // Hyphens and surrounding spaces are removed, so "123-45-67890" becomes "1234567890".
            // The text box's MaxLength of 12 leaves room for the two hyphens.
            string strBusinessNo = txtBusinessNo.Text.Replace("-", "").Trim();

            // Input made only of hyphens or spaces also ends here, because it is empty after
            // stripping.
            if (strBusinessNo == "")
            {
                CInstance.CUtil.Gs_ErrorMSG("ERR", "상태오류", "본사 사업자번호를 입력하시기 바랍니다");
                return;
            }

            try
            {
                Cursor = Cursors.WaitCursor;

                JSONstruct.HomeInfoRequest request = new JSONstruct.HomeInfoRequest();
                request.REQ_KEY = strBusinessNo;
                // 조회구분: 사업자번호
                request.REQ_TYPE = "NUM_BUSINESS";

                string jsonPacket = CInstance.jsonParsing.jsonSerialize(request, typeof(JSONstruct.HomeInfoRequest));
                string responseText = CDataBase.g_BizWebService.HomeInfoSearchResponse(jsonPacket);
                // An empty reply returns without a message and keeps the dialog open.
                if (responseText.Equals(""))
                    return;

                JSONstruct.HomeInfoResponse response = (JSONstruct.HomeInfoResponse)CInstance.jsonParsing.jsonDeserialize(responseText, typeof(JSONstruct.HomeInfoResponse));
                if (response.TF_RESULT.Equals("F"))
                {
                    CInstance.CUtil.Gs_ErrorMSG("INFO", "인증실패", "본사정보 인증실패 했습니다");
                    txtBusinessNo.Select();
                    return;
                }

                HomeInfoResponse = response;
                // Setting DialogResult on a modal dialog closes it, and the caller then reads
                // HomeInfoResponse.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                CInstance.CUtil.Gs_ErrorMSG(ex);
            }
            finally
            {
                // Runs on every path, including the early returns and the failure message.
                Cursor = Cursors.Default;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
