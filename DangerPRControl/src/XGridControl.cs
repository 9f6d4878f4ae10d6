/*
 * Extends the DevExpress grid with overloads that bind several kinds of data. Each DataBinding
 * overload narrows its input and passes it on: an XML file path is read into a DataSet, a DataSet
 * gives its first table, a table gives its DefaultView, and the object overload clears the current
 * source before assigning the new one. Dispose releases the container that InitializeComponent
 * creates.
 */
using System.Data;
using System.ComponentModel;

namespace DangerPRControl
{
    public class XGridControl : DevExpress.XtraGrid.GridControl
    {
        private IContainer components;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion
        public XGridControl() : base()
        {
            //This call is required by the Windows.Forms Component Designer.
            InitializeComponent();
        }
        public XGridControl(System.ComponentModel.IContainer container) :
                       base()
        {
            // Adding the control to the supplied container means disposing that container also
            // disposes this grid; a null container throws here.
            container.Add(this);
            //Required for Windows.Forms Component Designer support
            InitializeComponent();
        }

        public void DataClear()
        {
            try
            {
                this.DataSource = null;
                if (object.ReferenceEquals(this.Views, null))
                {
                    return;
                }
            }
            catch { throw; }
        }
        public void DataBinding(DataTable dt)
        {
            try
            {
                // DefaultView is a DataView, so this call resolves to the object overload, which
                // clears the grid before binding.
                this.DataBinding(dt.DefaultView);
            }
            catch { throw; }
        }
        public void DataBinding(DataSet ds)
        {
            try
            {
                // Only the first table is bound, and a DataSet with no tables makes this index
                // throw.
                this.DataBinding(ds.Tables[0]);
            }
            catch { throw; }
        }
        public void DataBinding(string XmlFile)
        {
            try
            {
                using (DataSet ds = new DataSet())
                {
                    ds.ReadXml(XmlFile);
                    this.DataBinding(ds);
                }
            }
            catch { throw; }
        }
        public void DataBinding(object obj, bool initate)
        {
            try
            {
                // With initate false, the new object simply replaces the current source without
                // clearing it first.
                if (initate)
                {
                    DataClear();
                }
                this.DataSource = obj;
            }
            catch { throw; }
        }
        public void DataBinding(object obj)
        {
            try
            {
                this.DataBinding(obj, true);
            }
            catch { throw; }
        }
    }
}
