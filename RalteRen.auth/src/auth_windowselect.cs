/*
 * Lets the user pick a DLL, lists the form classes found in it, and hands back the full name of
 * the chosen one. OpenDll stores the chosen path and file name, shows the path in the toolbar text
 * box and calls ExplanDll. ExplanDll refreshes the grid and adds one row per type whose direct
 * base class is one of six form types. searchData runs the same scan but keeps only types whose
 * name or full name contains a search string. The select button writes the focused row's ffullname
 * into windowname and closes the form, so a caller reads dllname and windowname once the form has
 * closed.
 */
using System;
using RalteRen.form;
using System.Windows.Forms;
using RalteRen.controls;
using RalteRen.@global;
using System.IO;
using System.Reflection;
using System.Data;

namespace RalteRen.auth
{
    public partial class auth_windowselect : F_SHEET_LIST
    {
        /// <summary>
        /// Path and file name of the scanned DLL; only OpenDll sets them, after the dialog returns
        /// OK.
        /// </summary>
        private string _dllpath;
        private string _dllname;
        /// <summary>
        /// Results for the caller: dllname copies _dllname, and windowname is filled by the select
        /// button.
        /// </summary>
        public string dllname;
        public string windowname;
        private OpenFileDialog openFileDialog1 = new OpenFileDialog();
        public auth_windowselect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 选择dll
        /// </summary>
        public void OpenDll()
        {
            this.openFileDialog1.Filter = "子系统动态库 文件(*.dll)|*.dll";
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)	// 显示”打开文件“的对话框，让用户选择文件
            {
                // Each pass overwrites the fields, so if several files were selected only the last
                // one is kept and scanned.
                for (int j = 0; j < this.openFileDialog1.FileNames.Length; j++)
                {
                    this._dllpath = this.openFileDialog1.FileNames[j];	        //打出文件的绝对路径
                    this._dllname = Path.GetFileName(this.openFileDialog1.FileNames[j]);
                    this.dllname = this._dllname;
                }
                this.toolStripTextBox1.Text = this._dllpath;
                ExplanDll();
            }
            else
            {
                return;
            }
        }
        public void  ExplanDll()
        {
            try
            {
                // An empty file name skips the scan and leaves the grid as it was.
                if (_dllname.Length > 0)
                {
                    framegrid1.retrieve();
                    // If GetTypes cannot load some type it throws, and the outer catch then shows
                    // the failure message without listing any of the forms.
                    Assembly _assembly = Assembly.LoadFrom(_dllpath);
                    Type[] types = _assembly.GetTypes();
                    foreach (Type _type in types)
                    {
                        // Only the direct base class is compared, so a form that derives from a
                        // subclass of these types is not listed.
                        if (_type.BaseType == typeof(F_UPDOWN)
                            || _type.BaseType == typeof(F_SHEET_LIST)
                            || _type.BaseType == typeof(F_LEFTLRIGHT)
                            || _type.BaseType == typeof(F_TVUPDOWN)
                            || _type.BaseType == typeof(RalteRen.controls.baseform)
                            || _type.BaseType == typeof(System.Windows.Forms.Form))
                        {
                            // A failure while adding one row is swallowed, so the other types are
                            // still listed.
                            try
                            {
                                DataRow _newrow = framegrid1.U_DS.Tables[0].Rows.Add();
                                _newrow["dllpath"] = _dllpath;
                                _newrow["dllname"] = _dllname;
                                _newrow["fname"] = _type.Name;
                                _newrow["ffullname"] = _type.FullName;
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show("读取窗体信息失败！" + ee.Message, "系统提示！");
            }
        }
        private void searchData(string strValue)
        {
            try
            {
                // Without a chosen DLL the user is prompted and nothing is scanned.
                if (string.IsNullOrEmpty(_dllname))
                {
                    MessageBox.Show("请选择dll路径！");
                    return;
                }
                
                if (_dllname.Length > 0)
                {
                    framegrid1.retrieve();
                    Assembly _assembly = Assembly.LoadFrom(_dllpath);
                    Type[] types = _assembly.GetTypes();
                    foreach (Type _type in types)
                    {
                        if (_type.BaseType == typeof(F_UPDOWN)
                            || _type.BaseType == typeof(F_SHEET_LIST)
                            || _type.BaseType == typeof(F_LEFTLRIGHT)
                            || _type.BaseType == typeof(F_TVUPDOWN)
                            || _type.BaseType == typeof(RalteRen.controls.baseform)
                            || _type.BaseType == typeof(System.Windows.Forms.Form))
                        {

                            try
                            {
                                // Case-insensitive substring match on the trimmed search text. For
                                // example, "list" matches a type named F_SHEET_LIST, and an empty
                                // search string gives IndexOf 0, so every form type matches.
                                if (_type.Name.ToUpper().IndexOf(strValue.ToUpper().Trim()) >= 0 || _type.FullName.ToUpper().IndexOf(strValue.ToUpper().Trim()) >= 0)
                                {
                                    DataRow _newrow = framegrid1.U_DS.Tables[0].Rows.Add();
                                    _newrow["dllpath"] = _dllpath;
                                    _newrow["dllname"] = _dllname;
                                    _newrow["fname"] = _type.Name;
                                    _newrow["ffullname"] = _type.FullName;
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show("读取窗体信息失败！" + ee.Message, "系统提示！");
            }
        }
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            OpenDll();
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            // On an empty grid windowname stays unchanged and the form stays open.
            if (this.gridView1.RowCount < 1)
                return;
            // Uses the focused row, not the rows ticked in the bh check column.
            this.windowname = this.gridView1.GetFocusedRowCellValue("ffullname").ToString();
            this.Close();
        }

        private void uo_find1_Load(object sender, EventArgs e)
        {

        }

        private void auth_windowselect_Load(object sender, EventArgs e)
        {
        }
    }
}
