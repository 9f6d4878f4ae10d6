using System;
using System.Windows.Forms;
using DangerPRControl;

namespace Example
{
    /// <summary>
    /// Does the POS program's part: shows the shop certification at the start, then the
    /// hazardous-product report screen.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            using (frmShopCertification certification = new frmShopCertification())
                certification.ShowDialog();
            using (frmReport01 report = new frmReport01())
                report.ShowDialog();
        }
    }
}
