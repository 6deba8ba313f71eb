/*
 * Builds an interpreting-project statistics report for one customer or all customers, shows it as
 * text in a RichTextBox, and exports it to a text file or an Excel sheet. frm_Load fills the
 * customer, pay-state and language lists and seeds the date pickers. btnFilter_Click copies the
 * chosen criteria into the public fields XName, BeginDate, EndDate, SourceLan, TargetLan and
 * IsIncludeNowProject, and builds a pay-state condition. GetStatics then queries projects through
 * Share, keeps only the interpreting type and stores them in Projects. AddProStaticsToBox renders
 * that array as text, and the export handlers read the same Projects field, so they only have data
 * after a statistics run. ExportStaticsToExcel lays out one sheet row per assignment, with the
 * project-level cells merged across those rows.
 */
namespace TransServer {
  using System;
  using System.Drawing;
  using System.Collections;
  using System.ComponentModel;
  using System.Windows.Forms;
  using System.Data;
  using WelraNor;

  /// <summary>
  /// 口译项目统计窗口, ProStaticB3K 的摘要说明。
  /// </summary>
  public class frmProStaticB3K : System.Windows.Forms.Form {
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Panel panel2;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Splitter splitter1;
    private System.Windows.Forms.Panel pnlFilter;
    private System.Windows.Forms.MenuItem menuItem2;
    private System.Windows.Forms.MenuItem pmiSelAll;
    private System.Windows.Forms.MenuItem pmiCopyToClb;
    private System.Windows.Forms.ContextMenu pmMsgBox;
    private System.Windows.Forms.StatusBar statusBar1;
    private System.Windows.Forms.RichTextBox box;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.ComboBox cbxTargetLan;
    private System.Windows.Forms.ComboBox cbxSourceLan;
    private System.Windows.Forms.Label lblPreEndTime;
    private System.Windows.Forms.CheckBox chbxDate;
    private System.Windows.Forms.Button btnFilter;
    private System.Windows.Forms.CheckBox chbxLanWay;
    private System.Windows.Forms.Label lblTo;
    private System.Windows.Forms.CheckBox chbxNowProject;
    private System.Windows.Forms.DateTimePicker edtEndTime;
    private System.Windows.Forms.DateTimePicker edtBeginTime;
    private System.Windows.Forms.SaveFileDialog dlgFile;
    private System.Windows.Forms.MenuItem menuItem1;
    private System.Windows.Forms.MenuItem pmiExportToTxtFile;
    private System.Windows.Forms.MenuItem menuItem3;
    private System.Windows.Forms.MenuItem pmiExportToExcelFile;
    private System.Windows.Forms.MenuItem menuItem4;
    private System.Windows.Forms.MenuItem pmiOpenWithExcelFile;
    private System.Windows.Forms.CheckBox chbxOpenAsExcelAfterStatic;
    private System.Windows.Forms.Button btnSetup;
    private System.Windows.Forms.Label lblPayState;
    private System.Windows.Forms.ComboBox cbxPayState;
    private System.Windows.Forms.ComboBox cbxCustomer;
    private System.Windows.Forms.Label lblUser;

    /// <summary>
    /// Customer filter passed to Share.GetProjects; "-1" means all customers, otherwise it holds
    /// the id part of the selected "id=name" item. frm_Load uses it to preselect the customer.
    /// </summary>
    public string XName = "";
    /// <summary>
    /// Only read by the parameterless AddStaticHeader overload and by ExportStaticsToExcel; it is
    /// set through SetXUserName.
    /// </summary>
    public string XUserName = "";
    /// <summary>
    /// -1 means no language-direction filter; btnFilter_Click sets -1 whenever the
    /// language-direction box is unchecked.
    /// </summary>
    public int SourceLan = -1;
    public int TargetLan = -1;
    /// <summary>
    /// Either "-1" for no date range or a "yyyy-MM-dd HH:mm:ss" string; btnFilter_Click always sets
    /// BeginDate and EndDate together, and AddStaticHeader parses both once BeginDate is not "-1".
    /// </summary>
    public string BeginDate = "-1";
    public string EndDate = "-1";
    public bool IsIncludeNowProject = true;
    /// <summary>
    /// Result of the last GetStatics run. Every export and open-in-Excel handler refuses to run
    /// while this is empty.
    /// </summary>
    public model.Project[] Projects = new model.Project[]{};

    // 分页变量
    public int PageSize = 50;
    public int PageCount = 0;
    public int RecordCount = 0;
    public int PageIndex = 0;
    public model.ProMark[] PageMarks = new model.ProMark[]{};

    public frmProStaticB3K() {
      //
      // Windows 窗体设计器支持所必需的
      //
      InitializeComponent();
    }

