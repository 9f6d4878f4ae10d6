/*
 * Flat, borderless WinForms button that swaps its background image while pressed. Setting
 * ButtonImage stores the image and shows it at once. On mouse down, DownImage replaces it if set,
 * and mouse up restores ButtonImage.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Windows.Forms.Design;

namespace DangerPRControl
{
    public class Button3D : Button
    {
        /// <summary>
        /// Kept apart from BackgroundImage so mouse up can restore it after DownImage was shown.
        /// </summary>
        System.Drawing.Image m_DefaultImage = null;

        System.ComponentModel.IContainer components;

        public Button3D()
        {
            this.InitializeComponent();
        }

        public Button3D(System.ComponentModel.IContainer container)
        {
            // Adding the button to the container lets the container dispose it along with the
            // container's other components.
            container.Add(this);
            this.InitializeComponent();
        }

        [System.ComponentModel.Description("어쩌구저쩌구")]
        [System.ComponentModel.Category("Zenrevio")]
        public Image ButtonImage
        {
            get
            {
                return m_DefaultImage;
            }
            set
            {
                m_DefaultImage = value;
                // Applied immediately, so the image shows before any click.
                this.BackgroundImage = m_DefaultImage;
            }
        }

        [System.ComponentModel.Description("어쩌구저쩌구")]
        [System.ComponentModel.Category("Zenrevio")]
        public System.Drawing.Image DownImage
        {
            get;
            set;
        }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            // Without a DownImage the background stays unchanged while pressed.
            if (this.DownImage != null)
                this.BackgroundImage = this.DownImage;
            base.OnMouseDown(mevent);
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            // ButtonImage is shown again on release. If a DownImage was shown and ButtonImage is
            // null, the background is cleared.
            if (this.ButtonImage != null || this.DownImage != null)
                this.BackgroundImage = this.ButtonImage;
            base.OnMouseUp(mevent);
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Flat style with zero border and margin removes the frame and the outer spacing around
        /// the background image.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.FlatAppearance.BorderSize = 0;
            this.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.ResumeLayout(false);

        }
    }
}
