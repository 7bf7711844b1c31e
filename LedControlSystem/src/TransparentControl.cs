/*
 * A Windows Forms window with a setup method that sets its size and name and attaches a Load
 * handler that does nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace LedControlSystem
{
    class TransparentControl : Form
    {
        public TransparentControl()
        {
        }

        /// <summary>
        /// Layout stays suspended while these properties are set, then resumes without forcing an
        /// immediate layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new Size(292, 273);
            this.Name = "TransparentControl";
            this.Load += new EventHandler(this.TransparentControl_Load);
            this.ResumeLayout(false);
        }

        private void TransparentControl_Load(object sender, EventArgs e)
        {

        }

    }
}