    /// <summary>
    /// 清理所有正在使用的资源。
    /// </summary>
    protected override void Dispose( bool disposing ) {
      if( disposing ) {
        if(components != null) {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    #region Windows 窗体设计器生成的代码
    /// <summary>
    /// 设计器支持所需的方法 - 不要使用代码编辑器修改
    /// 此方法的内容。
    /// </summary>
    private void InitializeComponent() {
      this.panel1 = new System.Windows.Forms.Panel();
      this.box = new System.Windows.Forms.RichTextBox();
      this.pmMsgBox = new System.Windows.Forms.ContextMenu();
      this.pmiSelAll = new System.Windows.Forms.MenuItem();
      this.menuItem2 = new System.Windows.Forms.MenuItem();
      this.pmiCopyToClb = new System.Windows.Forms.MenuItem();
      this.menuItem1 = new System.Windows.Forms.MenuItem();
      this.pmiExportToTxtFile = new System.Windows.Forms.MenuItem();
      this.menuItem3 = new System.Windows.Forms.MenuItem();
      this.pmiOpenWithExcelFile = new System.Windows.Forms.MenuItem();
      this.menuItem4 = new System.Windows.Forms.MenuItem();
      this.pmiExportToExcelFile = new System.Windows.Forms.MenuItem();
      this.splitter1 = new System.Windows.Forms.Splitter();
      this.panel2 = new System.Windows.Forms.Panel();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.lblPayState = new System.Windows.Forms.Label();
      this.cbxPayState = new System.Windows.Forms.ComboBox();
      this.cbxCustomer = new System.Windows.Forms.ComboBox();
      this.lblUser = new System.Windows.Forms.Label();
      this.btnSetup = new System.Windows.Forms.Button();
      this.chbxOpenAsExcelAfterStatic = new System.Windows.Forms.CheckBox();
      this.chbxNowProject = new System.Windows.Forms.CheckBox();
      this.lblTo = new System.Windows.Forms.Label();
      this.chbxLanWay = new System.Windows.Forms.CheckBox();
      this.btnFilter = new System.Windows.Forms.Button();
      this.cbxTargetLan = new System.Windows.Forms.ComboBox();
      this.cbxSourceLan = new System.Windows.Forms.ComboBox();
      this.chbxDate = new System.Windows.Forms.CheckBox();
      this.lblPreEndTime = new System.Windows.Forms.Label();
      this.edtEndTime = new System.Windows.Forms.DateTimePicker();
      this.edtBeginTime = new System.Windows.Forms.DateTimePicker();
      this.pnlFilter = new System.Windows.Forms.Panel();
      this.statusBar1 = new System.Windows.Forms.StatusBar();
      this.dlgFile = new System.Windows.Forms.SaveFileDialog();
      this.panel1.SuspendLayout();
      this.panel2.SuspendLayout();
      this.groupBox1.SuspendLayout();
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
      this.panel1.Size = new System.Drawing.Size(775, 471);
      this.panel1.TabIndex = 1;
      // 
      // box
      // 
      this.box.BackColor = System.Drawing.Color.White;
      this.box.ContextMenu = this.pmMsgBox;
      this.box.Dock = System.Windows.Forms.DockStyle.Fill;
      this.box.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
      this.box.Location = new System.Drawing.Point(0, 133);
      this.box.Name = "box";
      this.box.Size = new System.Drawing.Size(775, 335);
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
                                                                              this.pmiExportToTxtFile,
                                                                              this.menuItem3,
                                                                              this.pmiOpenWithExcelFile,
                                                                              this.menuItem4,
                                                                              this.pmiExportToExcelFile});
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
      // menuItem3
      // 
      this.menuItem3.Index = 5;
      this.menuItem3.Text = "-";
      // 
      // pmiOpenWithExcelFile
      // 
      this.pmiOpenWithExcelFile.Index = 6;
      this.pmiOpenWithExcelFile.Text = "用MS Excel打开";
      this.pmiOpenWithExcelFile.Click += new System.EventHandler(this.pmiOpenWithExcelFile_Click);
      // 
      // menuItem4
      // 
      this.menuItem4.Index = 7;
      this.menuItem4.Text = "-";
      // 
      // pmiExportToExcelFile
      // 
      this.pmiExportToExcelFile.Index = 8;
      this.pmiExportToExcelFile.Text = "导出到Excel文件";
      this.pmiExportToExcelFile.Click += new System.EventHandler(this.pmiExportToExcelFile_Click);
      // 
      // splitter1
      // 
      this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.splitter1.Enabled = false;
      this.splitter1.Location = new System.Drawing.Point(0, 468);
      this.splitter1.Name = "splitter1";
      this.splitter1.Size = new System.Drawing.Size(775, 3);
      this.splitter1.TabIndex = 3;
      this.splitter1.TabStop = false;
      // 
      // panel2
      // 
      this.panel2.Controls.Add(this.groupBox1);
      this.panel2.Controls.Add(this.pnlFilter);
      this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel2.Location = new System.Drawing.Point(0, 0);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(775, 133);
      this.panel2.TabIndex = 10;
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.lblPayState);
      this.groupBox1.Controls.Add(this.cbxPayState);
      this.groupBox1.Controls.Add(this.cbxCustomer);
      this.groupBox1.Controls.Add(this.lblUser);
      this.groupBox1.Controls.Add(this.btnSetup);
      this.groupBox1.Controls.Add(this.chbxOpenAsExcelAfterStatic);
      this.groupBox1.Controls.Add(this.chbxNowProject);
      this.groupBox1.Controls.Add(this.lblTo);
      this.groupBox1.Controls.Add(this.chbxLanWay);
      this.groupBox1.Controls.Add(this.btnFilter);
      this.groupBox1.Controls.Add(this.cbxTargetLan);
      this.groupBox1.Controls.Add(this.cbxSourceLan);
      this.groupBox1.Controls.Add(this.chbxDate);
      this.groupBox1.Controls.Add(this.lblPreEndTime);
      this.groupBox1.Controls.Add(this.edtEndTime);
      this.groupBox1.Controls.Add(this.edtBeginTime);
      this.groupBox1.Location = new System.Drawing.Point(12, 10);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(668, 117);
      this.groupBox1.TabIndex = 48;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "统计条件";
      // 
      // lblPayState
      // 
      this.lblPayState.AutoSize = true;
      this.lblPayState.Location = new System.Drawing.Point(362, 65);
      this.lblPayState.Name = "lblPayState";
      this.lblPayState.Size = new System.Drawing.Size(53, 12);
      this.lblPayState.TabIndex = 72;
      this.lblPayState.Text = "结算情况";
      // 
      // cbxPayState
      // 
      this.cbxPayState.DisplayMember = "id";
      this.cbxPayState.Items.AddRange(new object[] {
                                                     "全部",
                                                     "",
                                                     "已支付",
                                                     "未支付",
                                                     "部分支付"});
      this.cbxPayState.Location = new System.Drawing.Point(419, 61);
      this.cbxPayState.Name = "cbxPayState";
      this.cbxPayState.Size = new System.Drawing.Size(138, 20);
      this.cbxPayState.TabIndex = 71;
      this.cbxPayState.ValueMember = "id";
      // 
      // cbxCustomer
      // 
      this.cbxCustomer.DisplayMember = "name";
      this.cbxCustomer.Location = new System.Drawing.Point(418, 26);
      this.cbxCustomer.Name = "cbxCustomer";
      this.cbxCustomer.Size = new System.Drawing.Size(139, 20);
      this.cbxCustomer.TabIndex = 70;
      this.cbxCustomer.ValueMember = "id";
      // 
      // lblUser
      // 
      this.lblUser.Location = new System.Drawing.Point(373, 29);
      this.lblUser.Name = "lblUser";
      this.lblUser.Size = new System.Drawing.Size(42, 17);
      this.lblUser.TabIndex = 69;
      this.lblUser.Text = "客户";
      this.lblUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // btnSetup
      // 
      this.btnSetup.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.btnSetup.Location = new System.Drawing.Point(572, 59);
      this.btnSetup.Name = "btnSetup";
      this.btnSetup.Size = new System.Drawing.Size(75, 24);
      this.btnSetup.TabIndex = 61;
      this.btnSetup.Text = "设置";
      this.btnSetup.Click += new System.EventHandler(this.btnSetup_Click);
      // 
      // chbxOpenAsExcelAfterStatic
      // 
      this.chbxOpenAsExcelAfterStatic.Checked = true;
      this.chbxOpenAsExcelAfterStatic.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chbxOpenAsExcelAfterStatic.Location = new System.Drawing.Point(206, 90);
      this.chbxOpenAsExcelAfterStatic.Name = "chbxOpenAsExcelAfterStatic";
      this.chbxOpenAsExcelAfterStatic.Size = new System.Drawing.Size(156, 24);
      this.chbxOpenAsExcelAfterStatic.TabIndex = 60;
      this.chbxOpenAsExcelAfterStatic.Text = "统计后用Excel打开";
      this.chbxOpenAsExcelAfterStatic.UseVisualStyleBackColor = false;
      // 
      // chbxNowProject
      // 
      this.chbxNowProject.Checked = true;
      this.chbxNowProject.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chbxNowProject.Location = new System.Drawing.Point(26, 90);
      this.chbxNowProject.Name = "chbxNowProject";
      this.chbxNowProject.Size = new System.Drawing.Size(114, 24);
      this.chbxNowProject.TabIndex = 58;
      this.chbxNowProject.Text = "包含进行中项目";
      // 
      // lblTo
      // 
      this.lblTo.AutoSize = true;
      this.lblTo.Location = new System.Drawing.Point(219, 63);
      this.lblTo.Name = "lblTo";
      this.lblTo.Size = new System.Drawing.Size(17, 12);
      this.lblTo.TabIndex = 56;
      this.lblTo.Text = "->";
      this.lblTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // chbxLanWay
      // 
      this.chbxLanWay.Location = new System.Drawing.Point(26, 59);
      this.chbxLanWay.Name = "chbxLanWay";
      this.chbxLanWay.Size = new System.Drawing.Size(77, 24);
      this.chbxLanWay.TabIndex = 55;
      this.chbxLanWay.Text = "语言方向";
      // 
      // btnFilter
      // 
      this.btnFilter.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.btnFilter.Location = new System.Drawing.Point(572, 24);
      this.btnFilter.Name = "btnFilter";
      this.btnFilter.Size = new System.Drawing.Size(75, 24);
      this.btnFilter.TabIndex = 54;
      this.btnFilter.Text = "确定";
      this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
      // 
      // cbxTargetLan
      // 
      this.cbxTargetLan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbxTargetLan.Location = new System.Drawing.Point(242, 61);
      this.cbxTargetLan.Name = "cbxTargetLan";
      this.cbxTargetLan.Size = new System.Drawing.Size(111, 20);
      this.cbxTargetLan.TabIndex = 52;
      // 
      // cbxSourceLan
      // 
      this.cbxSourceLan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbxSourceLan.Location = new System.Drawing.Point(106, 61);
      this.cbxSourceLan.Name = "cbxSourceLan";
      this.cbxSourceLan.Size = new System.Drawing.Size(108, 20);
      this.cbxSourceLan.TabIndex = 51;
      // 
      // chbxDate
      // 
      this.chbxDate.Checked = true;
      this.chbxDate.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chbxDate.Location = new System.Drawing.Point(26, 25);
      this.chbxDate.Name = "chbxDate";
      this.chbxDate.Size = new System.Drawing.Size(77, 24);
      this.chbxDate.TabIndex = 50;
      this.chbxDate.Text = "日期范围";
      // 
      // lblPreEndTime
      // 
      this.lblPreEndTime.AutoSize = true;
      this.lblPreEndTime.Location = new System.Drawing.Point(218, 29);
      this.lblPreEndTime.Name = "lblPreEndTime";
      this.lblPreEndTime.Size = new System.Drawing.Size(17, 12);
      this.lblPreEndTime.TabIndex = 49;
      this.lblPreEndTime.Text = "至";
      this.lblPreEndTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // edtEndTime
      // 
      this.edtEndTime.CustomFormat = "yyyy年MM月dd日 23:59:59";
      this.edtEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.edtEndTime.Location = new System.Drawing.Point(242, 26);
      this.edtEndTime.Name = "edtEndTime";
      this.edtEndTime.Size = new System.Drawing.Size(110, 21);
      this.edtEndTime.TabIndex = 48;
      // 
      // edtBeginTime
      // 
      this.edtBeginTime.CustomFormat = "yyyy年MM月dd日 00:00:00";
      this.edtBeginTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.edtBeginTime.Location = new System.Drawing.Point(106, 26);
      this.edtBeginTime.Name = "edtBeginTime";
      this.edtBeginTime.Size = new System.Drawing.Size(109, 21);
      this.edtBeginTime.TabIndex = 47;
      this.edtBeginTime.Value = new System.DateTime(2007, 11, 5, 22, 50, 0, 0);
      // 
      // pnlFilter
      // 
      this.pnlFilter.BackColor = System.Drawing.Color.Transparent;
      this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Right;
      this.pnlFilter.Location = new System.Drawing.Point(759, 0);
      this.pnlFilter.Name = "pnlFilter";
      this.pnlFilter.Size = new System.Drawing.Size(16, 133);
      this.pnlFilter.TabIndex = 4;
      // 
      // statusBar1
      // 
      this.statusBar1.Location = new System.Drawing.Point(0, 463);
      this.statusBar1.Name = "statusBar1";
      this.statusBar1.Size = new System.Drawing.Size(775, 8);
      this.statusBar1.TabIndex = 2;
      // 
      // frmProStaticB3K
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
      this.ClientSize = new System.Drawing.Size(775, 471);
      this.Controls.Add(this.statusBar1);
      this.Controls.Add(this.panel1);
      this.KeyPreview = true;
      this.Name = "frmProStaticB3K";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "项目综合统计(口译)";
      this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
      this.Load += new System.EventHandler(this.frm_Load);
      this.panel1.ResumeLayout(false);
      this.panel2.ResumeLayout(false);
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.ResumeLayout(false);

    }
    #endregion

