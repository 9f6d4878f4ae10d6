/*
 * Seeds DGPR rows around today and drives frmReport01 by control name to check its default range,
 * newest-first order, exact-match search and date presets. Rows load only on btnRefresh, so each
 * test seeds the database before it creates the form.
 */
using System;
using System.Data;
using DangerPRControl;
using DevExpress.XtraEditors;
using Xunit;

namespace Tests
{
    public class ReportTests
    {
        /// <summary>
        /// Builds one DGPR insert: received becomes yyyyMMddHHmmss, DT_MAKE is fixed, and
        /// NO_DOCUMENT is "D-" plus product. product and barcode go into the SQL text unescaped, so
        /// callers pass values without quotes.
        /// </summary>
        private static string Dgpr(DateTime received, string product, string barcode)
        {
            return string.Format("INSERT INTO DGPR (DT_RECVORG, NM_PROD, BARCODE, DT_MAKE, NO_DOCUMENT) VALUES ('{0:yyyyMMddHHmmss}', '{1}', '{2}', '20240105', 'D-{1}')",
                                 received, product, barcode);
        }

        private static void Rows()
        {
            // Seeds four rows: 10:00 and 12:00 today, 23:00 yesterday and midnight tomorrow, so
            // the range boundaries are tried on both sides.
            DateTime today = DateTime.Today;
            Ui.CreateDatabase("INSERT INTO UPINFO VALUES ('20241214093000')",
                              Dgpr(today.AddHours(10), "P1", "B1"), Dgpr(today.AddHours(12), "P2", "B2"),
                              Dgpr(today.AddDays(-1).AddHours(23), "P3", "B3"), Dgpr(today.AddDays(1), "P4", "B4"));
        }

        private static XGridView View(frmReport01 form)
        {
            return (XGridView)Ui.Find<XGridControl>(form, "gridReport").MainView;
        }

        [Fact]
        public void Report_opens_on_today_lists_the_days_rows_newest_first_and_exits()
        {
            Rows();
            using (Answerer answerer = new Answerer())
            using (frmReport01 form = new frmReport01())
            {
                form.Show();
                Assert.Equal(DateTime.Today, Ui.Find<DateEdit>(form, "dteStartDate").DateTime);
                Assert.Equal(DateTime.Today, Ui.Find<DateEdit>(form, "dteEndDate").DateTime);
                Assert.Equal("2024-12-14 09:30:00", Ui.Find<LabelControl>(form, "lblLastRequestDate").Text);

                Ui.Click(form, "btnRefresh");
                XGridView view = View(form);
                // Only the 10:00 and 12:00 rows fall in today..today. Newest first puts P2 (12:00)
                // in focus.
                Assert.Equal(2, view.RowCount);
                DataRowView first = (DataRowView)view.GetFocusedRow();
                Assert.Equal("P2", first["NM_PROD"]);
                Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), first["DT_DATE"]);
                Assert.Equal("2024-01-05", first["DT_MAKE"]);
                Assert.Equal("2건의 자료를 찾았습니다.", Ui.Find<LabelControl>(form, "lblMessage").Text);

                // The count message is expected to be gone once Pump(5300) returns. btnExit must
                // then dispose the form without showing any message.
                Ui.Pump(5300);
                Assert.Equal("", Ui.Find<LabelControl>(form, "lblMessage").Text);

                Ui.Click(form, "btnExit");
                Assert.True(form.IsDisposed);
                Assert.Empty(answerer.Messages);
            }
        }

        [Fact]
        public void Search_text_matches_the_product_name_or_the_barcode_exactly()
        {
            Rows();
            using (Answerer answerer = new Answerer())
            using (frmReport01 form = new frmReport01())
            {
                form.Show();
                // Moving the start back a day brings P3 into range. P4 stays out.
                Ui.Find<DateEdit>(form, "dteStartDate").DateTime = DateTime.Today.AddDays(-1);
                TextEdit search = Ui.Find<TextEdit>(form, "txtSearch");

                // Surrounding spaces are trimmed, but P alone matches nothing, so the match is on
                // the whole value.
                search.Text = " P3 ";
                Ui.Click(form, "btnRefresh");
                Assert.Equal(1, View(form).RowCount);
                Assert.Equal("D-P3", ((DataRowView)View(form).GetFocusedRow())["NO_DOCUMENT"]);

                search.Text = "P";
                Ui.Click(form, "btnRefresh");
                Assert.Equal(0, View(form).RowCount);

                // Index 1 searches the barcode column.
                Ui.Find<ComboBoxEdit>(form, "cboSearch").SelectedIndex = 1;
                search.Text = "B1";
                Ui.Click(form, "btnRefresh");
                Assert.Equal("P1", ((DataRowView)View(form).GetFocusedRow())["NM_PROD"]);

                // An apostrophe must give an empty result, not an error message.
                search.Text = "O'Brien";
                Ui.Click(form, "btnRefresh");
                Assert.Equal(0, View(form).RowCount);
                Assert.Empty(answerer.Messages);
            }
        }

        [Fact]
        public void Date_presets_set_the_range()
        {
            Ui.CreateDatabase();
            DateTime today = DateTime.Today;
            // firstOfMonth steps back Day-1 days; on the 14th, for example, it subtracts 13. The
            // last preset runs from the previous month's first day to the day before firstOfMonth.
            DateTime firstOfMonth = today.AddDays(1 - today.Day);
            DateTime[][] expected =
            {
                new[] { today, today },
                new[] { today.AddDays(-1), today.AddDays(-1) },
                new[] { today.AddDays(-7), today },
                new[] { firstOfMonth, today },
                new[] { firstOfMonth.AddMonths(-1), firstOfMonth.AddDays(-1) }
            };
            using (Answerer answerer = new Answerer())
            using (frmReport01 form = new frmReport01())
            {
                form.Show();
                Assert.Equal("", Ui.Find<LabelControl>(form, "lblLastRequestDate").Text);
                ComboBoxEdit term = Ui.Find<ComboBoxEdit>(form, "cboDateTerm");
                // Walking the indexes downward makes every assignment a change, including 0 after
                // 1, so each preset's handler runs.
                for (int i = expected.Length - 1; i >= 0; i--)
                {
                    term.SelectedIndex = i;
                    Assert.Equal(expected[i][0], Ui.Find<DateEdit>(form, "dteStartDate").DateTime.Date);
                    Assert.Equal(expected[i][1], Ui.Find<DateEdit>(form, "dteEndDate").DateTime.Date);
                }
                Assert.Empty(answerer.Messages);
            }
        }
    }
}
