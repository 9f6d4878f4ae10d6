/*
 * Defines the data carriers exchanged by a sales-office system: plain property bags for requests
 * and responses, plus report types that are sent as an ArrayList. In that list, element 0 is a
 * header holding the scalar fields and every later element is one detail row. ReportResult fills
 * its details from a DataTable by column position and flattens itself into that list.
 * ReportResponse does the same flattening and can also rebuild itself from a list of Hashtables.
 * It does this through the Common singleton, which copies each Hashtable key into the target
 * property of the same name.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace JSONstruct
{
    /// <summary>
    /// Property bag for an office's registration data. CNT_POS is its only non-string field.
    /// DeptInfoResponse inherits this class, so any field added here also appears on that response.
    /// </summary>
    public class SystemUseRequest
    {
        //2014.10.08 정보리뉴얼 의료용구 제조/수입/판매업 영업소 신상변경 구조개선
        //영업소상호
        public string NUM_BUSINESSDEPTMT { get; set; }
        //제조/수입/판매업 법인등록번호
        public string ID_HOME_COMPANY { get; set; }
        //사업소 부호
        public string CD_DEPT { get; set; }
        //영업관리자 부호
        public string AREA_MNG_CODE { get; set; }
        //영업점상호(영업소 상호)
        public string NM_SALERDEPTMT { get; set; }
        //영업소 소재지
        public string ADDR_DEPTMT { get; set; }
        //영업소 상세주소
        public string ADDR_DETAILDEPTMT { get; set; }
        //대표자명
        public string NM_PRESIDENTDEPTMT { get; set; }
        //영업소 대표번호
        public string TEL_PRESIDENTDEPTMT { get; set; }
        //팩스번호
        public string FAX_DEPTMT { get; set; }
        //매장운영여부
        public string DRUG_SELL_YN { get; set; }
        //특별시.광역시 의료용구 등록권자 수
        public int CNT_POS { get; set; }
        
        //관할관청(시군구청)
        public string MNG_COM_POS { get; set; }
        //담당자소속
        public string MNG_CHARGE_POS { get; set; }
        //담당자 연락처
        public string MNG_TEL_POS { get; set; }
        //담당자명
        public string ID_USER { get; set; }
        //담당자 성명
        public string NM_CHARGE { get; set; }
        //담당자 전화번호
        public string TEL { get; set; }
        //담당자 핸드폰 번호
        public string HP { get; set; }
        //담당자 이메일 주소
        public string EMAIL { get; set; }
        //위반의약품 알림문자 수신여부
        public string YN_ALARM { get; set; }
        //보고관청부호
        public string CD_MNGORG { get; set; }
        //구입설치일자
        public string INSTALL_DATE { get; set; }
        //빌려쓰기 버전번호
        public string VER_SW { get; set; }
        //자체단위
        public string STOCK_UNIT { get; set; }
        //영업소 규모
        public string DEPT_SCALE { get; set; }
    }

    /// <summary>
    /// Reply with a result flag, a detail text and a send date, all kept as strings.
    /// </summary>
    public class SystemUseResponse
    {
        //전송결과
        public string TF_RESULT { get; set; }
        //결과상세
        public string DESC_RESULT { get; set; }
        //송신일자
        public string DT_SEND { get; set; }
    }

    public class DeptInfoRequest
    {
        //상호ID
        public string REQ_ID { get; set; }
    }

    public class ResultResponse
    {
        
    }

    public class ReportResult
    { 
        /// <summary>
        /// Detail is created here so ConvertClass and ConvertArrayList can add to it and iterate it
        /// without a null check. Setting it to null through the setter would make both of them
        /// throw.
        /// </summary>
        public ReportResult()
        {
            this.Detail = new List<ReportResultDetail>();
        }
       public string ID_SENDER { get; set; }
       public string NUM_BUSINESS { get; set; }
       public long TOT_COUNT { get; set; }
       public List<ReportResultDetail> Detail { get; set; }
       /// <summary>
       /// Maps columns by position, not by name: columns 0 to 5 become CD_INSPTMACHI, NO_DOCUMENT,
       /// SEQ, STATUS, CD_STATUS and STOCK_QNT, so the table must have that column order. A DBNull
       /// cell becomes an empty string through ToString. Rows are appended without clearing, and
       /// TOT_COUNT is left unchanged.
       /// </summary>
       public void ConvertClass(System.Data.DataTable dt)
       {
           foreach (System.Data.DataRow row in dt.Rows)
           {
               ReportResultDetail r_detail = new ReportResultDetail();
               r_detail.CD_INSPTMACHI = row[0].ToString();
               r_detail.NO_DOCUMENT = row[1].ToString();
               r_detail.SEQ = row[2].ToString();
               r_detail.STATUS = row[3].ToString();
               r_detail.CD_STATUS = row[4].ToString();
               r_detail.STOCK_QNT = row[5].ToString();
               this.Detail.Add(r_detail);
           }
       }

       /// <summary>
       /// Builds the header-first list. For example, with three details the result holds four
       /// elements: the ReportResultHeader at index 0, then the details in list order. The details
       /// are added by reference, not copied.
       /// </summary>
       public System.Collections.ArrayList ConvertArrayList()
       {
           try
           {
               System.Collections.ArrayList arrayList = new System.Collections.ArrayList();
               ReportResultHeader r_header = new ReportResultHeader()
               {
                   ID_SENDER = this.ID_SENDER,
                   NUM_BUSINESS = this.NUM_BUSINESS,
                   TOT_COUNT = this.TOT_COUNT
               };

               arrayList.Add(r_header);
               this.Detail.ForEach(reportresultDetail =>
               {
                   arrayList.Add(reportresultDetail);
               });

               return arrayList;
           }
           catch( Exception ex)
           {
               throw ex;
           }
       }
    }

    /// <summary>
    /// Carries ReportResult's three scalar fields as element 0 of the list.
    /// </summary>
    public class ReportResultHeader
    {
        public string ID_SENDER { get; set; }
        public string NUM_BUSINESS { get; set; }
        public long TOT_COUNT { get; set; }
    }

    /// <summary>
    /// Each detail field is a string, including the stock quantity.
    /// </summary>
    public class ReportResultDetail
    {
        public string CD_INSPTMACHI { get; set; }
        public string NO_DOCUMENT { get; set; }
        public string SEQ { get; set; }
        public string STATUS { get; set; }
        public string CD_STATUS { get; set; }
        public string STOCK_QNT { get; set; }

    }

    public class ReportRequest
    {
        public string ID_SENDER { get; set; }
        public string LAST_RECV_DT { get; set; }
    }

    public class HomeInfoRequest
    {
        public string REQ_KEY { get; set; }
        public string REQ_TYPE { get; set; }
    }

    /// <summary>
    /// Carries every SystemUseRequest field plus the result flag, the company name, the business
    /// number and the send date.
    /// </summary>
    public class DeptInfoResponse : SystemUseRequest
    {
        public string TF_RESULT { get; set; }
        public string NM_HOME_COMPANY { get; set; }
        public string NUM_BUSINESS { get; set; }
        public string DT_SEND { get; set; }
    }

    public class ReportResponse 
    {
        public ReportResponse()
        {
            this.Detail = new List<ReportResponseDetail>();
        }

        public string TF_RESULT { get; set; }
        public long TOT_COUNT { get; set; }
        public List<ReportResponseDetail> Detail { get; set; }

        /// <summary>
        /// An empty list returns at once and leaves the defaults unchanged. Element 0 is copied
        /// into this object by property name, so a key named "Detail" there would replace the list.
        /// Each later element becomes a new detail that is appended to any existing ones. For
        /// example, [h0, h1, h2] sets the header from h0 and adds two details. An element that is
        /// not a Hashtable throws an InvalidCastException.
        /// </summary>
        public void ConvertClass(System.Collections.ArrayList arraylist)
        {
            try
            {
                if (arraylist.Count.Equals(0))
                    return;

                Common.Instance.CopyHashTableValue(arraylist[0], this);

                for (int i = 1; i < arraylist.Count; i++)
                {
                    ReportResponseDetail r_detail = new ReportResponseDetail();
                    Common.Instance.CopyHashTableValue(arraylist[i], r_detail);

                    this.Detail.Add(r_detail);
                }
            }
            catch( Exception ex)
            {
                throw ex;
            }
            
        }

        /// <summary>
        /// Mirrors ConvertClass: the header goes at index 0 and the details follow in order, so
        /// this list is the shape that ConvertClass expects, except that its elements are typed
        /// objects rather than Hashtables.
        /// </summary>
        public System.Collections.ArrayList ConvertArrayList()
        {
            try
            {
                System.Collections.ArrayList arrayList = new System.Collections.ArrayList();
                ReportResponseHeader r_header = new ReportResponseHeader()
                {
                    TF_RESULT = this.TF_RESULT,
                    TOT_COUNT = this.TOT_COUNT
                };

                arrayList.Add(r_header);
                this.Detail.ForEach(reportResponseDetail =>
                {
                    arrayList.Add(reportResponseDetail);
                });

                return arrayList;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }

    public class ReportResponseHeader
    {
        public string TF_RESULT { get; set; }
        public long TOT_COUNT { get; set; }
    }

    /// <summary>
    /// Filled through CopyHashTableValue, which assigns values without converting them. SCH_TERM is
    /// a long, so its Hashtable value must already be a long; a boxed int or a string makes
    /// SetValue throw.
    /// </summary>
    public class ReportResponseDetail
    { 
        //2014.10.07 의료용구 정보리뉴얼 위반보고 구조변경
        //검체(국소)코드-위반보고서에만사용
        public string CD_INSPTMACHI { get; set; }
        //위반보고서번호
        public string NO_DOCUMENT { get; set; }
        //등록순번
        public string SEQ { get; set; }
        //검체(국소)명
        public string NM_INSPTMACHI { get; set; }
        //보고의약품구분
        public string CD_RPTTYPE { get; set; }
        //보고의약품구분명
        public string NM_RPTTYPE { get; set; }
        //제품명
        public string NM_PROD { get; set; }
        //제조번호
        public string BARCODE { get; set; }
        //제조일자
        public string DT_MAKE { get; set; }
        //사용기한
        public string PRD_VALID { get; set; }
        //제조원
        public string NM_MANUFACUPSO { get; set; }
        //수입사
        public string NM_SALERUPSO { get; set; }
        //보고사유(의약품보고코드 13(업소자진보고)의 경우)
        public string CD_RECREASON { get; set; }
        //보고사유(의약품보고코드 13(업소자진보고)의 경우) 세분유형
        public string DTL_RECREASON { get; set; }
        //개봉여부
        public string YN_OPEN { get; set; }
        //검사접수일자
        public string DT_RECVORG { get; set; }
        //통보일자
        public string DT_SEND { get; set; }
        //판매중지일수
        public long SCH_TERM { get; set; }
        //보고의약품수량
        public string RESERVED { get; set; }
    }

    //의료용구 제조/수입/판매업 영업소 신상변경 전,체크를 요하는 문구생성 및 보고월 체크
    public class HomeInfoResponse
    {
        //필수값입력체크
        public string TF_RESULT { get; set; }
        //보고월체크
        public string NUM_BUSINESS { get; set; }
        //제조/수입/판매업법인등록번호
        public string ID_HOME_COMPANY { get; set; }
        //상호
        public string NM_HOME_COMPANY { get; set; }
    }

    /// <summary>
    /// The single instance is created on the first read of Instance and returned on every later
    /// read. The private constructor stops other code from creating its own instance.
    /// </summary>
    public class Common
    {
        private static Common m_Common;

        private Common()
        {

        }
        public static Common Instance
        {
            get
            {
                if (m_Common == null)
                {
                    m_Common = new Common();
                }

                return m_Common;
            }
        }

        /// <summary>
        /// Casts the source to Hashtable, which throws for any other type, then walks the target's
        /// public properties. Each property whose name the table contains as a key is set to the
        /// stored value as-is. Keys with no matching property are ignored, and properties with no
        /// matching key keep their value. A null source throws when Contains is called. Any
        /// exception passes to the caller unchanged.
        /// </summary>
        public void CopyHashTableValue(object sourceobject, object targetobject)
        {
            try
            {
                System.Collections.Hashtable source = (System.Collections.Hashtable)sourceobject;
                System.Type stype = targetobject.GetType();
                Array.ForEach(stype.GetProperties(), sinfo =>
                {
                    if (source.Contains(sinfo.Name))
                        sinfo.SetValue(targetobject, source[sinfo.Name], null);

                });

            }
            catch
            {
                throw;
            }
        }
    }
}
