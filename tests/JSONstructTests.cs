/*
 * Tests the conversions of the JSONstruct report classes. ReportResult is filled from a DataTable
 * and ReportResponse from an ArrayList of Hashtables. Each class's ConvertArrayList gives a list
 * with the header object first and the Detail items after it, and these are the same instances,
 * not copies.
 */
using System.Collections;
using System.Data;
using JSONstruct;
using Xunit;

namespace Tests
{
    public class JSONstructTests
    {
        [Fact]
        public void ReportResult_fills_details_from_columns_0_to_5_and_lists_header_first()
        {
            DataTable dt = new DataTable();
            foreach (string name in new[] { "A", "B", "C", "D", "E", "F", "G" })
                dt.Columns.Add(name);
            // Column G lies past index 5 and is never read. The second row's null NO_DOCUMENT
            // comes out as an empty string.
            dt.Rows.Add("M1", "DOC", "1", "S", "CS", "5", "ignored");
            dt.Rows.Add("M2", null, "2", "S", "CS", "6", "ignored");

            // These header fields are set directly rather than taken from the table, and
            // ConvertArrayList copies them into a ReportResultHeader.
            ReportResult result = new ReportResult { ID_SENDER = "ID", NUM_BUSINESS = "NB", TOT_COUNT = 9 };
            result.ConvertClass(dt);

            Assert.Equal(2, result.Detail.Count);
            Assert.Equal("M1", result.Detail[0].CD_INSPTMACHI);
            Assert.Equal("DOC", result.Detail[0].NO_DOCUMENT);
            Assert.Equal("1", result.Detail[0].SEQ);
            Assert.Equal("S", result.Detail[0].STATUS);
            Assert.Equal("CS", result.Detail[0].CD_STATUS);
            Assert.Equal("5", result.Detail[0].STOCK_QNT);
            Assert.Equal("", result.Detail[1].NO_DOCUMENT);

            ArrayList list = result.ConvertArrayList();
            Assert.Equal(3, list.Count);
            ReportResultHeader header = Assert.IsType<ReportResultHeader>(list[0]);
            Assert.Equal("ID", header.ID_SENDER);
            Assert.Equal("NB", header.NUM_BUSINESS);
            Assert.Equal(9, header.TOT_COUNT);
            Assert.Same(result.Detail[1], list[2]);
        }

        [Fact]
        public void ReportResponse_reads_header_then_details_and_writes_them_back()
        {
            // The first Hashtable is the header: its TOT_COUNT arrives as a long and reads as 2,
            // and the unknown key is ignored. The later ones are details: the lower-case key does
            // not match NM_PROD, and BARCODE, which is left out, stays null.
            ArrayList list = new ArrayList
            {
                new Hashtable { { "TF_RESULT", "T" }, { "TOT_COUNT", 2L }, { "UNKNOWN", "x" } },
                new Hashtable { { "NM_PROD", "P1" }, { "SCH_TERM", 3L } },
                new Hashtable { { "NM_PROD", "P2" }, { "nm_prod", "lower case is another key" } }
            };

            ReportResponse response = new ReportResponse();
            response.ConvertClass(list);

            Assert.Equal("T", response.TF_RESULT);
            Assert.Equal(2, response.TOT_COUNT);
            Assert.Equal(2, response.Detail.Count);
            Assert.Equal("P1", response.Detail[0].NM_PROD);
            Assert.Equal(3, response.Detail[0].SCH_TERM);
            Assert.Equal("P2", response.Detail[1].NM_PROD);
            Assert.Null(response.Detail[1].BARCODE);

            ArrayList back = response.ConvertArrayList();
            Assert.Equal(3, back.Count);
            Assert.Equal("T", Assert.IsType<ReportResponseHeader>(back[0]).TF_RESULT);
            Assert.Same(response.Detail[0], back[1]);
        }

        [Fact]
        public void ReportResponse_of_an_empty_list_stays_empty()
        {
            ReportResponse response = new ReportResponse();
            // An empty list leaves the header fields null and Detail an empty list rather than
            // null.
            response.ConvertClass(new ArrayList());
            Assert.Null(response.TF_RESULT);
            Assert.Empty(response.Detail);
        }

        [Fact]
        public void ReportResponse_refuses_an_element_that_is_not_a_Hashtable()
        {
            // The first element is cast to Hashtable, so a string there throws
            // InvalidCastException.
            Assert.Throws<System.InvalidCastException>(() => new ReportResponse().ConvertClass(new ArrayList { "header" }));
        }
    }
}
