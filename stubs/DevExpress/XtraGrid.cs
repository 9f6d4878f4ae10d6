// Part of the DevExpress stand-in (see Utils.cs): the grid, its views and columns. The grid shows its
// MainView in a DataGridView: one column per visible GridColumn in VisibleIndex order, over the
// DataSource (a DataTable, DataView, the first table of a DataSet, or another list). Column filters
// apply to table data.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl m_GridControl;

        public string Name { get; set; }

        public GridControl GridControl
        {
            get { return m_GridControl; }
            set
            {
                m_GridControl = value;
                if (value != null && value.MainView != this) value.MainView = this;
            }
        }

        public void BeginInit() { }

        public void EndInit() { }

        internal virtual void Bind(object source) { }
    }

    public class BaseViewCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views)
        {
            foreach (BaseView view in views) if (!Contains(view)) Add(view);
        }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    /// <summary>Held so that the namespace that frmUseRequest imports exists.</summary>
    public class BandedGridView : GridView { }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    /// <summary>Held so that the namespace that frmUseRequest imports exists.</summary>
    public class LayoutView : BaseView { }
}

namespace DevExpress.XtraGrid.Columns
{
    public class ColumnFilterInfo
    {
        /// <summary>
        /// The text goes to DataView.RowFilter, so it follows ADO.NET expression syntax rather than
        /// the library's criteria language. It filters nothing when the source is a plain list
        /// rather than table data.
        /// </summary>
        public ColumnFilterInfo(string filterString) { FilterString = filterString ?? ""; }

        /// <summary>A row filter such as "[HIDE] = '0'"; an empty text shows every row.</summary>
        public string FilterString { get; private set; }
    }

    public class OptionsColumn
    {
        public OptionsColumn() { AllowEdit = true; }

        public bool AllowEdit { get; set; }
    }

    public class GridColumn
    {
        private ColumnFilterInfo m_FilterInfo = new ColumnFilterInfo("");

        public GridColumn()
        {
            AppearanceCell = new AppearanceObject();
            OptionsColumn = new OptionsColumn();
            VisibleIndex = -1;
            Width = 75;
        }

        public string Name { get; set; }
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
        /// <summary>
        /// AppearanceCell is never applied to the cells that ShowView builds.
        /// </summary>
        public AppearanceObject AppearanceCell { get; private set; }
        public OptionsColumn OptionsColumn { get; private set; }
        public GridView View { get; internal set; }

        /// <summary>
        /// Setting it filters the view's rows at once; an expression that the data can't take throws
        /// and leaves the filter as it was.
        /// </summary>
        public ColumnFilterInfo FilterInfo
        {
            get { return m_FilterInfo; }
            set
            {
                ColumnFilterInfo old = m_FilterInfo;
                m_FilterInfo = value ?? new ColumnFilterInfo("");
                try
                {
                    if (View != null) View.ApplyFilter();
                }
                catch
                {
                    m_FilterInfo = old;
                    View.ApplyFilter();
                    throw;
                }
            }
        }

        public void ClearFilter() { FilterInfo = null; }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly GridView m_View;

        internal GridColumnCollection(GridView view) { m_View = view; }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn column in columns) Add(column);
        }

        public GridColumn ColumnByFieldName(string fieldName)
        {
            return this.FirstOrDefault(column => column.FieldName == fieldName);
        }

        protected override void InsertItem(int index, GridColumn column)
        {
            column.View = m_View;
            base.InsertItem(index, column);
            m_View.ColumnsChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].View = null;
            base.RemoveItem(index);
            m_View.ColumnsChanged();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus }

    public class GridViewAppearances
    {
        public GridViewAppearances() { HeaderPanel = new AppearanceObject(); }

        /// <summary>
        /// HeaderPanel is kept but never applied, so headers keep DataGridView's own look.
        /// </summary>
        public AppearanceObject HeaderPanel { get; private set; }
    }

    public class GridOptionsSelection
    {
        /// <summary>
        /// Stored but never read, so focused cells keep DataGridView's own drawing.
        /// </summary>
        public bool EnableAppearanceFocusedCell { get; set; }
    }

    public class GridOptionsView
    {
        /// <summary>
        /// Neither option is read here. Columns keep their Width, and no group panel is ever shown.
        /// </summary>
        public bool ColumnAutoWidth { get; set; }
        public bool ShowGroupPanel { get; set; }
    }

    /// <summary>
    /// Rows are the data source's rows after the column filters; a row handle is a row's position
    /// among them.
    /// </summary>
    public class GridView : BaseView
    {
        private IList m_List;
        private DataView m_DataView;
        private string m_SourceFilter = "";
        private int m_FocusedRowHandle = -1;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
            Appearance = new GridViewAppearances();
            OptionsSelection = new GridOptionsSelection();
            OptionsView = new GridOptionsView();
        }

        public GridColumnCollection Columns { get; private set; }
        public GridViewAppearances Appearance { get; private set; }
        public GridOptionsSelection OptionsSelection { get; private set; }
        public GridOptionsView OptionsView { get; private set; }
        /// <summary>
        /// These heights and FocusRectStyle are stored but never read, so the grid keeps
        /// DataGridView's own row sizes and focus drawing.
        /// </summary>
        public int ColumnPanelRowHeight { get; set; }
        public int FooterPanelHeight { get; set; }
        public int GroupRowHeight { get; set; }
        public int RowHeight { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }

        public int RowCount { get { return m_List == null ? 0 : m_List.Count; } }

        /// <summary>A handle outside the rows is ignored.</summary>
        public int FocusedRowHandle
        {
            get { return m_FocusedRowHandle; }
            set
            {
                if (value < 0 || value >= RowCount) return;
                m_FocusedRowHandle = value;
                if (GridControl != null) GridControl.ShowFocus();
            }
        }

        public object GetFocusedRow()
        {
            return (m_FocusedRowHandle >= 0 && m_FocusedRowHandle < RowCount) ? m_List[m_FocusedRowHandle] : null;
        }

        internal IList List { get { return m_List; } }

        internal void FocusFromGrid(int rowHandle) { m_FocusedRowHandle = rowHandle; }

        internal override void Bind(object source)
        {
            if (source is DataSet)
                source = ((DataSet)source).Tables.Count > 0 ? ((DataSet)source).Tables[0] : null;
            if (source is DataTable)
                source = ((DataTable)source).DefaultView;
            DataView given = source as DataView;
            // The view filters a DataView of its own, so the caller's view keeps its filter.
            m_DataView = given == null ? null : new DataView(given.Table, given.RowFilter, given.Sort, given.RowStateFilter);
            m_SourceFilter = given == null ? "" : given.RowFilter;
            m_List = m_DataView != null ? m_DataView : (source is IListSource ? ((IListSource)source).GetList() : source as IList);

            // A view without columns gets one per data field.
            if (Columns.Count == 0 && m_List != null)
            {
                int index = 0;
                foreach (PropertyDescriptor field in ListBindingHelper.GetListItemProperties(m_List))
                    Columns.Add(new GridColumn { FieldName = field.Name, Caption = field.Name, Name = "col" + field.Name, Visible = true, VisibleIndex = index++ });
            }
            ApplyFilter();
            m_FocusedRowHandle = RowCount > 0 ? 0 : -1;
            if (GridControl != null) GridControl.ShowView();
        }

        internal void ApplyFilter()
        {
            if (m_DataView == null) return;
            List<string> filters = Columns.Select(column => column.FilterInfo.FilterString)
                                          .Concat(new[] { m_SourceFilter })
                                          .Where(filter => !string.IsNullOrEmpty(filter))
                                          .Select(filter => "(" + filter + ")").ToList();
            m_DataView.RowFilter = string.Join(" AND ", filters);
            if (m_FocusedRowHandle >= RowCount) m_FocusedRowHandle = RowCount - 1;
            if (GridControl != null) GridControl.ShowFocus();
        }

        internal void ColumnsChanged()
        {
            ApplyFilter();
            if (GridControl != null) GridControl.ShowView();
        }
    }
}