    #region 外壳体

    /// <summary>
    /// Order matters here: the customer list is filled and index 0 is selected before the search by
    /// XName, so that "全部客户" stays selected when no item matches.
    /// </summary>
    private void frm_Load(object sender, System.EventArgs e) {
      //窗口初始化
      LoadCustomererToComboBox(cbxCustomer);
      cbxCustomer.SelectedIndex = 0;
      SelectCustomerItemByName(cbxCustomer, XName);
      // Index 0 is "全部", which btnFilter_Click turns into an empty condition, so by default no
      // pay-state filter is applied.
      cbxPayState.SelectedIndex = 0;

      // 语言初始化
      model.Language[] lans = Global.Languages;
      AddLanguagesToComboBox(lans, cbxSourceLan, true);
      AddLanguagesToComboBox(lans, cbxTargetLan, true);
      
      // Language ids 1 and 2 are only defaults for the pickers; they have no effect until the
      // language-direction box is checked.
      SelectLanguageItemByLanId(cbxSourceLan, 1);
      SelectLanguageItemByLanId(cbxTargetLan, 2);
      
      string sDay1;
      string sDay2;
      // These values are only seeds: GetPreMouthBeginAndEndDate rewrites both strings by
      // reference, and the results must be text that DateTime.Parse accepts.
      sDay1 = DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd 00:00:00");
      sDay2 = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");

      // 计算上个月的首尾日期
      Share.GetPreMouthBeginAndEndDate(ref sDay1, ref sDay2);

      edtBeginTime.Value = DateTime.Parse(sDay1);
      edtEndTime.Value = DateTime.Parse(sDay2);

      // 刷新面孔
      box.Focus();
    }

    /// <summary>
    /// 加用户客户到列表框中
    /// </summary>
    /// <param name="cbx"></param>
    private void LoadCustomererToComboBox(ComboBox cbx) {
      // Rebuilds the list with "全部客户" at index 0, followed by one "id=name" string for each
      // customer. SelectCustomerItemByName and GetSelectCustomerName split that text on '=' again.
      try {
        cbx.Items.Clear();
      } catch {
      }

			cbx.Items.Add("全部客户");

			// The customer list is fetched from the engine only when the global cache is empty, so
			// later calls reuse Global.Customers.
			if (Global.Customers.Length<1) {
				Global.Customers = Global.netCustomerEngine.GetAllCustomer();
			}
			
			for (int i=0;i<Global.Customers.Length;i++) {
				cbx.Items.Add(Global.Customers[i].id.ToString() + "=" + Global.Customers[i].name);
			} 
    }

    /// <summary>
    /// Selects the first item whose '='-split part equals name after name is trimmed and
    /// lowercased. "-1" selects index 0 (all customers), and with no match the current selection is
    /// left unchanged.
    /// </summary>
    public void SelectCustomerItemByName(ComboBox cbx, string name) {
      if (name=="-1") {
        cbx.SelectedIndex = 0;
        return;
      }
      if (cbx.Items.Count>0) {
        string s = "";
        for (int i=0; i<cbx.Items.Count; i++) {
          try {
            s = cbx.Items[i].ToString();
          } catch {
          }
          if (s==null) return;
          // Only the name side is trimmed and lowercased; the item side is compared as Get1String
          // returns it.
          if (Share.Get1String(s, '=')==name.Trim().ToLower()) {
            cbx.SelectedIndex = i;
            break;
          }
        }
      }
    }

    public void SetXUserName(string xUserName) {
      this.XUserName = xUserName;
    }

    #endregion

    #region GetStatics

    /// <summary>
    /// Appends one text block for a project: its order type, code, customer, name and amount, then
    /// a table of assignments in the order given by GetProjectStates. For an assignment with
    /// meetings, the first meeting shares the interpreter's line and each later meeting gets an
    /// indented line with a blank name column.
    /// </summary>
    public void AddStatic(model.Project obj, bool isLast) {
			if (obj!=null) {
				box.AppendText(" ----------------------------------------------------------------------");
				box.AppendText("\r\n");
  
				string orderType = "口译";
				// exIntF value 3 switches the order-type label from "口译" to "设备"; any other value
				// keeps "口译".
				if (obj.exIntF==3) {
					orderType = "设备";
				}
				box.AppendText(string.Format(" 订单类型: {0} \r\n", orderType));
				box.AppendText(string.Format(" 订单编号: {0} \r\n", obj.code));

				string customerName = Global.GetCustomerNameById(obj.customer);
				box.AppendText(string.Format(" 属于客户: {0} \r\n", customerName));

				string projectName = obj.name;
				box.AppendText(string.Format(" 项目名称: {0} \r\n", projectName));
				box.AppendText(string.Format(" 订单金额: ￥{0}\r\n", obj.totalPrice.ToString("f2")));
  
				box.AppendText(string.Format(" 分配情况: 姓名       会议                   日期          费用\r\n", new object[0]));
				box.AppendText(string.Format("          -------------------------------------------------------------\r\n", new object[0]));

				// 口译员的分派情况

				model.ProState[] objsArr = GetProjectStates(obj);
				model.ProState oneObj = null;
				string tranName = "";
				string workType = "";
				string beginDate = "";
				string endDate = "";
				model.ProState[] ress = new model.ProState[]{};
				for (int i=0;i<objsArr.Length;i++) {
					oneObj = (model.ProState)objsArr[i];							
					tranName = Global.GetUserTrueName(oneObj.userName, Global.Users);

					// The name is padded to 8 characters; a name that Share.IsChineseText rejects
					// is trimmed and padded to 11 instead.
					tranName = Share.GetFixedLenString(tranName, 8);
					if (!Share.IsChineseText(tranName.Trim())) {
						tranName = Share.GetFixedLenString(tranName.Trim(), 11);
					}
					// DateTime.Parse throws on a malformed date; when called from GetStatics, that
					// exception ends the report at this project because GetStatics catches it.
					beginDate = DateTime.Parse(oneObj.proBeginDate).ToString("yyyy-MM-dd");
					endDate = DateTime.Parse(oneObj.proEndDate).ToString("yyyy-MM-dd");
					beginDate = Share.GetFixedLenString(beginDate, 14);
					// endDate is blanked after formatting, so the line for an assignment without
					// meetings prints an empty end-date column.
					endDate = "";

					workType = Share.GetFixedLenString(oneObj.workType, 18);
					// Meetings are looked up per project id and user name; when the list is empty,
					// the assignment's own work type, start date and price are printed instead.
					ress = Share.GetUserMeetings(obj.id, oneObj.userName);

					if (ress.Length<1) {
						box.AppendText(string.Format("           {0} {1} {2} {3} {4}\r\n", 
							tranName, workType, beginDate, endDate, oneObj.totalPrice.ToString("f2")));
					} else {
						// For meetings, exStringE supplies the work-type column and each meeting's
						// own price is printed rather than the assignment total.
						workType = Share.GetFixedLenString(ress[0].exStringE, 18);
						beginDate = DateTime.Parse(ress[0].proBeginDate).ToString("yyyy-MM-dd");
						beginDate = Share.GetFixedLenString(beginDate, 14);
						box.AppendText(string.Format("           {0} {1} {2}  {3}\r\n", 
							tranName, workType, beginDate, ress[0].totalPrice.ToString("f2")));

						// Starts at 1 because ress[0] was already printed on the interpreter's
						// line.
						for (int j=1; j<ress.Length; j++) {
							workType = Share.GetFixedLenString(ress[j].exStringE, 18);
							beginDate = DateTime.Parse(ress[j].proBeginDate).ToString("yyyy-MM-dd");
							beginDate = Share.GetFixedLenString(beginDate, 14);
							box.AppendText(string.Format("             {0} {1} {2}  {3}\r\n", 
								"        ", workType, beginDate, ress[j].totalPrice.ToString("f2")));
						}
					}
				} // for(i)
				// A project with no assignments that pass the member filter gets a single
				// placeholder line.
				if (objsArr.Length<1) {
					box.AppendText(string.Format("         （未分派口译人员）\r\n", new object[0]));
				}

				box.AppendText("\r\n");
			} // if.
		}

