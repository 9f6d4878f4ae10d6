namespace DangerPRControl {
    using System;
    using DevExpress.XtraEditors;
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Columns;

    public class XGridView : GridView {
        private System.ComponentModel.IContainer components = null;
    
        public XGridView() {
            InitializeComponent();
        }

        public XGridView(System.ComponentModel.IContainer container) {
            container.Add(this);
            InitializeComponent();
        }

        public void Clear() {
            try {
                SetHideFiltering(false);
                SearchFieldDrop();
            } catch {
                throw;
            }
        }

        /// <summary>
        /// HIDE 필드가 존재하는 경우 사용 가능. True이면 모두 표시, False 이면 '0'만 표시
        /// </summary>
        public void SetHideFiltering(bool show) {
            try {
                GridColumn column = this.Columns.ColumnByFieldName("HIDE");
                if (Object.ReferenceEquals(column, null)) { return; }
                string filterstring = (show ? "" : "[HIDE] = '0'");
                CreateRowFilter(column, filterstring, true);
            } catch {
                throw;
            }
        }

        /// <summary>
        /// SearchField를 Columns 에서 삭제한다
        /// </summary>
        public void SearchFieldDrop() {
            try { 
                GridColumn column = this.Columns.ColumnByFieldName("SearchField");
                if ((null != column)) { this.Columns.Remove(column); }
            } catch {
                throw;
            }
        }

        /// <summary>
        /// Column Filter
        /// </summary>
        /// <param name="filterstring">
        /// Number 형일때:   [Number] &gt; 100 (Number 필드가 100 보다 큰 데이타). [Number] &lt; 100 (Number 필드가 100 보다 작은 데이타)
        /// String 형일때:  [Name] LIKE 'B%' ('B' 로 시작하는 Name 필드 데이타), [Name] LIKE '%ram%' (Name 필드 데이타 중에 'ram'이 포함된 것만)
        /// DateTime 형일때: [Date] = #10.3.1972# (1972년 10월 3일 필드의 데이타) [Date] Between ('01/01/1972', '12/12/2000') (1972년 01월 01일 부터 2000년 12월 12일 까지의 Date 필드내 데이타)
        /// </param>
        /// <param name="isfocus">Filter를 만들고 자동 포커스를 위치시킬지 여부</param>
        private void CreateRowFilter(GridColumn column, string filterstring, bool isfocus) {
            try {
                int FocusedRowHandle = this.FocusedRowHandle;
                object rowdata = this.GetFocusedRow();
                column.ClearFilter();
                try {
                    column.FilterInfo = new ColumnFilterInfo(filterstring);
                } catch { return; }

                if (null == rowdata) { return; }
                if (rowdata.Equals(base.GetFocusedRow())) { return; }
                if (!isfocus) { return; }

                if (FocusedRowHandle >= base.RowCount - 1) { FocusedRowHandle = base.RowCount - 1; }
                if (FocusedRowHandle < 0) { FocusedRowHandle = 0; }
                SetFocusedRow = FocusedRowHandle;
            } catch {
                throw;
            }
        }

        public int SetFocusedRow {
            set {
                try {
                    if (!this.FocusedRowHandle.Equals(value)) { this.FocusedRowHandle = value; }
                } catch {
                    throw;
                }
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