namespace DevExpress.XtraGrid
{
    public class GridControl : UserControl, ISupportInitialize
    {
        private readonly DataGridView m_Grid = new DataGridView();
        private BaseView m_MainView;
        private object m_DataSource;
        private bool m_Showing;

        public GridControl()
        {
            LookAndFeel = new UserLookAndFeel();
            ViewCollection = new BaseViewCollection();
            m_Grid.Dock = DockStyle.Fill;
            m_Grid.AutoGenerateColumns = false;
            m_Grid.AllowUserToAddRows = false;
            m_Grid.AllowUserToDeleteRows = false;
            m_Grid.RowHeadersVisible = false;
            m_Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            m_Grid.CurrentCellChanged += delegate
            {
                GridView view = MainView as GridView;
                if (!m_Showing && view != null && m_Grid.CurrentCell != null)
                    view.FocusFromGrid(m_Grid.CurrentCell.RowIndex);
            };
            Controls.Add(m_Grid);
        }

        /// <summary>
        /// LookAndFeel is kept but never applied to the grid in this stub.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; private set; }
        public BaseViewCollection ViewCollection { get; private set; }
        public BaseViewCollection Views { get { return ViewCollection; } }

        public BaseView MainView
        {
            get { return m_MainView; }
            set
            {
                m_MainView = value;
                if (value == null) return;
                ViewCollection.AddRange(new[] { value });
                if (value.GridControl != this) value.GridControl = this;
                value.Bind(m_DataSource);
            }
        }

        public object DataSource
        {
            get { return m_DataSource; }
            set
            {
                m_DataSource = value;
                if (m_MainView == null) MainView = new GridView();
                else m_MainView.Bind(value);
            }
        }

        public void BeginInit() { }

        public void EndInit() { }

        internal void ShowView()
        {
            GridView view = m_MainView as GridView;
            m_Showing = true;
            m_Grid.DataSource = null;
            m_Grid.Columns.Clear();
            // Only a GridView is drawn, so with a LayoutView or any other view the grid is left
            // empty. The library shows a LayoutView's rows as cards.
            if (view != null)
            {
                foreach (GridColumn column in view.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
                    m_Grid.Columns.Add(new DataGridViewTextBoxColumn
                    {
                        HeaderText = column.Caption ?? column.FieldName,
                        Width = column.Width,
                        DataPropertyName = column.FieldName,
                        ReadOnly = !column.OptionsColumn.AllowEdit
                    });
                m_Grid.DataSource = view.List;
            }
            m_Showing = false;
            ShowFocus();
        }

        internal void ShowFocus()
        {
            GridView view = m_MainView as GridView;
            if (view == null || view.FocusedRowHandle < 0 || view.FocusedRowHandle >= m_Grid.Rows.Count || m_Grid.Columns.Count == 0)
                return;
            m_Showing = true;
            DataGridViewRow row = m_Grid.Rows[view.FocusedRowHandle];
            foreach (DataGridViewCell cell in row.Cells)
                if (cell.Visible) { m_Grid.CurrentCell = cell; break; }
            m_Showing = false;
        }
    }
}