    /// <summary>
    /// 得到每个项目的翻译和审校用户
    /// </summary>
    /// <param name="obj"></param>
    /// <param name="transUsers"></param>
    /// <param name="checkUsers"></param>
    public void GetProjectMembers(model.Project obj, ref string transUsers, ref string checkUsers) {
      // Both outputs are reset first, so every early return leaves them as empty strings.
      transUsers = "";
      checkUsers = "";

      if (obj!=null) {
        string proMember = obj.members.Trim();
        if (proMember.Length<1) return;

        // Only states whose userName appears in the comma-separated members list are counted.
        // Translator ("翻译") and reviewer ("审校") true names are joined with commas. Example:
        // translators A, B and reviewer C give "A,B" and "C".
        model.ProState[] proState = Share.GetProState(obj.id);
        if (proState.Length<1) return;

        string tranStr = "";
        string checkStr = "";
        model.ProState oneState = null;
        string[] pms = proMember.Split(',');
        for (int i=0; i<proState.Length; i++) {
          oneState = proState[i];
					// The trimmed work type is written back onto the state object before the exact
					// string comparisons below.
					oneState.workType = oneState.workType.Trim();
          if (!Share.IsStringInArray(oneState.userName, pms)) continue;
          if (oneState.workType=="翻译") {
            tranStr += Global.GetUserTrueName(oneState.userName, Global.Users) + ",";
          } else if (oneState.workType=="审校") {
            checkStr += Global.GetUserTrueName(oneState.userName, Global.Users) + ",";
          }
        }
        // Removes the comma appended after the last name, e.g. "A,B," becomes "A,B".
        tranStr = tranStr.TrimEnd(',');
        checkStr = checkStr.TrimEnd(',');
        if (tranStr.Length>0) transUsers = tranStr;
        if (checkStr.Length>0) checkUsers = checkStr;
      }
    }

    /// <summary>
    /// 按角色返回分派人员，翻译在前、审校次之
    /// </summary>
    /// <param name="obj"></param>
    /// <returns></returns>
    public model.ProState[] GetProjectStates(model.Project obj) {
      // Returns an empty array for a null project, an empty members string or no states. Otherwise
      // it makes three passes over the same states: translators, then reviewers, then every other
      // work type, each pass keeping the original order. Example: [审校 x, 其它 y, 翻译 z] becomes [z,
      // x, y]. The third pass excludes exactly the first two types, so each member state appears
      // once.
      model.ProState[] objs = new model.ProState[]{};
			ArrayList transAL = new ArrayList(); // 先排序,再转对象

      if (obj!=null) {
        string proMember = obj.members.Trim();
        if (proMember.Length<1) return objs;

        model.ProState[] proState = Share.GetProState(obj.id);
        if (proState.Length<1) return objs;

        model.ProState oneState = null;
        string[] pms = proMember.Split(',');

        for (int i=0; i<proState.Length; i++) {
          oneState = proState[i];
					oneState.workType = oneState.workType.Trim();
					// A state whose userName is not in obj.members is skipped in all three passes.
					if (!Share.IsStringInArray(oneState.userName, pms)) continue;
					if (oneState.workType=="翻译") {
						transAL.Add(oneState);
					}
        } // for.

				for (int i=0; i<proState.Length; i++) {
					oneState = proState[i];
					oneState.workType = oneState.workType.Trim();
					if (!Share.IsStringInArray(oneState.userName, pms)) continue;
					if (oneState.workType=="审校") {
						transAL.Add(oneState);
					}
				} // for.

				for (int i=0; i<proState.Length; i++) {
					oneState = proState[i];
					oneState.workType = oneState.workType.Trim();
					if (!Share.IsStringInArray(oneState.userName, pms)) continue;
					if ((oneState.workType!="翻译")&&(oneState.workType!="审校")) {
						transAL.Add(oneState);
					}
				} // for.
      }

			// 转为数组返回
			objs = new model.ProState[transAL.Count];
			for (int i=0; i<transAL.Count; i++) {
				objs[i] = (model.ProState)transAL[i];
			}
			return objs;
    }

    public void AddNoStatic() {
      box.AppendText(" --------------------------------------------------------------------");
      box.AppendText("\r\n");
      box.AppendText("  没有符合条件记录！");
      box.AppendText("\r\n");
    }

    /// <summary>
    /// conditionEx is passed through unchanged to Share.GetProjects as an extra condition (built in
    /// btnFilter_Click). Projects are sorted by date and then narrowed to the interpreting type.
    /// </summary>
    private void GetStatics(string conditionEx) {
      Cursor.Current = Cursors.WaitCursor;
      try {
        model.Project[] objs = Share.GetProjects(XName, BeginDate, EndDate, IsIncludeNowProject, SourceLan, TargetLan, conditionEx);
        Share.SortPrejectsByDate(ref objs);
				Share.FilterProjectsByType(ref objs, model.Project.TransType.transB3k); // 口译
        // Projects is assigned before rendering, so exports see the new result even if rendering
        // later throws. If GetProjects itself throws, the empty catch leaves both Projects and the
        // box as they were.
        Projects = objs;

        try {
          box.Clear();
        } catch {
        }
        AddProStaticsToBox(objs);
      } catch {
      } finally {
        // The finally block restores the cursor even when the query or rendering fails.
        Cursor.Current = Cursors.Default;
      }
      RefreshFace();
    }

    /// <summary>
    /// 往框框里面添加统计信息
    /// </summary>
    /// <param name="objs"></param>
    public void AddProStaticsToBox(model.Project[] objs) {
      // The header always comes first; it is followed either by the "no records" line or by one
      // AddStatic block for each project.
      AddStaticHeader("");

			if (objs.Length<1) {
				AddNoStatic();
			}	else {
				if (objs.Length>0) {
					bool isLast = false;
					for (int i=0; i<objs.Length; i++) {
						if (i==objs.Length-1) isLast = true;
						AddStatic(objs[i], isLast);
					}
				}
				// Puts the caret back at the top so the report opens at its title rather than at
				// its last line.
				box.Select(0,0);
				box.Focus();
			}
		}

    /// <summary>
    /// 按语言方向筛选项目
    /// </summary>
    /// <param name="lanWayString1"></param>
    /// <param name="objs"></param>
    /// <returns></returns>
    public model.Project[] GetProjectsFromProjects(string lanWayString1, model.Project[] objs) {
      // Keeps, in their original order, the projects whose varString equals lanWayString1 when
      // both are trimmed.
      ArrayList al = new ArrayList();
      model.Project obj = null;
      for (int i=0; i<objs.Length; i++) {
        obj = objs[i];
        if (lanWayString1.Trim()==obj.varString.Trim()) {
          al.Add(obj);
        }
      }
      model.Project[] ress = new model.Project[al.Count];
      for (int i=0; i<al.Count; i++) {
        ress[i] = (model.Project)al[i];
      }
      return ress;
    }

    public void AddStaticHeader() {
      AddStaticHeader(XUserName);
    }

    /// <summary>
    /// 加统计总标题
    /// </summary>
    public void AddStaticHeader(string userName) {
      // Writes the title line, then a date-range line only when BeginDate is not "-1". EndDate is
      // parsed without its own check, so the two fields must be set together.
      box.AppendText("\r\n");
      box.AppendText("                               项目统计(口译)");
      box.AppendText("\r\n");

      if (BeginDate!="-1") {
        string beginDate = DateTime.Parse(BeginDate).ToString("yyyy年MM月dd日");
        string endDate = DateTime.Parse(EndDate).ToString("yyyy年MM月dd日");
        string p = string.Format("                   ({0}-{1})", beginDate, endDate);
        box.AppendText(p);
        box.AppendText("\r\n");
      }
    }

