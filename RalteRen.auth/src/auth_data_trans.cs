/*
 * A form for copying rows of selected tables between databases through a single file in the
 * application's startup folder. On load, the left grid lists the tables, each with a tick flag, a
 * name, a sort number and a start date. Each export button queries the ticked or focused tables,
 * names each result after its grid row and writes the set to the file. The import button reads
 * that file back and passes the tables, with a comma-separated list of their names, to the sync
 * call. The query button previews one table in the right-hand grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using RalteRen.form;
using RalteRen.controls;
using RalteRen.baseclass;
using RalteRen.global;
namespace RalteRen.auth
{
	/// <summary>
	/// 数据导出导入
	/// </summary>
	public class auth_data_trans : RalteRen.form.F_LEFTLRIGHT
	{
		private RalteRen.controls.frametoolbar frametoolbar2;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.ToolStripButton toolStripButton2;
		private RalteRen.controls.frametoolbar frametoolbar1;
		/// <summary>
		/// Hosts gridView1, which is sorted ascending on sortno and whose toolbar binding is
		/// frametoolbar1.
		/// </summary>
		private RalteRen.controls.framegrid framegrid1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
		private System.Windows.Forms.ToolStripButton toolStripButton3;
		/// <summary>
		/// Shows the rows returned by the query button for the focused table.
		/// </summary>
		private System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.ToolStripButton toolStripButton4;
		private System.Windows.Forms.ToolStripButton toolStripButton5;
		private System.Windows.Forms.ToolStripButton toolStripButton6;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
		/// <summary>
		/// Check editor for the isselect column; it stores the string "1" when ticked and "0" when
		/// cleared.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;

		/// <summary>
		/// 必须的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		public auth_data_trans()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}
		/// <summary>
		/// Loads the table list when the form opens. The handlers below read isselect, tablename
		/// and startdate from these rows by field name.
		/// </summary>
		private void auth_data_trans_Load(object sender, System.EventArgs e)
		{
          string sql = @" SELECT '0' as isselect, TABLEname,sortno,convert( varchar(12),GETDATE() - 1,112 )AS startdate  FROM sys_table
 WHERE tablename IN('sys_menu', 'sys_func', 'sys_table_info',
 'sys_table_column_info', 'rep_report', 'rep_express', 'sys_codeset', 'sys_codeset_d')";
		    // The grid's columns bind to isselect, tablename, startdate and sortno, so these are
		    // the fields the returned table is shown through.
		    framegrid1.U_DT = dbclient.getdt("auth_data_trans_01",""); 
		}

		private void toolStripButton3_Click(object sender, System.EventArgs e)
		{
		    framegrid1.f_addrow(); 
		    // A new row starts dated today in yyyyMMdd, the same form the export query compares
		    // against.
		    framegrid1.gridview.SetFocusedRowCellValue("startdate", DateTime.Now.ToString("yyyyMMdd"));
		}

		private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
		    
		}

		/// <summary>
		/// Keeps only word characters and dots, e.g. "dbo.sys_menu" is unchanged and "sys menu;"
		/// becomes "sysmenu".
		/// </summary>
		private static string sqltablename(string tablename)
		{
		    return System.Text.RegularExpressions.Regex.Replace(tablename, @"[^\w\.]", "");
		}

		/// <summary>
		/// Doubles single quotes for use inside a quoted SQL literal, e.g. "a'b" becomes "a''b".
		/// </summary>
		private static string sqlvalue(string value)
		{
		    return value.Replace("'", "''");
		}

		/// <summary>
		/// Incremental export: for each ticked row, takes the rows of that table whose createdate
		/// or modifydate falls on or after the row's startdate, and writes all results to the
		/// export file.
		/// </summary>
		private void toolStripButton1_Click(object sender, System.EventArgs e)
		{
		    //gridview选择数据集合
		    string path = System.Windows.Forms.Application.StartupPath + "\\导出数据.ds";
		    DataSet ds_exp = new DataSet(); 
		    
		    string isselect = "0";
		    int sumselect = 0;
		    // Row handles 0..RowCount-1 follow the grid's sortno order, so tables go into the file
		    // in that order.
		    for (int k = 0; k <  gridView1.RowCount; k++)
		    {
		        isselect = gridView1.GetRowCellValue(k,"isselect").ToString(); 
		        // The check editor writes "1" for ticked, so a row is selected only when its flag
		        // string is exactly "1".
		        if (isselect == "1")
		        {
                    sumselect++;
                    string tablename = gridView1.GetRowCellValue(k, "tablename").ToString();
		           
                    string startdate = gridView1.GetRowCellValue(k,"startdate").ToString();
		           
                    // Format 112 gives yyyyMMdd, so both sides are 8-digit strings and string >=
                    // orders them as dates. A row is exported if it was created or modified on or
                    // after startdate.
                    string sql = "select * from " + sqltablename(tablename) + " where convert( varchar(12),createdate,112 ) >='" + sqlvalue(startdate) + "' or convert( varchar(12),modifydate,112 )  >='" + sqlvalue(startdate) + "'";
                    // Only the first table of the returned DataSet is used.
                    DataTable dt_it = dbclient.getdsbycompletesql(sql, "da").Tables[0];
                    // The import builds its table list from these names, so each table carries the
                    // grid's table name.
                    dt_it.TableName = tablename; 
                    // A DataTable can belong to only one DataSet. The table returned already sits
                    // in the query's DataSet, so a copy is added.
                    ds_exp.Tables.Add(dt_it.Copy());
		        }
                
		    }
		    // Nothing is written when no row is ticked, so the earlier file stays in place.
		    if (sumselect == 0)
		    {
		        MessageBox.Show("请选择要导出数据的表","提示");
                return;
		    }
		    // Every export button writes this same file, so the import reads whatever was exported
		    // last.
		    pubfunc.writedata(ds_exp, path);
		}

		/// <summary>
		/// Import: reads the export file, joins its table names in file order and hands both to
		/// sys_sync_data. An exception from building the list or from the sync call is shown as a
		/// message, and the method then stops.
		/// </summary>
		private void toolStripButton2_Click(object sender, System.EventArgs e)
		{
		    string path= System.Windows.Forms.Application.StartupPath + "\\导出数据.ds";
		    // With no file at this path the import does nothing and shows no message.
		    if (System.IO.File.Exists(path))
		    {
		        DataSet ds_read = pubfunc.readdatads(path); 

		        string tablelist = "";
		        try
		        {
		            for (int k = 0; k < ds_read.Tables.Count; k++)
		            {
		                tablelist = tablelist + "," + ds_read.Tables[k].TableName;
		            }
		            // Drops the leading comma, e.g. ",sys_menu,sys_func" becomes
		            // "sys_menu,sys_func". With no tables in the file the string is empty,
		            // Substring(1) throws, and the catch shows the message.
		            tablelist = tablelist.Substring(1);
                    // The table list is passed in the same order the tables were written to the
                    // file.
                    dbclient.sys_sync_data(ds_read,tablelist,"");
                    // The message lists the imported tables, e.g. "sys_menu,sys_func" after the
                    // text.
                    MessageBox.Show("导入完成" + tablelist, "提示");

		        }
		        catch (Exception ex)
		        {
		            MessageBox.Show(ex.Message, "提示");
		            return;
		        }
		        
		    }
		}

		private void dataGridView1_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
		{
		     
		}

		/// <summary>
		/// Full export: works like the incremental export over the ticked rows, but takes every row
		/// of each table with no date filter. It then overwrites the same export file.
		/// </summary>
		private void toolStripButton4_Click(object sender, System.EventArgs e)
		{
           //gridview选择数据集合
		    string path = System.Windows.Forms.Application.StartupPath + "\\导出数据.ds";
		    DataSet ds_exp = new DataSet(); 
		    
		    string isselect = "0";
		    int sumselect = 0;
		    for (int k = 0; k <  gridView1.RowCount; k++)
		    {
		        isselect = gridView1.GetRowCellValue(k,"isselect").ToString(); 
		        if (isselect == "1")
		        {
                    sumselect++;
                    string tablename = gridView1.GetRowCellValue(k, "tablename").ToString();
		           
                    string startdate = gridView1.GetRowCellValue(k,"startdate").ToString();
		           
                    // Without a where clause, the whole table is read regardless of the row's
                    // startdate.
                    string sql = "select * from " + sqltablename(tablename) ;
                    DataTable dt_it = dbclient.getdsbycompletesql(sql, "da").Tables[0];
                    dt_it.TableName = tablename; 
                    ds_exp.Tables.Add(dt_it.Copy());
		        }
                
		    }
		    // As with the incremental export, nothing is written when no row is ticked, and the
		    // earlier file stays as it was.
		    if (sumselect == 0)
		    {
		        MessageBox.Show("请选择要导出数据的表","提示");
                return;
		    }
		    pubfunc.writedata(ds_exp, path);
		}

		/// <summary>
		/// Preview: builds a query for the focused row's table and binds the result to the
		/// right-hand grid. Any exception raised while building or running the query is shown as a
		/// message instead of propagating.
		/// </summary>
		private void toolStripButton5_Click(object sender, System.EventArgs e)
		{
		    try
		    {
                // Both values come from the focused row, so the preview ignores the tick flags.
                string tablename = gridView1.GetFocusedRowCellValue("tablename").ToString();

                string startdate = gridView1.GetFocusedRowCellValue("startdate").ToString();
		        string sql = "";

                 // An empty startdate previews every row of the table.
                 if (string.IsNullOrEmpty(startdate))
                 {
                     sql = "select * from " + sqltablename(tablename);  
                 }
                 else
                 {
                     sql = "select * from " + sqltablename(tablename) + " where convert( varchar(12),createdate,112 ) >='" + sqlvalue(startdate) + "' or convert( varchar(12),modifydate,112 )  >='" + sqlvalue(startdate) + "'";
                 }
                
                // The DataTable is bound directly, so the grid's columns follow whatever columns
                // the query returns.
                dataGridView1.DataSource = dbclient.getdsbycompletesql(sql, "da").Tables[0]; 
		         
		    }
		    catch (Exception ex)
		    {
		        MessageBox.Show(ex.Message, "提示");
		    }
		}

		/// <summary>
		/// Single export: exports every row of the focused table, whether or not it is ticked, with
		/// no date filter.
		/// </summary>
		private void toolStripButton6_Click(object sender, System.EventArgs e)
		{
		    string path = System.Windows.Forms.Application.StartupPath + "\\导出数据.ds";
		    DataSet ds_exp = new DataSet(); 

		    // Reads the focused row by handle. The tick flag and the date are not consulted when
		    // choosing what to export.
		    int rowhandle = gridView1.FocusedRowHandle; 

		    string tablename = gridView1.GetRowCellValue(rowhandle, "tablename").ToString();

		    string startdate = gridView1.GetRowCellValue(rowhandle, "startdate").ToString();

		    string sql = "select * from " + sqltablename(tablename) ;
		    DataTable dt_it = dbclient.getdsbycompletesql(sql, "da").Tables[0];
		    dt_it.TableName = tablename;
		    ds_exp.Tables.Add(dt_it.Copy());

		    // Writes only the focused table and replaces any earlier export file.
		    pubfunc.writedata(ds_exp, path);
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container is released only on an explicit dispose, and the base form
			// always gets its own Dispose call afterwards.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(auth_data_trans));
			CurContext curContext1 = new CurContext();
			frametoolbar1 = new RalteRen.controls.frametoolbar();
			frametoolbar2 = new RalteRen.controls.frametoolbar();
			toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			toolStripButton6 = new System.Windows.Forms.ToolStripButton();
			toolStripButton4 = new System.Windows.Forms.ToolStripButton();
			toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			toolStripButton5 = new System.Windows.Forms.ToolStripButton();
			framegrid1 = new RalteRen.controls.framegrid(components);
			gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			dataGridView1 = new System.Windows.Forms.DataGridView();
			gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
			repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			((System.ComponentModel.ISupportInitialize)(splitContainerControl1)).BeginInit();
			splitContainerControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(zhhhtabcontrol1)).BeginInit();
			zhhhtabcontrol1.SuspendLayout();
			xtraTabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(zhhhtabcontrol2)).BeginInit();
			zhhhtabcontrol2.SuspendLayout();
			xtraTabPage3.SuspendLayout();
			xtraTabPage4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(zhhhsplitcon1)).BeginInit();
			zhhhsplitcon1.Panel1.SuspendLayout();
			zhhhsplitcon1.Panel2.SuspendLayout();
			zhhhsplitcon1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(zhhhsplitcon3)).BeginInit();
			zhhhsplitcon3.Panel1.SuspendLayout();
			zhhhsplitcon3.Panel2.SuspendLayout();
			zhhhsplitcon3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(zhhhsplitcon4)).BeginInit();
			zhhhsplitcon4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(frametoolbar1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(frametoolbar2)).BeginInit();
			frametoolbar2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(framegrid1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dataGridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit1)).BeginInit();
			SuspendLayout();
			// 
			// splitContainerControl1
			// 
			splitContainerControl1.Size = new System.Drawing.Size(1048, 489);
			splitContainerControl1.SplitterPosition = 397;
			// 
			// zhhhtabcontrol1
			// 
			zhhhtabcontrol1.LookAndFeel.SkinName = "Metropolis";
			zhhhtabcontrol1.LookAndFeel.UseDefaultLookAndFeel = false;
			zhhhtabcontrol1.SelectedTabPage = xtraTabPage1;
			zhhhtabcontrol1.Size = new System.Drawing.Size(397, 489);
			// 
			// xtraTabPage1
			// 
			xtraTabPage1.Size = new System.Drawing.Size(395, 463);
			xtraTabPage1.Text = "表清单";
			// 
			// zhhhtabcontrol2
			// 
			zhhhtabcontrol2.LookAndFeel.SkinName = "Metropolis";
			zhhhtabcontrol2.LookAndFeel.UseDefaultLookAndFeel = false;
			zhhhtabcontrol2.SelectedTabPage = xtraTabPage3;
			zhhhtabcontrol2.Size = new System.Drawing.Size(646, 489);
			// 
			// xtraTabPage3
			// 
			xtraTabPage3.Size = new System.Drawing.Size(644, 463);
			xtraTabPage3.Text = "数据清单";
			// 
			// xtraTabPage4
			// 
			xtraTabPage4.Size = new System.Drawing.Size(363, 463);
			// 
			// zhhhsplitcon1
			// 
			zhhhsplitcon1.Panel1.Controls.Add(frametoolbar2);
			zhhhsplitcon1.Panel2.Controls.Add(framegrid1);
			zhhhsplitcon1.Size = new System.Drawing.Size(395, 463);
			// 
			// zhhhsplitcon3
			// 
			zhhhsplitcon3.Panel1.Controls.Add(frametoolbar1);
			zhhhsplitcon3.Panel2.Controls.Add(dataGridView1);
			zhhhsplitcon3.Size = new System.Drawing.Size(644, 463);
			// 
			// zhhhsplitcon4
			// 
			zhhhsplitcon4.Size = new System.Drawing.Size(363, 463);
			// 
			// imageList1
			// 
			imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			imageList1.Images.SetKeyName(0, "ARROW_GREEN_UP.bmp");
			imageList1.Images.SetKeyName(1, "ARROW_GREEN_DOWN.bmp");
			imageList1.Images.SetKeyName(2, "LOCK.bmp");
			imageList1.Images.SetKeyName(3, "REDO.bmp");
			imageList1.Images.SetKeyName(4, "TOOLS.bmp");
			imageList1.Images.SetKeyName(5, "VIEW_TEXT.bmp");
			imageList1.Images.SetKeyName(6, "ARROW_DOWN.bmp");
			// 
			// imageList2
			// 
			imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
			imageList2.Images.SetKeyName(0, "FOLDER_OPEN.bmp");
			imageList2.Images.SetKeyName(1, "VIEW_CHOOSE.bmp");
			imageList2.Images.SetKeyName(2, "Table.Icon.png");
			imageList2.Images.SetKeyName(3, "folder_close.png");
			imageList2.Images.SetKeyName(4, "folder_open.png");
			imageList2.Images.SetKeyName(5, "Folder_Closed.png");
			imageList2.Images.SetKeyName(6, "Folder_Opened.png");
			imageList2.Images.SetKeyName(7, "File.png");
			// 
			// imageList3
			// 
			imageList3.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList3.ImageStream")));
			imageList3.Images.SetKeyName(0, "allpage.png");
			imageList3.Images.SetKeyName(1, "buju.png");
			imageList3.Images.SetKeyName(2, "col.png");
			imageList3.Images.SetKeyName(3, "dqpage.png");
			imageList3.Images.SetKeyName(4, "edit.png");
			imageList3.Images.SetKeyName(5, "export.png");
			imageList3.Images.SetKeyName(6, "filesave.png");
			imageList3.Images.SetKeyName(7, "guolv.png");
			imageList3.Images.SetKeyName(8, "import.png");
			imageList3.Images.SetKeyName(9, "paixu.png");
			imageList3.Images.SetKeyName(10, "print.png");
			imageList3.Images.SetKeyName(11, "search.png");
			imageList3.Images.SetKeyName(12, "select-all.png");
			imageList3.Images.SetKeyName(13, "shujuji.png");
			imageList3.Images.SetKeyName(14, "sql.png");
			imageList3.Images.SetKeyName(15, "yulan.png");
			// 
			// frametoolbar1
			// 
			frametoolbar1.AddNewItem = null;
			frametoolbar1.BackColor = System.Drawing.Color.Transparent;
			frametoolbar1.Changetype = RalteRen.controls.frametoolbar.ChangeType.update;
			frametoolbar1.CountItem = null;
			frametoolbar1.Currstate = RalteRen.controls.frametoolbar.CurrState.none;
			frametoolbar1.DeleteItem = null;
			frametoolbar1.Font = new System.Drawing.Font("宋体", 9F);
			frametoolbar1.Freepage = null;
			frametoolbar1.Gridpage = null;
			frametoolbar1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			frametoolbar1.IbGridAndFree = false;
			frametoolbar1.Location = new System.Drawing.Point(0, 0);
			frametoolbar1.MoveFirstItem = null;
			frametoolbar1.MoveLastItem = null;
			frametoolbar1.MoveNextItem = null;
			frametoolbar1.MovePreviousItem = null;
			frametoolbar1.Name = "frametoolbar1";
			frametoolbar1.Padding = new System.Windows.Forms.Padding(0);
			frametoolbar1.ParentForm = null;
			frametoolbar1.PositionItem = null;
			frametoolbar1.Size = new System.Drawing.Size(644, 25);
			frametoolbar1.TabIndex = 0;
			frametoolbar1.Text = "frametoolbar1";
			// 
			// frametoolbar2
			// 
			frametoolbar2.AddNewItem = null;
			frametoolbar2.BackColor = System.Drawing.Color.Transparent;
			frametoolbar2.Changetype = RalteRen.controls.frametoolbar.ChangeType.update;
			frametoolbar2.CountItem = null;
			frametoolbar2.Currstate = RalteRen.controls.frametoolbar.CurrState.none;
			frametoolbar2.DeleteItem = null;
			frametoolbar2.Font = new System.Drawing.Font("宋体", 9F);
			frametoolbar2.Freepage = null;
			frametoolbar2.Gridpage = null;
			frametoolbar2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			frametoolbar2.IbGridAndFree = false;
			frametoolbar2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			toolStripButton3,
			toolStripButton1,
			toolStripButton6,
			toolStripButton4,
			toolStripButton2,
			toolStripButton5});
			frametoolbar2.Location = new System.Drawing.Point(0, 0);
			frametoolbar2.MoveFirstItem = null;
			frametoolbar2.MoveLastItem = null;
			frametoolbar2.MoveNextItem = null;
			frametoolbar2.MovePreviousItem = null;
			frametoolbar2.Name = "frametoolbar2";
			frametoolbar2.Padding = new System.Windows.Forms.Padding(0);
			frametoolbar2.ParentForm = null;
			frametoolbar2.PositionItem = null;
			frametoolbar2.Size = new System.Drawing.Size(395, 25);
			frametoolbar2.TabIndex = 0;
			frametoolbar2.Text = "frametoolbar2";
			// 
			// toolStripButton3
			// 
			toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
			toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolStripButton3.Name = "toolStripButton3";
			toolStripButton3.Size = new System.Drawing.Size(49, 22);
			toolStripButton3.Text = "增加";
			toolStripButton3.Click += new System.EventHandler(toolStripButton3_Click);
			// 
			// toolStripButton1
			// 
			toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
			toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolStripButton1.Name = "toolStripButton1";
			toolStripButton1.Size = new System.Drawing.Size(73, 22);
			toolStripButton1.Text = "增量导出";
			toolStripButton1.Click += new System.EventHandler(toolStripButton1_Click);
			// 
			// toolStripButton6
			// 
			toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
			toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolStripButton6.Name = "toolStripButton6";
			toolStripButton6.Size = new System.Drawing.Size(73, 22);
			toolStripButton6.Text = "单个导出";
			toolStripButton6.Click += new System.EventHandler(toolStripButton6_Click);
			// 
			// toolStripButton4
			// 
			toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
			toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolStripButton4.Name = "toolStripButton4";
			toolStripButton4.Size = new System.Drawing.Size(73, 22);
			toolStripButton4.Text = "全部导出";
			toolStripButton4.Click += new System.EventHandler(toolStripButton4_Click);
			// 
			// toolStripButton2
			// 
			toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
			toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolStripButton2.Name = "toolStripButton2";
			toolStripButton2.Size = new System.Drawing.Size(49, 22);
			toolStripButton2.Text = "导入";
			toolStripButton2.Click += new System.EventHandler(toolStripButton2_Click);
			// 
			// toolStripButton5
			// 
			toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
			toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolStripButton5.Name = "toolStripButton5";
			toolStripButton5.Size = new System.Drawing.Size(49, 22);
			toolStripButton5.Text = "查询";
			toolStripButton5.Click += new System.EventHandler(toolStripButton5_Click);
			// 
			// framegrid1
			// 
			framegrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			framegrid1.Location = new System.Drawing.Point(0, 0);
			framegrid1.MainView = gridView1;
			framegrid1.Name = "framegrid1";
			framegrid1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			repositoryItemCheckEdit1});
			framegrid1.Size = new System.Drawing.Size(395, 434);
			framegrid1.TabIndex = 0;
			framegrid1.U_DS = null;
			framegrid1.U_DT = null;
			framegrid1.U_fkcolumn = "";
			framegrid1.U_ibautosetreadonly = true;
			framegrid1.U_newsql = "";
			framegrid1.U_oldsql = "";
			framegrid1.U_pagecontrol = null;
			framegrid1.U_pageordercolumn = null;
			framegrid1.U_parentgrid = null;
			framegrid1.U_pkcolumn = "";
			framegrid1.U_setpageshow = false;
			framegrid1.U_tablecode = "";
			framegrid1.U_tablename = "";
			framegrid1.U_text = null;
			framegrid1.U_toolbar = frametoolbar1;
			framegrid1.U_updatesql = "";
			framegrid1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			gridView1});
			// 
			// gridView1
			// 
			gridView1.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(255, 255, 229);
			gridView1.Appearance.EvenRow.Options.UseBackColor = true;
			gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.PowderBlue;
			gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
			gridView1.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(242, 255, 229);
			gridView1.Appearance.OddRow.Options.UseBackColor = true;
			gridView1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
			gridView1.Appearance.Row.Options.UseFont = true;
			gridView1.Appearance.SelectedRow.BackColor = System.Drawing.Color.PowderBlue;
			gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
			gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			gridColumn1,
			gridColumn2,
			gridColumn3,
			gridColumn4});
			gridView1.GridControl = framegrid1;
			gridView1.IndicatorWidth = 40;
			gridView1.Name = "gridView1";
			gridView1.OptionsCustomization.AllowRowSizing = true;
			gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
			gridView1.OptionsSelection.MultiSelect = true;
			gridView1.OptionsView.ColumnAutoWidth = false;
			gridView1.OptionsView.EnableAppearanceEvenRow = true;
			gridView1.OptionsView.EnableAppearanceOddRow = true;
			gridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			gridView1.OptionsView.ShowGroupedColumns = true;
			gridView1.OptionsView.ShowGroupPanel = false;
			gridView1.RowHeight = 24;
			gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
			new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gridColumn3, DevExpress.Data.ColumnSortOrder.Ascending)});
			gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gridView1_FocusedRowChanged);
			// 
			// gridColumn1
			// 
			gridColumn1.Caption = "表名";
			gridColumn1.FieldName = "tablename";
			gridColumn1.Name = "gridColumn1";
			gridColumn1.Visible = true;
			gridColumn1.VisibleIndex = 1;
			gridColumn1.Width = 173;
			// 
			// gridColumn2
			// 
			gridColumn2.Caption = "数据日期";
			gridColumn2.FieldName = "startdate";
			gridColumn2.Name = "gridColumn2";
			gridColumn2.Visible = true;
			gridColumn2.VisibleIndex = 2;
			gridColumn2.Width = 83;
			// 
			// gridColumn3
			// 
			gridColumn3.Caption = "顺序";
			gridColumn3.FieldName = "sortno";
			gridColumn3.Name = "gridColumn3";
			gridColumn3.Visible = true;
			gridColumn3.VisibleIndex = 3;
			gridColumn3.Width = 86;
			// 
			// dataGridView1
			// 
			dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
			dataGridView1.Location = new System.Drawing.Point(0, 0);
			dataGridView1.Name = "dataGridView1";
			dataGridView1.Size = new System.Drawing.Size(644, 434);
			dataGridView1.TabIndex = 0;
			dataGridView1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(dataGridView1_DataError);
			// 
			// gridColumn4
			// 
			gridColumn4.Caption = "选择";
			gridColumn4.ColumnEdit = repositoryItemCheckEdit1;
			gridColumn4.FieldName = "isselect";
			gridColumn4.Name = "gridColumn4";
			gridColumn4.Visible = true;
			gridColumn4.VisibleIndex = 0;
			gridColumn4.Width = 36;
			// 
			// repositoryItemCheckEdit1
			// 
			repositoryItemCheckEdit1.AutoHeight = false;
			repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
			repositoryItemCheckEdit1.ValueChecked = "1";
			repositoryItemCheckEdit1.ValueUnchecked = "0";
			// 
			// auth_data_trans
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			ClientSize = new System.Drawing.Size(1048, 489);
			Cursor = System.Windows.Forms.Cursors.Default;
			LookAndFeel.SkinName = "Metropolis";
			Name = "auth_data_trans";
			Text = "数据导出导入";
			U_ibcheckauth = false;
			wincct = curContext1;
			Load += new System.EventHandler(auth_data_trans_Load);
			((System.ComponentModel.ISupportInitialize)(splitContainerControl1)).EndInit();
			splitContainerControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(zhhhtabcontrol1)).EndInit();
			zhhhtabcontrol1.ResumeLayout(false);
			xtraTabPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(zhhhtabcontrol2)).EndInit();
			zhhhtabcontrol2.ResumeLayout(false);
			xtraTabPage3.ResumeLayout(false);
			xtraTabPage4.ResumeLayout(false);
			zhhhsplitcon1.Panel1.ResumeLayout(false);
			zhhhsplitcon1.Panel1.PerformLayout();
			zhhhsplitcon1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(zhhhsplitcon1)).EndInit();
			zhhhsplitcon1.ResumeLayout(false);
			zhhhsplitcon3.Panel1.ResumeLayout(false);
			zhhhsplitcon3.Panel1.PerformLayout();
			zhhhsplitcon3.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(zhhhsplitcon3)).EndInit();
			zhhhsplitcon3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(zhhhsplitcon4)).EndInit();
			zhhhsplitcon4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(frametoolbar1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(frametoolbar2)).EndInit();
			frametoolbar2.ResumeLayout(false);
			frametoolbar2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(framegrid1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(dataGridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit1)).EndInit();
			ResumeLayout(false);
		}
		#endregion
	}
}
