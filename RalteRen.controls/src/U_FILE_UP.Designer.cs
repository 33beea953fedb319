namespace RalteRen.controls
{
    partial class U_FILE_UP
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(U_FILE_UP));
            this.grid_ftpfile = new framegrid(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltypecode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltablename = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrecordid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfilename = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colftpfilename = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfilesize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfiletype = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltransdate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcreater = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcreatedate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmodifydate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmodifier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprojcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcomcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldirid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfullpath = new DevExpress.XtraGrid.Columns.GridColumn();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.Worker1 = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.grid_ftpfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // grid_ftpfile
            // 
            this.grid_ftpfile.Location = new System.Drawing.Point(-12, 32);
            this.grid_ftpfile.MainView = this.gridView1;
            this.grid_ftpfile.Name = "grid_ftpfile";
            this.grid_ftpfile.Size = new System.Drawing.Size(617, 256);
            this.grid_ftpfile.TabIndex = 0;
            this.grid_ftpfile.U_DS = null;
            this.grid_ftpfile.U_DT = null;
            this.grid_ftpfile.U_fkcolumn = "";
            this.grid_ftpfile.U_ibautosetreadonly = true;
            this.grid_ftpfile.U_newsql = resources.GetString("grid_ftpfile.U_newsql");
            this.grid_ftpfile.U_oldsql = resources.GetString("grid_ftpfile.U_oldsql");
            this.grid_ftpfile.U_pagecontrol = null;
            this.grid_ftpfile.U_pageordercolumn = "";
            this.grid_ftpfile.U_parentgrid = null;
            this.grid_ftpfile.U_pkcolumn = "";
            this.grid_ftpfile.U_setpageshow = false;
            this.grid_ftpfile.U_tablecode = "sys_ftpfile";
            this.grid_ftpfile.U_tablename = "sys_ftpfile";
            this.grid_ftpfile.U_text = "附件清单";
            this.grid_ftpfile.U_toolbar = null;
            this.grid_ftpfile.U_updatesql = "id, typecode, tablename, recordid, filename, ftpfilename, filesize, filetype, transdate, creater, createdate, modifydate, modifier, projcode, comcode, note, dirid, fullpath";
            this.grid_ftpfile.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.grid_ftpfile.DoubleClick += new System.EventHandler(this.grid_ftpfile_DoubleClick);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(229)))));
            this.gridView1.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView1.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(255)))), ((int)(((byte)(229)))));
            this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.BackColor = System.Drawing.Color.LightBlue;
            this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colid,
            this.coltypecode,
            this.coltablename,
            this.colrecordid,
            this.colfilename,
            this.colftpfilename,
            this.colfilesize,
            this.colfiletype,
            this.coltransdate,
            this.colcreater,
            this.colcreatedate,
            this.colmodifydate,
            this.colmodifier,
            this.colprojcode,
            this.colcomcode,
            this.colnote,
            this.coldirid,
            this.colfullpath});
            this.gridView1.GridControl = this.grid_ftpfile;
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
            this.gridView1.RowLoaded += new DevExpress.XtraGrid.Views.Base.RowEventHandler(this.gridView1_RowLoaded);
            // 
            // colid
            // 
            this.colid.FieldName = "id";
            this.colid.Name = "colid";
            this.colid.Width = 90;
            // 
            // coltypecode
            // 
            this.coltypecode.FieldName = "typecode";
            this.coltypecode.Name = "coltypecode";
            this.coltypecode.Width = 90;
            // 
            // coltablename
            // 
            this.coltablename.FieldName = "tablename";
            this.coltablename.Name = "coltablename";
            this.coltablename.Width = 90;
            // 
            // colrecordid
            // 
            this.colrecordid.FieldName = "recordid";
            this.colrecordid.Name = "colrecordid";
            this.colrecordid.Width = 90;
            // 
            // colfilename
            // 
            this.colfilename.Caption = "文件名称";
            this.colfilename.FieldName = "filename";
            this.colfilename.Name = "colfilename";
            this.colfilename.OptionsColumn.AllowEdit = false;
            this.colfilename.OptionsColumn.ReadOnly = true;
            this.colfilename.Visible = true;
            this.colfilename.VisibleIndex = 0;
            this.colfilename.Width = 186;
            // 
            // colftpfilename
            // 
            this.colftpfilename.Caption = "服务器文件名";
            this.colftpfilename.FieldName = "ftpfilename";
            this.colftpfilename.Name = "colftpfilename";
            this.colftpfilename.OptionsColumn.AllowEdit = false;
            this.colftpfilename.OptionsColumn.ReadOnly = true;
            this.colftpfilename.Visible = true;
            this.colftpfilename.VisibleIndex = 1;
            this.colftpfilename.Width = 240;
            // 
            // colfilesize
            // 
            this.colfilesize.Caption = "大小";
            this.colfilesize.FieldName = "filesize";
            this.colfilesize.Name = "colfilesize";
            this.colfilesize.OptionsColumn.AllowEdit = false;
            this.colfilesize.OptionsColumn.ReadOnly = true;
            this.colfilesize.Visible = true;
            this.colfilesize.VisibleIndex = 2;
            this.colfilesize.Width = 90;
            // 
            // colfiletype
            // 
            this.colfiletype.FieldName = "filetype";
            this.colfiletype.Name = "colfiletype";
            this.colfiletype.OptionsColumn.AllowEdit = false;
            this.colfiletype.OptionsColumn.ReadOnly = true;
            this.colfiletype.Width = 90;
            // 
            // coltransdate
            // 
            this.coltransdate.FieldName = "transdate";
            this.coltransdate.Name = "coltransdate";
            this.coltransdate.OptionsColumn.AllowEdit = false;
            this.coltransdate.OptionsColumn.ReadOnly = true;
            this.coltransdate.Width = 90;
            // 
            // colcreater
            // 
            this.colcreater.Caption = "录入人";
            this.colcreater.FieldName = "creater";
            this.colcreater.Name = "colcreater";
            this.colcreater.OptionsColumn.AllowEdit = false;
            this.colcreater.OptionsColumn.ReadOnly = true;
            this.colcreater.Visible = true;
            this.colcreater.VisibleIndex = 3;
            this.colcreater.Width = 90;
            // 
            // colcreatedate
            // 
            this.colcreatedate.Caption = "录入日期";
            this.colcreatedate.FieldName = "createdate";
            this.colcreatedate.Name = "colcreatedate";
            this.colcreatedate.OptionsColumn.AllowEdit = false;
            this.colcreatedate.OptionsColumn.ReadOnly = true;
            this.colcreatedate.Visible = true;
            this.colcreatedate.VisibleIndex = 4;
            this.colcreatedate.Width = 90;
            // 
            // colmodifydate
            // 
            this.colmodifydate.FieldName = "modifydate";
            this.colmodifydate.Name = "colmodifydate";
            this.colmodifydate.OptionsColumn.AllowEdit = false;
            this.colmodifydate.OptionsColumn.ReadOnly = true;
            this.colmodifydate.Width = 90;
            // 
            // colmodifier
            // 
            this.colmodifier.FieldName = "modifier";
            this.colmodifier.Name = "colmodifier";
            this.colmodifier.OptionsColumn.AllowEdit = false;
            this.colmodifier.OptionsColumn.ReadOnly = true;
            this.colmodifier.Width = 90;
            // 
            // colprojcode
            // 
            this.colprojcode.Caption = "项目代码";
            this.colprojcode.FieldName = "projcode";
            this.colprojcode.Name = "colprojcode";
            this.colprojcode.OptionsColumn.AllowEdit = false;
            this.colprojcode.OptionsColumn.ReadOnly = true;
            this.colprojcode.Visible = true;
            this.colprojcode.VisibleIndex = 5;
            this.colprojcode.Width = 90;
            // 
            // colcomcode
            // 
            this.colcomcode.Caption = "公司代码";
            this.colcomcode.FieldName = "comcode";
            this.colcomcode.Name = "colcomcode";
            this.colcomcode.OptionsColumn.AllowEdit = false;
            this.colcomcode.OptionsColumn.ReadOnly = true;
            this.colcomcode.Visible = true;
            this.colcomcode.VisibleIndex = 6;
            this.colcomcode.Width = 90;
            // 
            // colnote
            // 
            this.colnote.Caption = "备注";
            this.colnote.FieldName = "note";
            this.colnote.Name = "colnote";
            this.colnote.Visible = true;
            this.colnote.VisibleIndex = 7;
            this.colnote.Width = 300;
            // 
            // coldirid
            // 
            this.coldirid.FieldName = "dirid";
            this.coldirid.Name = "coldirid";
            this.coldirid.Width = 90;
            // 
            // colfullpath
            // 
            this.colfullpath.Caption = "文件路径";
            this.colfullpath.FieldName = "fullpath";
            this.colfullpath.Name = "colfullpath";
            this.colfullpath.OptionsColumn.AllowEdit = false;
            this.colfullpath.Width = 200;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(0, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "上传附件";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(81, 3);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 2;
            this.button2.Text = "下载附件";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(162, 3);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 3;
            this.button3.Text = "删除附件";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(243, 3);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(75, 23);
            this.button4.TabIndex = 4;
            this.button4.Text = "保存附件";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(343, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 12);
            this.label1.TabIndex = 5;
            // 
            // Worker1
            // 
            this.Worker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.Worker1_DoWork);
            this.Worker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.Worker1_RunWorkerCompleted);
            // 
            // U_FILE_UP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.grid_ftpfile);
            this.Name = "U_FILE_UP";
            this.Size = new System.Drawing.Size(611, 295);
            this.Resize += new System.EventHandler(this.U_FILE_UP_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.grid_ftpfile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colid;
        private DevExpress.XtraGrid.Columns.GridColumn coltypecode;
        private DevExpress.XtraGrid.Columns.GridColumn coltablename;
        private DevExpress.XtraGrid.Columns.GridColumn colrecordid;
        private DevExpress.XtraGrid.Columns.GridColumn colfilename;
        private DevExpress.XtraGrid.Columns.GridColumn colftpfilename;
        private DevExpress.XtraGrid.Columns.GridColumn colfilesize;
        private DevExpress.XtraGrid.Columns.GridColumn colfiletype;
        private DevExpress.XtraGrid.Columns.GridColumn coltransdate;
        private DevExpress.XtraGrid.Columns.GridColumn colcreater;
        private DevExpress.XtraGrid.Columns.GridColumn colcreatedate;
        private DevExpress.XtraGrid.Columns.GridColumn colmodifydate;
        private DevExpress.XtraGrid.Columns.GridColumn colmodifier;
        private DevExpress.XtraGrid.Columns.GridColumn colprojcode;
        private DevExpress.XtraGrid.Columns.GridColumn colcomcode;
        private DevExpress.XtraGrid.Columns.GridColumn colnote;
        private DevExpress.XtraGrid.Columns.GridColumn coldirid;
        private DevExpress.XtraGrid.Columns.GridColumn colfullpath;
        private System.Windows.Forms.Label label1;
        private System.ComponentModel.BackgroundWorker Worker1;
        public System.Windows.Forms.Button button1;
        public System.Windows.Forms.Button button2;
        public System.Windows.Forms.Button button3;
        public System.Windows.Forms.Button button4;
        public framegrid grid_ftpfile;
    }
}
