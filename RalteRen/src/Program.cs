/*
 * Starts the desktop program: it shows a splash screen, loads the font and row-height settings
 * into globalvar, looks up the configured user and copies that row's fields into globalvar.cct,
 * then runs mainframe as the main window. The splash is closed on both the failure path and the
 * success path.
 */
using System;
using System.Configuration;
using System.Data;
using System.Windows.Forms;
using RalteRen.baseclass;

namespace RalteRen
{
    /// <summary>
    /// The start. There is no login form: the program runs as the sys_user row named by the
    /// setting userid (no password is checked).
    /// </summary>
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            frmSplash splash = new frmSplash();
            splash.Show();
            // Lets the splash paint before the blocking settings and database work below.
            Application.DoEvents();

            globalvar.fontname = ConfigurationManager.AppSettings["fontname"];
            // Parsing throws if the setting is absent or not a number, which ends startup before
            // any window opens.
            globalvar.fontsize = float.Parse(ConfigurationManager.AppSettings["fontsize"]);
            globalvar.rowheight = int.Parse(ConfigurationManager.AppSettings["rowheight"]);

            // 取当前用户
            string userid = ConfigurationManager.AppSettings["userid"];
            DataTable dt = dbclient.getdt("main_user", userid);
            // With no matching row the method returns without starting a message loop, so the
            // program exits.
            if (dt.Rows.Count == 0)
            {
                splash.Close();
                MessageBox.Show("用户" + userid + "不存在！", "提示");
                return;
            }
            // Only the first row is used; any later rows are ignored.
            DataRow dr = dt.Rows[0];
            globalvar.cct.userid = dr["userid"].ToString();
            globalvar.cct.usercode = dr["usercode"].ToString();
            globalvar.cct.username = dr["username"].ToString();
            globalvar.cct.projcode = dr["projcode"].ToString();
            globalvar.cct.deptcode = dr["deptcode"].ToString();
            globalvar.cct.deptname = dr["deptname"].ToString();
            globalvar.cct.comcode = dr["comcode"].ToString();
            globalvar.cct.comshortname = dr["comshortname"].ToString();
            globalvar.f_gettableinfo();

            mainframe frm = new mainframe();
            // The menu is built in mainframe's Load, which runs inside Application.Run, after the
            // splash is gone.
            splash.Close();
            Application.Run(frm);
        }
    }
}