    /// <summary>
    /// Returns the same title for every argument.
    /// </summary>
    public string GetStaticHeaderName(string xUserName) {
      return "项目统计";
    }

    /// <summary>
    /// "-1" maps to "全部用户"; any other value is resolved through Global.GetUserNameByName.
    /// </summary>
    public string GetStaticUserName(string xUserName) {
      if (xUserName=="-1") {
        return "全部用户";
      } else {
        string s = Global.GetUserNameByName(xUserName);
        return s;
      }
    }

    /// <summary>
    /// Returns "" when either date is "-1" or either one fails to parse; otherwise returns both
    /// dates in Chinese date format joined by '-'.
    /// </summary>
    public string GetStaticDateName(string beginDate, string endDate) {
      if (beginDate=="-1"||endDate=="-1") {
        return "";
      }
      string b = null;
      string e = null;
      try {
        b = DateTime.Parse(beginDate).ToString("yyyy年MM月dd日");
        e = DateTime.Parse(endDate).ToString("yyyy年MM月dd日");
      } catch {
      }
      if ((b!=null)&&(e!=null)) {
        return string.Format("{0}-{1}", b, e);
      } else {
        return "";
      }
    }

    /// <summary>
    /// Sums workCount over objs, but chooses between the total line and the "no records" line by
    /// the length of the Projects field.
    /// </summary>
    public void AddStaticFooter(model.Project[] objs) {
			int workCount = GetWorkCountByProjects(objs);

			if (Projects.Length>0) {
				box.AppendText(" --------------------------------------------------------------------"); box.AppendText("\r\n");
				box.AppendText(string.Format("           总计: {0} \r\n", workCount));
				box.AppendText("\r\n");
			} else {
				AddNoStatic();
			}
		}

    /// <summary>
    /// Converts lanWayString1 using '|' as separator and prints the subtotal only when objs is
    /// non-empty.
    /// </summary>
    public void AddLetterStaticFooter(model.Project[] objs, string lanWayString1) {
      int workCount = GetWorkCountByProjects(objs);
      string lanWayStr = Share.LanWayString1ToLanWayString(lanWayString1, '|', true);
      if (objs.Length>0) {
        box.AppendText("          -----------------------------------------------------------"); box.AppendText("\r\n");
        box.AppendText(string.Format("           合计工作量({0}): {1} \r\n", lanWayStr, workCount));
        box.AppendText("\r\n");
      }
    }

    #endregion GetStatics

    #region changeFace

    private void RefreshFace() {
    }

    #endregion

    #region Events

