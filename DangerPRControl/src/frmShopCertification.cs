/*
 * Lets the user certify a shop ID when the program starts, or skip ahead to a new-shop request.
 * Load fills the ID box from CInstance.CUtil.p_ShopID and only then attaches the three button
 * handlers. Certification sends the trimmed ID to the business web service, deserializes the JSON
 * reply into JSONstruct.DeptInfoResponse, saves the returned ID and number to the INI file and
 * opens frmUseRequest with that reply. Both the certify and join paths hide this form, show
 * frmUseRequest modally and close this form once it returns.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using System.Data.SqlClient;

using DangerPRControl.KoreanNetService;

namespace DangerPRControl
{
    public partial class frmShopCertification : DevExpress.XtraEditors.XtraForm
    {
        public  frmShopCertification()
        {
            InitializeComponent();
        }

        #region "Control Init"
        private void Ps_Control_Init()
        {
            // Pre-filling with the stored shop ID means a shop already saved in settings only has
            // to press the certify button.
            txtShopID.Text  = CInstance.CUtil.p_ShopID;           
        }
        #endregion

        #region "Event Setting"
        private void Ps_Create_Event()
        {
            try
            {
                // Handlers are attached here on Load, not in the designer, so the buttons do
                // nothing before Load runs, and running this a second time would make each click
                // fire twice.
                btnJoin.Click        += new System.EventHandler(this.btnJoin_Click);
                btnCertification.Click  += new System.EventHandler(this.btnCertification_Click);
                btnCancel.Click   += new System.EventHandler(this.btnCancel_Click);
               
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion


        private void frmShopCertification_Load(object sender, EventArgs e)
        {
            try
            {
                Ps_Control_Init();             //Control 초기값설정

                Ps_Create_Event();             //Event 생성
            }
            catch (Exception ex)
            {
                CInstance.CUtil.Gs_ErrorMSG(ex);
            }

        }
        //닫기
        private void btnCancel_Click(object sender, EventArgs e)
        {

            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                CInstance.CUtil.Gs_ErrorMSG(ex);
            }
        }
        /// <summary>
        /// 매장인증 (프로그램 시작시)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCertification_Click(object sender, EventArgs e)
        {            
            string strShopCd, responseText;

            JSONstruct.DeptInfoResponse resultDeptInfo;

            // A blank or whitespace-only ID stops here before any service call, and the form stays
            // open.
            if (txtShopID.Text.Trim() == "")
            {
                CInstance.CUtil.Gs_ErrorMSG("ERR", "상태오류", "매장ID를 입력하시기 바랍니다");
                return;
            }

            try
            {
                Cursor    = Cursors.WaitCursor;

                strShopCd = txtShopID.Text.Trim();

                responseText = CDataBase.g_BizWebService.DeptInfoSearchResponse(strShopCd);
                // An empty reply ends silently with no message; the finally block still restores
                // the cursor.
                if (responseText.Equals(""))
                { return; }

                resultDeptInfo = (JSONstruct.DeptInfoResponse)CInstance.jsonParsing.jsonDeserialize(responseText, typeof(JSONstruct.DeptInfoResponse));

                // Only "F" counts as a rejection; any other TF_RESULT value goes on as a success.
                if (resultDeptInfo.TF_RESULT.Equals("F"))
                {
                    CInstance.CUtil.Gs_ErrorMSG("INFO", "인증실패", "매장정보 인증실패 했습니다");
                    txtShopID.Select();                 
                    return;
                }

                CInstance.CUtil.Gs_Write_Ini("SHOP", "ID", resultDeptInfo.ID_USER, CInstance.g_INIFile);
                CInstance.CUtil.Gs_Write_Ini("SHOP", "NO", resultDeptInfo.NUM_BUSINESSDEPTMT, CInstance.g_INIFile);
                // Reading the values back from the INI file keeps p_ShopID and p_ShopNO equal to
                // what was actually saved.
                CInstance.CUtil.p_ShopID = CInstance.CUtil.Gs_Read_Ini("SHOP", "ID", CInstance.g_INIFile);
                CInstance.CUtil.p_ShopNO = CInstance.CUtil.Gs_Read_Ini("SHOP", "NO", CInstance.g_INIFile);


                Hide();
                using (frmUseRequest fRequest = new frmUseRequest(resultDeptInfo))
                {
                    fRequest.ShowDialog();
                }
                // This form closes after the request dialog returns, whatever that dialog's result
                // was.
                Close();
                
            }
            catch (Exception ex)
            {
                CInstance.CUtil.Gs_ErrorMSG(ex);
            }
            finally
            {
                Cursor    = Cursors.Default;
            }

        }
        #region 신규매장 신청버튼 BtnJoin_Click
        private void btnJoin_Click(object sender, EventArgs e)
        {
            try
            {
                Hide();
                // The parameterless constructor opens the request form without department data,
                // for a shop that has no ID yet.
                using (frmUseRequest fRequest = new frmUseRequest())
                {
                    fRequest.ShowDialog();
                }
                Close();
            }
            catch (Exception ex)
            {
                CInstance.CUtil.Gs_ErrorMSG(ex);
            }
        }
        #endregion

    }
}
