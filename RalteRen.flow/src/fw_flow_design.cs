/*
 * Declares a plain Windows Forms window with font-based autoscaling, a 775 by 485 client area, and
 * its name and caption both set to fw_flow_design.
 */
namespace RalteRen.flow
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Empty designer form: no controls are added, so components stays null and Dispose skips it.
    /// </summary>
    public class fw_flow_design : Form
    {
        private IContainer components = null;

        public fw_flow_design()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // The base call runs even when components is null, so the form's own window resources
            // are still released.
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            base.SuspendLayout();
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(775, 485);
            base.Name = "fw_flow_design";
            this.Text = "fw_flow_design";
            base.ResumeLayout(false);
        }
    }
}
