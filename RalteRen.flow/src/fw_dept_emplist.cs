/*
 * Lets a user build a list of staff from a department tree or from a searchable staff list, and
 * hands the chosen ids, names and codes back to the calling form. Picks from the tree
 * (f_select_emp) and from the staff list (gridView2_DoubleClick) both add rows to framegrid1, the
 * selection list, after the same duplicate-id and single-mode checks. The confirm button reads
 * framegrid1 into empid, empname and empno and closes the form. The FormClosing handler then
 * settles the final DialogResult from the list's row count. The fields deptcode, deptid and
 * deptname are shared scratch space that both pick paths overwrite before copying their values
 * into the new row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.OleDb;
using RalteRen.form;
using RalteRen.controls;
namespace RalteRen.flow
{
    /// <summary>
    /// Staff pick dialog. The caller sets selecttype and finddept, shows the form, and reads empid,
    /// empname and empno on OK.
    /// </summary>
    public class fw_dept_emplist : F_LEFTLRIGHT
    {
        /// <summary>
        /// Scratch values for the last picked person. Both pick paths overwrite them and copy them
        /// into the empno, id and empname cells of the new selection row.
        /// </summary>
        public string deptcode;
        public string deptid;
        public string deptname;
        private RalteRen.controls.frametoolbar frametoolbar2;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private RalteRen.controls.frametoolbar frametoolbar1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private RalteRen.controls.framegrid framegrid1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colid;
        private DevExpress.XtraGrid.Columns.GridColumn colempno;
        private DevExpress.XtraGrid.Columns.GridColumn colempname;
        private DevExpress.XtraGrid.Columns.GridColumn colempsex;
        private DevExpress.XtraGrid.Columns.GridColumn coldeptcode;
        private DevExpress.XtraGrid.Columns.GridColumn colworktype;
        private DevExpress.XtraGrid.Columns.GridColumn colposttype;
        private DevExpress.XtraGrid.Columns.GridColumn colworkteam;
        private DevExpress.XtraGrid.Columns.GridColumn colemptype;
        private DevExpress.XtraGrid.Columns.GridColumn colsortno;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private RalteRen.controls.frametreelist frametreelist1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private RalteRen.controls.frametoolbar frametoolbar3;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripTextBox tb_find;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private RalteRen.controls.framegrid framegrid2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colsortno1;
        private DevExpress.XtraGrid.Columns.GridColumn colusercode;
        private DevExpress.XtraGrid.Columns.GridColumn colempname1;
        private DevExpress.XtraGrid.Columns.GridColumn colposttype1;
        private DevExpress.XtraGrid.Columns.GridColumn coldeptname;
        private DevExpress.XtraGrid.Columns.GridColumn coldeptcode1;
        private DevExpress.XtraGrid.Columns.GridColumn colcomcode;
        private DevExpress.XtraGrid.Columns.GridColumn colworktype1;
        private DevExpress.XtraGrid.Columns.GridColumn coluserid;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn4;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn5;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        /// <summary>
        /// Results for the caller. In multi mode each holds comma-joined values, in selection-list
        /// row order.
        /// </summary>
        public string empid = "";
        public string empname = "";
        public string empno = "";
        /// <summary>
        /// "单选" means single select; any other value is treated as multi select.
        /// </summary>
        public string selecttype="多选";
        /// <summary>
        /// Department filter for the tree and staff list; empty means no filter.
        /// </summary>
        public string finddept = "";
        /// <summary>
        /// Designer component container; Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public fw_dept_emplist()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A double-click on a tree node takes the same path as the toolStripButton2 select button.
        /// </summary>
        private void frametreelist1_DoubleClick(object sender, EventArgs e)
        {
            //常规程序处理
            f_select_emp();
        }

        /// <summary>
        /// Confirm button. DialogResult is set to OK before the grid is read, but the FormClosing
        /// handler turns it back to Cancel when the selection list is empty.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;


            // Commit any open cell edit so the values read below include it.
            framegrid1.gridview.CloseEditor();
            framegrid1.gridview.PostEditor();
            framegrid1.gridview.UpdateCurrentRow();


            // Single mode returns only the focused row, nothing when the list is empty; any other
            // mode joins every row with commas.
            if (selecttype == "单选")
            {
                // A negative focused handle means no data row is focused, so the results keep
                // their current values, which are empty on a fresh form.
                if (framegrid1.gridview.FocusedRowHandle >= 0)
                {
                    empid = framegrid1.gridview.GetFocusedRowCellValue("id").ToString();
                    empname = framegrid1.gridview.GetFocusedRowCellValue("empname").ToString();
                    empno = framegrid1.gridview.GetFocusedRowCellValue("empno").ToString();
                }

            }
            else
            {
                // Each value is prefixed with a comma; the first character is then dropped. For
                // example, ids 7 and 12 give ",7,12", which becomes "7,12".
                for (int i = 0; i < framegrid1.gridview.RowCount; i++)
                {
                    this.empid = this.empid + "," + framegrid1.gridview.GetRowCellValue(i,"id").ToString();
                    this.empname = this.empname + "," + framegrid1.gridview.GetRowCellValue(i, "empname").ToString();
                    this.empno = this.empno + "," + framegrid1.gridview.GetRowCellValue(i, "empno").ToString();
                }

                // With no rows the values stay empty, and Substring(1) is never reached on an
                // empty string.
                if (framegrid1.gridview.RowCount > 0)
                {
                    this.empid = this.empid.Substring(1);
                    this.empname = this.empname.Substring(1);
                    this.empno = this.empno.Substring(1);
                }
            }

            this.Close();

        }

        /// <summary>
        /// Wired to the tree's focus event but does nothing, so moving focus picks no one; picking
        /// needs a double-click or the select button.
        /// </summary>
        private void frametreelist1_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
        }

        private void framegrid2_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Search button of the staff list tab. It reloads framegrid2 through retrieve, unlike
        /// tb_find_TextChanged, which only filters rows already in the grid.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {



            string findname = this.tb_find.Text;

            // An empty department is sent as "NA", and finddept keeps that value afterwards.
            if (this.finddept == "") this.finddept = "NA";

            // The query argument is name@dept, e.g. "li@NA".
            this.framegrid2.retrieve(findname + "@"+this.finddept);

        }

        /// <summary>
        /// Wired to framegrid2's own DoubleClick; the row pick itself is handled on the view, in
        /// gridView2_DoubleClick.
        /// </summary>
        private void framegrid2_DoubleClick_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Double-clicking the staff list copies that person into the selection list. Negative
        /// handles are not data rows, so they are skipped.
        /// </summary>
        private void gridView2_DoubleClick(object sender, EventArgs e)
        {
            if (this.framegrid2.gridview.FocusedRowHandle < 0) return;

             // These fields hold the person's usercode, userid and name here, which fill empno, id
             // and empname below.
             deptcode = framegrid2.gridview.GetFocusedRowCellValue("usercode").ToString();

             deptid = framegrid2.gridview.GetFocusedRowCellValue("userid").ToString();

             deptname = framegrid2.gridview.GetFocusedRowCellValue("empname").ToString();

             // Work type and post type are copied as well, so a row picked here fills the same
             // columns as a pick from the tree.
             string worktype = framegrid2.gridview.GetFocusedRowCellValue("worktype").ToString();
             string posttype = framegrid2.gridview.GetFocusedRowCellValue("posttype").ToString();

             // The same limits as f_select_emp: no id twice, and one row at most in single mode.
             if (framegrid1.U_DT.Select("id='" + deptid + "'").Length > 0) return;
             if (this.selecttype == "单选" && framegrid1.gridview.RowCount == 1) return;

            

            // The values below are written to whichever row is focused after f_addrow.
            framegrid1.f_addrow();
            framegrid1.gridview.SetFocusedRowCellValue("id", deptid);
            framegrid1.gridview.SetFocusedRowCellValue("empname", deptname);
            framegrid1.gridview.SetFocusedRowCellValue("empno", deptcode);
            framegrid1.gridview.SetFocusedRowCellValue("worktype", worktype);
            framegrid1.gridview.SetFocusedRowCellValue("posttype", posttype);
        }

        /// <summary>
        /// Tree search. It reloads the tree with query code fw_dept_select_02 and the typed text,
        /// which is the same code the Load handler passes with finddept.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {

            string code = "fw_dept_select_02";

           string findname = toolStripTextBox1.Text;
           // An empty search text reloads the whole tree.
           if (findname == "")
             frametreelist1.retrieve();
           else
               frametreelist1.retrieve(code, findname);
       
        }

        private void tb_find_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Live filter for the staff list. It only changes which loaded rows are shown and does not
        /// query again.
        /// </summary>
        private void tb_find_TextChanged(object sender, EventArgs e)
        {
            // The live filter starts when the list has more than 10 rows; smaller lists stay
            // unfiltered. Once set, it follows every edit, even when it shows 10 rows or fewer.
            if (this.framegrid2.gridview.RowCount > 10 || this.framegrid2.gridview.ActiveFilterString != "")
            {
                // Quotes are doubled so the text stays inside the filter literal, e.g. a'b becomes
                // a''b.
                string findname = this.tb_find.Text.Replace("'", "''");
                // Typing li gives: empname like '%li%' or usercode like '%li%'.
                this.framegrid2.gridview.ActiveFilterString = "empname like '%" + findname + "%' or usercode like '%" + findname + "%'";
            }

        }

        private void fw_dept_emplist_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Closing with no selected rows always reports Cancel, however the dialog was closed.
            if (framegrid1.gridview.RowCount < 1)
                this.DialogResult = DialogResult.Cancel;


        }

        /// <summary>
        /// Delete button: removes a row from the selection list through framegrid1.f_deleterow.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            framegrid1.f_deleterow();
        }

        /// <summary>
        /// Refresh button for the selection list: reloads framegrid1 through retrieve with a fixed
        /// argument.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            framegrid1.retrieve("aa");
        }

        /// <summary>
        /// Loads the source views first, then the selection list.
        /// </summary>
        private void fw_dept_emplist_Load(object sender, EventArgs e)
        {
            if (this.finddept != "")
            {
                // With a preset department, the staff list is loaded with an empty name part and
                // the tree with query code fw_dept_select_02.
                framegrid2.retrieve("@" + this.finddept);

                frametreelist1.retrieve("fw_dept_select_02",finddept);
                frametreelist1.ExpandAll();
            }
            else
            {
                // Without a department, only the tree is loaded here. The staff list stays empty
                // until its search button is used.
                frametreelist1.retrieve();
                frametreelist1.ExpandAll();
            }


            // The duplicate checks read framegrid1.U_DT, which InitializeComponent sets to null,
            // so every pick relies on this load having run first.
            framegrid1.retrieve("aaa");



        }

        /// <summary>
        /// Select button; the same path as a double-click on a tree node.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            //常规程序处理
            f_select_emp();
        }
        /// <summary>
        /// Adds the focused tree node to the selection list. Department nodes, ids already in the
        /// list, and a second row in single mode are all ignored.
        /// </summary>
        private void f_select_emp()
        {

            if (frametreelist1.FocusedNode != null)
            {

                deptcode = frametreelist1.FocusedNode["deptcode"].ToString();
                deptid = frametreelist1.FocusedNode["id"].ToString();
                deptname = frametreelist1.FocusedNode["deptname"].ToString();
                string datatype = frametreelist1.FocusedNode["datatype"].ToString();
                // Nodes with this datatype are departments, not people, so they cannot be
                // selected.
                if (datatype == "部门")
                    return;





                // Duplicate check by id against the list's table, so the same person is never
                // added twice this way.
                DataRow[] rows = framegrid1.U_DT.Select("id='" + deptid + "'");

                if (rows.Length > 0) return;

                int rowcount = framegrid1.gridview.RowCount;
            
            
                // In single mode the list holds at most one row.
                if(this.selecttype=="单选"  && rowcount==1)
                    return;


                // As in gridView2_DoubleClick, the cells below are written to the row that is
                // focused after f_addrow.
                framegrid1.f_addrow();

              
              
                framegrid1.gridview.SetFocusedRowCellValue("id", deptid);
                framegrid1.gridview.SetFocusedRowCellValue("empname", deptname);
                framegrid1.gridview.SetFocusedRowCellValue("empno", deptcode);
                framegrid1.gridview.SetFocusedRowCellValue("worktype", frametreelist1.FocusedNode["worktype"].ToString());
                // The tree's post type is read from its postype field, while the selection list's
                // field is named posttype.
                framegrid1.gridview.SetFocusedRowCellValue("posttype", frametreelist1.FocusedNode["postype"].ToString());


                framegrid1.f_acceptdata();

            }

        }

        /// <summary>
        /// Releases the designer components first, then lets the base form dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout on containers inherited from F_LEFTLRIGHT. The left tab control holds
        /// the department tree under a select-and-search toolbar, plus a second tab with the staff
        /// list under its own search toolbar. The right side holds the selection list under the
        /// refresh, delete and confirm buttons. The tree is keyed by id and parentid, and the staff
        /// list sorts by sortno ascending. In the selection list the id column is not visible, yet
        /// the confirm button still reads it for empid.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fw_dept_emplist));
            RalteRen.global.CurContext curContext1 = new RalteRen.global.CurContext();
            this.framegrid1 = new RalteRen.controls.framegrid();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colempno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colempname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colempsex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldeptcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colworktype = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colposttype = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colworkteam = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colemptype = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsortno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.frametoolbar1 = new RalteRen.controls.frametoolbar();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.frametoolbar2 = new RalteRen.controls.frametoolbar();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.frametoolbar3 = new RalteRen.controls.frametoolbar();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tb_find = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.framegrid2 = new RalteRen.controls.framegrid();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colsortno1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colusercode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colempname1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colposttype1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldeptname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldeptcode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcomcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colworktype1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluserid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.frametreelist1 = new RalteRen.controls.frametreelist();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn5 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zhhhtabcontrol1)).BeginInit();
            this.zhhhtabcontrol1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zhhhtabcontrol2)).BeginInit();
            this.zhhhtabcontrol2.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zhhhsplitcon1)).BeginInit();
            this.zhhhsplitcon1.Panel1.SuspendLayout();
            this.zhhhsplitcon1.Panel2.SuspendLayout();
            this.zhhhsplitcon1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zhhhsplitcon3)).BeginInit();
            this.zhhhsplitcon3.Panel1.SuspendLayout();
            this.zhhhsplitcon3.Panel2.SuspendLayout();
            this.zhhhsplitcon3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zhhhsplitcon4)).BeginInit();
            this.zhhhsplitcon4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.framegrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frametoolbar1)).BeginInit();
            this.frametoolbar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frametoolbar2)).BeginInit();
            this.frametoolbar2.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frametoolbar3)).BeginInit();
            this.frametoolbar3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.framegrid2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frametreelist1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Size = new System.Drawing.Size(919, 489);
            this.splitContainerControl1.SplitterPosition = 484;
            // 
            // zhhhtabcontrol1
            // 
            this.zhhhtabcontrol1.LookAndFeel.SkinName = "Metropolis";
            this.zhhhtabcontrol1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.zhhhtabcontrol1.SelectedTabPage = this.xtraTabPage1;
            this.zhhhtabcontrol1.Size = new System.Drawing.Size(484, 489);
            this.zhhhtabcontrol1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage2});
            this.zhhhtabcontrol1.Controls.SetChildIndex(this.xtraTabPage2, 0);
            this.zhhhtabcontrol1.Controls.SetChildIndex(this.xtraTabPage1, 0);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Size = new System.Drawing.Size(482, 463);
            this.xtraTabPage1.Text = "组织机构";
            // 
            // zhhhtabcontrol2
            // 
            this.zhhhtabcontrol2.LookAndFeel.SkinName = "Metropolis";
            this.zhhhtabcontrol2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.zhhhtabcontrol2.SelectedTabPage = this.xtraTabPage3;
            this.zhhhtabcontrol2.Size = new System.Drawing.Size(430, 489);
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Size = new System.Drawing.Size(428, 463);
            this.xtraTabPage3.Text = "人员清单";
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.PageVisible = false;
            this.xtraTabPage4.Size = new System.Drawing.Size(276, 463);
            // 
            // zhhhsplitcon1
            // 
            this.zhhhsplitcon1.Panel1.Controls.Add(this.frametoolbar2);
            this.zhhhsplitcon1.Panel2.Controls.Add(this.frametreelist1);
            this.zhhhsplitcon1.Size = new System.Drawing.Size(482, 463);
            // 
            // zhhhsplitcon3
            // 
            this.zhhhsplitcon3.Panel1.Controls.Add(this.frametoolbar1);
            this.zhhhsplitcon3.Panel2.Controls.Add(this.framegrid1);
            this.zhhhsplitcon3.Size = new System.Drawing.Size(428, 463);
            // 
            // zhhhsplitcon4
            // 
            this.zhhhsplitcon4.Size = new System.Drawing.Size(276, 463);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.Images.SetKeyName(0, "ARROW_GREEN_UP.bmp");
            this.imageList1.Images.SetKeyName(1, "ARROW_GREEN_DOWN.bmp");
            this.imageList1.Images.SetKeyName(2, "LOCK.bmp");
            this.imageList1.Images.SetKeyName(3, "REDO.bmp");
            this.imageList1.Images.SetKeyName(4, "TOOLS.bmp");
            this.imageList1.Images.SetKeyName(5, "VIEW_TEXT.bmp");
            this.imageList1.Images.SetKeyName(6, "ARROW_DOWN.bmp");
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.Images.SetKeyName(0, "FOLDER_OPEN.bmp");
            this.imageList2.Images.SetKeyName(1, "VIEW_CHOOSE.bmp");
            this.imageList2.Images.SetKeyName(2, "Table.Icon.png");
            this.imageList2.Images.SetKeyName(3, "folder_close.png");
            this.imageList2.Images.SetKeyName(4, "folder_open.png");
            this.imageList2.Images.SetKeyName(5, "Folder_Closed.png");
            this.imageList2.Images.SetKeyName(6, "Folder_Opened.png");
            this.imageList2.Images.SetKeyName(7, "File.png");
            // 
            // imageList3
            // 
            this.imageList3.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList3.ImageStream")));
            this.imageList3.Images.SetKeyName(0, "allpage.png");
            this.imageList3.Images.SetKeyName(1, "buju.png");
            this.imageList3.Images.SetKeyName(2, "col.png");
            this.imageList3.Images.SetKeyName(3, "dqpage.png");
            this.imageList3.Images.SetKeyName(4, "edit.png");
            this.imageList3.Images.SetKeyName(5, "export.png");
            this.imageList3.Images.SetKeyName(6, "filesave.png");
            this.imageList3.Images.SetKeyName(7, "guolv.png");
            this.imageList3.Images.SetKeyName(8, "import.png");
            this.imageList3.Images.SetKeyName(9, "paixu.png");
            this.imageList3.Images.SetKeyName(10, "print.png");
            this.imageList3.Images.SetKeyName(11, "search.png");
            this.imageList3.Images.SetKeyName(12, "select-all.png");
            this.imageList3.Images.SetKeyName(13, "shujuji.png");
            this.imageList3.Images.SetKeyName(14, "sql.png");
            this.imageList3.Images.SetKeyName(15, "yulan.png");
            // 
            // framegrid1
            // 
            this.framegrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.framegrid1.Location = new System.Drawing.Point(0, 0);
            this.framegrid1.MainView = this.gridView1;
            this.framegrid1.Name = "framegrid1";
            this.framegrid1.Size = new System.Drawing.Size(428, 434);
            this.framegrid1.TabIndex = 0;
            this.framegrid1.U_DS = null;
            this.framegrid1.U_DT = null;
            this.framegrid1.U_fkcolumn = "";
            this.framegrid1.U_ibautosetreadonly = true;
            this.framegrid1.U_newsql = " SELECT id , empno,empname,empsex,deptcode,worktype,posttype,workteam,emptype,sortno FROM  sys_emp_info       \r\n where  (1=1) ";
            this.framegrid1.U_oldsql = " SELECT id , empno,empname,empsex,deptcode,worktype,posttype,workteam,emptype,sortno FROM  sys_emp_info       \r\n where  (1=1) ";
            this.framegrid1.U_pagecontrol = null;
            this.framegrid1.U_pageordercolumn = "";
            this.framegrid1.U_parentgrid = null;
            this.framegrid1.U_pkcolumn = "";
            this.framegrid1.U_setpageshow = false;
            this.framegrid1.U_tablecode = "fw_emp_info_select";
            this.framegrid1.U_tablename = "";
            this.framegrid1.U_text = null;
            this.framegrid1.U_toolbar = null;
            this.framegrid1.U_updatesql = " id,empno,empname,empsex,deptcode,worktype,posttype,workteam,emptype,sortno";
            this.framegrid1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(255, 255, 229);
            this.gridView1.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView1.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(242, 255, 229);
            this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.BackColor = System.Drawing.Color.LightBlue;
            this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colid,
            this.colempno,
            this.colempname,
            this.colempsex,
            this.coldeptcode,
            this.colworktype,
            this.colposttype,
            this.colworkteam,
            this.colemptype,
            this.colsortno});
            this.gridView1.GridControl = this.framegrid1;
            this.gridView1.IndicatorWidth = 40;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridView1.OptionsView.ShowGroupedColumns = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 20;
            // 
            // colid
            // 
            this.colid.FieldName = "id";
            this.colid.Name = "colid";
            this.colid.Width = 90;
            // 
            // colempno
            // 
            this.colempno.Caption = "代码";
            this.colempno.FieldName = "empno";
            this.colempno.Name = "colempno";
            this.colempno.Visible = true;
            this.colempno.VisibleIndex = 1;
            this.colempno.Width = 87;
            // 
            // colempname
            // 
            this.colempname.Caption = "姓名";
            this.colempname.FieldName = "empname";
            this.colempname.Name = "colempname";
            this.colempname.Visible = true;
            this.colempname.VisibleIndex = 2;
            this.colempname.Width = 64;
            // 
            // colempsex
            // 
            this.colempsex.Caption = "性别";
            this.colempsex.FieldName = "empsex";
            this.colempsex.Name = "colempsex";
            this.colempsex.Visible = true;
            this.colempsex.VisibleIndex = 3;
            this.colempsex.Width = 40;
            // 
            // coldeptcode
            // 
            this.coldeptcode.Caption = "部门代码";
            this.coldeptcode.FieldName = "deptcode";
            this.coldeptcode.Name = "coldeptcode";
            this.coldeptcode.Visible = true;
            this.coldeptcode.VisibleIndex = 4;
            this.coldeptcode.Width = 80;
            // 
            // colworktype
            // 
            this.colworktype.Caption = "工种";
            this.colworktype.FieldName = "worktype";
            this.colworktype.Name = "colworktype";
            this.colworktype.Visible = true;
            this.colworktype.VisibleIndex = 5;
            this.colworktype.Width = 76;
            // 
            // colposttype
            // 
            this.colposttype.Caption = "岗位";
            this.colposttype.FieldName = "posttype";
            this.colposttype.Name = "colposttype";
            this.colposttype.Visible = true;
            this.colposttype.VisibleIndex = 6;
            this.colposttype.Width = 79;
            // 
            // colworkteam
            // 
            this.colworkteam.Caption = "班组";
            this.colworkteam.FieldName = "workteam";
            this.colworkteam.Name = "colworkteam";
            this.colworkteam.Visible = true;
            this.colworkteam.VisibleIndex = 7;
            this.colworkteam.Width = 100;
            // 
            // colemptype
            // 
            this.colemptype.Caption = "类型";
            this.colemptype.FieldName = "emptype";
            this.colemptype.Name = "colemptype";
            this.colemptype.Visible = true;
            this.colemptype.VisibleIndex = 8;
            this.colemptype.Width = 90;
            // 
            // colsortno
            // 
            this.colsortno.Caption = "序号";
            this.colsortno.FieldName = "sortno";
            this.colsortno.Name = "colsortno";
            this.colsortno.Visible = true;
            this.colsortno.VisibleIndex = 0;
            this.colsortno.Width = 90;
            // 
            // frametoolbar1
            // 
            this.frametoolbar1.AddNewItem = null;
            this.frametoolbar1.BackColor = System.Drawing.Color.Transparent;
            this.frametoolbar1.Changetype = RalteRen.controls.frametoolbar.ChangeType.grid;
            this.frametoolbar1.CountItem = null;
            this.frametoolbar1.Currstate = RalteRen.controls.frametoolbar.CurrState.browse;
            this.frametoolbar1.DeleteItem = null;
            this.frametoolbar1.Font = new System.Drawing.Font("宋体", 9F);
            this.frametoolbar1.Freepage = null;
            this.frametoolbar1.Gridpage = null;
            this.frametoolbar1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.frametoolbar1.IbGridAndFree = false;
            this.frametoolbar1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton4,
            this.toolStripButton5});
            this.frametoolbar1.Location = new System.Drawing.Point(0, 0);
            this.frametoolbar1.MoveFirstItem = null;
            this.frametoolbar1.MoveLastItem = null;
            this.frametoolbar1.MoveNextItem = null;
            this.frametoolbar1.MovePreviousItem = null;
            this.frametoolbar1.Name = "frametoolbar1";
            this.frametoolbar1.Padding = new System.Windows.Forms.Padding(0);
            this.frametoolbar1.ParentForm = null;
            this.frametoolbar1.PositionItem = null;
            this.frametoolbar1.Size = new System.Drawing.Size(428, 25);
            this.frametoolbar1.TabIndex = 0;
            this.frametoolbar1.Text = "frametoolbar1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton1.Text = "刷新";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton4.Text = "删除";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(73, 22);
            this.toolStripButton5.Text = "返回选择";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // frametoolbar2
            // 
            this.frametoolbar2.AddNewItem = null;
            this.frametoolbar2.BackColor = System.Drawing.Color.Transparent;
            this.frametoolbar2.Changetype = RalteRen.controls.frametoolbar.ChangeType.grid;
            this.frametoolbar2.CountItem = null;
            this.frametoolbar2.Currstate = RalteRen.controls.frametoolbar.CurrState.browse;
            this.frametoolbar2.DeleteItem = null;
            this.frametoolbar2.Font = new System.Drawing.Font("宋体", 9F);
            this.frametoolbar2.Freepage = null;
            this.frametoolbar2.Gridpage = null;
            this.frametoolbar2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.frametoolbar2.IbGridAndFree = false;
            this.frametoolbar2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton2,
            this.toolStripLabel2,
            this.toolStripTextBox1,
            this.toolStripButton6});
            this.frametoolbar2.Location = new System.Drawing.Point(0, 0);
            this.frametoolbar2.MoveFirstItem = null;
            this.frametoolbar2.MoveLastItem = null;
            this.frametoolbar2.MoveNextItem = null;
            this.frametoolbar2.MovePreviousItem = null;
            this.frametoolbar2.Name = "frametoolbar2";
            this.frametoolbar2.Padding = new System.Windows.Forms.Padding(0);
            this.frametoolbar2.ParentForm = null;
            this.frametoolbar2.PositionItem = null;
            this.frametoolbar2.Size = new System.Drawing.Size(482, 25);
            this.frametoolbar2.TabIndex = 0;
            this.frametoolbar2.Text = "frametoolbar2";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton2.Text = "选择";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(53, 22);
            this.toolStripLabel2.Text = "查询条件";
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.Size = new System.Drawing.Size(100, 25);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton6.Text = "查询";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.splitContainer1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(482, 463);
            this.xtraTabPage2.Text = "人员清单";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.frametoolbar3);
            this.splitContainer1.Panel2.Controls.Add(this.framegrid2);
            this.splitContainer1.Size = new System.Drawing.Size(482, 463);
            this.splitContainer1.SplitterDistance = 29;
            this.splitContainer1.TabIndex = 0;
            // 
            // frametoolbar3
            // 
            this.frametoolbar3.AddNewItem = null;
            this.frametoolbar3.BackColor = System.Drawing.Color.FromArgb(227, 239, 255);
            this.frametoolbar3.Changetype = RalteRen.controls.frametoolbar.ChangeType.grid;
            this.frametoolbar3.CountItem = null;
            this.frametoolbar3.Currstate = RalteRen.controls.frametoolbar.CurrState.browse;
            this.frametoolbar3.DeleteItem = null;
            this.frametoolbar3.Font = new System.Drawing.Font("宋体", 9F);
            this.frametoolbar3.Freepage = null;
            this.frametoolbar3.Gridpage = null;
            this.frametoolbar3.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.frametoolbar3.IbGridAndFree = false;
            this.frametoolbar3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.tb_find,
            this.toolStripButton3});
            this.frametoolbar3.Location = new System.Drawing.Point(0, 0);
            this.frametoolbar3.MoveFirstItem = null;
            this.frametoolbar3.MoveLastItem = null;
            this.frametoolbar3.MoveNextItem = null;
            this.frametoolbar3.MovePreviousItem = null;
            this.frametoolbar3.Name = "frametoolbar3";
            this.frametoolbar3.Padding = new System.Windows.Forms.Padding(0);
            this.frametoolbar3.ParentForm = null;
            this.frametoolbar3.PositionItem = null;
            this.frametoolbar3.Size = new System.Drawing.Size(482, 25);
            this.frametoolbar3.TabIndex = 0;
            this.frametoolbar3.Text = "frametoolbar3";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(53, 22);
            this.toolStripLabel1.Text = "查询条件";
            // 
            // tb_find
            // 
            this.tb_find.Name = "tb_find";
            this.tb_find.Size = new System.Drawing.Size(100, 25);
            this.tb_find.Click += new System.EventHandler(this.tb_find_Click);
            this.tb_find.TextChanged += new System.EventHandler(this.tb_find_TextChanged);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton3.Text = "查询";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // framegrid2
            // 
            this.framegrid2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.framegrid2.Location = new System.Drawing.Point(0, 0);
            this.framegrid2.MainView = this.gridView2;
            this.framegrid2.Name = "framegrid2";
            this.framegrid2.Size = new System.Drawing.Size(482, 430);
            this.framegrid2.TabIndex = 2;
            this.framegrid2.U_DS = null;
            this.framegrid2.U_DT = null;
            this.framegrid2.U_fkcolumn = "";
            this.framegrid2.U_ibautosetreadonly = true;
            this.framegrid2.U_newsql = resources.GetString("framegrid2.U_newsql");
            this.framegrid2.U_oldsql = resources.GetString("framegrid2.U_oldsql");
            this.framegrid2.U_pagecontrol = null;
            this.framegrid2.U_pageordercolumn = "";
            this.framegrid2.U_parentgrid = null;
            this.framegrid2.U_pkcolumn = "";
            this.framegrid2.U_setpageshow = false;
            this.framegrid2.U_tablecode = "fw_user_query";
            this.framegrid2.U_tablename = "";
            this.framegrid2.U_text = null;
            this.framegrid2.U_toolbar = null;
            this.framegrid2.U_updatesql = "";
            this.framegrid2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            this.framegrid2.DoubleClick += new System.EventHandler(this.framegrid2_DoubleClick_1);
            // 
            // gridView2
            // 
            this.gridView2.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(255, 255, 229);
            this.gridView2.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView2.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(242, 255, 229);
            this.gridView2.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView2.Appearance.SelectedRow.BackColor = System.Drawing.Color.LightBlue;
            this.gridView2.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsortno1,
            this.colusercode,
            this.colempname1,
            this.colposttype1,
            this.coldeptname,
            this.coldeptcode1,
            this.colcomcode,
            this.colworktype1,
            this.coluserid});
            this.gridView2.GridControl = this.framegrid2;
            this.gridView2.IndicatorWidth = 40;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsSelection.MultiSelect = true;
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView2.OptionsView.EnableAppearanceOddRow = true;
            this.gridView2.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridView2.OptionsView.ShowGroupedColumns = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.RowHeight = 20;
            this.gridView2.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colsortno1, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView2.DoubleClick += new System.EventHandler(this.gridView2_DoubleClick);
            // 
            // colsortno1
            // 
            this.colsortno1.Caption = "序号";
            this.colsortno1.FieldName = "sortno";
            this.colsortno1.Name = "colsortno1";
            this.colsortno1.OptionsColumn.AllowEdit = false;
            this.colsortno1.Visible = true;
            this.colsortno1.VisibleIndex = 0;
            this.colsortno1.Width = 100;
            // 
            // colusercode
            // 
            this.colusercode.Caption = "编码";
            this.colusercode.FieldName = "usercode";
            this.colusercode.Name = "colusercode";
            this.colusercode.OptionsColumn.AllowEdit = false;
            this.colusercode.Visible = true;
            this.colusercode.VisibleIndex = 1;
            this.colusercode.Width = 100;
            // 
            // colempname1
            // 
            this.colempname1.Caption = "姓名";
            this.colempname1.FieldName = "empname";
            this.colempname1.Name = "colempname1";
            this.colempname1.OptionsColumn.AllowEdit = false;
            this.colempname1.Visible = true;
            this.colempname1.VisibleIndex = 2;
            this.colempname1.Width = 100;
            // 
            // colposttype1
            // 
            this.colposttype1.Caption = "职务";
            this.colposttype1.FieldName = "posttype";
            this.colposttype1.Name = "colposttype1";
            this.colposttype1.OptionsColumn.AllowEdit = false;
            this.colposttype1.Visible = true;
            this.colposttype1.VisibleIndex = 3;
            this.colposttype1.Width = 100;
            // 
            // coldeptname
            // 
            this.coldeptname.Caption = "部门名称";
            this.coldeptname.FieldName = "deptname";
            this.coldeptname.Name = "coldeptname";
            this.coldeptname.OptionsColumn.AllowEdit = false;
            this.coldeptname.Visible = true;
            this.coldeptname.VisibleIndex = 4;
            this.coldeptname.Width = 100;
            // 
            // coldeptcode1
            // 
            this.coldeptcode1.Caption = "部门代码";
            this.coldeptcode1.FieldName = "deptcode";
            this.coldeptcode1.Name = "coldeptcode1";
            this.coldeptcode1.OptionsColumn.AllowEdit = false;
            this.coldeptcode1.Visible = true;
            this.coldeptcode1.VisibleIndex = 5;
            this.coldeptcode1.Width = 100;
            // 
            // colcomcode
            // 
            this.colcomcode.Caption = "公司代码";
            this.colcomcode.FieldName = "comcode";
            this.colcomcode.Name = "colcomcode";
            this.colcomcode.OptionsColumn.AllowEdit = false;
            this.colcomcode.Visible = true;
            this.colcomcode.VisibleIndex = 6;
            this.colcomcode.Width = 100;
            // 
            // colworktype1
            // 
            this.colworktype1.Caption = "工种";
            this.colworktype1.FieldName = "worktype";
            this.colworktype1.Name = "colworktype1";
            this.colworktype1.OptionsColumn.AllowEdit = false;
            this.colworktype1.Visible = true;
            this.colworktype1.VisibleIndex = 7;
            this.colworktype1.Width = 100;
            // 
            // coluserid
            // 
            this.coluserid.Caption = "userid";
            this.coluserid.FieldName = "userid";
            this.coluserid.Name = "coluserid";
            this.coluserid.OptionsColumn.AllowEdit = false;
            this.coluserid.Visible = true;
            this.coluserid.VisibleIndex = 8;
            this.coluserid.Width = 100;
            // 
            // frametreelist1
            // 
            this.frametreelist1.ChildCcontrol = null;
            this.frametreelist1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2,
            this.treeListColumn3,
            this.treeListColumn4,
            this.treeListColumn5});
            this.frametreelist1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.frametreelist1.KeyFieldName = "id";
            this.frametreelist1.Location = new System.Drawing.Point(0, 0);
            this.frametreelist1.Name = "frametreelist1";
            this.frametreelist1.ParentFieldName = "parentid";
            this.frametreelist1.Size = new System.Drawing.Size(482, 434);
            this.frametreelist1.TabIndex = 0;
            this.frametreelist1.ToolBar = null;
            this.frametreelist1.U_ChildId = "id";
            this.frametreelist1.U_NewSql = "";
            this.frametreelist1.U_OldSql = "";
            this.frametreelist1.U_ParentId = "parentid";
            this.frametreelist1.U_sortcolname = "sortno";
            this.frametreelist1.U_TableCode = "fw_dept_select";
            this.frametreelist1.U_TableName = null;
            this.frametreelist1.U_text = "部门人员";
            this.frametreelist1.U_updatesql = "";
            this.frametreelist1.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.frametreelist1_FocusedNodeChanged);
            this.frametreelist1.DoubleClick += new System.EventHandler(this.frametreelist1_DoubleClick);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "序号";
            this.treeListColumn1.FieldName = "sortno";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 2;
            this.treeListColumn1.Width = 125;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "编码";
            this.treeListColumn2.FieldName = "deptcode";
            this.treeListColumn2.MinWidth = 33;
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 0;
            this.treeListColumn2.Width = 123;
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.Caption = "名称";
            this.treeListColumn3.FieldName = "deptname";
            this.treeListColumn3.Name = "treeListColumn3";
            this.treeListColumn3.Visible = true;
            this.treeListColumn3.VisibleIndex = 1;
            this.treeListColumn3.Width = 216;
            // 
            // treeListColumn4
            // 
            this.treeListColumn4.Caption = "dcode";
            this.treeListColumn4.FieldName = "dcode";
            this.treeListColumn4.Name = "treeListColumn4";
            // 
            // treeListColumn5
            // 
            this.treeListColumn5.Caption = "dname";
            this.treeListColumn5.FieldName = "dname";
            this.treeListColumn5.Name = "treeListColumn5";
            // 
            // fw_dept_emplist
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(919, 489);
            this.Curcontext = curContext1;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.LookAndFeel.SkinName = "Metropolis";
            this.Name = "fw_dept_emplist";
            this.Text = "部门人员选择";
            this.U_ibcheckauth = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fw_dept_emplist_FormClosing);
            this.Load += new System.EventHandler(this.fw_dept_emplist_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.zhhhtabcontrol1)).EndInit();
            this.zhhhtabcontrol1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.zhhhtabcontrol2)).EndInit();
            this.zhhhtabcontrol2.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage4.ResumeLayout(false);
            this.zhhhsplitcon1.Panel1.ResumeLayout(false);
            this.zhhhsplitcon1.Panel1.PerformLayout();
            this.zhhhsplitcon1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.zhhhsplitcon1)).EndInit();
            this.zhhhsplitcon1.ResumeLayout(false);
            this.zhhhsplitcon3.Panel1.ResumeLayout(false);
            this.zhhhsplitcon3.Panel1.PerformLayout();
            this.zhhhsplitcon3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.zhhhsplitcon3)).EndInit();
            this.zhhhsplitcon3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.zhhhsplitcon4)).EndInit();
            this.zhhhsplitcon4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.framegrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frametoolbar1)).EndInit();
            this.frametoolbar1.ResumeLayout(false);
            this.frametoolbar1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frametoolbar2)).EndInit();
            this.frametoolbar2.ResumeLayout(false);
            this.frametoolbar2.PerformLayout();
            this.xtraTabPage2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.frametoolbar3)).EndInit();
            this.frametoolbar3.ResumeLayout(false);
            this.frametoolbar3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.framegrid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frametreelist1)).EndInit();
            this.ResumeLayout(false);

        }


    }
}
