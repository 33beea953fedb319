/*
 * A chat window that talks to a server over a TCP socket whose address and port come from the app
 * settings. Loading the window connects, sends a login message and starts a keep-alive thread, and
 * each successful connect starts a background receive thread for that socket. Received text goes
 * to the window's thread through BeginInvoke, shows the window and is appended to tb_all; typed
 * text is sent with a "talk:" prefix and echoed locally. lb_connected is the shared flag: failed
 * sends or receive errors clear it, and showing the window or sending then calls F_CONNECT again.
 * Closing the window sends a logout message, sets ib_exit and closes the socket.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Net.Sockets;
using System.Net;
using RalteRen.baseclass;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.Data;

namespace RalteRen
{
    public class main_msgshow_new : Form
    {
        /// <summary>
        /// f_showmsg reads the columns sendusername, senddate and msg from each row.
        /// </summary>
        public DataTable dt_msg;

        public bool ibmustshow = false;


        /// <summary>
        /// These defaults are replaced by button4_Click when a contact is picked.
        /// </summary>
        public string username = "客服";
        public string usercode = "客服";
        public string userid = "客服";

        public int waittimes = 10000;
        private bool havemsg = false;  // 默认无消息

        /// <summary>
        /// F_CONNECT replaces this on every call, and each receive thread compares its own socket
        /// with it to tell whether it is still the current one.
        /// </summary>
        Socket socketClient = null;
        Thread threadClient = null;
        Thread threadwatch = null;  //监视
        /// <summary>
        /// Only a successful F_CONNECT sets this; a failed connect, a failed send or a receive
        /// error on the current socket clears it.
        /// </summary>
        bool lb_connected = false;

        /// <summary>
        /// These are read once, when the form is constructed, and F_CONNECT parses them on every
        /// call.
        /// </summary>
        string ip = System.Configuration.ConfigurationManager.AppSettings["msgip"];
        string portno = System.Configuration.ConfigurationManager.AppSettings["msgport"];  

        public mainframe main;

        /// <summary>
        /// Set in FormClosed; the keep-alive loop and RecMsg's error report both check it.
        /// </summary>
        public bool ib_exit = false;

        private DateTime dt1;
        private DateTime dt2;

        int msgcount = 0;

        public main_msgshow_new()
        {
            InitializeComponent();
        }


        private void main_msgshow_new_Load(object sender, EventArgs e)
        {
            F_CONNECT();
            // If the connect just failed, this send fails too and is only logged in tb_all.
            ClientSendMsg("login:已登录");
            this.TopMost = true;

            // The thread is started after the first connect attempt, so socketClient is not null
            // when it first sends.
            threadwatch = new Thread(keepalive);
            threadwatch.IsBackground = true;
            threadwatch.Start();
        }


        /// <summary>
        /// Rebuilds the whole transcript from dt_msg and replaces tb_all's text. Each row adds
        /// three lines, each after a line break: sender name and date, the message, and a line
        /// holding one space. So the text begins with a line break, and two rows give six lines.
        /// </summary>
        private void f_showmsg()
        {
            int i;
            int rowcount = dt_msg.Rows.Count;
            string ls_allmsg = "";
            for (i = 0; i < rowcount; i++)
            {
                ls_allmsg = ls_allmsg + "\r\n" + dt_msg.Rows[i]["sendusername"].ToString() + "  " + dt_msg.Rows[i]["senddate"].ToString();
                ls_allmsg = ls_allmsg + "\r\n" + dt_msg.Rows[i]["msg"].ToString();
                ls_allmsg = ls_allmsg + "\r\n ";
            }

            tb_all.Text = ls_allmsg;
        }

        private void main_msgshow_new_VisibleChanged(object sender, EventArgs e)    // 可见性改变
        {
            if (this.Visible == true)  // 变为可见
            {
                // dt1 is reset both when the window is shown and when it is hidden, but a
                // reconnect is only tried on showing it.
                dt1 = System.DateTime.Now;
                if (lb_connected == false)
                {
                    F_CONNECT();  // 连接
                }
            }
            else
            {
                dt1 = System.DateTime.Now;  // 隐藏的场合
            }

        }

        // 保持连接
        private void keepalive()
        {
            // Sends "userok" every 180000 ms (3 minutes) until the window is closed. A failed send
            // has the window's thread call F_CONNECT, which replaces socketClient and starts a new
            // receive thread.
            while (!ib_exit)
            {
                try
                {
                    byte[] msg = Encoding.UTF8.GetBytes("userok");
                    socketClient.Send(msg);
                }
                catch (Exception)
                {
                    // F_CONNECT writes to tb_all, so it has to run on the window's thread; this
                    // thread does not wait for it.
                    this.BeginInvoke((MethodInvoker)F_CONNECT);  // 连接
                }

                Thread.Sleep(180000);
            }   
        }


        // 关闭
        private void button1_Click(object sender, EventArgs e)
        {
            // Hiding the window keeps the socket and both threads running, and incoming text makes
            // it visible again.
            this.Visible = false;
        }

        // 发送消息
        private void button2_Click(object sender, EventArgs e)
        {
            f_sendmsg();
            // The input box is cleared even when nothing was sent or the send failed.
            this.textBox1.Text = "";
        }

        /// <summary>
        /// Always closes the old socket and builds a new one, even when the connect fails. On
        /// success it starts RecMsg on a background thread for that socket and sets lb_connected.
        /// On failure it only logs and clears lb_connected. A bad ip or portno value throws before the try.
        /// </summary>
        private void F_CONNECT()
        {
            // Closing the old socket makes its receive thread's blocking Receive fail, so that
            // thread ends.
            if (socketClient != null) socketClient.Close();
            socketClient = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp); //实例化 套接字 (IP4寻找协议,流式协议,TCP协议)
            IPAddress ip1 = IPAddress.Parse(this.ip); //将IP地址字符串转换为IPAddress实例
            IPEndPoint endpoint = new IPEndPoint(ip1, int.Parse(this.portno)); //用指定的端口和IP初始化Ip
            try
            {
                //通过clientSocket连接到指定的ip
                socketClient.Connect(endpoint); //	与远程主机建立连接

                //创建新的线程 用和客户端通信
                threadClient = new Thread(RecMsg);
                threadClient.IsBackground = true;  //设置为后台线程
                // The socket is passed as the thread argument, so the thread keeps its own
                // reference after socketClient is replaced.
                threadClient.Start(socketClient);  //启动该线程
                tb_all.AppendText(System.DateTime.Now.ToString()+"服务端连接成功！\r\n");
                lb_connected = true;
            }
            catch (Exception ) // 服务器有故障
            {
                tb_all.AppendText(System.DateTime.Now.ToString() + "远程服务端断开，连接失败！\r\n");
                lb_connected = false;
            }

        }

        /// <summary>
        /// 接受消息
        /// </summary>
        void RecMsg(object socket)
        {
            while (true)
            {
                try
                {
                    havemsg = false;

                    // One Receive returns whatever bytes have arrived, up to 1048576, and each one
                    // is shown as a single message with no further framing.
                    byte[] buffer = new byte[1048576];
                    //实际接受到的有效字节数
                    int length = ((Socket)socket).Receive(buffer);
                    // Receive returns 0 when the server closes the connection, and throwing sends
                    // that case to the same catch as errors.
                    if (length == 0) throw new SocketException((int)SocketError.ConnectionReset);  // 服务端已关闭连接

                    // Only the first length bytes are decoded; the rest of the buffer is ignored.
                    string text = Encoding.UTF8.GetString(buffer, 0, length);

                    // Controls are written on the window's own thread.
                    this.BeginInvoke((MethodInvoker)delegate
                    {
                        if (text != "")
                        {
                            havemsg = true;

                            // Any received text brings a hidden window back into view and enables
                            // the send button.
                            this.Visible = true;
                            button2.Enabled = true;
                        }
                        else
                        {
                            havemsg = false;
                        }

                        // The line is always headed with the name "客服" and the local time, not
                        // with the sender given by the server.
                        tb_all.AppendText("客服 " + GetCurrentTime() + "\r\n" + text + "\r\n");
                        tb_all.AppendText("\r\n");
                    });
                }
                catch (Exception ) // 服务器中断
                {
                    // Any receive error, or the server closing the connection, ends this thread.
                    // Clearing lb_connected makes the next show or send call F_CONNECT, which starts
                    // a new one. Nothing is written after the window is closed, nor by the thread of a
                    // socket that F_CONNECT has already replaced.
                    if (!ib_exit && socket == socketClient)
                    {
                        this.BeginInvoke((MethodInvoker)delegate
                        {
                            tb_all.AppendText(GetCurrentTime() + "远程服务器已中断连接！\r\n");
                            lb_connected = false;
                        });
                    }
                    break;
                }               
            }

        }

        // 客户端发送消息
        void ClientSendMsg(string sendMsg)
        {
            try
            {
                byte[] msg = Encoding.UTF8.GetBytes(sendMsg);
                socketClient.Send(msg);
                // The prefixes are removed only for display, so "talk:hi" goes out as is and shows
                // as "hi"; a "logout:" message is shown with its prefix.
                if (sendMsg.StartsWith("login:"))
                {
                    sendMsg = sendMsg.Substring(6);
                }
                if (sendMsg.StartsWith("talk:"))
                {
                    sendMsg = sendMsg.Substring(5);
                }
                
                tb_all.AppendText(globalvar.cct.username +" " + GetCurrentTime() + "\r\n" + sendMsg + "\r\n");
                tb_all.AppendText("\r\n");
            }
            catch (Exception ) // 服务器有故障
            {
                // The message is not sent again; the next f_sendmsg reconnects before it sends.
                lb_connected = false;
                tb_all.AppendText("远程服务器已中断连接,无法发送消息！\r\n");
            }
        }

        //获取当前时间
        DateTime GetCurrentTime()
        {
            return DateTime.Now;
        }

        void f_sendmsg()
        {
            if (lb_connected == false)
            {
                // After a failed reconnect, the send below still runs, fails and is logged.
                F_CONNECT();
            }

            // The empty check comes after the reconnect, so sending with an empty box still tries
            // to reconnect.
            if (textBox1.Text == "")
            {
                return;
            }
            ClientSendMsg("talk:" + textBox1.Text);
        }


        private void main_msgshow_new_FormClosing(object sender, FormClosingEventArgs e)
        {
            
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Unlike button2_Click, this path leaves textBox1's text in place.
                f_sendmsg();
            }
   
        }

        private void button3_Click(object sender, EventArgs e)
        {
            main_contractus frm = new main_contractus();
            frm.StartPosition = FormStartPosition.CenterScreen;
            // Opens as a modal dialog and blocks until it is closed.
            frm.ShowDialog();
        }

        private void button4_Click(object sender, EventArgs e)
        {
            main_user_select frm = new main_user_select();
            frm.ShowDialog();
            // An empty userid from the dialog leaves the current contact as it was.
            if ( frm.userid != "" )
            {
                this.userid = frm.userid;
                this.usercode = frm.usercode;
                this.username = frm.username;
                this.label1.Text = "当前联系人：" + username;
            }
        }

        private void main_msgshow_new_FormClosed(object sender, FormClosedEventArgs e)
        {
            // On a dropped connection this logout send fails and is only logged. Then the socket
            // is closed, which ends the receive thread, and the keep-alive thread stops.
            ClientSendMsg("logout:退出系统");
            ib_exit = true;
            // The socket is closed only after the logout send, so the logout goes out first.
            socketClient.Close();
        }

        private void main_msgshow_new_Shown(object sender, EventArgs e)
        {
            // Load has already tried to connect, so this retries only if that attempt failed.
            if (lb_connected == false)
            {
                F_CONNECT();  // 连接
            }
        }

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// With ControlBox off the window has no title-bar close button; button1 hides it.
        /// </summary>
        private void InitializeComponent()
        {
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.backw = new System.ComponentModel.BackgroundWorker();
            this.tb_all = new System.Windows.Forms.TextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(284, 385);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(67, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "关闭";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(203, 385);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(67, 23);
            this.button2.TabIndex = 2;
            this.button2.Text = "发送(&S)";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.SystemColors.Info;
            this.textBox1.Location = new System.Drawing.Point(0, 279);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(368, 100);
            this.textBox1.TabIndex = 3;
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // tb_all
            // 
            this.tb_all.BackColor = System.Drawing.SystemColors.Info;
            this.tb_all.Location = new System.Drawing.Point(0, -3);
            this.tb_all.Multiline = true;
            this.tb_all.Name = "tb_all";
            this.tb_all.ReadOnly = true;
            this.tb_all.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tb_all.Size = new System.Drawing.Size(368, 277);
            this.tb_all.TabIndex = 4;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(1, 385);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(99, 23);
            this.button3.TabIndex = 5;
            this.button3.Text = "查看联系方式";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(0, 6);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(100, 23);
            this.button4.TabIndex = 6;
            this.button4.Text = "选择消息接收人";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(116, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(119, 14);
            this.label1.TabIndex = 7;
            this.label1.Text = "默认联系人：客服";
            // 
            // main_msgshow_new
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(361, 412);
            this.ControlBox = false;
            this.Controls.Add(this.tb_all);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.MaximizeBox = false;
            this.Name = "main_msgshow_new";
            this.Text = "系统消息";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.main_msgshow_new_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.main_msgshow_new_FormClosed);
            this.Load += new System.EventHandler(this.main_msgshow_new_Load);
            this.Shown += new System.EventHandler(this.main_msgshow_new_Shown);
            this.VisibleChanged += new System.EventHandler(this.main_msgshow_new_VisibleChanged);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// button1 hides the window, button2 sends, button3 shows the contact details and button4
        /// picks the recipient.
        /// </summary>
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TextBox textBox1;
        private System.ComponentModel.BackgroundWorker backw;
        private System.Windows.Forms.TextBox tb_all;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label label1;
    }
}
