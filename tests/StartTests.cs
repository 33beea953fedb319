/*
 * Checks the program's start-up pieces through their UI: mainframe builds its menu for a given
 * user id, a leaf item opens its form as an MDI child, and main_msgshow_new exchanges text over
 * TCP with the message server named in the app settings or with a local listener. Private controls
 * and fields are reached with TestUi's reflection helpers, and blocking dialogs are answered by
 * its timers. Waits poll a text box while pumping messages with Application.DoEvents, because the
 * form's updates arrive on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static RalteRen.Tests.TestUi;

namespace RalteRen.Tests
{
    // The start: mainframe's menu from the user's rights, and the chat window against stubs/msgserver.
    public class StartTests
    {
        /// <summary>
        /// Walks the menu depth first and adds each item's text before its drop-down's, so a nested
        /// item is found at any level. Items that are not ToolStripMenuItem add their text but are
        /// not descended into.
        /// </summary>
        static List<string> menutexts(ToolStripItemCollection items)
        {
            List<string> texts = new List<string>();
            foreach (ToolStripItem item in items)
            {
                texts.Add(item.Text);
                if (item is ToolStripMenuItem) texts.AddRange(menutexts(((ToolStripMenuItem)item).DropDownItems));
            }
            return texts;
        }

        [Fact]
        public void menu_holds_only_the_users_rights()
        {
            mainframe frm = new mainframe();
            frm.f_createmenu("u0000000-0000-0000-0000-000000000001");
            Assert.Contains("字典管理", menutexts(frm.MainMenuStrip.Items));

            // a user holding no right gets only the chat window's item
            mainframe frm2 = new mainframe();
            frm2.f_createmenu("nobody");
            // The list must equal exactly one entry, so any other item built for a user with no
            // rights fails the test.
            Assert.Equal(new List<string> { "系统消息" }, menutexts(frm2.MainMenuStrip.Items));
        }

        [Fact]
        public void menu_leaf_opens_its_form_with_the_menu_parameters()
        {
            mainframe frm = new mainframe();
            frm.f_createmenu("u0000000-0000-0000-0000-000000000001");
            // Index 1 here and drop-down index 4 below follow the seeded rights' order. The text
            // asserts catch a shift in that order before the click.
            ToolStripMenuItem top = (ToolStripMenuItem)frm.MainMenuStrip.Items[1];
            Assert.Equal("系统管理", top.Text);
            ToolStripItem leaf = top.DropDownItems[4];
            Assert.Equal("性别字典", leaf.Text);
            // answering closes any MessageBox the click raises. An empty list means the form
            // opened without reporting an error.
            List<string> msgs = TestUi.answering(() => leaf.PerformClick());
            Assert.Empty(msgs);
            RalteRen.controls.baseform child = (RalteRen.controls.baseform)frm.MdiChildren[0];
            Assert.Equal("RalteRen.auth.auth_dictset", child.GetType().FullName);
            Assert.Equal("sex", child.openparm);
            Assert.Equal("m1005", child.Modelid);
            frm.Close();
        }

        [Fact]
        public void chat_message_reaches_other_client_and_reply_shows()
        {
            // This socket plays the other chat client and connects to the same address and port
            // that the form reads from the app settings.
            TcpClient other = new TcpClient(ConfigurationManager.AppSettings["msgip"], int.Parse(ConfigurationManager.AppSettings["msgport"]));
            NetworkStream ns = other.GetStream();
            main_msgshow_new frm = new main_msgshow_new();
            frm.Show();
            TextBox textBox1 = field<TextBox>(frm, "textBox1");
            TextBox tb_all = field<TextBox>(frm, "tb_all");
            Button button2 = field<Button>(frm, "button2");

            textBox1.Text = "你好";
            button2.PerformClick();
            byte[] buffer = new byte[1024];
            // Read blocks until the server relays the form's text. With the 5 s timeout, a lost
            // message ends in an IOException instead of a hang.
            ns.ReadTimeout = 5000;
            Assert.Equal("你好", Encoding.UTF8.GetString(buffer, 0, ns.Read(buffer, 0, buffer.Length)));

            byte[] reply = Encoding.UTF8.GetBytes("talk:收到");
            ns.Write(reply, 0, reply.Length);
            // Polls for up to 50 × 100 ms = 5 s and pumps messages so the form can append the
            // reply. The loop stops early once the text arrives.
            for (int i = 0; i < 50 && !tb_all.Text.Contains("收到"); i++) { Application.DoEvents(); Thread.Sleep(100); }
            Assert.Contains("客服 ", tb_all.Text);
            Assert.Contains("收到", tb_all.Text);

            // an empty text sends nothing
            textBox1.Text = "";
            button2.PerformClick();
            ns.ReadTimeout = 1000;
            // With the 1 s timeout, a read that gets no data throws IOException, which is how the
            // test proves nothing was sent for the empty text.
            Assert.Throws<IOException>(() => ns.Read(buffer, 0, buffer.Length));

            frm.Close();
            other.Close();
        }

        [Fact]
        public void chat_window_notices_the_server_closing_the_connection()
        {
            TcpListener server = new TcpListener(IPAddress.Loopback, 0);
            server.Start();
            main_msgshow_new frm = new main_msgshow_new();
            // Points the form at this listener's ephemeral port before Show, so its connection
            // comes here and not to the configured server.
            typeof(main_msgshow_new).GetField("portno", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(frm, ((IPEndPoint)server.LocalEndpoint).Port.ToString());
            frm.Show();
            // Blocks until the form connects, then closes that connection at once. The form must
            // report this in tb_all and clear lb_connected.
            server.AcceptTcpClient().Close();
            TextBox tb_all = field<TextBox>(frm, "tb_all");
            for (int i = 0; i < 50 && !tb_all.Text.Contains("远程服务器已中断连接！"); i++) { Application.DoEvents(); Thread.Sleep(100); }
            Assert.Contains("远程服务器已中断连接！", tb_all.Text);
            Assert.False(field<bool>(frm, "lb_connected"));
            frm.Close();
            server.Stop();
        }

        [Fact]
        public void chat_recipient_is_found_and_chosen_in_the_user_picker()
        {
            main_msgshow_new frm = new main_msgshow_new();
            frm.Show();
            // no row found: 选择 closes the picker and the contact stays
            ondialog<main_user_select>(() => field<Button>(frm, "button4").PerformClick(), s =>
            {
                // findbox makes the picker's 查找 box search framegrid1. A name that no row holds
                // leaves nothing to choose.
                findbox(s, field<RalteRen.controls.framegrid>(s, "framegrid1")).Text = "无此人";
                call(s, "toolStripButton1_Click");
            });
            Assert.Equal("默认联系人：客服", field<Label>(frm, "label1").Text);
            ondialog<main_user_select>(() => field<Button>(frm, "button4").PerformClick(), s =>
            {
                findbox(s, field<RalteRen.controls.framegrid>(s, "framegrid1")).Text = "李四";
                call(s, "toolStripButton1_Click");
            });
            Assert.Equal("当前联系人：李四", field<Label>(frm, "label1").Text);
            frm.Close();
        }
    }
}
