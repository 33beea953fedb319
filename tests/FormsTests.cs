using System.Collections.Generic;
using System.Windows.Forms;
using RalteRen.baseclass;
using Xunit;

namespace RalteRen.Tests
{
    // A form that a menu opens checks the user's right to that menu on Load.
    public class FormsTests
    {
        [Fact]
        public void menu_form_closes_when_the_user_lacks_its_right()
        {
            globalvar.cct.userid = "u0000000-0000-0000-0000-000000000001";
            RalteRen.auth.auth_dict_all frm = new RalteRen.auth.auth_dict_all();
            frm.Modelid = "no_such_menu";
            List<string> msgs = TestUi.answering(() => { frm.Show(); Application.DoEvents(); Application.DoEvents(); });
            Assert.Equal(new List<string> { "您没有该功能的权限！" }, msgs);
            Assert.True(frm.IsDisposed);
        }
    }
}
