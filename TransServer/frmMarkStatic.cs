/*
 * Displays one user's project scores as a text report in a rich text box, with filters for all
 * projects, one project, or one language pair. Loading is deferred from the form's Load event to a
 * short timer tick. That tick fills the language and project combo boxes and prints an initial
 * unfiltered report. Each report rebuilds the box and resets the running totals in InitMark.
 * AddStatic then writes one block per qualifying score and adds to the totals, and
 * AddWholeAvgStatic uses those totals to insert an averages block just below the header. The
 * context menu selects, copies or exports the box text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Runtime.Remoting;
using model;



namespace TransServer
{
	/// <summary>
	/// frmMarkStatic 的摘要说明。
	/// </summary>
	public class frmMarkStatic : System.Windows.Forms.Form
	{
        public frmMarkStatic()
        {
            // Creates all controls and wires their events, so it must run before any other member
            // touches a control.
            InitializeComponent();
        }

        #region 自定义变量

        public string XUserName = "";

        /// <summary>
        /// Number of score blocks actually written in the current report; together with the mark
        /// totals below it is reset by InitMark and increased only by AddStatic.
        /// </summary>
        public int ProCount = 0;

        public int WholeMark = 0;

        public int SourceMark = 0;

        public int LanguageMark = 0;

        public int TermMark = 0;

        public int DptMark = 0;

        public int AvgMark = 0;

        //是否显示总均评分
        public bool IsShowAvgMark = true;

        //是否进行语言方向过滤
        public bool IsFilterLanguage = false;

        //源语言方向过滤
        public int SourceLan = -1;

        //目标语言方向过滤
        public int TargetLan = -1;

        //项目集合
        public Project[] Projects = new Project[]{};

        //项目评分集合
        public ProMark[] PageMarks = new ProMark[] { };

        //头部长度
        public int HeaderLength = 0;

        #endregion

        #region 定义成员变量
        public int PageSize = 50;


        public int PageCount = 0;


        public int RecordCount = 0;


        public int PageIndex = 0;

        #endregion

		#region Windows 窗体设计器生成的代码
		private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// 设计器变量
        /// </summary>
        private Panel panel2;
        private PictureBox pictureBox1;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Splitter splitter1;
        private Panel pnlFilter;
        private Label lblNote;


        private MenuItem menuItem2;
        private MenuItem pmiSelAll;
        private MenuItem pmiCopyToClb;

		private ContextMenu pmMsgBox;
        private StatusBar statusBar1;
        private RadioButton rbtnAll;
        private ComboBox cbxProject;
        private RadioButton rbntOnePro;
        private Button button1;
        private RichTextBox box;
        private Panel pnlLanWay;
        private Label lblTo;
        private CheckBox chbxLanWay;
        private ComboBox cbxTargetLan;
        private ComboBox cbxSourceLan;
        private MenuItem menuItem1;
        private MenuItem pmiExportToTxtFile;
        private SaveFileDialog dlgFile;
        private System.Windows.Forms.Timer timerLoad;
        #endregion

		/// <summary>
		/// 清除所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMarkStatic));
            this.panel1 = new System.Windows.Forms.Panel();
            this.box = new System.Windows.Forms.RichTextBox();
            this.pmMsgBox = new System.Windows.Forms.ContextMenu();
            this.pmiSelAll = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.pmiCopyToClb = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.pmiExportToTxtFile = new System.Windows.Forms.MenuItem();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnlFilter = new System.Windows.Forms.Panel();
            this.pnlLanWay = new System.Windows.Forms.Panel();
            this.lblTo = new System.Windows.Forms.Label();
            this.chbxLanWay = new System.Windows.Forms.CheckBox();
            this.cbxTargetLan = new System.Windows.Forms.ComboBox();
            this.cbxSourceLan = new System.Windows.Forms.ComboBox();
            this.cbxProject = new System.Windows.Forms.ComboBox();
            this.rbntOnePro = new System.Windows.Forms.RadioButton();
            this.rbtnAll = new System.Windows.Forms.RadioButton();
            this.button1 = new System.Windows.Forms.Button();
            this.lblNote = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.statusBar1 = new System.Windows.Forms.StatusBar();
            this.dlgFile = new System.Windows.Forms.SaveFileDialog();
            this.timerLoad = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlFilter.SuspendLayout();
            this.pnlLanWay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.box);
            this.panel1.Controls.Add(this.splitter1);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(624, 477);
            this.panel1.TabIndex = 1;
            // 
            // box
            // 
            this.box.BackColor = System.Drawing.Color.White;
            this.box.ContextMenu = this.pmMsgBox;
            this.box.Dock = System.Windows.Forms.DockStyle.Fill;
            this.box.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.box.Location = new System.Drawing.Point(0, 64);
            this.box.Name = "box";
            this.box.Size = new System.Drawing.Size(624, 410);
            this.box.TabIndex = 0;
            this.box.Text = "";
            // 
            // pmMsgBox
            // 
            this.pmMsgBox.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.pmiSelAll,
            this.menuItem2,
            this.pmiCopyToClb,
            this.menuItem1,
            this.pmiExportToTxtFile});
            this.pmMsgBox.Popup += new System.EventHandler(this.pmMsgBox_Popup);
            // 
            // pmiSelAll
            // 
            this.pmiSelAll.Index = 0;
            this.pmiSelAll.Text = "选择全部";
            this.pmiSelAll.Click += new System.EventHandler(this.pmiSelAll_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 1;
            this.menuItem2.Text = "-";
            // 
            // pmiCopyToClb
            // 
            this.pmiCopyToClb.Index = 2;
            this.pmiCopyToClb.Text = "复制到剪切板";
            this.pmiCopyToClb.Click += new System.EventHandler(this.pmiCopyToClb_Click);
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 3;
            this.menuItem1.Text = "-";
            // 
            // pmiExportToTxtFile
            // 
            this.pmiExportToTxtFile.Index = 4;
            this.pmiExportToTxtFile.Text = "导出到文本文件";
            this.pmiExportToTxtFile.Click += new System.EventHandler(this.pmiExportToTxtFile_Click);
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter1.Enabled = false;
            this.splitter1.Location = new System.Drawing.Point(0, 474);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(624, 3);
            this.splitter1.TabIndex = 3;
            this.splitter1.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pnlFilter);
            this.panel2.Controls.Add(this.lblNote);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(624, 64);
            this.panel2.TabIndex = 10;
            // 
            // pnlFilter
            // 
            this.pnlFilter.BackColor = System.Drawing.Color.Transparent;
            this.pnlFilter.Controls.Add(this.pnlLanWay);
            this.pnlFilter.Controls.Add(this.cbxProject);
            this.pnlFilter.Controls.Add(this.rbntOnePro);
            this.pnlFilter.Controls.Add(this.rbtnAll);
            this.pnlFilter.Controls.Add(this.button1);
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlFilter.Location = new System.Drawing.Point(200, 0);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(424, 64);
            this.pnlFilter.TabIndex = 4;
            // 
            // pnlLanWay
            // 
            this.pnlLanWay.Controls.Add(this.lblTo);
            this.pnlLanWay.Controls.Add(this.chbxLanWay);
            this.pnlLanWay.Controls.Add(this.cbxTargetLan);
            this.pnlLanWay.Controls.Add(this.cbxSourceLan);
            this.pnlLanWay.Location = new System.Drawing.Point(2, 32);
            this.pnlLanWay.Name = "pnlLanWay";
            this.pnlLanWay.Size = new System.Drawing.Size(344, 32);
            this.pnlLanWay.TabIndex = 61;
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(202, 3);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(17, 12);
            this.lblTo.TabIndex = 64;
            this.lblTo.Text = "->";
            this.lblTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chbxLanWay
            // 
            this.chbxLanWay.Location = new System.Drawing.Point(6, 1);
            this.chbxLanWay.Name = "chbxLanWay";
            this.chbxLanWay.Size = new System.Drawing.Size(77, 24);
            this.chbxLanWay.TabIndex = 63;
            this.chbxLanWay.Text = "语言方向";
            // 
            // cbxTargetLan
            // 
            this.cbxTargetLan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxTargetLan.Location = new System.Drawing.Point(226, 3);
            this.cbxTargetLan.Name = "cbxTargetLan";
            this.cbxTargetLan.Size = new System.Drawing.Size(112, 20);
            this.cbxTargetLan.TabIndex = 62;
            // 
            // cbxSourceLan
            // 
            this.cbxSourceLan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSourceLan.Location = new System.Drawing.Point(90, 3);
            this.cbxSourceLan.Name = "cbxSourceLan";
            this.cbxSourceLan.Size = new System.Drawing.Size(108, 20);
            this.cbxSourceLan.TabIndex = 61;
            // 
            // cbxProject
            // 
            this.cbxProject.DisplayMember = "Name";
            this.cbxProject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxProject.Location = new System.Drawing.Point(172, 9);
            this.cbxProject.Name = "cbxProject";
            this.cbxProject.Size = new System.Drawing.Size(168, 20);
            this.cbxProject.TabIndex = 7;
            this.cbxProject.ValueMember = "Id";
            // 
            // rbntOnePro
            // 
            this.rbntOnePro.ForeColor = System.Drawing.Color.Black;
            this.rbntOnePro.Location = new System.Drawing.Point(93, 6);
            this.rbntOnePro.Name = "rbntOnePro";
            this.rbntOnePro.Size = new System.Drawing.Size(69, 24);
            this.rbntOnePro.TabIndex = 6;
            this.rbntOnePro.Text = "某项目";
            this.rbntOnePro.CheckedChanged += new System.EventHandler(this.rbntOnePro_CheckedChanged);
            // 
            // rbtnAll
            // 
            this.rbtnAll.Checked = true;
            this.rbtnAll.ForeColor = System.Drawing.Color.Black;
            this.rbtnAll.Location = new System.Drawing.Point(8, 6);
            this.rbtnAll.Name = "rbtnAll";
            this.rbtnAll.Size = new System.Drawing.Size(80, 24);
            this.rbtnAll.TabIndex = 5;
            this.rbtnAll.TabStop = true;
            this.rbtnAll.Text = "全部项目";
            this.rbtnAll.CheckedChanged += new System.EventHandler(this.rbtnAll_CheckedChanged);
            // 
            // button1
            // 
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Location = new System.Drawing.Point(352, 10);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(58, 41);
            this.button1.TabIndex = 3;
            this.button1.Text = "确定";
            this.button1.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.BackColor = System.Drawing.Color.Transparent;
            this.lblNote.ForeColor = System.Drawing.Color.Black;
            this.lblNote.Location = new System.Drawing.Point(24, 11);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(89, 12);
            this.lblNote.TabIndex = 3;
            this.lblNote.Text = "用户的项目评分";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(4, 7);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // statusBar1
            // 
            this.statusBar1.Location = new System.Drawing.Point(0, 469);
            this.statusBar1.Name = "statusBar1";
            this.statusBar1.Size = new System.Drawing.Size(624, 8);
            this.statusBar1.TabIndex = 2;
            // 
            // timerLoad
            // 
            this.timerLoad.Interval = 10;
            this.timerLoad.Tick += new System.EventHandler(this.timerLoad_Tick);
            // 
            // frmMarkStatic
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(624, 477);
            this.Controls.Add(this.statusBar1);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "frmMarkStatic";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "用户项目评分";
            this.Load += new System.EventHandler(this.frm_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlFilter.ResumeLayout(false);
            this.pnlLanWay.ResumeLayout(false);
            this.pnlLanWay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        private void frm_Load(object sender, EventArgs e)
        {
            // Enabling the timer defers the data loading to Act_Load on a later tick, after this
            // handler has returned.
            timerLoad.Enabled = true;
        }

        private void Act_Load()
        {
            // Turned off first so the 10 ms timer triggers Act_Load only once.
            timerLoad.Enabled = false;
            //读取项目和语言两个列表
            if (Global.Projects.Length < 1)
            {
                // AddStatic resolves each score's project through Global.Projects, so the global
                // list is loaded here when it is empty.
                Share.LoadAllProjects(true);
            }
            Language[] lans = Global.Languages;
            AddLanguagesToComboBox(lans, cbxSourceLan, true);
            AddLanguagesToComboBox(lans, cbxTargetLan, true);
            
            //选择中文-》目标语言
            SelectLanguageItemByLanId(cbxSourceLan, 1);
            // Selecting the items does not change SourceLan or TargetLan. The report below uses
            // those fields, which are -1 unless set earlier, so the first report is unfiltered.
            SelectLanguageItemByLanId(cbxTargetLan, 2);
            //语言方向变化
            Application.DoEvents();
            GetStatics(this.SourceLan, this.TargetLan);
            //加载项目
            LoadProjectToComboBox(cbxProject);
            Application.DoEvents();
            box.Focus();
        }
        #region 自定义函数

        public void SetXUserName(string xUserName)
        {
            this.XUserName = xUserName;
        }


        /// <summary>
        /// Writes one score block when the project can be found and passes the language filter, and
        /// adds its marks to the totals. The index argument does not affect the output.
        /// </summary>
        public void AddStatic(ProMark obj, int index, int sourceLan, int targetLan)
        {
            if (obj != null)
            {
                Project project = Global.GetProjectById(obj.projectId, Global.Projects);
                if (project == null)
                    return;

                // A sourceLan of -1 turns the language filter off, whatever targetLan is.
                // Otherwise both the project's source and target languages must match.
                if (sourceLan != -1)
                {
                    if ((project.sourceLanguage != sourceLan)
                        || (project.targetLanguage != targetLan))
                        return;
                }

                box.AppendText(" --------------------------------------------------------------------");
                box.AppendText("\r\n");

                string strProName = project.name;
                box.AppendText(" 项目名称: " + strProName + " \r\n");

                string fullPath = Global.GetProjectLanWayString(project);
                box.AppendText(" 语言方向: " + fullPath + " \r\n");
                box.AppendText(" 评分情况: 源语言理解     语言组织    专业词汇    排版   总体评分" + "\r\n");


                // Integer average of the four part marks. For example, 80+70+90+60 = 300 and 300/4
                // = 75; for 81+70+90+60 = 301 it is still 75.
                int whole = obj.sourceMark + obj.languageMark + obj.termMark + obj.dptMark;
                int avg = whole / 4;

                string strSource = Share.GetFixedLenString(obj.sourceMark.ToString(), 3);
                string strLan = Share.GetFixedLenString(obj.languageMark.ToString(), 3);
                string strTerm = Share.GetFixedLenString(obj.termMark.ToString(), 3);
                string strForm = Share.GetFixedLenString(obj.dptMark.ToString(), 3);
                // The last column shows extMark as stored, not the sum or average computed above.
                string strSum = Share.GetFixedLenString(obj.extMark.ToString(), 3);

                string lineData = String.Format("               {0}           {1}         {2}      {3}      {4}\r\n", strSource, strLan, strTerm, strForm, strSum);

                box.AppendText(lineData);
                box.AppendText("\r\n");

                // Only records that were written reach this point, so ProCount counts displayed
                // projects rather than fetched ones.
                ProCount++;
                SourceMark += obj.sourceMark;
                LanguageMark += obj.languageMark;
                TermMark += obj.termMark;
                DptMark += obj.dptMark;
                AvgMark += avg;
                WholeMark += obj.extMark;
            }
        }

        public void AddNoStatic()
        {
            box.AppendText(" --------------------------------------------------------------------");
            box.AppendText("\r\n");
            box.AppendText("  没有项目评分！");
            box.AppendText("\r\n");
        }

        /// <summary>
        /// Must run before each report, or the totals and ProCount would carry over from the
        /// previous listing.
        /// </summary>
        private void InitMark()
        {
            ProCount = 0;
            SourceMark = 0;
            LanguageMark = 0;
            TermMark = 0;
            DptMark = 0;
            AvgMark = 0;
            WholeMark = 0;
        }

        /// <summary>
        /// Reports every score of XUserName, sorted by date and optionally filtered by language
        /// pair. Any exception is swallowed; if the fetch fails, the box keeps its previous text.
        /// </summary>
        private void GetStatics(int sourceLan, int targetLan)
        {
            InitMark();
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                ProMark[] oProMarks = Share.GetProMarks(XUserName);
                Share.SortPreMarksByDate(ref oProMarks);

                //读取内容并进行过滤
                AddStaticToBox(oProMarks, sourceLan, targetLan);                
            }
            catch
            {
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

            RefreshFace();
        }

        /// <summary>
        /// Reports the single score of one project. No language filter is applied because -1 is
        /// passed for both languages.
        /// </summary>
        private void GetStaticByProject(int proId)
        {
            InitMark();
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                ProMark mark = Share.GetProMark(proId, XUserName);
                ProMark[] objs = new ProMark[] { };
                if(mark != null)
                {
                    // A returned mark with id -10000 is handled like a null result and yields an
                    // empty list, which prints the "no scores" message.
                    if (mark.id != -10000)
                    {                       
                        objs = new ProMark[1]; objs[0] = mark;
                    }                   
                }

                AddStaticToBox(objs, -1 ,-1);
            }
            catch
            {
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

            RefreshFace();
        }

        /// <summary>
        /// Clears the box, writes the header, writes each record, and adds the averages block only
        /// when more than one project was printed. The no-scores message appears when the array is
        /// empty or when every record was filtered out.
        /// </summary>
        public void AddStaticToBox(ProMark[] objs, int sourceLan, int targetLan)
        {
            try
            {
                box.Clear();
            }
            catch
            {
            }

            AddStaticHeader();

            if (objs.Length > 0)
            {
                for (int i = 0; i < objs.Length; i++)
                {
                    AddStatic(objs[i], i, sourceLan, targetLan);
                }

                if (ProCount == 0)
                {
                    AddNoStatic();
                }
            }
            else
            {
                AddNoStatic();
            }

            if (ProCount > 1 && IsShowAvgMark)
            {
                AddWholeAvgStatic();
            }


            AddStaticFooter();

            // Moves the caret back to the top, since appending leaves it at the end of the text.
            box.Select(0, 0);
            box.Focus();
        }

        public void AddStaticHeader()
        {
            box.AppendText("\r\n");
            string strXUserName = Global.GetUserNameByName(XUserName);
            box.AppendText(String.Format("                          用户 {0} 的项目评分"
                                            ,strXUserName));
            box.AppendText("\r\n");
            // Character count right after the header. AddWholeAvgStatic uses it as the insertion
            // point, so the averages appear above the per-project blocks.
            HeaderLength = box.Text.Length;            
        }

        public void AddStaticFooter()
        {
        }

        /// <summary>
        /// Builds the averages line from the running totals with integer division. For example,
        /// source marks 80 and 75 over ProCount 2 give 155/2 = 77. The caller ensures ProCount is
        /// above 1; a zero count would throw, and the catch would hide it. The last column averages
        /// extMark (WholeMark), not the per-record averages.
        /// </summary>
        public void AddWholeAvgStatic()
        {
            try
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();

                sb.Append("\r\n");
                sb.Append(" --------------------------------------------------------------------");
                sb.Append("\r\n");
                sb.Append(" 总均评分: 源语言理解     语言组织    专业词汇    排版   总平均分");
                sb.Append("\r\n");

                int sourceAvg = SourceMark / ProCount;
                int lanAvg = LanguageMark / ProCount;
                int termAvg = TermMark / ProCount;
                int formAvg = DptMark / ProCount;
                int wholeAvg = AvgMark / ProCount;
                int sumAvg = WholeMark / ProCount;



                sb.Append(String.Format("               {0}            {1}          {2}         {3}      {4} "                    
                    , sourceAvg, lanAvg, termAvg, formAvg, sumAvg));
                                
                sb.Append("\r\n");
                sb.Append("\r\n");

                // Inserts at HeaderLength instead of appending, so the text keeps header,
                // averages, then the project blocks.
                box.Select(HeaderLength, 0);
                box.SelectedText = sb.ToString();
            }
            catch
            {
            }
        }

        private void RefreshFace()
        {
        }

        #endregion

        #region 事件处理

        /// <summary>
        /// In all-projects mode it reads the language filter and lists every score. Otherwise it
        /// lists the project chosen in cbxProject and refuses to run with no selection.
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            if (rbtnAll.Checked)
            {
                //获取语言方向过滤条件
                IsFilterLanguage = chbxLanWay.Checked;
                if(IsFilterLanguage)
                {                    
                    // GetSelectLanId returns -1 for an empty combo or no selection. A -1 source
                    // disables filtering in AddStatic even if a target is selected.
                    SourceLan = GetSelectLanId(cbxSourceLan);
                    TargetLan = GetSelectLanId(cbxTargetLan);
                }
                else
                {                                        
                    SourceLan = -1;
                    TargetLan = -1;
                }

                GetStatics(SourceLan, TargetLan);
            }
            else
            {
                int proId = GetSelectId(cbxProject);
                if (proId == -1)
                {
                    MessageBox.Show("必须先选择一个项目！"
                        ,"提示信息"
                        ,MessageBoxButtons.OK
                        ,MessageBoxIcon.Warning);
                    return;
                }

                GetStaticByProject(proId);
            }
        }

        #endregion

        #region 菜单事件

        private void pmiSelAll_Click(object sender, System.EventArgs e)
        {
            box.SelectAll();
        }

        private void pmiCopyToClb_Click(object sender, System.EventArgs e)
        {
            box.Copy();
        }

        private void pmMsgBox_Popup(object sender, System.EventArgs e)
        {
            // Copy is offered only when the selection holds non-whitespace text.
            pmiCopyToClb.Enabled = box.SelectedText.Trim().Length > 0;
        }
        #endregion

        /// <summary>
        /// Fills the project combo with the projects the user has a state record for. The list is
        /// also kept in Projects, and the combo is cleared first.
        /// </summary>
        private void LoadProjectToComboBox(ComboBox cbx)
        {
            try
            {
                cbx.Items.Clear();
            }
            catch
            {
            }

            ProState[] oProStates = Share.GetUserProjectState(XUserName);
            string keys = Share.GetProIdsFromStates(oProStates);
            Project[] objs = Share.GetProjectsByIds(keys);
            Projects = objs;

            cbx.Items.AddRange(objs);
        }

        /// <summary>
        /// Returns the id of the selected Project, or -1 when the combo is empty, nothing is
        /// selected, or the selected item is not a Project.
        /// </summary>
        public int GetSelectId(ComboBox cbx)
        {
            int id = -1;

            if (cbx.Items.Count > 0)
            {
                Project obj = null;

                try
                {
                    obj = (Project)cbx.SelectedItem;
                }
                catch
                {
                }

                if (obj != null)
                {
                    id = obj.id;

                }
            }


            return id;
        }

        #region util 函数区
        /// <summary>
        /// Always replaces the items. With a null or empty array or a null combo it changes
        /// nothing, not even the existing items.
        /// </summary>
        public void AddLanguagesToComboBox(Language[] lans, ComboBox cbx)
        {
            if (lans == null || cbx == null)
                return;

            if (lans.Length < 1)
                return;

            cbx.DisplayMember = "name";
            cbx.Items.Clear();
            cbx.Items.AddRange(lans);
        }

        /// <summary>
        /// Same as the overload above, except old items are cleared only when bClear is true;
        /// otherwise the languages are appended.
        /// </summary>
        public void AddLanguagesToComboBox(Language[] lans, ComboBox cbx, bool bClear)
        {
            if (lans == null || cbx == null)
                return;

            if (lans.Length < 1)
                return;

            cbx.DisplayMember = "name";

            if(bClear)
                cbx.Items.Clear();

            cbx.Items.AddRange(lans);
        }

        /// <summary>
        /// Selects the first item whose Language id equals lanId. If no item matches, the selection
        /// stays unchanged. A null first item, or a first item that is not a Language, ends the
        /// search.
        /// </summary>
        public void SelectLanguageItemByLanId(ComboBox cbx, int lanId)
        {
            if(cbx.Items.Count > 0)
            {
                Language lan = null;
                for(int i=0;i<cbx.Items.Count;i++)
                {
                    try
                    {
                        lan = (Language)cbx.Items[i];
                    }
                    catch
                    {
                    }

                    if(lan==null)
                        return;

                    if(lan.id==lanId)
                    {
                        cbx.SelectedIndex = i;
                        break;
                    }
                }                
            }
        }

        /// <summary>
        /// Returns the id of the selected Language, or -1 for an empty combo, no selection, or an
        /// item that is not a Language.
        /// </summary>
        public int GetSelectLanId(ComboBox cbx)
        {
            int id = -1;

            if (cbx.Items.Count > 0)
            {
                Language obj = null;

                try
                {
                    obj = (Language)cbx.SelectedItem;
                }
                catch
                {
                }

                if (obj != null)
                {
                    id = obj.id;
                }
            }

            return id;
        }

        #endregion

        /// <summary>
        /// The language-direction controls apply only to the all-projects report, so they are
        /// disabled while single-project mode is chosen.
        /// </summary>
        private void rbntOnePro_CheckedChanged(object sender, EventArgs e)
        {
            if(rbntOnePro.Checked)
            {
                pnlLanWay.Enabled = false;
            }
        }

        private void rbtnAll_CheckedChanged(object sender, EventArgs e)
        {
            if(rbtnAll.Checked)
            {
                pnlLanWay.Enabled = true;
            }
        }

        /// <summary>
        /// Saves the box contents as plain text to the chosen file. Write errors are reported in a
        /// message box instead of being thrown.
        /// </summary>
        private void pmiExportToTxtFile_Click(object sender, EventArgs e)
        {
            string fileName = "";
            dlgFile.Filter = "文本文件(*.txt)|*.txt";
            if (dlgFile.ShowDialog() == DialogResult.OK)
            {
                fileName = dlgFile.FileName;
                try
                {
                    box.SaveFile(fileName, RichTextBoxStreamType.PlainText);
                    MessageBox.Show("导出完毕！"
                                        , "提示信息"
                                        , MessageBoxButtons.OK
                                        , MessageBoxIcon.Information);
                }
                catch
                {
                    MessageBox.Show("导出过程中发生了错误。"
                                        , "提示信息"
                                        , MessageBoxButtons.OK
                                        , MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Runs the deferred loading started in frm_Load.
        /// </summary>
        private void timerLoad_Tick(object sender, EventArgs e)
        {
            Act_Load();
        }


    }
}
