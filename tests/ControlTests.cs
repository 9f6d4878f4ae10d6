/*
 * Tests the DangerPRControl controls in a WinForms process. XGridControl is checked for binding a
 * table, a data set, an XML file, a list and a plain object, and for clearing. XGridView is
 * checked for hiding rows by the HIDE column, column filters, focus and dropping SearchField, and
 * Button3D for swapping its image while pressed. The last test opens the new-shop registration
 * form and checks its first values. Table supplies rows A, B and C, where only B has HIDE '1', and
 * Grid builds a grid and view pair that each test disposes together.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DangerPRControl;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Xunit;

namespace Tests
{
    public class ControlTests
    {
        private static DataTable Table()
        {
            DataTable dt = new DataTable("ROWS");
            dt.Columns.Add("NAME");
            dt.Columns.Add("HIDE");
            dt.Columns.Add("SearchField");
            dt.Rows.Add("A", "0", "a");
            dt.Rows.Add("B", "1", "b");
            dt.Rows.Add("C", "0", "c");
            return dt;
        }

        private static XGridControl Grid(out XGridView view)
        {
            // The view is set as MainView, so the RowCount and Columns checks on it see whatever
            // the grid binds.
            XGridControl grid = new XGridControl(new System.ComponentModel.Container());
            view = new XGridView(new System.ComponentModel.Container());
            grid.MainView = view;
            return grid;
        }

        [Fact]
        public void XGridControl_binds_a_table_a_set_an_xml_file_and_an_object_and_clears()
        {
            XGridView view;
            using (XGridControl grid = Grid(out view))
            {
                DataTable dt = Table();
                grid.DataBinding(dt);
                Assert.Equal(3, view.RowCount);
                // Binding makes one column per field when the view has none.
                Assert.Equal(3, view.Columns.Count);

                DataSet ds = new DataSet();
                DataTable two = Table();
                // Removing row A leaves B and C, so the set binds two rows, and B is the first
                // row, focused after the XML round trip.
                two.Rows.RemoveAt(0);
                ds.Tables.Add(two);
                grid.DataBinding(ds);
                Assert.Equal(2, view.RowCount);

                string xml = Path.GetTempFileName();
                ds.WriteXml(xml);
                // The file is deleted right after binding, and the focused row is still readable
                // afterwards.
                grid.DataBinding(xml);
                File.Delete(xml);
                Assert.Equal("B", ((DataRowView)view.GetFocusedRow())["NAME"]);

                // A list binds one row per item, and the object overload given the table brings
                // the count back to three.
                grid.DataBinding(new List<string> { "x" }, false);
                Assert.Equal(1, view.RowCount);
                grid.DataBinding((object)dt);
                Assert.Equal(3, view.RowCount);

                // Clearing removes the data source and empties the view, but the view stays in the
                // grid's Views.
                grid.DataClear();
                Assert.Null(grid.DataSource);
                Assert.Equal(0, view.RowCount);
                Assert.Contains(view, grid.Views);
            }
        }

        [Fact]
        public void XGridView_hides_rows_drops_the_search_field_and_moves_the_focus()
        {
            XGridView view;
            using (XGridControl grid = Grid(out view))
            {
                DataTable dt = Table();
                grid.DataBinding(dt);
                // Focus is put on index 1, row B, which the hide filter removes next. The asserts
                // show that the focus then moves to C, the row after it.
                view.SetFocusedRow = 1;
                Assert.Equal("B", ((DataRowView)view.GetFocusedRow())["NAME"]);

                // Passing false removes row B from this view only, and passing true below brings
                // it back.
                view.SetHideFiltering(false);
                Assert.Equal(2, view.RowCount);
                Assert.Equal("C", ((DataRowView)view.GetFocusedRow())["NAME"]);
                // The caller's table view keeps all its rows.
                Assert.Equal(3, dt.DefaultView.Count);

                view.SetHideFiltering(true);
                Assert.Equal(3, view.RowCount);

                // A filter of HIDE = '1' leaves only B. A filter on an unknown field throws, and
                // the earlier filter stays in force, still showing one row.
                view.Columns.ColumnByFieldName("HIDE").FilterInfo = new ColumnFilterInfo("[HIDE] = '1'");
                Assert.Equal(1, view.RowCount);
                Assert.ThrowsAny<Exception>(() => view.Columns.ColumnByFieldName("HIDE").FilterInfo = new ColumnFilterInfo("[NOPE] = 1"));
                Assert.Equal(1, view.RowCount);

                // After Clear, two rows remain, A and C: the column filter is gone and B is hidden
                // again. The SearchField column is dropped while NAME stays.
                view.Clear();
                Assert.Equal(2, view.RowCount);
                Assert.Null(view.Columns.ColumnByFieldName("SearchField"));
                Assert.NotNull(view.Columns.ColumnByFieldName("NAME"));

                view.SetFocusedRow = 0;
                Assert.Equal("A", ((DataRowView)view.GetFocusedRow())["NAME"]);
            }
        }

        [Fact]
        public void XGridView_without_a_HIDE_column_filters_nothing()
        {
            XGridView view;
            using (XGridControl grid = Grid(out view))
            {
                DataTable dt = Table();
                // With no HIDE column, Clear has nothing to hide rows by, so all three rows stay.
                dt.Columns.Remove("HIDE");
                grid.DataBinding(dt);
                view.Clear();
                Assert.Equal(3, view.RowCount);
            }
        }

        /// <summary>
        /// OnMouseDown and OnMouseUp are protected, so a subclass is needed to raise them from a
        /// test.
        /// </summary>
        private class PressedButton : Button3D
        {
            public void Press(bool down)
            {
                MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0);
                if (down) OnMouseDown(e); else OnMouseUp(e);
            }
        }

        [Fact]
        public void Button3D_shows_the_down_image_while_pressed()
        {
            Bitmap up = new Bitmap(1, 1), down = new Bitmap(1, 1);
            using (PressedButton button = new PressedButton { ButtonImage = up, DownImage = down })
            {
                // Before any press the background is ButtonImage. A press swaps in DownImage, and
                // the release puts ButtonImage back.
                Assert.Same(up, button.BackgroundImage);
                button.Press(true);
                Assert.Same(down, button.BackgroundImage);
                button.Press(false);
                Assert.Same(up, button.BackgroundImage);
            }
        }

        [Fact]
        public void New_shop_registration_lists_the_branches_today_and_the_first_stock_unit()
        {
            Ui.CreateDatabase();
            using (Answerer answerer = new Answerer())
            using (frmUseRequest form = new frmUseRequest())
            {
                form.Show();
                ComboBoxEdit branch = Ui.Find<ComboBoxEdit>(form, "cboBranch");
                // The branch items are the '(code)name' strings in code order 01 to 03. The set
                // date defaults to today in yyyy-MM-dd form and the stock unit to PCS.
                Assert.Equal(new object[] { "(01)서울지부", "(02)부산지부", "(03)대구지부" }, branch.Properties.Items);
                Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), Ui.Find<MaskedTextBox>(form, "mskSetDate").Text);
                Assert.Equal("PCS", Ui.Find<ComboBoxEdit>(form, "cboStockUnit").Text);

                // Choosing a branch refills the list, and the choice stays.
                branch.SelectedIndex = 1;
                // Text and index are checked separately, and index 1 is '(02)부산지부'. Answerer must
                // have recorded no messages through opening the form and choosing the branch.
                Assert.Equal("(02)부산지부", branch.Text);
                Assert.Equal(1, branch.SelectedIndex);
                Assert.Empty(answerer.Messages);
            }
        }
    }
}
