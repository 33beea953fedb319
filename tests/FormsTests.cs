using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using RalteRen.baseclass;
using Xunit;

namespace RalteRen.Tests
{
    // Every form of 001, 002 and 004 builds from its designer code, resources and base form, and
    // shows with the user's context as its opener gives it; many load data on Load
    // (bash stubs/start-services.sh).
    public class FormsTests
    {
        [Theory]
        [InlineData(typeof(RalteRen.frmSplash), "frmSplash")]
        [InlineData(typeof(RalteRen.main_contractus), "联系方式")]
        [InlineData(typeof(RalteRen.main_msgshow_new), "系统消息")]
        [InlineData(typeof(RalteRen.main_user_select), "人员选择")]
        [InlineData(typeof(RalteRen.mainframe), "RalteRen")]
        [InlineData(typeof(RalteRen.auth.auth_data_trans), "数据导出导入")]
        [InlineData(typeof(RalteRen.auth.auth_dept_select), "部门选择")]
        [InlineData(typeof(RalteRen.auth.auth_dict_all), "字典管理")]
        [InlineData(typeof(RalteRen.auth.auth_dictset), "字典管理")]
        [InlineData(typeof(RalteRen.auth.auth_emp_select), "人员选择")]
        [InlineData(typeof(RalteRen.auth.auth_employee), "人员基本信息设置")]
        [InlineData(typeof(RalteRen.auth.auth_faq_edit), "问题单编辑")]
        [InlineData(typeof(RalteRen.auth.auth_faq_list), "问题登记")]
        [InlineData(typeof(RalteRen.auth.auth_proj2user_list), "项目已授权人员清单")]
        [InlineData(typeof(RalteRen.auth.auth_proj2user_select), "项目授权")]
        [InlineData(typeof(RalteRen.auth.auth_project_edit), "问题单编辑")]
        [InlineData(typeof(RalteRen.auth.auth_project_set), "项目设置")]
        [InlineData(typeof(RalteRen.auth.auth_tableinfo), "SQL语句管理")]
        [InlineData(typeof(RalteRen.auth.auth_user2dept_set), "兼职单位设置")]
        [InlineData(typeof(RalteRen.auth.auth_user2pope), "用户授权")]
        [InlineData(typeof(RalteRen.auth.auth_windowselect), "窗口选择")]
        [InlineData(typeof(RalteRen.auth.base_file_upload), "附件")]
        [InlineData(typeof(RalteRen.flow.fw_flowdefine), "流程定义")]
        [InlineData(typeof(RalteRen.flow.fw_next_node_select), "节点选择")]
        [InlineData(typeof(RalteRen.flow.fw_dept_emplist), "部门人员选择")]
        [InlineData(typeof(RalteRen.flow.fw_flow_design), "fw_flow_design")]
        [InlineData(typeof(RalteRen.flow.fw_flow_done), "流程处理")]
        [InlineData(typeof(RalteRen.flow.fw_flow_node_select), "节点选择")]
        [InlineData(typeof(RalteRen.flow.fw_flow_report_select), "报表选择")]
        [InlineData(typeof(RalteRen.flow.fw_flow_tablecode_select), "数据集选择")]
        [InlineData(typeof(RalteRen.flow.fw_flow_todo_over), "已办清单")]
        [InlineData(typeof(RalteRen.flow.fw_next_user_select), "处理人选择")]
        [InlineData(typeof(RalteRen.flow.fw_node_edit), "流程节点编辑")]
        [InlineData(typeof(RalteRen.flow.fw_return_node_select), "选择要退回的节点")]
        [InlineData(typeof(RalteRen.flow.fw_start_node_select), "节点选择")]
        public void form_constructs_and_shows(Type type, string text)
        {
            globalvar.cct.userid = "u0000000-0000-0000-0000-000000000001";
            Form frm = (Form)Activator.CreateInstance(type);
            Assert.Equal(text, frm.Text);
            // the opener's fields: the context, the menu parameter (auth_dictset's dictionary type), "" for the rest
            foreach (FieldInfo f in type.GetFields())
                if (f.FieldType == typeof(string) && f.GetValue(frm) == null) f.SetValue(frm, "");
            RalteRen.controls.baseform bf = frm as RalteRen.controls.baseform;
            if (bf != null)
            {
                bf.wincct = globalvar.cct.clone();
                bf.openparm = "sex";
            }
            Assert.Empty(TestUi.answering(() => { frm.Show(); Application.DoEvents(); }));
            Assert.True(frm.Visible);
            frm.Close();
        }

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
