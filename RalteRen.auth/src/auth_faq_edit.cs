/*
 * Edit form for one record: on load the layout binds its tagged fields to this.gd, and Save writes
 * the row back, first filling an empty code field with a timestamp.
 */
using System;
using System.Windows.Forms;
using RalteRen.controls;
using RalteRen.global;
using DevExpress.XtraLayout;

namespace RalteRen.auth
{
    public partial class auth_faq_edit : RalteRen.form.F_POPBASE
    {
        public auth_faq_edit()
        {
            InitializeComponent();
        }

        private void auth_faq_edit_Load(object sender, EventArgs e)
        {
            baselayout1.bindlayoutdata(this.gd, this.ib_caneditdata);
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Without edit rights the click does nothing.
            if (this.ib_caneditdata)
            {

                if (this.devTextEdit2.Text == "")
                {

                    // The code runs from year to hundredths of a second, digits only once the dots
                    // are removed, so two saves in the same hundredth would get the same code.
                    this.devTextEdit2.Text = System.DateTime.Now.ToString("yyyMMddHHmm.ss.ff").Replace(".", "");
                }
                baselayout1.saverowdata();
            }
        }


        
    }
}