    /// <summary>
    /// Checks the input and copies the criteria into the public fields, then runs GetStatics, and
    /// opens Excel afterwards if requested. Failed checks show a message and return before any
    /// field after the failing one is changed.
    /// </summary>
    private void btnFilter_Click(object sender, System.EventArgs e) {
      string customerName = GetSelectCustomerName(cbxCustomer);
      // GetSelectCustomerName returns "-1" for all customers, so this only fails when splitting
      // the typed or selected text yields an empty string.
      if (customerName.Length<1) {
        MessageBox.Show("必须先指定一个客户！请检查。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        return;
      }
      XName = customerName;
      if (chbxDate.Checked) {
        // Begin is pinned to 00:00:00 and end to 23:59:59, so choosing the same day for both
        // passes the check below (00:00:00 < 23:59:59). Only an end day earlier than the begin day
        // is rejected.
        BeginDate = edtBeginTime.Value.ToString("yyyy-MM-dd 00:00:00");
        EndDate = edtEndTime.Value.ToString("yyyy-MM-dd 23:59:59");
        if (DateTime.Parse(BeginDate)>=DateTime.Parse(EndDate)) {
          MessageBox.Show("截止日期必须大于开始日期！请检查。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          return;
        }
      } else {
        BeginDate = "-1";
        EndDate = "-1";
      }
      if (chbxLanWay.Checked) {
        // GetSelectLanId returns -1 when nothing is selected, which GetStatics then treats the
        // same as having no language filter.
        SourceLan = GetSelectLanId(cbxSourceLan);
        TargetLan = GetSelectLanId(cbxTargetLan);
      } else {
        SourceLan = -1;
        TargetLan = -1;
      }

      IsIncludeNowProject = chbxNowProject.Checked;
     
			// Single quotes are doubled before the value is embedded, e.g. a'b becomes PayState =
			// 'a''b'. The blank list item produces PayState = ''.
			string condition = string.Format("PayState = '{0}'", cbxPayState.Text.Trim().Replace("'", "''"));
			
			// "全部" means no pay-state condition, so an empty string is passed on.
			if (cbxPayState.Text.Trim()=="全部") condition = "";

			GetStatics(condition);

			// 输出到 Excel
      if (chbxOpenAsExcelAfterStatic.Checked) {
        if (Projects.Length < 1) {
          MessageBox.Show("没有符合条件记录, 请重新执行统计！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
          return;
        }
        bool isOk = false;
        try {
          Cursor.Current = Cursors.WaitCursor;
          this.Refresh();
          isOk = ExportStaticsToExcel(Projects, "-1", true, false);
        } finally {
          Cursor.Current = Cursors.Default;
        }
      }
		}

    /// <summary>
    /// Returns "-1" for "全部客户" and for an empty list; otherwise returns the part of the combo's
    /// Text split on '='. Because Text is read instead of SelectedItem, text typed into the
    /// editable combo is used as well.
    /// </summary>
    public string GetSelectCustomerName(ComboBox cbx) {
      string s = "-1";
      if (cbx.Text.Trim()=="全部客户") {
        return "-1";
      }
      if (cbx.Items.Count>0) {
        string item = "";
        try {
          item = cbx.Text.ToString();
        } catch {          
        }
        if (item!=null) {
          s = Share.Get1String(item, '=');
        }
      }
      return s;
    }

    private void pmiSelAll_Click(object sender, System.EventArgs e) {
      box.SelectAll();
    }

    private void pmiCopyToClb_Click(object sender, System.EventArgs e) {
      box.Copy();
    }

    /// <summary>
    /// Copy is enabled only when the selection contains non-whitespace text.
    /// </summary>
    private void pmMsgBox_Popup(object sender, System.EventArgs e) {
      pmiCopyToClb.Enabled = box.SelectedText.Trim().Length>0;
    }

    /// <summary>
    /// 用户列表
    /// </summary>
    /// <param name="cbx"></param>
    private void LoadUserToComboBox(ComboBox cbx) {
      // Puts a pseudo-user named "-1" with true name "全部" at the head of the list, matching the
      // "-1" convention used by GetStaticUserName.
      try {
        cbx.Items.Clear();
      } catch {
      }
      model.User user = new model.User();
      user.name = "-1";
      user.trueName = "全部";
      cbx.Items.Add(user);
      cbx.Items.AddRange(Global.Users);
    }

    /// <summary>
    /// Returns "" for an empty list, for no selection, or when the selected item is not a
    /// model.User (the failed cast is caught).
    /// </summary>
    public string GetSelectUserName(ComboBox cbx) {
      string s = "";
      if (cbx.Items.Count>0) {
        model.User obj = null; 
        try {
          obj = (model.User)cbx.SelectedItem;
        } catch {
        }
        if (obj!=null) {
          s = obj.name;
        }
      }
      return s;
    }

    /// <summary>
    /// 语言列表
    /// </summary>
    /// <param name="lans"></param>
    /// <param name="cbx"></param>
    public void AddLanguagesToComboBox(model.Language[] lans, ComboBox cbx) {
      // Does nothing for a null or empty language array or a null combo; otherwise it replaces the
      // items and shows each language's name.
      if (lans==null || cbx==null) return;
      if (lans.Length<1) return;
      cbx.DisplayMember = "name";
      cbx.Items.Clear();
      cbx.Items.AddRange(lans);
    }

    /// <summary>
    /// 语言列表
    /// </summary>
    /// <param name="lans"></param>
    /// <param name="cbx"></param>
    public void AddLanguagesToComboBox(model.Language[] lans, ComboBox cbx, bool bClear) {
      // Same as the two-argument overload, except that bClear false appends after the existing
      // items.
      if (lans==null || cbx==null) return;
      if (lans.Length<1) return;
      cbx.DisplayMember = "name";
      if (bClear) {
        cbx.Items.Clear();
      }
      cbx.Items.AddRange(lans);
    }
    
    /// <summary>
    /// Selects the first item whose id equals lanId. The loop returns early at a null item, and
    /// with no match the selection is left unchanged.
    /// </summary>
    public void SelectLanguageItemByLanId(ComboBox cbx, int lanId) {
      if (cbx.Items.Count>0) {
        model.Language lan = null;
        for (int i=0; i<cbx.Items.Count; i++) {
          try {
            lan = (model.Language)cbx.Items[i];
          } catch {
          }
          if (lan==null) return;
          if (lan.id==lanId) {
            cbx.SelectedIndex = i;
            break;
          }
        }
      }
    }

    /// <summary>
    /// -1 for an empty list, no selection, or a selected item that is not a model.Language.
    /// </summary>
    public int GetSelectLanId(ComboBox cbx) {
      int id = -1;
      if (cbx.Items.Count>0) {
        model.Language obj = null;
        try {
          obj = (model.Language)cbx.SelectedItem;
        } catch {
        }
        if (obj!=null) {
          id = obj.id;
        }
      }
      return id;
    }

    /// <summary>
    /// Matching is trimmed and case-insensitive on both sides; only the first match is selected.
    /// </summary>
    public void SelectUserItemByUserName(ComboBox cbx, string userName) {
      if (cbx.Items.Count>0) {
        model.User obj = null;
        for (int i=0; i<cbx.Items.Count; i++) {
          try {
            obj = (model.User)cbx.Items[i];
          } catch {
          }
          if (obj==null) return;
          if (obj.name.ToLower().Trim()==userName.Trim().ToLower()) {
            cbx.SelectedIndex = i;
            break;
          }
        }
      }
    }

    /// <summary>
    /// Same pattern as GetSelectLanId, but reads model.User ids.
    /// </summary>
    public int GetSelectUserId(ComboBox cbx) {
      int id = -1;
      if (cbx.Items.Count>0) {
        model.User obj = null;
        try {
          obj = (model.User)cbx.SelectedItem;
        } catch {
        }
        if (obj!=null) {
          id = obj.id;
        }
      }
      return id;
    }

    #endregion

    #region ToExcel

    /// <summary>
    /// Saves the box content exactly as it is shown, as plain text; nothing is queried again.
    /// Errors are reported through a message box instead of being thrown.
    /// </summary>
    private void pmiExportToTxtFile_Click(object sender, System.EventArgs e) {
      if (Projects.Length < 1) {
        MessageBox.Show("没有数据可以被导出！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
        return;
      }
      string fileName = "";
      dlgFile.Filter = "文本文件(*.txt)|*.txt";
      dlgFile.FileName = "项目统计.txt";
      if (dlgFile.ShowDialog()!=DialogResult.OK) return;
      fileName = dlgFile.FileName;
      try {
        box.SaveFile(fileName, RichTextBoxStreamType.PlainText);
        MessageBox.Show("导出完毕！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
      } catch {
        MessageBox.Show("导出过程中发生了错误。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    private void pmiExportToExcelFile_Click(object sender, System.EventArgs e) {
      if (Projects.Length < 1) {
        MessageBox.Show("没有数据可以被导出！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
        return;
      }
      // The default name has no extension; the dialog's filter supplies .xls.
      dlgFile.Filter = "Excel文件(*.xls)|*.xls";
      dlgFile.FileName = "项目统计";
      if (dlgFile.ShowDialog()!=DialogResult.OK) return;
      string fileName = dlgFile.FileName;
      bool isOk = false;
      try {
        Cursor.Current = Cursors.WaitCursor;
        this.Refresh();
        // Saves to the chosen file and then closes Excel (isShowExcel false, isCloseExcel true);
        // the returned flag picks the message shown.
        isOk = ExportStaticsToExcel(Projects, fileName, false, true);
      } finally {
        Cursor.Current = Cursors.Default;
      }
      if (isOk) {
        MessageBox.Show("导出完毕！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
      } else {
        MessageBox.Show("导出过程中发生了错误。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Returns false for an empty array or on any failure. Any existing target file is deleted
    /// first. The title goes in row 1 and the date range in row 2, column labels in row 3, and data
    /// starts from AddProStaticsToExcel below. The file is saved only when toFileName is not "-1".
    /// </summary>
    private bool ExportStaticsToExcel(model.Project[] statics, string toFileName, bool isShowExcel, bool isCloseExcel) {
      bool result = false;
      if (statics.Length<1) return false;
      try {
        if (System.IO.File.Exists(toFileName)) {
          System.IO.File.Delete(toFileName);
        }

        WelraNor.ExcelHelper excelObj = null;
        excelObj = new WelraNor.ExcelHelper(isShowExcel);
        if (excelObj==null) return false;
        try {
          // 总标题与统计时间段
          string headerName = GetStaticHeaderName(XUserName);
          excelObj.MergeCells(1, 1, 1, 1, 8, headerName);
          string dateName = GetStaticDateName(BeginDate, EndDate);
          excelObj.MergeCells(1, 2, 1, 2, 8, dateName);

          // offset shifts every column after the customer column by one; columns after 费用 add a
          // further 1 and columns after 项目金额 a further 2. Example: 12+offset+1 = 14 and
          // 15+offset+2 = 18, giving consecutive columns 1 to 21.
          int row = 3;
          int offset = 1;
          Excel.XlHAlign hCenter = Excel.XlHAlign.xlHAlignCenter;
          Excel.XlVAlign vCenter = Excel.XlVAlign.xlVAlignCenter;

          excelObj.SetCellValue(row, 1, "客户");
          excelObj.SetCellValue(row, 1+offset, "委托人");
          excelObj.SetCellValue(row, 2+offset, "订单编号");
          excelObj.SetCellValue(row, 3+offset, "项目");
          excelObj.SetCellValue(row, 4+offset, "项目简述");
          excelObj.SetCellValue(row, 5+offset, "语言方向");
          excelObj.SetCellValue(row, 6+offset, "用户姓名");
          excelObj.SetCellValue(row, 7+offset, "工作类型");
          excelObj.SetCellAlign(1, row, 7+offset, hCenter, vCenter);
          excelObj.SetCellValue(row, 8+offset, "开始时间");
          excelObj.SetCellAlign(1, row, 8+offset, hCenter, vCenter);
          excelObj.SetCellValue(row, 9+offset, "结束时间");
          excelObj.SetCellAlign(1, row, 9+offset, hCenter, vCenter);
          excelObj.SetCellValue(row, 10+offset, "工作量");
          excelObj.SetCellAlign(1, row, 10+offset, hCenter, vCenter);
          excelObj.SetCellValue(row, 11+offset, "单价");
          excelObj.SetCellAlign(1, row, 11+offset, hCenter, vCenter);
          excelObj.SetCellValue(row, 12+offset, "费用");
          excelObj.SetCellAlign(1, row, 12+offset, hCenter, vCenter);
          excelObj.SetCellValue(row, 12+offset+1, "译费支付情况");
          excelObj.SetCellAlign(1, row, 12+offset+1, hCenter, vCenter);
          excelObj.SetCellValue(row, 13+offset+1, "项目工作量");
          excelObj.SetCellAlign(1, row, 13+offset+1, hCenter, vCenter);
          excelObj.SetCellValue(row, 14+offset+1, "项目单价");
          excelObj.SetCellAlign(1, row, 14+offset+1, hCenter, vCenter);
          excelObj.SetCellValue(row, 15+offset+1, "项目金额");
          excelObj.SetCellAlign(1, row, 15+offset+1, hCenter, vCenter);
          excelObj.SetCellValue(row, 15+offset+2, "项目结算情况");
          excelObj.SetCellAlign(1, row, 15+offset+2, hCenter, vCenter);
          excelObj.SetCellValue(row, 16+offset+2, "项目总支出");
          excelObj.SetCellAlign(1, row, 16+offset+2, hCenter, vCenter);
          excelObj.SetCellValue(row, 17+offset+2, "项目利润");
          excelObj.SetCellAlign(1, row, 17+offset+2, hCenter, vCenter);
          excelObj.SetCellValue(row, 18+offset+2, "备注");
          excelObj.SetCellAlign(1, row, 18+offset+2, hCenter, vCenter);

          for (int i=1; i<21; i++) {
            excelObj.SetCellBackColor(1, row, i, 38);
          }

          int rowIndex = row;
          // rowIndex starts at the header row and comes back as the last row written.
          AddProStaticsToExcel(excelObj, statics, ref rowIndex);
          excelObj.SetWorkSheetAutoFit(1);

          // A failed save makes the method return false.
          bool saved = true;
          try {
            if (toFileName!="-1") {
              excelObj.SaveToFile(toFileName);
            }
          } catch {
            saved = false;
          }
          // Excel is disposed only when the caller asks for it; otherwise the instance stays open
          // for the user.
          if (isCloseExcel) {
            try {
              excelObj.Dispose();
              excelObj = null;
            } catch {
            }
          }

          result = saved;
        } catch {
        }
      } catch {
      }
      return result;
    }

    /// <summary>
    /// 逐个项目把分派情况和项目信息写到Excel
    /// </summary>
    public void AddProStaticsToExcel(WelraNor.ExcelHelper ExcelObj, model.Project[] objs, ref int startRowIndex) {
      // For each project, writes one row per assignment from GetProjectStates, then the project
      // columns. With two or more assignments the project columns are merged over that row block.
      // Example: starting at row 3, a project with 3 assignments fills rows 4 to 6 and merges rows
      // 6+1-3 = 4 to 6, and the next project starts at row 7.
      if (objs.Length<1) return;
      model.Project obj = null;
      model.ProState[] states = new model.ProState[]{};
      int row = startRowIndex;
      Excel.XlHAlign hLeft = Excel.XlHAlign.xlHAlignLeft;
      Excel.XlHAlign hRight = Excel.XlHAlign.xlHAlignRight;
      Excel.XlHAlign hCenter = Excel.XlHAlign.xlHAlignCenter;
      Excel.XlVAlign vTop = Excel.XlVAlign.xlVAlignTop;

      for (int i=0; i<objs.Length; i++) {
        obj = objs[i];
        // Reset per project; it accumulates the assignment prices that go into the expense and
        // profit columns.
        float statesPrice = 0f;
        states = GetProjectStates(obj);
        if (states.Length>0) {
          for (int j=0; j<states.Length; j++) {
            AddStaticToExcelWithState(ExcelObj, states[j], row+1);
            row++;
            statesPrice += states[j].totalPrice;
          }
        } else {
          // With no assignments the row counter still advances, so the project row gets a line of
          // its own.
          row++;
        }
        // 项目总支出与利润
        obj.exStringE = statesPrice.ToString("f2");
        obj.exStringF = (obj.totalPrice - statesPrice).ToString("f2");
        // Project values are written onto row, which after the loop is the last assignment row of
        // the block (or the project's own row when there are none).
        AddStaticToExcel(ExcelObj, obj, row);

        string lanWayStr = Share.GetLanWayString(obj.sourceLanguage, obj.targetLanguage, true);
        int offset = 1;
        if (states.Length>1) {
          // Customer name falls back to the raw customer value and then to "未知客户" when the lookup
          // gives nothing.
          string customerName = Share.GetCustomerName(obj.customer.ToString(), Global.Customers);
          if (customerName.Length<1) customerName = obj.customer.ToString();
          if (customerName.Length<1) customerName = "未知客户";
          // code is overwritten with the id on the shared project object, so a later text report
          // would print the id in the code line.
          obj.code = obj.id.ToString();
          // Example: row 6 with 3 states gives 6+1-3 = 4, the first row of the block.
          int firstRow = row + 1 - states.Length;

          ExcelObj.MergeCells(1, firstRow, 1, row, 1, customerName, hLeft, vTop);
          ExcelObj.MergeCells(1, firstRow, 1+offset, row, 1+offset, obj.customerContacter.ToString(), hLeft, vTop);
          ExcelObj.MergeCells(1, firstRow, 2+offset, row, 2+offset, obj.code, hLeft, vTop);
          ExcelObj.MergeCells(1, firstRow, 3+offset, row, 3+offset, obj.name, hLeft, vTop);
          ExcelObj.MergeCells(1, firstRow, 4+offset, row, 4+offset, obj.description, hLeft, vTop);
          ExcelObj.MergeCells(1, firstRow, 5+offset, row, 5+offset, lanWayStr, hLeft, vTop);
          ExcelObj.MergeCells(1, firstRow, 13+offset+1, row, 13+offset+1, obj.workCount.ToString(), hRight, vTop);
          ExcelObj.MergeCells(1, firstRow, 14+offset+1, row, 14+offset+1, obj.price.ToString(), hRight, vTop);
          ExcelObj.MergeCells(1, firstRow, 15+offset+1, row, 15+offset+1, obj.totalPrice.ToString("f2"), hRight, vTop);
          ExcelObj.SetCellFloat(1, firstRow, 15+offset+1);
          ExcelObj.MergeCells(1, firstRow, 16+offset+1, row, 16+offset+1, obj.payState, hCenter, vTop);
          ExcelObj.SetCellFloat(1, firstRow, 16+offset+1);
          ExcelObj.MergeCells(1, firstRow, 16+offset+2, row, 16+offset+2, obj.exStringE, hRight, vTop);
          ExcelObj.SetCellFloat(1, firstRow, 16+offset+2);
          ExcelObj.MergeCells(1, firstRow, 17+offset+2, row, 17+offset+2, obj.exStringF, hRight, vTop);
          ExcelObj.SetCellFloat(1, firstRow, 16+offset+2);
        } else {
          // With one or no assignments, the figure columns are written again over a single row
          // using the alignments below.
          obj.code = obj.id.ToString();
          ExcelObj.MergeCells(1, row, 2+offset, row, 2+offset, obj.code, hLeft, vTop);
          ExcelObj.MergeCells(1, row, 13+offset+1, row, 13+offset+1, obj.workCount.ToString(), hRight, vTop);
          ExcelObj.MergeCells(1, row, 14+offset+1, row, 14+offset+1, obj.price.ToString(), hRight, vTop);
          ExcelObj.MergeCells(1, row, 15+offset+1, row, 15+offset+1, obj.totalPrice.ToString("f2"), hRight, vTop);
          ExcelObj.SetCellFloat(1, row, 16+offset+1);
          ExcelObj.MergeCells(1, row, 16+offset+1, row, 16+offset+1, obj.payState, hCenter, vTop);
          ExcelObj.MergeCells(1, row, 16+offset+2, row, 16+offset+2, obj.exStringE, hRight, vTop);
          ExcelObj.MergeCells(1, row, 17+offset+2, row, 17+offset+2, obj.exStringF, hRight, vTop);
        }
      } // for(i).
      // Hands back the last row used, so a caller can continue below it.
      startRowIndex = row;
    }

    /// <summary>
    /// Writes the project-level values onto one row. AddProStaticsToExcel then writes the figure
    /// columns again through MergeCells on the same row range, so those later values are the ones
    /// left in the cells.
    /// </summary>
    public void AddStaticToExcel(WelraNor.ExcelHelper ExcelObj, model.Project obj, int rowIndex) {
      if (obj!=null) {
        int offset = 1;
        string customerName = Global.GetCustomerNameById(obj.customer);
        // Same fallback order as in AddProStaticsToExcel: looked-up name, then the raw customer
        // value, then "未知客户".
        if (customerName.Length<1) customerName = obj.customer;
        if (customerName.Length<1) customerName = "未知客户";
        ExcelObj.SetCellValue(rowIndex, 1, customerName);
        ExcelObj.SetCellValue(rowIndex, 1+offset, obj.customerContacter);
        obj.code = obj.id.ToString();
        ExcelObj.SetCellValue(rowIndex, 2+offset, obj.code);
        ExcelObj.SetCellValue(rowIndex, 4+offset, obj.description);
        ExcelObj.SetCellValue(rowIndex, 3+offset, obj.name);

        string lanWayStr = Share.GetLanWayString(obj.sourceLanguage, obj.targetLanguage, true);
        ExcelObj.SetCellValue(rowIndex, 5+offset, lanWayStr);

        ExcelObj.SetCellValue(rowIndex, 14+offset, obj.price.ToString());
        ExcelObj.SetCellValue(rowIndex, 15+offset, obj.totalPrice.ToString("f2"));
        ExcelObj.SetCellFloat(1, rowIndex, 15+offset);
        ExcelObj.SetCellValue(rowIndex, 16+offset, obj.exStringE);
        ExcelObj.SetCellValue(rowIndex, 17+offset, obj.exStringF);
      }
    }

    /// <summary>
    /// Writes one assignment into columns 7 to 14: name, work type, start and end date, work count,
    /// price, amount and pay state.
    /// </summary>
    public void AddStaticToExcelWithState(WelraNor.ExcelHelper ExcelObj, model.ProState obj, int rowIndex) {
      if (obj!=null) {
        int offset = 1;
        string userName = Global.GetUserTrueName(obj.userName, Global.Users);
        ExcelObj.SetCellValue(rowIndex, 6+offset, " " + userName);

        // The "begin~end" string is split on '~'. When parsing fails it is empty, and both date
        // cells get whatever Get1String and Get2String return for "".
        string time = GetProjectStateDateStr(obj);

        ExcelObj.SetCellValue(rowIndex, 7+offset, " " + obj.workType);
        ExcelObj.SetCellValue(rowIndex, 8+offset, Share.Get1String(time, '~'));
        ExcelObj.SetCellValue(rowIndex, 9+offset, Share.Get2String(time, '~'));
        ExcelObj.SetCellValue(rowIndex, 10+offset, obj.workCount.ToString());
        ExcelObj.SetCellValue(rowIndex, 11+offset, obj.price.ToString());
        ExcelObj.SetCellValue(rowIndex, 12+offset, obj.totalPrice.ToString("f2"));
        ExcelObj.SetCellValue(rowIndex, 12+offset+1, obj.payState);
        ExcelObj.SetCellFloat(1, rowIndex, 12+offset+1);
      }
    }

    /// <summary>
    /// Picks dates by state: state 0 uses the planned pro dates, state 1 below 100% finish takes
    /// its end from selfProEndDate, and any other state keeps beginDate and endDate. Any parse
    /// failure returns "".
    /// </summary>
    public string GetStateDateStr(model.ProState obj) {
      string result = "";
      try {
        DateTime beginDate = DateTime.Parse(obj.beginDate);
        DateTime endDate = DateTime.Parse(obj.endDate);
        if (obj.state==0) {
          beginDate = DateTime.Parse(obj.proBeginDate);
          endDate = DateTime.Parse(obj.proEndDate);
        } else if (obj.state==1) {
          if (obj.finishRate<100) {
            endDate = DateTime.Parse(obj.selfProEndDate);
          }
        }
        result = beginDate.ToString("yyyy-MM-dd") + "~" + endDate.ToString("yyyy-MM-dd");
      } catch {
      }
      return result;
    }

    /// <summary>
    /// Uses the planned end date unless the project state is 100 and
    /// Global.IsStaticProUseActualDateTime is set, in which case endDate is used.
    /// </summary>
    public string GetProjectDateStr(model.Project obj) {
      string result = "";
      try {
        DateTime beginDate = DateTime.Parse(obj.beginDate);
        DateTime endDate = DateTime.Parse(obj.proEndDate);
        if (obj.state==100 && Global.IsStaticProUseActualDateTime) {
          endDate = DateTime.Parse(obj.endDate);
        }
        result = beginDate.ToString("yyyy-MM-dd") + "~" + endDate.ToString("yyyy-MM-dd");
      } catch {
      }
      return result;
    }

    /// <summary>
    /// Planned dates only, as "yyyy-MM-dd~yyyy-MM-dd"; "" if either fails to parse.
    /// </summary>
    public string GetProjectStateDateStr(model.ProState obj) {
      string result = "";
      try {
        DateTime beginDate = DateTime.Parse(obj.proBeginDate);
        DateTime endDate = DateTime.Parse(obj.proEndDate);
        result = beginDate.ToString("yyyy-MM-dd") + "~" + endDate.ToString("yyyy-MM-dd");
      } catch {
      }
      return result;
    }

    /// <summary>
    /// Distinct user names in order of first appearance, keeping the first spelling, e.g. ["Ann",
    /// "ann ", "Bob"] gives ["Ann", "Bob"].
    /// </summary>
    public ArrayList GetHasStateUserNames(model.ProState[] objs) {
      ArrayList al = new ArrayList();
      string userName = "";
      for (int i=0; i<objs.Length; i++) {
        userName = objs[i].userName;
        if (!IsUserNameInUserNamesArr(userName, al)) {
          al.Add(userName);
        }
      }
      return al;
    }

    /// <summary>
    /// Trimmed, case-insensitive membership test; every entry of the list must be a string for the
    /// cast to succeed.
    /// </summary>
    public bool IsUserNameInUserNamesArr(string userName, ArrayList userNamesArr) {
      bool result = false;
      string s = "";
      for (int i=0; i<userNamesArr.Count; i++) {
        s = (string)userNamesArr[i];
        if (userName.Trim().ToLower()==s.Trim().ToLower()) {
          result = true;
          break;
        }
      }
      return result;
    }

    /// <summary>
    /// Filters states by user name (trimmed, case-insensitive) and returns them as a typed array.
    /// </summary>
    public model.ProState[] GetUserStatesFromStates(string userName, model.ProState[] objs) {
      ArrayList al = GetUserStatesFromStateArr(userName, objs);
      return StateArrToStates(al);
    }

    public ArrayList GetUserStatesFromStateArr(string userName, model.ProState[] objs) {
      ArrayList al = new ArrayList();
      model.ProState obj = null;
      for (int i=0; i<objs.Length; i++) {
        obj = objs[i];
        if (userName.Trim().ToLower()==obj.userName.Trim().ToLower()) {
          al.Add(obj);
        }
      }
      return al;
    }

    /// <summary>
    /// Copies into a typed array; an element that is not a model.ProState throws
    /// InvalidCastException.
    /// </summary>
    public model.ProState[] StateArrToStates(ArrayList stateArr) {
      model.ProState[] states = new model.ProState[stateArr.Count];
      for (int i = 0; i<stateArr.Count; i++) {
        states[i] = (model.ProState)stateArr[i];
      }
      return states;
    }

    public ArrayList StatesToStateArr(model.ProState[] states) {
      ArrayList arr = new ArrayList();
      arr.AddRange(states);
      return arr;
    }

    /// <summary>
    /// Distinct varString values, compared with the same trimmed, case-insensitive test used for
    /// user names.
    /// </summary>
    public ArrayList GetProLanWayStrArr(model.Project[] objs) {
      ArrayList al = new ArrayList();
      string lanWayStr = "";
      for (int i=0; i<objs.Length; i++) {
        lanWayStr = objs[i].varString;
        if (!IsUserNameInUserNamesArr(lanWayStr, al)) {
          al.Add(lanWayStr);
        }
      }
      return al;
    }

    public model.ProState[] GetUserStatesFromStates(string userName, string lanWayString1, model.ProState[] objs) {
      ArrayList al = GetUserStatesFromStateArr(userName, lanWayString1, objs);
      return StateArrToStates(al);
    }

    /// <summary>
    /// Keeps states whose trimmed varString equals the trimmed lanWayString1.
    /// </summary>
    public ArrayList GetUserStatesFromStateArr(string userName, string lanWayString1, model.ProState[] objs) {
      ArrayList al = new ArrayList();
      model.ProState obj = null;
      for (int i=0; i<objs.Length; i++) {
        obj = objs[i];
        if (lanWayString1.Trim()==obj.varString.Trim()) {
          al.Add(obj);
        }
      }
      return al;
    }

    /// <summary>
    /// Plain integer sum of workCount; an empty array gives 0.
    /// </summary>
    public int GetWorkCountByProjects(model.Project[] objs) {
      int workCount = 0;
      model.Project obj = null;
      for (int i=0; i<objs.Length; i++) {
        obj = objs[i];
        workCount += obj.workCount;
      }
      return workCount;
    }

    #endregion

    /// <summary>
    /// Opens the last result in a visible Excel instance without saving it and without closing it.
    /// </summary>
    private void pmiOpenWithExcelFile_Click(object sender, System.EventArgs e) {
			if (Projects.Length < 1) {
				MessageBox.Show("没有数据, 请先执行统计！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			bool isOk = false;
			try {
				Cursor.Current = Cursors.WaitCursor;
				this.Refresh();
				isOk = ExportStaticsToExcel(Projects, "-1", true, false);
			} finally {
				Cursor.Current = Cursors.Default;
			}
    }

    /// <summary>
    /// Sums workCount only for states whose trimmed varString equals lanWayString1, e.g. matching
    /// counts 3 and 5 with a non-matching 4 give 8.
    /// </summary>
    public int GetWorkCountByStates(string lanWayString1, model.ProState[] objs) {
      int workCount = 0;
      model.ProState obj = null;
      for (int i=0; i<objs.Length; i++) {
        obj = objs[i];
        if (lanWayString1.Trim()==obj.varString.Trim()) {
          workCount += obj.workCount;
        }
      }
      return workCount;
    }

    private void btnSetup_Click(object sender, System.EventArgs e) {
      // Shown modally; the handler returns after the dialog closes and reads nothing back from it.
      frmStaticSetup f = new frmStaticSetup();
      f.ShowDialog();
    }   
  }
}
