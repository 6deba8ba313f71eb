/*
 * Collects and saves the fee breakdown for one project. The fees are translation, pre-translation
 * processing, terminology, chart processing, typesetting, management and rush, plus an order
 * total, an advance payment and an estimated total. Load fills the boxes from the project row,
 * then from any stored ProPrice record, then from obj when IsAdd is set. The per-row calculate
 * buttons and CalcTotalPrice derive fee values from the other boxes. btnOk_Click validates the
 * input, builds a ProPrice into obj, blocks total changes on locked orders and, only when IsModify
 * is set, writes the project row and the ProPrice record through Global.netProEngine before
 * closing with OK.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TransServer
{
	/// <summary>
	/// Summary description for frmAddProPrice.
	/// </summary>
	public class frmAddProPrice : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button btnCalcTotalPrice;
		private System.Windows.Forms.TextBox edtTotalPrice;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.ComboBox edtPriceUintE;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.TextBox edtTotalPriceE;
		private System.Windows.Forms.TextBox edtPriceE;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.TextBox edtCountE;
		private System.Windows.Forms.ComboBox edtPriceUintA;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label lblTotalPrice;
		private System.Windows.Forms.TextBox edtTotalPriceA;
		private System.Windows.Forms.TextBox edtPriceA;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox edtCountA;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.Label label48;
		private System.Windows.Forms.TextBox edtTotalPriceH;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.Label label66;
		private System.Windows.Forms.TextBox edtTotalPriceJ;
		private System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.ComboBox edtManageRate;
		private System.Windows.Forms.Label label74;
		private System.Windows.Forms.Label label75;
		private System.Windows.Forms.TextBox edtTotalPriceG;
		private System.Windows.Forms.Label label90;
		private System.Windows.Forms.Label label91;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.ComboBox edtPriceUintC;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.TextBox edtTotalPriceC;
		private System.Windows.Forms.TextBox edtPriceC;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.TextBox edtCountC;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.ComboBox edtPriceUintB;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.TextBox edtTotalPriceB;
		private System.Windows.Forms.TextBox edtPriceB;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.TextBox edtCountB;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.ComboBox edtPriceUintD;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.TextBox edtTotalPriceD;
		private System.Windows.Forms.TextBox edtPriceD;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.TextBox edtCountD;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Button btnCalcB;
		private System.Windows.Forms.Button btnCalcD;
		private System.Windows.Forms.Button btnCalcC;
		private System.Windows.Forms.Button btnCalcE;
		private System.Windows.Forms.Button btnCalcA;
		private System.Windows.Forms.Button btnCalcG;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label lblCalcTotalPrice;
		private System.Windows.Forms.TextBox edtCalcTotalPrice;
		private System.Windows.Forms.Label label9;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
        /// <summary>
        /// Key of the project being priced. Load reads project and price data only when it is 0 or
        /// above. btnOk_Click uses it in both the lookup and the update conditions.
        /// </summary>
        public int ProjectId = -1;
        /// <summary>
        /// 保存对象
        /// </summary>
        public model.ProPrice obj = null;
        /// <summary>
        /// Order total as shown when Load finished. btnOk_Click runs its payment and invoice lock
        /// checks only when the new total differs from it. It stays 0 if the box could not be
        /// parsed.
        /// </summary>
        public float OldTotalPrice = 0;
        /// <summary>
        /// Only when true does btnOk_Click write anything to the database. Otherwise OK just fills
        /// obj and closes the dialog with OK.
        /// </summary>
        public bool IsModify = false;
        /// <summary>
        /// Makes Load hide the OK button, disable every calculate button and set the fee boxes to
        /// read-only.
        /// </summary>
        public bool IsView = false;
        /// <summary>
        /// Together with a non-null obj, makes Load copy obj into the boxes after the database
        /// values, so obj's values win.
        /// </summary>
        public bool IsAdd = false;
        /// <summary>
        /// Custom accessors keep subscribers in the private _onAdd delegate field.
        /// </summary>
        public event AddHandle AddFinished
        {
            add { _onAdd += value; }
            remove { _onAdd -= value; }
        }
        private AddHandle _onAdd = null;
        /// <summary>
        /// Same pattern as AddFinished, with subscribers kept in _onModify.
        /// </summary>
        public event ModifyHandle ModifyFinished
        {
            add { _onModify += value; }
            remove { _onModify -= value; }
        }
        private ModifyHandle _onModify = null;

        public frmAddProPrice()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.pnlMain = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.btnCalcG = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.edtManageRate = new System.Windows.Forms.ComboBox();
            this.label74 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.edtTotalPriceG = new System.Windows.Forms.TextBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.edtTotalPriceJ = new System.Windows.Forms.TextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.btnCalcB = new System.Windows.Forms.Button();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.edtPriceUintB = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.edtTotalPriceB = new System.Windows.Forms.TextBox();
            this.edtPriceB = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.edtCountB = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btnCalcD = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.edtPriceUintD = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.edtTotalPriceD = new System.Windows.Forms.TextBox();
            this.edtPriceD = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.edtCountD = new System.Windows.Forms.TextBox();
            this.edtTotalPriceH = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnCalcC = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.edtPriceUintC = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.edtTotalPriceC = new System.Windows.Forms.TextBox();
            this.edtPriceC = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.edtCountC = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnCalcE = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.edtPriceUintE = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.edtTotalPriceE = new System.Windows.Forms.TextBox();
            this.edtPriceE = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.edtCountE = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnCalcA = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.edtPriceUintA = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblTotalPrice = new System.Windows.Forms.Label();
            this.edtTotalPriceA = new System.Windows.Forms.TextBox();
            this.edtPriceA = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.edtCountA = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.edtTotalPrice = new System.Windows.Forms.TextBox();
            this.btnCalcTotalPrice = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.lblCalcTotalPrice = new System.Windows.Forms.Label();
            this.edtCalcTotalPrice = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.pnlMain.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.label9);
            this.pnlMain.Controls.Add(this.lblCalcTotalPrice);
            this.pnlMain.Controls.Add(this.edtCalcTotalPrice);
            this.pnlMain.Controls.Add(this.label5);
            this.pnlMain.Controls.Add(this.label48);
            this.pnlMain.Controls.Add(this.groupBox9);
            this.pnlMain.Controls.Add(this.groupBox8);
            this.pnlMain.Controls.Add(this.groupBox7);
            this.pnlMain.Controls.Add(this.groupBox5);
            this.pnlMain.Controls.Add(this.edtTotalPriceH);
            this.pnlMain.Controls.Add(this.groupBox4);
            this.pnlMain.Controls.Add(this.groupBox3);
            this.pnlMain.Controls.Add(this.groupBox2);
            this.pnlMain.Controls.Add(this.groupBox1);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.btnOk);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(698, 508);
            this.pnlMain.TabIndex = 0;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(407, 470);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 116;
            this.label5.Text = "(元)";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(270, 468);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(55, 20);
            this.label48.TabIndex = 98;
            this.label48.Text = "预付款";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label8);
            this.groupBox9.Controls.Add(this.btnCalcG);
            this.groupBox9.Controls.Add(this.label1);
            this.groupBox9.Controls.Add(this.edtManageRate);
            this.groupBox9.Controls.Add(this.label74);
            this.groupBox9.Controls.Add(this.label75);
            this.groupBox9.Controls.Add(this.edtTotalPriceG);
            this.groupBox9.Location = new System.Drawing.Point(20, 316);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(655, 45);
            this.groupBox9.TabIndex = 75;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "项目管理费费";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(32, 21);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(185, 12);
            this.label8.TabIndex = 136;
            this.label8.Text = "设置管理费费率，用于计算管理费";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCalcG
            // 
            this.btnCalcG.Location = new System.Drawing.Point(455, 18);
            this.btnCalcG.Name = "btnCalcG";
            this.btnCalcG.Size = new System.Drawing.Size(47, 23);
            this.btnCalcG.TabIndex = 135;
            this.btnCalcG.Text = "计算";
            this.btnCalcG.Click += new System.EventHandler(this.btnCalcG_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(615, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 134;
            this.label1.Text = "(元)";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // edtManageRate
            // 
            this.edtManageRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.edtManageRate.Items.AddRange(new object[] { 
            "0%",
            "5%",
            "10%",
            "15%",
            "20%",
            "25%",
            "30%",
            "40%",
            "50%",
            "60%",
            "70%",
            "80%",
            "90%",
            "100%"});
            this.edtManageRate.Location = new System.Drawing.Point(319, 18);
            this.edtManageRate.Name = "edtManageRate";
            this.edtManageRate.Size = new System.Drawing.Size(98, 20);
            this.edtManageRate.TabIndex = 100;
            // 
            // label74
            // 
            this.label74.Location = new System.Drawing.Point(247, 19);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(65, 17);
            this.label74.TabIndex = 99;
            this.label74.Text = "管理费率";
            this.label74.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label75
            // 
            this.label75.Location = new System.Drawing.Point(477, 18);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(55, 23);
            this.label75.TabIndex = 98;
            this.label75.Text = "费用";
            this.label75.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtTotalPriceG
            // 
            this.edtTotalPriceG.BackColor = System.Drawing.Color.White;
            this.edtTotalPriceG.Location = new System.Drawing.Point(536, 18);
            this.edtTotalPriceG.MaxLength = 20;
            this.edtTotalPriceG.Name = "edtTotalPriceG";
            this.edtTotalPriceG.Size = new System.Drawing.Size(72, 21);
            this.edtTotalPriceG.TabIndex = 97;
            this.edtTotalPriceG.TextChanged += new System.EventHandler(this.edtTotalPriceG_TextChanged);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label2);
            this.groupBox8.Controls.Add(this.label66);
            this.groupBox8.Controls.Add(this.edtTotalPriceJ);
            this.groupBox8.Location = new System.Drawing.Point(22, 365);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(656, 38);
            this.groupBox8.TabIndex = 74;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "加急费";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(613, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 134;
            this.label2.Text = "(元)";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label66
            // 
            this.label66.Location = new System.Drawing.Point(456, 11);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(74, 23);
            this.label66.TabIndex = 98;
            this.label66.Text = "加急费用";
            this.label66.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtTotalPriceJ
            // 
            this.edtTotalPriceJ.BackColor = System.Drawing.Color.White;
            this.edtTotalPriceJ.Location = new System.Drawing.Point(535, 13);
            this.edtTotalPriceJ.MaxLength = 20;
            this.edtTotalPriceJ.Name = "edtTotalPriceJ";
            this.edtTotalPriceJ.Size = new System.Drawing.Size(71, 21);
            this.edtTotalPriceJ.TabIndex = 97;
            this.edtTotalPriceJ.TextChanged += new System.EventHandler(this.edtTotalPriceJ_TextChanged);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.btnCalcB);
            this.groupBox7.Controls.Add(this.label32);
            this.groupBox7.Controls.Add(this.label33);
            this.groupBox7.Controls.Add(this.edtPriceUintB);
            this.groupBox7.Controls.Add(this.label34);
            this.groupBox7.Controls.Add(this.label35);
            this.groupBox7.Controls.Add(this.edtTotalPriceB);
            this.groupBox7.Controls.Add(this.edtPriceB);
            this.groupBox7.Controls.Add(this.label36);
            this.groupBox7.Controls.Add(this.edtCountB);
            this.groupBox7.Location = new System.Drawing.Point(20, 260);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(659, 48);
            this.groupBox7.TabIndex = 73;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "术语整理费";
            // 
            // btnCalcB
            // 
            this.btnCalcB.Location = new System.Drawing.Point(456, 18);
            this.btnCalcB.Name = "btnCalcB";
            this.btnCalcB.Size = new System.Drawing.Size(47, 23);
            this.btnCalcB.TabIndex = 134;
            this.btnCalcB.Text = "计算";
            this.btnCalcB.Click += new System.EventHandler(this.btnCalcB_Click);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(612, 22);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(29, 12);
            this.label32.TabIndex = 133;
            this.label32.Text = "(元)";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(198, 19);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(44, 23);
            this.label33.TabIndex = 132;
            this.label33.Text = "单价";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtPriceUintB
            // 
            this.edtPriceUintB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.edtPriceUintB.Items.AddRange(new object[] {
            "",
            "元/小时"});
            this.edtPriceUintB.Location = new System.Drawing.Point(92, 20);
            this.edtPriceUintB.Name = "edtPriceUintB";
            this.edtPriceUintB.Size = new System.Drawing.Size(98, 20);
            this.edtPriceUintB.TabIndex = 131;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(16, 18);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(72, 23);
            this.label34.TabIndex = 130;
            this.label34.Text = "结算单位";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(462, 17);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(71, 23);
            this.label35.TabIndex = 129;
            this.label35.Text = "费用";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtTotalPriceB
            // 
            this.edtTotalPriceB.BackColor = System.Drawing.Color.White;
            this.edtTotalPriceB.Location = new System.Drawing.Point(536, 18);
            this.edtTotalPriceB.MaxLength = 20;
            this.edtTotalPriceB.Name = "edtTotalPriceB";
            this.edtTotalPriceB.Size = new System.Drawing.Size(72, 21);
            this.edtTotalPriceB.TabIndex = 128;
            this.edtTotalPriceB.TextChanged += new System.EventHandler(this.edtTotalPriceB_TextChanged);
            // 
            // edtPriceB
            // 
            this.edtPriceB.Location = new System.Drawing.Point(246, 21);
            this.edtPriceB.MaxLength = 20;
            this.edtPriceB.Name = "edtPriceB";
            this.edtPriceB.Size = new System.Drawing.Size(71, 21);
            this.edtPriceB.TabIndex = 127;
            this.edtPriceB.TextChanged += new System.EventHandler(this.edtPriceB_TextChanged);
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(332, 19);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(48, 23);
            this.label36.TabIndex = 126;
            this.label36.Text = "数量";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtCountB
            // 
            this.edtCountB.Location = new System.Drawing.Point(387, 20);
            this.edtCountB.MaxLength = 10;
            this.edtCountB.Name = "edtCountB";
            this.edtCountB.Size = new System.Drawing.Size(65, 21);
            this.edtCountB.TabIndex = 125;
            this.edtCountB.TextChanged += new System.EventHandler(this.edtCountB_TextChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.btnCalcD);
            this.groupBox5.Controls.Add(this.label27);
            this.groupBox5.Controls.Add(this.label28);
            this.groupBox5.Controls.Add(this.edtPriceUintD);
            this.groupBox5.Controls.Add(this.label29);
            this.groupBox5.Controls.Add(this.label30);
            this.groupBox5.Controls.Add(this.edtTotalPriceD);
            this.groupBox5.Controls.Add(this.edtPriceD);
            this.groupBox5.Controls.Add(this.label31);
            this.groupBox5.Controls.Add(this.edtCountD);
            this.groupBox5.Location = new System.Drawing.Point(19, 204);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(660, 47);
            this.groupBox5.TabIndex = 71;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "排版费";
            // 
            // btnCalcD
            // 
            this.btnCalcD.Location = new System.Drawing.Point(456, 19);
            this.btnCalcD.Name = "btnCalcD";
            this.btnCalcD.Size = new System.Drawing.Size(47, 23);
            this.btnCalcD.TabIndex = 125;
            this.btnCalcD.Text = "计算";
            this.btnCalcD.Click += new System.EventHandler(this.btnCalcD_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(613, 22);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(29, 12);
            this.label27.TabIndex = 124;
            this.label27.Text = "(元)";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(199, 20);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(44, 23);
            this.label28.TabIndex = 123;
            this.label28.Text = "单价";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtPriceUintD
            // 
            this.edtPriceUintD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.edtPriceUintD.Items.AddRange(new object[] {
            "",
            "元/页"});
            this.edtPriceUintD.Location = new System.Drawing.Point(93, 21);
            this.edtPriceUintD.Name = "edtPriceUintD";
            this.edtPriceUintD.Size = new System.Drawing.Size(98, 20);
            this.edtPriceUintD.TabIndex = 122;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(17, 19);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(72, 23);
            this.label29.TabIndex = 121;
            this.label29.Text = "结算单位";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(463, 18);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(71, 23);
            this.label30.TabIndex = 120;
            this.label30.Text = "费用";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtTotalPriceD
            // 
            this.edtTotalPriceD.BackColor = System.Drawing.Color.White;
            this.edtTotalPriceD.Location = new System.Drawing.Point(536, 18);
            this.edtTotalPriceD.MaxLength = 20;
            this.edtTotalPriceD.Name = "edtTotalPriceD";
            this.edtTotalPriceD.Size = new System.Drawing.Size(72, 21);
            this.edtTotalPriceD.TabIndex = 119;
            this.edtTotalPriceD.TextChanged += new System.EventHandler(this.edtTotalPriceD_TextChanged);
            // 
            // edtPriceD
            // 
            this.edtPriceD.Location = new System.Drawing.Point(247, 22);
            this.edtPriceD.MaxLength = 20;
            this.edtPriceD.Name = "edtPriceD";
            this.edtPriceD.Size = new System.Drawing.Size(71, 21);
            this.edtPriceD.TabIndex = 118;
            this.edtPriceD.TextChanged += new System.EventHandler(this.edtPriceD_TextChanged);
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(332, 20);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(48, 23);
            this.label31.TabIndex = 117;
            this.label31.Text = "数量";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtCountD
            // 
            this.edtCountD.Location = new System.Drawing.Point(387, 21);
            this.edtCountD.MaxLength = 10;
            this.edtCountD.Name = "edtCountD";
            this.edtCountD.Size = new System.Drawing.Size(67, 21);
            this.edtCountD.TabIndex = 116;
            this.edtCountD.TextChanged += new System.EventHandler(this.edtCountD_TextChanged);
            // 
            // edtTotalPriceH
            // 
            this.edtTotalPriceH.BackColor = System.Drawing.Color.White;
            this.edtTotalPriceH.Location = new System.Drawing.Point(331, 467);
            this.edtTotalPriceH.MaxLength = 20;
            this.edtTotalPriceH.Name = "edtTotalPriceH";
            this.edtTotalPriceH.Size = new System.Drawing.Size(69, 21);
            this.edtTotalPriceH.TabIndex = 97;
            this.edtTotalPriceH.TextChanged += new System.EventHandler(this.edtTotalPriceH_TextChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btnCalcC);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.label21);
            this.groupBox4.Controls.Add(this.edtPriceUintC);
            this.groupBox4.Controls.Add(this.label22);
            this.groupBox4.Controls.Add(this.label24);
            this.groupBox4.Controls.Add(this.edtTotalPriceC);
            this.groupBox4.Controls.Add(this.edtPriceC);
            this.groupBox4.Controls.Add(this.label25);
            this.groupBox4.Controls.Add(this.edtCountC);
            this.groupBox4.Location = new System.Drawing.Point(18, 139);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(659, 56);
            this.groupBox4.TabIndex = 70;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "图表处理(制作)费";
            // 
            // btnCalcC
            // 
            this.btnCalcC.Location = new System.Drawing.Point(456, 19);
            this.btnCalcC.Name = "btnCalcC";
            this.btnCalcC.Size = new System.Drawing.Size(47, 23);
            this.btnCalcC.TabIndex = 116;
            this.btnCalcC.Text = "计算";
            this.btnCalcC.Click += new System.EventHandler(this.btnCalcC_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(612, 23);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(29, 12);
            this.label13.TabIndex = 115;
            this.label13.Text = "(元)";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(199, 21);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(44, 23);
            this.label21.TabIndex = 114;
            this.label21.Text = "单价";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtPriceUintC
            // 
            this.edtPriceUintC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.edtPriceUintC.Items.AddRange(new object[] {
            "",
            "元/字",
            "元/千字",
            "元/小时",
            "元/页"});
            this.edtPriceUintC.Location = new System.Drawing.Point(94, 22);
            this.edtPriceUintC.Name = "edtPriceUintC";
            this.edtPriceUintC.Size = new System.Drawing.Size(97, 20);
            this.edtPriceUintC.TabIndex = 113;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(15, 20);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(72, 23);
            this.label22.TabIndex = 112;
            this.label22.Text = "结算单位";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(463, 18);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(71, 23);
            this.label24.TabIndex = 111;
            this.label24.Text = "费用";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtTotalPriceC
            // 
            this.edtTotalPriceC.BackColor = System.Drawing.Color.White;
            this.edtTotalPriceC.Location = new System.Drawing.Point(536, 19);
            this.edtTotalPriceC.MaxLength = 20;
            this.edtTotalPriceC.Name = "edtTotalPriceC";
            this.edtTotalPriceC.Size = new System.Drawing.Size(72, 21);
            this.edtTotalPriceC.TabIndex = 110;
            this.edtTotalPriceC.TextChanged += new System.EventHandler(this.edtTotalPriceC_TextChanged);
            // 
            // edtPriceC
            // 
            this.edtPriceC.Location = new System.Drawing.Point(247, 23);
            this.edtPriceC.MaxLength = 20;
            this.edtPriceC.Name = "edtPriceC";
            this.edtPriceC.Size = new System.Drawing.Size(71, 21);
            this.edtPriceC.TabIndex = 109;
            this.edtPriceC.TextChanged += new System.EventHandler(this.edtPriceC_TextChanged);
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(333, 21);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(48, 23);
            this.label25.TabIndex = 108;
            this.label25.Text = "数量";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtCountC
            // 
            this.edtCountC.Location = new System.Drawing.Point(386, 22);
            this.edtCountC.MaxLength = 10;
            this.edtCountC.Name = "edtCountC";
            this.edtCountC.Size = new System.Drawing.Size(69, 21);
            this.edtCountC.TabIndex = 107;
            this.edtCountC.TextChanged += new System.EventHandler(this.edtCountC_TextChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnCalcE);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.label91);
            this.groupBox3.Controls.Add(this.edtPriceUintE);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.label23);
            this.groupBox3.Controls.Add(this.edtTotalPriceE);
            this.groupBox3.Controls.Add(this.edtPriceE);
            this.groupBox3.Controls.Add(this.label26);
            this.groupBox3.Controls.Add(this.edtCountE);
            this.groupBox3.Location = new System.Drawing.Point(18, 76);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(660, 55);
            this.groupBox3.TabIndex = 69;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "译前处理费";
            // 
            // btnCalcE
            // 
            this.btnCalcE.Location = new System.Drawing.Point(456, 20);
            this.btnCalcE.Name = "btnCalcE";
            this.btnCalcE.Size = new System.Drawing.Size(47, 23);
            this.btnCalcE.TabIndex = 109;
            this.btnCalcE.Text = "计算";
            this.btnCalcE.Click += new System.EventHandler(this.btnCalcE_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(611, 25);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(29, 12);
            this.label12.TabIndex = 106;
            this.label12.Text = "(元)";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label91
            // 
            this.label91.Location = new System.Drawing.Point(199, 21);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(44, 23);
            this.label91.TabIndex = 105;
            this.label91.Text = "单价";
            this.label91.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtPriceUintE
            // 
            this.edtPriceUintE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.edtPriceUintE.Items.AddRange(new object[] {
            "",
            "元/页",
            "元/小时",
            "元/字",
            "元/千字"});
            this.edtPriceUintE.Location = new System.Drawing.Point(95, 22);
            this.edtPriceUintE.Name = "edtPriceUintE";
            this.edtPriceUintE.Size = new System.Drawing.Size(98, 20);
            this.edtPriceUintE.TabIndex = 100;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(16, 20);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(72, 23);
            this.label17.TabIndex = 99;
            this.label17.Text = "结算单位";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(465, 20);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(67, 23);
            this.label23.TabIndex = 95;
            this.label23.Text = "费用";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtTotalPriceE
            // 
            this.edtTotalPriceE.BackColor = System.Drawing.Color.White;
            this.edtTotalPriceE.Location = new System.Drawing.Point(536, 21);
            this.edtTotalPriceE.MaxLength = 20;
            this.edtTotalPriceE.Name = "edtTotalPriceE";
            this.edtTotalPriceE.Size = new System.Drawing.Size(72, 21);
            this.edtTotalPriceE.TabIndex = 94;
            this.edtTotalPriceE.TextChanged += new System.EventHandler(this.edtTotalPriceE_TextChanged);
            // 
            // edtPriceE
            // 
            this.edtPriceE.Location = new System.Drawing.Point(248, 23);
            this.edtPriceE.MaxLength = 20;
            this.edtPriceE.Name = "edtPriceE";
            this.edtPriceE.Size = new System.Drawing.Size(71, 21);
            this.edtPriceE.TabIndex = 92;
            this.edtPriceE.TextChanged += new System.EventHandler(this.edtPriceE_TextChanged);
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(332, 21);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(48, 23);
            this.label26.TabIndex = 90;
            this.label26.Text = "数量";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtCountE
            // 
            this.edtCountE.Location = new System.Drawing.Point(385, 22);
            this.edtCountE.MaxLength = 10;
            this.edtCountE.Name = "edtCountE";
            this.edtCountE.Size = new System.Drawing.Size(69, 21);
            this.edtCountE.TabIndex = 89;
            this.edtCountE.TextChanged += new System.EventHandler(this.edtCountE_TextChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnCalcA);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label90);
            this.groupBox2.Controls.Add(this.edtPriceUintA);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.lblTotalPrice);
            this.groupBox2.Controls.Add(this.edtTotalPriceA);
            this.groupBox2.Controls.Add(this.edtPriceA);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.edtCountA);
            this.groupBox2.Location = new System.Drawing.Point(20, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(657, 62);
            this.groupBox2.TabIndex = 68;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "翻译费";
            // 
            // btnCalcA
            // 
            this.btnCalcA.Location = new System.Drawing.Point(454, 27);
            this.btnCalcA.Name = "btnCalcA";
            this.btnCalcA.Size = new System.Drawing.Size(47, 23);
            this.btnCalcA.TabIndex = 108;
            this.btnCalcA.Text = "计算";
            this.btnCalcA.Click += new System.EventHandler(this.btnCalcA_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(608, 32);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 107;
            this.label6.Text = "(元)";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label90
            // 
            this.label90.Location = new System.Drawing.Point(196, 27);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(44, 23);
            this.label90.TabIndex = 104;
            this.label90.Text = "单价";
            this.label90.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtPriceUintA
            // 
            this.edtPriceUintA.Items.AddRange(new object[] {
            "",
            "元/千字",
            "元/目标语言字",
            "元/页",
            "元/份",
            "元/条",
            "元/小时",
            "元/千中文字",
            "元/字",
            "元/中文字",
            "元/源语言字",
            "USD/Word",
            "USD/Piece",
            "USD/Hour",
            "USD/Page",
            "USD/Item"});
            this.edtPriceUintA.Location = new System.Drawing.Point(92, 28);
            this.edtPriceUintA.Name = "edtPriceUintA";
            this.edtPriceUintA.Size = new System.Drawing.Size(99, 20);
            this.edtPriceUintA.TabIndex = 100;
            this.edtPriceUintA.SelectedIndexChanged += new System.EventHandler(this.edtPriceUintA_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(13, 27);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(73, 23);
            this.label4.TabIndex = 99;
            this.label4.Text = "结算单位";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalPrice
            // 
            this.lblTotalPrice.Location = new System.Drawing.Point(475, 27);
            this.lblTotalPrice.Name = "lblTotalPrice";
            this.lblTotalPrice.Size = new System.Drawing.Size(55, 23);
            this.lblTotalPrice.TabIndex = 98;
            this.lblTotalPrice.Text = "费用";
            this.lblTotalPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtTotalPriceA
            // 
            this.edtTotalPriceA.BackColor = System.Drawing.Color.White;
            this.edtTotalPriceA.Location = new System.Drawing.Point(536, 28);
            this.edtTotalPriceA.MaxLength = 20;
            this.edtTotalPriceA.Name = "edtTotalPriceA";
            this.edtTotalPriceA.Size = new System.Drawing.Size(69, 21);
            this.edtTotalPriceA.TabIndex = 97;
            this.edtTotalPriceA.TextChanged += new System.EventHandler(this.edtTotalPriceA_TextChanged);
            // 
            // edtPriceA
            // 
            this.edtPriceA.Location = new System.Drawing.Point(245, 28);
            this.edtPriceA.MaxLength = 20;
            this.edtPriceA.Name = "edtPriceA";
            this.edtPriceA.Size = new System.Drawing.Size(72, 21);
            this.edtPriceA.TabIndex = 92;
            this.edtPriceA.TextChanged += new System.EventHandler(this.edtPriceA_TextChanged);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(331, 27);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(49, 23);
            this.label11.TabIndex = 90;
            this.label11.Text = "工作量";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtCountA
            // 
            this.edtCountA.Location = new System.Drawing.Point(383, 28);
            this.edtCountA.MaxLength = 10;
            this.edtCountA.Name = "edtCountA";
            this.edtCountA.Size = new System.Drawing.Size(69, 21);
            this.edtCountA.TabIndex = 89;
            this.edtCountA.TextChanged += new System.EventHandler(this.edtCountA_TextChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.edtTotalPrice);
            this.groupBox1.Controls.Add(this.btnCalcTotalPrice);
            this.groupBox1.Location = new System.Drawing.Point(22, 404);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(655, 53);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "订单金额";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(27, 26);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(341, 12);
            this.label7.TabIndex = 135;
            this.label7.Text = "订单金额是上述费用之和，为订单结算金额，可计算或手工填写";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label3.Location = new System.Drawing.Point(558, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 12);
            this.label3.TabIndex = 134;
            this.label3.Text = "(元,订单金额)";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // edtTotalPrice
            // 
            this.edtTotalPrice.BackColor = System.Drawing.Color.White;
            this.edtTotalPrice.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.edtTotalPrice.Location = new System.Drawing.Point(471, 23);
            this.edtTotalPrice.MaxLength = 20;
            this.edtTotalPrice.Name = "edtTotalPrice";
            this.edtTotalPrice.Size = new System.Drawing.Size(81, 21);
            this.edtTotalPrice.TabIndex = 97;
            this.edtTotalPrice.TextChanged += new System.EventHandler(this.edtTotalPriceNew_TextChanged);
            // 
            // btnCalcTotalPrice
            // 
            this.btnCalcTotalPrice.Location = new System.Drawing.Point(390, 21);
            this.btnCalcTotalPrice.Name = "btnCalcTotalPrice";
            this.btnCalcTotalPrice.Size = new System.Drawing.Size(73, 23);
            this.btnCalcTotalPrice.TabIndex = 96;
            this.btnCalcTotalPrice.Text = "计算->";
            this.btnCalcTotalPrice.Click += new System.EventHandler(this.btnCalcTotalPrice_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(580, 465);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(464, 465);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(84, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lblCalcTotalPrice
            // 
            this.lblCalcTotalPrice.Location = new System.Drawing.Point(30, 464);
            this.lblCalcTotalPrice.Name = "lblCalcTotalPrice";
            this.lblCalcTotalPrice.Size = new System.Drawing.Size(84, 23);
            this.lblCalcTotalPrice.TabIndex = 118;
            this.lblCalcTotalPrice.Text = "预估总价";
            this.lblCalcTotalPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtCalcTotalPrice
            // 
            this.edtCalcTotalPrice.BackColor = System.Drawing.Color.White;
            this.edtCalcTotalPrice.Location = new System.Drawing.Point(123, 466);
            this.edtCalcTotalPrice.MaxLength = 20;
            this.edtCalcTotalPrice.Name = "edtCalcTotalPrice";
            this.edtCalcTotalPrice.Size = new System.Drawing.Size(94, 21);
            this.edtCalcTotalPrice.TabIndex = 117;
            this.edtCalcTotalPrice.TextChanged += new System.EventHandler(this.edtCalcTotalPrice_TextChanged_1);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(222, 469);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 119;
            this.label9.Text = "(元)";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmAddProPrice
            // 
            this.AcceptButton = this.btnCalcTotalPrice;
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(698, 508);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmAddProPrice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "费用明细详情";
            this.Load += new System.EventHandler(this.frmAddProject_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion
		#region Event Handler
		#region Event Args
		/// <summary>
		/// Handler shape for AddFinished; the event args carry a model.Meeting.
		/// </summary>
		public delegate void AddHandle(object sender, AddEventArgs e);
		/// <summary>
		/// 添加时事件参数
		/// </summary>
		public class AddEventArgs: System.EventArgs
		{
			private model.Meeting _meeting;
			/// <summary>
			/// Stores the meeting as given; the read-only meeting property returns it.
			/// </summary>
			public AddEventArgs(model.Meeting meeting)
			{
				_meeting = meeting;
			}
			public model.Meeting meeting
			{
                get { return _meeting; }
			}
		}

		/// <summary>
		/// Handler shape for ModifyFinished, built the same way as AddHandle.
		/// </summary>
		public delegate void ModifyHandle(object sender, ModifyEventArgs e);
		/// <summary>
		/// 修改时事件参数
		/// </summary>
		public class ModifyEventArgs: System.EventArgs
		{
			private model.Meeting _meeting;
			public ModifyEventArgs(model.Meeting meeting)
			{
				_meeting = meeting;
			}
			public model.Meeting meeting
			{
                get { return _meeting; }
			}
		}
		#endregion
		#endregion
        /// <summary>
        /// Closes with Cancel and saves nothing. obj keeps whatever it held before.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Steps run in a fixed order, and each failing check shows a message and returns with the
        /// form left open. The steps are: total present, all nine amount boxes numeric, advance not
        /// above total, per-row price and count valid, build the record, lock checks, sum
        /// comparison, then the save.
        /// </summary>
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // An empty order total is rejected before any parsing, because every later step treats
            // a blank box as 0.
            if (edtTotalPrice.Text.Trim().Length < 1)
            {
                MessageBox.Show("总金额必须填写！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // CheckTotalPrice only tests that a non-blank box parses as a float. A blank fee box
            // passes here and counts as 0 later.
            if (!CheckTotalPrice("翻译费", edtTotalPriceA))
                return;
            if (!CheckTotalPrice("译前处理费", edtTotalPriceE))
                return;
            if (!CheckTotalPrice("术语整理费", edtTotalPriceB))
                return;
            if (!CheckTotalPrice("图表处理费", edtTotalPriceC))
                return;
            if (!CheckTotalPrice("排版费", edtTotalPriceD))
                return;
            if (!CheckTotalPrice("管理费", edtTotalPriceG))
                return;
            if (!CheckTotalPrice("加急费", edtTotalPriceJ))
                return;
            if (!CheckTotalPrice("订单金额总", edtTotalPrice))
                return;
            if (!CheckTotalPrice("预付款", edtTotalPriceH))
                return;

            // Both values come from GetFloatPrice, which turns blank or unparsable text into 0.
            float price = GetFloatPrice(edtTotalPrice);
            float price1 = GetFloatPrice(edtTotalPriceH);

            // Equal values are allowed. For example, a total of 1000 with an advance of 1200 is
            // refused, while an advance of 1000 passes.
            if (price1 > price)
            {
                MessageBox.Show("预付款不能大于总金额！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // With false, CheckPrice checks only the unit price and count boxes and rewrites valid
            // prices to two decimals, so "12.5" becomes "12.50". Row G has no such boxes and is
            // not checked here.
            if (!CheckPriceA(false))
                return;
            if (!CheckPriceE(false))
                return;
            if (!CheckPriceC(false))
                return;
            if (!CheckPriceD(false))
                return;
            if (!CheckPriceB(false))
                return;

            string sql = "";

            model.ProPrice proPrice = new model.ProPrice();
            proPrice.projectId = ProjectId;
            model.ProPrice proPrice0 = Share.GetProPrice(ProjectId);
            if (proPrice0 != null)
                proPrice = proPrice0;
            // No stored record means the save later goes through AddProPrice rather than the
            // column-by-column updates.
            bool isAdd = proPrice0 == null;
            proPrice.totalPrice = price;
            proPrice.totalPriceH = price1;
            proPrice.priceNameA = "翻译费";
            proPrice.totalPriceA = GetFloatPrice(edtTotalPriceA);
            proPrice.priceUnitA = edtPriceUintA.Text.Trim();
            proPrice.priceA = GetFloatPrice(edtPriceA);
            proPrice.workCountA = GetIntValue(edtCountA);
            proPrice.priceNameB = "术语整理费";
            proPrice.totalPriceB = GetFloatPrice(edtTotalPriceB);
            proPrice.priceUnitB = edtPriceUintB.Text.Trim();
            proPrice.priceB = GetFloatPrice(edtPriceB);
            proPrice.workCountB = GetIntValue(edtCountB);
            proPrice.priceNameC = "图表处理费";
            proPrice.totalPriceC = GetFloatPrice(edtTotalPriceC);
            proPrice.priceUnitC = edtPriceUintC.Text.Trim();
            proPrice.priceC = GetFloatPrice(edtPriceC);
            proPrice.workCountC = GetIntValue(edtCountC);
            proPrice.priceNameD = "排版费";
            proPrice.totalPriceD = GetFloatPrice(edtTotalPriceD);
            proPrice.priceUnitD = edtPriceUintD.Text.Trim();
            proPrice.priceD = GetFloatPrice(edtPriceD);
            proPrice.workCountD = GetIntValue(edtCountD);
            proPrice.priceNameE = "译前处理费";
            proPrice.totalPriceE = GetFloatPrice(edtTotalPriceE);
            proPrice.priceUnitE = edtPriceUintE.Text.Trim();
            proPrice.priceE = GetFloatPrice(edtPriceE);
            proPrice.workCountE = GetIntValue(edtCountE);
            proPrice.priceNameG = "管理费";
            proPrice.totalPriceG = GetFloatPrice(edtTotalPriceG);
            // exIntG holds the management rate as a whole percent. If the text produced by
            // Share.Get1String from the combo text and '%' does not parse as an integer, the value
            // stays 0.
            proPrice.exIntG = 0;
            try
            {
                proPrice.exIntG = Int32.Parse(Share.Get1String(edtManageRate.Text, '%'));
            }
            catch
            {
            }
            proPrice.priceNameJ = "加急费";
            proPrice.totalPriceJ = GetFloatPrice(edtTotalPriceJ);
            proPrice.priceNameH = "预付款";
            proPrice.totalPriceH = GetFloatPrice(edtTotalPriceH);
            // The estimated total is kept as an integer number of hundredths: 80.5 becomes 8050.
            // The cast truncates any fraction beyond that, and Load divides by 100 to show it
            // again.
            proPrice.exIntD = (int)(GetFloatPrice(edtCalcTotalPrice) * 100f);
            // obj is filled here, before the lock checks and the save, so it holds the entered
            // values even when a later step returns early.
            obj = proPrice;

            string v;
            string v1;

            // The lock checks only guard a changed total; saving other fields with the same total
            // skips both project queries.
            if (OldTotalPrice != proPrice.totalPrice)
            {
                v = Global.netEngine.FindForString(string.Format("select exIntH from project where id={0}", ProjectId), "project");
                // An exIntH value of "1" on the project refuses the change with a message that
                // payment has been received.
                if (v == "1")
                {
                    MessageBox.Show("该订单已回款，不能修改订单金额，如需修改，请财务处理后再修改。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // For exIntI, "-1" and "1" each refuse the change with different invoice-state
                // messages. Any other text, including an empty result, lets the save continue.
                v1 = Global.netEngine.FindForString(string.Format("select exIntI from project where id={0}", ProjectId), "project");
                if (v1 == "-1")
                {
                    MessageBox.Show("该订单发票在申请中，不能修改订单金额，如需修改，请财务处理后再修改。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                else if (v1 == "1")
                {
                    MessageBox.Show("该订单发票申请已处理，不能修改订单金额，如需修改，请财务处理后再修改。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }

            // The sum covers the seven fee rows and leaves out the advance H and the estimate. The
            // comparison is done on two-decimal strings, so 100.004 and 100.00 count as equal. A
            // mismatch only asks for confirmation, and Cancel stops the save.
            float price1x = proPrice.totalPriceA + proPrice.totalPriceB + proPrice.totalPriceC + proPrice.totalPriceD + proPrice.totalPriceE + proPrice.totalPriceG + proPrice.totalPriceJ;
            if (proPrice.totalPrice.ToString("f2") != price1x.ToString("f2"))
            {
                if (!(MessageBox.Show("填写实际金额和计算总价不一致，是否继续？", "提示信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.OK))
                    return;
            }
            bool isOk = false;
            try
            {
                // Every database write sits inside this branch, and any exception from it is
                // caught below and reported as a failed save.
                if (IsModify)
                {
                    {
                        // Copies row A's unit, price and count and the order total back into the
                        // project row, matching the project fields Load reads into row A. Errors
                        // here are swallowed and do not change isOk.
                        try
                        {
                            Global.netProEngine.UpdateProjectByCondition(
                                string.Format("exStringI='{0}', price={1}, workcount={2}, totalPrice={3}",
    proPrice.priceUnitA.Replace("'", "''"), proPrice.priceA,proPrice.workCountA, proPrice.totalPrice)
                                , string.Format("id={0}", ProjectId));
                        }
                        catch
                        {
                        }
                    }
                    // A new record is written in one call, and its result alone decides isOk.
                    if (isAdd)
                    {
                        isOk = Global.netProEngine.AddProPrice(proPrice);
                    }
                    else
                    {
                        // An existing record is updated in six statements keyed by proPrice.id.
                        // isOk is ANDed with each result, so one false makes the save fail, but
                        // the statements after it still run.
                        sql = string.Format("totalPrice={0}", proPrice.totalPrice);
                        isOk = Global.netProEngine.UpdateProPriceByCondition(sql, string.Format("id={0}", proPrice.id));
                        sql = string.Format("totalPriceA={0},totalPriceB={1},totalPriceC={2},totalPriceD={3},totalPriceE={4},totalPriceF={5},totalPriceG={6},totalPriceH={7},totalPriceI={8},totalPriceJ={9}",
    proPrice.totalPriceA, proPrice.totalPriceB, proPrice.totalPriceC, proPrice.totalPriceD, proPrice.totalPriceE, proPrice.totalPriceF, proPrice.totalPriceG, proPrice.totalPriceH, proPrice.totalPriceI, proPrice.totalPriceJ);
                        isOk &= Global.netProEngine.UpdateProPriceByCondition(sql, string.Format("id={0}", proPrice.id));
                        sql = string.Format("PriceA={0},PriceB={1},PriceC={2},PriceD={3},PriceE={4},PriceF={5},PriceG={6},PriceH={7},PriceI={8},PriceJ={9}",
    proPrice.priceA, proPrice.priceB, proPrice.priceC, proPrice.priceD, proPrice.priceE, proPrice.priceF, proPrice.priceG, proPrice.priceH, proPrice.priceI, proPrice.priceJ);
                        isOk &= Global.netProEngine.UpdateProPriceByCondition(sql, string.Format("id={0}", proPrice.id));
                        sql = string.Format("workCountA={0},workCountB={1},workCountC={2},workCountD={3},workCountE={4},workCountF={5},workCountG={6},workCountH={7},workCountI={8},workCountJ={9}",
    proPrice.workCountA, proPrice.workCountB, proPrice.workCountC, proPrice.workCountD, proPrice.workCountE, proPrice.workCountF, proPrice.workCountG, proPrice.workCountH, proPrice.workCountI, proPrice.workCountJ);
                        isOk &= Global.netProEngine.UpdateProPriceByCondition(sql, string.Format("id={0}", proPrice.id));
                        sql = string.Format("exIntA={0},exIntB={1},exIntC={2},exIntD={3},exIntE={4},exIntF={5},exIntG={6},exIntH={7},exIntI={8},exIntJ={9}",
    proPrice.exIntA, proPrice.exIntB, proPrice.exIntC, proPrice.exIntD, proPrice.exIntE, proPrice.exIntF, proPrice.exIntG, proPrice.exIntH, proPrice.exIntI, proPrice.exIntJ);
                        isOk &= Global.netProEngine.UpdateProPriceByCondition(sql, string.Format("id={0}", proPrice.id));
                        // Single quotes are doubled for the SQL string literal, so a unit a'b is
                        // written as 'a''b'.
                        sql = string.Format("priceUnitA='{0}',priceUnitB='{1}',priceUnitC='{2}',priceUnitD='{3}',priceUnitE='{4}'",
    proPrice.priceUnitA.Replace("'", "''"), proPrice.priceUnitB.Replace("'", "''"), proPrice.priceUnitC.Replace("'", "''"), proPrice.priceUnitD.Replace("'", "''"), proPrice.priceUnitE.Replace("'", "''"));
                        isOk &= Global.netProEngine.UpdateProPriceByCondition(sql, string.Format("id={0}", proPrice.id));
                    }
                }
            }
            catch
            {
                // Any exception from the add or update calls counts as a failed save.
                isOk = false;
            }
            // The failure message appears only in modify mode. The form stays open so the user can
            // correct the input and press OK again.
            if (IsModify && !isOk)
            {
                MessageBox.Show("保存失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Once the input checks, the lock checks and any save have passed, the dialog closes with OK.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// Binds row A's name and price, count and fee boxes to CheckPrice, passing the flag
        /// through; the four wrappers below do the same for rows E, B, C and D.
        /// </summary>
        public bool CheckPriceA(bool checkTotalPrice)
        {
            string s = "翻译费";
            return CheckPrice(s, edtPriceA, edtCountA, edtTotalPriceA, checkTotalPrice);
        }
        public bool CheckPriceE(bool checkTotalPrice)
        {
            string s = "译前处理费";
            return CheckPrice(s, edtPriceE, edtCountE, edtTotalPriceE, checkTotalPrice);
        }
        public bool CheckPriceB(bool checkTotalPrice)
        {
            string s = "术语整理费";
            return CheckPrice(s, edtPriceB, edtCountB, edtTotalPriceB, checkTotalPrice);
        }
        public bool CheckPriceC(bool checkTotalPrice)
        {
            string s = "图表处理费";
            return CheckPrice(s, edtPriceC, edtCountC, edtTotalPriceC, checkTotalPrice);
        }
        public bool CheckPriceD(bool checkTotalPrice)
        {
            string s = "排版费";
            return CheckPrice(s, edtPriceD, edtCountD, edtTotalPriceD, checkTotalPrice);
        }
        /// <summary>
        /// Row G has no unit price or count, so only its fee box is examined, and only when
        /// checkTotalPrice is true. With false, as btnCalcG_Click passes, it returns true without
        /// reading anything.
        /// </summary>
        public bool CheckPriceG(bool checkTotalPrice)
        {
            string s = "管理费";
            if (checkTotalPrice)
            {
                string text = edtTotalPriceG.Text.Trim();
                if (text.Length > 0)
                {
                    try
                    {
                        // A valid fee is written back in two-decimal form, which fires the box's
                        // TextChanged check again.
                        float price = float.Parse(text);
                        edtTotalPriceG.Text = price.ToString("f2");
                    }
                    catch
                    {
                        MessageBox.Show(s + "费用必须是数字，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Validates without rewriting the box, and a blank box is accepted. The parameter hides
        /// the form's edtTotalPrice field, so inside this method the name means the box passed in.
        /// </summary>
        public bool CheckTotalPrice(string priceName, System.Windows.Forms.TextBox edtTotalPrice)
        {
            string text = edtTotalPrice.Text.Trim();
            if (text.Length > 0)
            {
                try
                {
                    float price = float.Parse(text);
                }
                catch
                {
                    MessageBox.Show(priceName + "费用必须是数字，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Never throws. Blank or unparsable text yields 0, so " 12.5 " gives 12.5 and "abc" gives
        /// 0. Parsing follows the current culture.
        /// </summary>
        public float GetFloatPrice(System.Windows.Forms.TextBox edtTotalPrice)
        {
            float result = 0;
            string text = edtTotalPrice.Text.Trim();
            if (text.Length > 0)
            {
                try
                {
                    result = float.Parse(text);
                }
                catch
                {
                }
            }
            return result;
        }
        /// <summary>
        /// Same as GetFloatPrice but for integers. "3.5" yields 0 because Int32.Parse rejects a
        /// fractional part.
        /// </summary>
        public int GetIntValue(System.Windows.Forms.TextBox textBox)
        {
            int result = 0;
            string text = textBox.Text.Trim();
            if (text.Length > 0)
            {
                try
                {
                    result = Int32.Parse(text);
                }
                catch
                {
                }
            }
            return result;
        }
        /// <summary>
        /// 检查各项费用
        /// </summary>
        /// <param name="priceName"></param>
        /// <param name="edtPrice"></param>
        /// <param name="edtCount"></param>
        /// <param name="edtTotalPrice"></param>
        /// <param name="checkTotalPrice"></param>
        /// <returns></returns>
        public bool CheckPrice(string priceName, System.Windows.Forms.TextBox edtPrice, System.Windows.Forms.TextBox edtCount, System.Windows.Forms.TextBox edtTotalPrice, bool checkTotalPrice)
        {
            // Checks the unit price, then the count, then the fee only if asked. Blank boxes pass,
            // and the first bad box shows its message and returns false, leaving the boxes after
            // it untouched.
            bool result = false;
            float price = 0;
            int count = 0;

            string text = edtPrice.Text.Trim();
            if (text.Length > 0)
            {
                try
                {
                    price = float.Parse(text);
                    edtPrice.Text = price.ToString("f2");
                }
                catch
                {
                    MessageBox.Show(priceName + "单价必须是数字，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }
            text = edtCount.Text.Trim();
            if (text.Length > 0)
            {
                try
                {
                    // The count must be a whole number: "2.5" fails here even though CheckValue
                    // accepted it while typing.
                    count = Int32.Parse(text);
                }
                catch
                {
                    MessageBox.Show(priceName + "工作量必须是整数，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }
            // Every caller in this form passes false, so fee boxes are only checked elsewhere,
            // through CheckTotalPrice.
            if (checkTotalPrice)
            {
                text = edtTotalPrice.Text.Trim();
                if (text.Length > 0)
                {
                    try
                    {
                        price = float.Parse(text);
                        edtTotalPrice.Text = price.ToString("f2");
                    }
                    catch
                    {
                        MessageBox.Show(priceName + "费用必须是数字，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                }
            }
            result = true;
            return result;
        }
        /// <summary>
        /// 计算费用
        /// </summary>
        /// <param name="edtPriceUnit"></param>
        /// <param name="edtPrice"></param>
        /// <param name="edtCount"></param>
        /// <returns></returns>
        public float GetPrice(System.Windows.Forms.ComboBox edtPriceUnit, System.Windows.Forms.TextBox edtPrice, System.Windows.Forms.TextBox edtCount)
        {
            // Both the price and the count must parse, otherwise the result is 0. A blank count
            // therefore gives 0.
            float result = 0;
            try
            {
                float price = float.Parse(edtPrice.Text.Trim());
                int count = Int32.Parse(edtCount.Text.Trim());
                result = price * count;
                // Units whose text contains 千 or "1000" are priced per thousand. For example, a
                // price of 80 with a count of 2500 and unit 元/千字 gives 80 × 2500 / 1000 = 200.
                if (edtPriceUnit.Text.IndexOf("千") >= 0 | edtPriceUnit.Text.IndexOf("1000") >= 0)
                {
                    result /= 1000f;
                }
            }
            catch
            {
            }
            return result;
        }
        /// <summary>
        /// Applies the rate to the given base. If the text from Share.Get1String parses as 15, a
        /// base of 2000 gives 300. When it does not parse, for example with no rate chosen, the
        /// result is 0.
        /// </summary>
        public float GetPriceG(float totalPrice, System.Windows.Forms.ComboBox rate)
        {
            float result = 0;
            try
            {
                float x = float.Parse(Share.Get1String(rate.Text, '%'));
                result = totalPrice * x / 100f;
            }
            catch 
            {
            }
            return result;
        }
        /// <summary>
        /// Fills the boxes in layers, each overriding the one before: settings for row A's unit
        /// list, then the project row, then any stored ProPrice, then obj when IsAdd. Each Text
        /// assignment fires that box's TextChanged check.
        /// </summary>
        private void frmAddProject_Load(object sender, System.EventArgs e)
        {
            Share.GetEdtSettingValue("费用结算单位", edtPriceUintA);
            if (IsView)
            {
                btnOk.Visible = false;
                btnCalcA.Enabled = false;
                btnCalcB.Enabled = false;
                btnCalcC.Enabled = false;
                btnCalcD.Enabled = false;
                btnCalcE.Enabled = false;
                btnCalcG.Enabled = false;
                btnCalcTotalPrice.Enabled = false;                
                edtTotalPriceA.ReadOnly = true;
                edtTotalPriceB.ReadOnly = true;
                edtTotalPriceC.ReadOnly = true;
                edtTotalPriceD.ReadOnly = true;
                edtTotalPriceE.ReadOnly = true;
                edtTotalPriceG.ReadOnly = true;
                edtTotalPriceJ.ReadOnly = true;
                edtTotalPriceH.ReadOnly = true;
                edtTotalPrice.ReadOnly = true;
            }

            if (ProjectId >= 0)
            {
                model.Project prj = Global.netProEngine.GetProjectById(ProjectId);
                // An unknown project returns here, skipping the obj layer and the OldTotalPrice
                // capture, so OldTotalPrice keeps its current value.
                if (prj == null)
                    return;
                model.ProPrice proPrice = Share.GetProPrice(ProjectId);
                bool isAdd = proPrice == null;
                // Row A's unit, count and price come only from the project row, since the
                // stored-record branch below does not set them. The project total seeds both row
                // A's fee and the order total until a stored record overrides them.
                edtPriceUintA.Text = prj.exStringI;
                edtCountA.Text = prj.workCount.ToString();
                edtTotalPriceA.Text = prj.totalPrice.ToString("f2");
                edtTotalPrice.Text = prj.totalPrice.ToString("f2");
                edtPriceA.Text = prj.price.ToString("f2");
                if (proPrice != null)
                {
                    edtTotalPriceA.Text = proPrice.totalPriceA.ToString("f2");
                    edtTotalPriceB.Text = proPrice.totalPriceB.ToString("f2");
                    edtTotalPriceC.Text = proPrice.totalPriceC.ToString("f2");
                    edtTotalPriceD.Text = proPrice.totalPriceD.ToString("f2");
                    edtTotalPriceE.Text = proPrice.totalPriceE.ToString("f2");
                    edtTotalPriceG.Text = proPrice.totalPriceG.ToString("f2");
                    edtTotalPriceJ.Text = proPrice.totalPriceJ.ToString("f2");
                    edtTotalPriceH.Text = proPrice.totalPriceH.ToString("f2");
                    edtTotalPrice.Text = proPrice.totalPrice.ToString("f2");
                    // The rate is shown as whole percent text, so an exIntG of 15 becomes "15%",
                    // one of the list entries.
                    edtManageRate.Text = proPrice.exIntG.ToString() + "%";
                    edtPriceUintB.Text = proPrice.priceUnitB;
                    edtPriceUintC.Text = proPrice.priceUnitC;
                    edtPriceUintD.Text = proPrice.priceUnitD;
                    edtPriceUintE.Text = proPrice.priceUnitE;
                    edtPriceB.Text = proPrice.priceB.ToString("f2");
                    edtPriceC.Text = proPrice.priceC.ToString("f2");
                    edtPriceD.Text = proPrice.priceD.ToString("f2");
                    edtPriceE.Text = proPrice.priceE.ToString("f2");
                    edtCountB.Text = proPrice.workCountB.ToString();
                    edtCountC.Text = proPrice.workCountC.ToString();
                    edtCountD.Text = proPrice.workCountD.ToString();
                    edtCountE.Text = proPrice.workCountE.ToString();
                    // Turns the stored hundredths back into money, so 8050 shows as "80.50".
                    edtCalcTotalPrice.Text = (proPrice.exIntD / 100f).ToString("f2");
                }
            }
            // This layer also sets row A's unit, price and count, so obj fully replaces the
            // database values.
            if (IsAdd & obj != null)
            {
                model.ProPrice proPrice = obj;
                    edtTotalPriceA.Text = proPrice.totalPriceA.ToString("f2");
                    edtTotalPriceB.Text = proPrice.totalPriceB.ToString("f2");
                    edtTotalPriceC.Text = proPrice.totalPriceC.ToString("f2");
                    edtTotalPriceD.Text = proPrice.totalPriceD.ToString("f2");
                    edtTotalPriceE.Text = proPrice.totalPriceE.ToString("f2");
                    edtTotalPriceG.Text = proPrice.totalPriceG.ToString("f2");
                    edtTotalPriceJ.Text = proPrice.totalPriceJ.ToString("f2");
                    edtTotalPriceH.Text = proPrice.totalPriceH.ToString("f2");
                    edtTotalPrice.Text = proPrice.totalPrice.ToString("f2");
                    edtManageRate.Text = proPrice.exIntG.ToString() + "%";
                    edtPriceUintA.Text = proPrice.priceUnitA;
                    edtPriceUintB.Text = proPrice.priceUnitB;
                    edtPriceUintC.Text = proPrice.priceUnitC;
                    edtPriceUintD.Text = proPrice.priceUnitD;
                    edtPriceUintE.Text = proPrice.priceUnitE;
                    edtPriceA.Text = proPrice.priceA.ToString("f2");
                    edtPriceB.Text = proPrice.priceB.ToString("f2");
                    edtPriceC.Text = proPrice.priceC.ToString("f2");
                    edtPriceD.Text = proPrice.priceD.ToString("f2");
                    edtPriceE.Text = proPrice.priceE.ToString("f2");
                    edtCountA.Text = proPrice.workCountA.ToString();
                    edtCountB.Text = proPrice.workCountB.ToString();
                    edtCountC.Text = proPrice.workCountC.ToString();
                    edtCountD.Text = proPrice.workCountD.ToString();
                    edtCountE.Text = proPrice.workCountE.ToString();
                    edtCalcTotalPrice.Text = (proPrice.exIntD / 100f).ToString("f2");
            }
            // Runs last so the baseline matches the final total box. If the box cannot be parsed,
            // the earlier value stays.
            try
            {
                OldTotalPrice = float.Parse(edtTotalPrice.Text.Trim());
            }
            catch
            { 
            }
        }

        private void groupBox1_Enter(object sender, System.EventArgs e)
        {
        
        }

        private void pnlMain_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
        
        }
        #region
        private void lblPreEndTime_Click(object sender, System.EventArgs e)
        {
        
        }

        /// <summary>
        /// Toggles the window height between 683 and 583. Any height below 683 grows to 683, and
        /// anything else shrinks to 583.
        /// </summary>
        private void btnMore_Click(object sender, System.EventArgs e)
        {
            int heightSecond = 583;
            int heightFirst = 583 + 100;
            if (Height < heightFirst)
            {
                Height = heightFirst;
            }
            else
            {
                Height = heightSecond;
            }
        }
        private void edtRequirement_TextChanged(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// Recomputes the order total from the fee boxes on each edit.
        /// </summary>
        private void edtPrice_TextChanged(object sender, System.EventArgs e)
        {
            CalcTotalPrice();
        }

        private void edtWorkCount_TextChanged(object sender, System.EventArgs e)
        {
            CalcTotalPrice();
        }

        private void edtCalcTotalPrice_TextChanged(object sender, System.EventArgs e)
        {
        
        }

        private void edtTotalPrice_TextChanged(object sender, System.EventArgs e)
        {
        }

        private void dateTimePicker1PayDate_ValueChanged(object sender, System.EventArgs e)
        {
        }

        private void dateTimePicker1PayDate_CloseUp(object sender, System.EventArgs e)
        {
        }

        private void edtProBeginTime_ValueChanged(object sender, System.EventArgs e)
        {
        }

        private void edtProEndTime_ValueChanged(object sender, System.EventArgs e)
        {
        }

        private void cbxPriceUnit_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        
        }
        private void CacTotalPrice()
        {
        }

        private void edtWorkCount0_TextChanged(object sender, System.EventArgs e)
        {
            CacTotalPrice();
        }

        private void btnCopyPrice_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// btnCalcTotalPrice is also the form's AcceptButton, so pressing Enter runs this too.
        /// </summary>
        private void btnCalcTotalPrice_Click(object sender, System.EventArgs e)
        {
            CalcTotalPrice();
        }

        /// <summary>
        /// Checks the seven fee boxes in order; the first bad one shows a message and stops without
        /// touching the total. The advance and the estimate are not summed. For example, A 1000, E
        /// 50 and G 105 with the rest blank gives "1155.00".
        /// </summary>
        private void CalcTotalPrice()
        {
            if (!CheckTotalPrice("翻译费", edtTotalPriceA))
                return;
            if (!CheckTotalPrice("译前处理费", edtTotalPriceE))
                return;
            if (!CheckTotalPrice("术语整理费", edtTotalPriceB))
                return;
            if (!CheckTotalPrice("图表处理费", edtTotalPriceC))
                return;
            if (!CheckTotalPrice("排版费", edtTotalPriceD))
                return;
            if (!CheckTotalPrice("管理费", edtTotalPriceG))
                return;
            if (!CheckTotalPrice("加急费", edtTotalPriceJ))
                return;

            float price;
            price = GetFloatPrice(edtTotalPriceA) +
                    GetFloatPrice(edtTotalPriceB) +
                    GetFloatPrice(edtTotalPriceC) +
                    GetFloatPrice(edtTotalPriceD) +
                    GetFloatPrice(edtTotalPriceE) +
                    GetFloatPrice(edtTotalPriceG) +
                    GetFloatPrice(edtTotalPriceJ);
            // Writing the total fires edtTotalPriceNew_TextChanged, which runs CheckValue on the
            // new text.
            edtTotalPrice.Text = price.ToString("f2");
        }

        private void edtDays_TextChanged(object sender, System.EventArgs e)
        {
            CalcTotalPrice();
        }

        private void edtMeetingName_TextChanged(object sender, System.EventArgs e)
        {
        
        }

        private void label19_Click(object sender, System.EventArgs e)
        {
        
        }
        #endregion

        /// <summary>
        /// Wired to the order total box.
        /// </summary>
        private void edtTotalPriceNew_TextChanged(object sender, System.EventArgs e)
        {
            CheckValue(sender, e);
        }

        private void edtPriceUintA_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// After the price and count checks, row A's fee is overwritten with GetPrice's result. A
        /// blank or bad value there yields "0.00" and replaces any fee typed in by hand.
        /// </summary>
        private void btnCalcA_Click(object sender, System.EventArgs e)
        {
            if (!CheckPriceA(false))
                return;
            edtTotalPriceA.Text = GetPrice(edtPriceUintA, edtPriceA, edtCountA).ToString("f2");
        }

        private void btnCalcE_Click(object sender, System.EventArgs e)
        {
            if (!CheckPriceE(false))
                return;
            edtTotalPriceE.Text = GetPrice(edtPriceUintE, edtPriceE, edtCountE).ToString("f2");
        }
        private void btnCalcC_Click(object sender, System.EventArgs e)
        {
            if (!CheckPriceC(false))
                return;
            edtTotalPriceC.Text = GetPrice(edtPriceUintC, edtPriceC, edtCountC).ToString("f2");
        }

        private void btnCalcD_Click(object sender, System.EventArgs e)
        {
            if (!CheckPriceD(false))
                return;
            edtTotalPriceD.Text = GetPrice(edtPriceUintD, edtPriceD, edtCountD).ToString("f2");
        }

        private void btnCalcB_Click(object sender, System.EventArgs e)
        {
            if (!CheckPriceB(false))
                return;
            edtTotalPriceB.Text = GetPrice(edtPriceUintB, edtPriceB, edtCountB).ToString("f2");
        }

        /// <summary>
        /// The management fee base is rows A+B+C+D+E; rush fee J and G itself are left out. For
        /// example, A 1000 and E 200 at a rate parsed as 10 give "120.00".
        /// </summary>
        private void btnCalcG_Click(object sender, System.EventArgs e)
        {
            if (!CheckTotalPrice("翻译费", edtTotalPriceA))
                return;
            if (!CheckTotalPrice("译前处理费", edtTotalPriceE))
                return;
            if (!CheckTotalPrice("术语整理费", edtTotalPriceB))
                return;
            if (!CheckTotalPrice("图表处理费", edtTotalPriceC))
                return;
            if (!CheckTotalPrice("排版费", edtTotalPriceD))
                return;
            // With false this always passes, so the rate is only tested inside GetPriceG, where a
            // failed parse yields 0.
            if (!CheckPriceG(false))
                return;
            float a = GetFloatPrice(edtTotalPriceA);
            float ePrice = GetFloatPrice(edtTotalPriceE);
            float b = GetFloatPrice(edtTotalPriceB);
            float c = GetFloatPrice(edtTotalPriceC);
            float d = GetFloatPrice(edtTotalPriceD);
            edtTotalPriceG.Text = GetPriceG(a + b + c + d + ePrice, edtManageRate).ToString("f2");
        }
        private void edtTotalPriceA_TextChanged(object sender, System.EventArgs e)
        {
            CheckValue(sender, e);
        }

        /// <summary>
        /// Runs on every edit of any numeric box. Non-blank text that will not parse as a float
        /// shows a message, but the text stays as typed. The sender must be a TextBox, which holds
        /// for every wiring in this form.
        /// </summary>
        private void CheckValue(object sender, System.EventArgs e)
        {
            float fa = 0;

            string text = ((System.Windows.Forms.TextBox)sender).Text.Trim();
            if (text.Length > 0)
            {
                try
                {
                    fa = float.Parse(text);
                }
                catch
                {
                    MessageBox.Show("必须是数值，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void edtPriceA_TextChanged(object sender, System.EventArgs e)
        {
            CheckValue(sender, e);
        }

        private void edtCountA_TextChanged(object sender, System.EventArgs e)
        {
            // Count boxes are checked as floats here, so "2.5" passes this check but fails
            // CheckPrice's integer rule on OK or calculate.
            CheckValue(sender, e);
        }

        private void edtPriceE_TextChanged(object sender, System.EventArgs e)
        {
            CheckValue(sender, e);
        }

        private void edtCountE_TextChanged(object sender, System.EventArgs e)
        {
            CheckValue(sender, e);
        }

        private void edtTotalPriceE_TextChanged(object sender, System.EventArgs e)
        {
            CheckValue(sender, e);
        }

        private void edtPriceC_TextChanged(object sender, System.EventArgs e)
        {
            CheckValue(sender, e);
        }

        private void edtCountC_TextChanged(object sender, System.EventArgs e)
        {
            CheckValue(sender, e);
        }

        private void edtTotalPriceC_TextChanged(object sender, System.EventArgs e)
        {
            CheckValue(sender, e);
        }

        private void edtPriceD_TextChanged(object sender, System.EventArgs e)
        {
            CheckValue(sender, e);
        }

        private void edtCountD_TextChanged(object sender, System.EventArgs e)
        {
            CheckValue(sender, e);
        }

        private void edtTotalPriceD_TextChanged(object sender, System.EventArgs e)
        {
            CheckValue(sender, e);
        }

        private void edtPriceB_TextChanged(object sender, System.EventArgs e)
        {
            CheckValue(sender, e);
        }

        private void edtCountB_TextChanged(object sender, System.EventArgs e)
        {
            CheckValue(sender, e);
        }

        private void edtTotalPriceB_TextChanged(object sender, System.EventArgs e)
        {
            CheckValue(sender, e);
        }

        private void edtTotalPriceG_TextChanged(object sender, System.EventArgs e)
        {
            CheckValue(sender, e);
        }

        private void edtTotalPriceJ_TextChanged(object sender, System.EventArgs e)
        {
            CheckValue(sender, e);
        }

        private void edtTotalPriceH_TextChanged(object sender, System.EventArgs e)
        {
            CheckValue(sender, e);
        }

        /// <summary>
        /// Wired to the estimated total box; its value is saved as hundredths in exIntD.
        /// </summary>
        private void edtCalcTotalPrice_TextChanged_1(object sender, System.EventArgs e)
        {
            CheckValue(sender, e);
        }
	}
}
