/*
 * A settings dialog that edits the option lists shown in about twenty drop-down boxes, each held
 * as one semicolon-separated string under a Chinese setting name. LoadDefValue fills two
 * SortedLists that share those names as keys: SettingList holds the built-in default text and
 * ComboxList holds the matching combo box. On load, each name's stored value is fetched through
 * Global.netEngine and passed with its default to Share.SetEdtValue. Each ".." button opens
 * FrmSetValue for one name and refreshes its combo on OK. The reset button, allowed only for the
 * admin user, writes an empty value for every name and redisplays the defaults.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace TransServer
{
	/// <summary>
	/// FrmSysSetup 的摘要说明。
	/// </summary>
	public class FrmSysSetup : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		private ComboBox exStringP;
		private Label label24;
		private ComboBox exStringX;
		private Label label74;
		private Label label49;
		private Button button3;
		private Button button2;
		private Button button1;
		private ComboBox edtCity;
		private Button button4;
		private Label label47;
		private ComboBox edtEducationLevel;
		/// <summary>
		/// Maps each setting name to its built-in semicolon-separated option list. LoadDefValue
		/// fills it, and GetDefValue, the load loop and the reset loop read it.
		/// </summary>
		public SortedList SettingList = new SortedList();
		/// <summary>
		/// Maps the same setting names to the combo box that displays them, so GetCombox can turn
		/// any name from SettingList into its control.
		/// </summary>
		public SortedList ComboxList = new SortedList();
		private Button btnDefault;
		private ComboBox edtDomain;
		private Label lblDomain;
		private Button button5;
		private Button button6;
		private ComboBox cbxArea;
		private Label lblArea;
		private Button button7;
		private ComboBox cbxCustState;
		private Label label3;
		private Button button9;
		private Button button8;
		private Label label21;
		private ComboBox edtMiji;
		private ComboBox cbxServiceType;
		private Label lblProType;
		private ComboBox edtExStringF;
		private Label label11;
		private ComboBox edtExStringE;
		private Label label6;
		private ComboBox edtExStringJ;
		private Label label8;
		private ComboBox cbxPriceUnit;
		private Label label14;
		private ComboBox edtExStringH;
		private Label label12;
		private ComboBox edtExStringG;
		private Label label13;
		private Label label20;
		private ComboBox cbxProType;
		private ComboBox edtInVoiceType;
		private Label label1;
		private ComboBox cbxUnit;
		private Label label2;
		private Label lblWorkType;
		private ComboBox edtWorkType;
		private ComboBox edtPayType;
		private Label lblPayType;
		private Button button20;
		private Button button19;
		private Button button18;
		private Button button17;
		private Button button16;
		private Button button15;
		private Button button14;
		private Button button13;
		private Button button12;
		private Button button11;
		private Button button10;
		private Button button21;
		private ComboBox cbxTypes;
		private Label lblTypes;
		private Button button22;
		private Label label4;
		private ComboBox edtWorkTypeK;

		private System.ComponentModel.IContainer components = null;

		public FrmSysSetup()
		{
			InitializeComponent();
		}

		/// <summary>
		/// LoadDefValue must run first: until then both lists are empty, so the loop would run zero
		/// times and every lookup would return "" or null.
		/// </summary>
		private void FrmSysSetup_Load(object sender, System.EventArgs e)
		{
			LoadDefValue();

			for(int i=0; i<this.SettingList.Count; i++)
			{
				string key = this.SettingList.GetKey(i).ToString();
				ComboBox combox = GetCombox(key);

				string keyV = "";
				// A failed fetch is swallowed and leaves keyV as "". That setting still gets its
				// default passed to Share.SetEdtValue, and the remaining keys keep loading.
				try
				{
					keyV = Global.netEngine.GetSettingValue(key);					
				}
				catch{}

				string defv = GetDefValue(key);
				Share.SetEdtValue(combox, keyV, defv);
			}
		}

		/// <summary>
		/// OK and Cancel differ only in the DialogResult they report. Neither reads the combos back
		/// nor writes any setting from this form.
		/// </summary>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
			Close();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			Close();
		}

		/// <summary>
		/// Every ".." handler follows this pattern. It opens FrmSetValue for one setting name,
		/// passing the built-in list as DefValue, and on OK refreshes the combo that ComboxList
		/// pairs with that name. Here 译员性质 resolves to exStringX. A cancelled dialog leaves the
		/// combo untouched.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			FrmSetValue frm = new FrmSetValue();
			frm.Key = "译员性质";
			frm.DefValue = GetDefValue(frm.Key);
			if(frm.ShowDialog()==DialogResult.OK)
			{				
				Share.SetEdtValue(GetCombox(frm.Key),frm.KeyValue, frm.DefValue);
			}
		}

		/// <summary>
		/// 译员评级 resolves through ComboxList to exStringP.
		/// </summary>
		private void button2_Click(object sender, System.EventArgs e)
		{
			FrmSetValue frm = new FrmSetValue();
			frm.Key = "译员评级";
			frm.DefValue = GetDefValue(frm.Key);
			if(frm.ShowDialog()==DialogResult.OK)
			{
				Share.SetEdtValue(GetCombox(frm.Key), frm.KeyValue, frm.DefValue);
			}		
		}

		/// <summary>
		/// 所在城市 resolves to edtCity.
		/// </summary>
		private void button3_Click(object sender, System.EventArgs e)
		{
			FrmSetValue frm = new FrmSetValue();
			frm.Key = "所在城市";
			frm.DefValue = GetDefValue(frm.Key);
			if(frm.ShowDialog()==DialogResult.OK)
			{
				Share.SetEdtValue(GetCombox(frm.Key), frm.KeyValue, frm.DefValue);
			}	
		}

		private void button4_Click(object sender, System.EventArgs e)
		{
			FrmSetValue frm = new FrmSetValue();
			frm.Key = "最高学历";
			frm.DefValue = GetDefValue(frm.Key);
			if(frm.ShowDialog()==DialogResult.OK)
			{
				Share.SetEdtValue(GetCombox(frm.Key), frm.KeyValue, frm.DefValue);
			}	
		}

		private void button5_Click(object sender, System.EventArgs e)
		{
			FrmSetValue frm = new FrmSetValue();
			frm.Key = "专业领域";
			frm.DefValue = GetDefValue(frm.Key);
			if(frm.ShowDialog()==DialogResult.OK)
			{
				Share.SetEdtValue(GetCombox(frm.Key), frm.KeyValue, frm.DefValue);
			}		
		}

		private void button6_Click(object sender, System.EventArgs e)
		{
			FrmSetValue frm = new FrmSetValue();
			frm.Key = "客户行业";
			frm.DefValue = GetDefValue(frm.Key);
			if(frm.ShowDialog()==DialogResult.OK)
			{
				Share.SetEdtValue(GetCombox(frm.Key), frm.KeyValue, frm.DefValue);
			}		
		}

		private void button7_Click(object sender, System.EventArgs e)
		{
			FrmSetValue frm = new FrmSetValue();
			frm.Key = "客户状态";
			frm.DefValue = GetDefValue(frm.Key);
			if(frm.ShowDialog()==DialogResult.OK)
			{
				Share.SetEdtValue(GetCombox(frm.Key), frm.KeyValue, frm.DefValue);
			}		
		}

		/// <summary>
		/// Registers every setting name in both lists under the same key, pairing its default text
		/// with its combo. SortedList.Add throws on a duplicate key, so each name may appear only
		/// once per list. A new entry needs both Add calls and a handler that uses the identical
		/// name string.
		/// </summary>
		private void LoadDefValue()
		{
			SettingList.Clear();
			string key="最高学历";
			ComboBox combox = edtEducationLevel;
			string value = "专科及以下;本科;硕士;博士及以上";
			SettingList.Add(key,value);
			ComboxList.Add(key, combox);

			key="译员性质";
			combox=this.exStringX;
			value="自由译员;企业/公司在职";
			SettingList.Add(key,value);
			ComboxList.Add(key, combox);
			
			key="所在城市";
			combox=this.edtCity;
			value="北京市;天津市;上海市;广州市;深圳市;重庆市;哈尔滨市;长春市;沈阳市;包头市;"+
				"石家庄市;郑州市;武汉市;长沙市;南京市;杭州市;南昌市;太原市;兰州市;济南市;"+
				"青岛市;福州市;厦门市;成都市;昆明市;合肥市;银川市;西安市;西宁市;南宁市;贵阳市;"+
				"海口市;三亚市;拉萨市;乌鲁木齐市;香港;澳门;台湾;其它";
			SettingList.Add(key,value);
			ComboxList.Add(key, combox);

			key="译员评级";
			combox=this.exStringP;
			value="*****;****;***;**;*";
			SettingList.Add(key,value);
			ComboxList.Add(key, combox);
			
			key="客户行业";
			combox=this.cbxArea;
			value="金融行业;汽车行业;IT行业;石油行业;机械行业;通讯行业;医学行业;新闻行业;"+
				"电子行业;建筑行业;教育行业;专利行业;政府部门;体育行业;其它行业";
			SettingList.Add(key,value);
			ComboxList.Add(key, combox);

			key="客户类别";
			combox=this.cbxTypes;
			value="一般客户;重要客户;特殊客户";
			SettingList.Add(key,value);
			ComboxList.Add(key, combox);

			key="客户状态";
			combox=this.cbxCustState;
			value="潜在客户;跟进中;已合作;已签长期合同";
			SettingList.Add(key,value);
			ComboxList.Add(key, combox);
			
			key="服务类型";
			combox=this.cbxServiceType;
			value="翻译;翻译+审校;翻译+外籍审校;翻译+审校+排版;翻译+审校+多媒体制作";
			SettingList.Add(key,value);
			ComboxList.Add(key, combox);

			key="专业领域";
			combox=this.edtDomain;
			value="";
			// The domain names come from the server only when the cached Global.Domains array is
			// empty. The fetched array is stored back in Global for later calls. Global.Domains
			// must be non-null here, because its Length is read.
			if(Global.Domains.Length<1)
			{
				Global.Domains = Global.netEngine.GetAllDomain();
			}
			foreach(model.Domain d in Global.Domains)
			{
				value = value + d.name +";";
			}
			// Removes the separator left after the last name. For example, domains 法律 and 医学 build
			// "法律;医学;", which becomes "法律;医学". With no domains the value stays "".
			value = value.TrimEnd(';');
			SettingList.Add(key,value);
			ComboxList.Add(key, combox);

			key="保密级别";
			combox=this.edtMiji;
			value="一级;二级;三级";
			SettingList.Add(key,value);
			ComboxList.Add(key, combox);

			key="口译类型";
			combox=this.cbxProType;
			value="同传口译;交传口译;陪同口译;其它";
			SettingList.Add(key,value);
			ComboxList.Add(key, combox);

			key="稿件格式";
			combox=this.edtExStringJ;
			value="doc;xls;ppt;pdf;jpg;xlsx;docx;pptx;rtf;txt;html;cad";
			SettingList.Add(key,value);
			ComboxList.Add(key, combox);

			key="译文用途";
			combox=this.edtExStringE;
			value="网站;出版物;内参;广宣;投标文件;其它（自定义）";
			SettingList.Add(key,value);
			ComboxList.Add(key, combox);

			key="统计方法";
			combox=this.edtExStringG;
			value="字数;中文字符（不计空格）;源语言单词;源语言加权平均字;目标语言单词;页;份;条;小时;中及朝;源语言字;目标语言字";
			SettingList.Add(key,value);
			ComboxList.Add(key, combox);

			key="译文格式要求";
			combox=this.edtExStringF;
			value="段落双语对照;页面双语对照;单语提交";
			SettingList.Add(key,value);
			ComboxList.Add(key, combox);

			key="排版要求";
			combox=this.edtExStringH;
			value="纯文字;图表;综合;其它（根据要求填写）";
			SettingList.Add(key,value);
			ComboxList.Add(key, combox);

			key="费用结算单位";
			combox=this.cbxPriceUnit;
			value="元/千字;元/目标语言字;元/页;元/份;元/条;元/小时;元/千中文字;元/字;元/中文字;"+
				"元/源语言字;USD/Word;USD/Piece;USD/Hour;USD/Page;USD/Item";
			SettingList.Add(key,value);
			ComboxList.Add(key, combox);
			
			key="工作类型";
			combox=this.edtWorkType;
			value="翻译;审校;二审;审读;排版;质检;自定义";
			SettingList.Add(key,value);
			ComboxList.Add(key, combox);

			key="口译工作类型";
			combox=this.edtWorkTypeK;
			value="口译;交传;同传;自定义";
			SettingList.Add(key,value);
			ComboxList.Add(key, combox);
			
			key="工作量单位";
			combox=this.cbxUnit;
			value="元/千字;元/目标语言字;Yuan/1000 words;USD/Word;元/页;元/份;元/条;元/小时;"+
				"元/千中文字;元/字;元/中文字;元/源语言字;USD/Piece;USD/Hour;USD/Page;USD/Item";
			SettingList.Add(key,value);
			ComboxList.Add(key, combox);
			
			key="发票类别";
			combox=this.edtInVoiceType;
			value="国税发票;地税发票;代开发票;不开票";
			SettingList.Add(key,value);
			ComboxList.Add(key, combox);

			key="结算方式";
			combox=this.edtPayType;
			value="现金;网上转账;支票";
			SettingList.Add(key,value);
			ComboxList.Add(key, combox);

		}

		/// <summary>
		/// Returns the built-in option list for a setting name. It returns "" for a null or empty
		/// name and for any name LoadDefValue did not register.
		/// </summary>
		private string GetDefValue(string key)
		{
			string value = "";
			if(key==null || key.Length<1) return value;

			try
			{
				// For an unknown name IndexOfKey gives -1, and GetByIndex(-1) throws
				// ArgumentOutOfRangeException. The empty catch turns that into the "" result.
				int i = SettingList.IndexOfKey(key);
				value = SettingList.GetByIndex(i).ToString();
			}
			catch 
			{
			}
			return value;
		}

		/// <summary>
		/// Counterpart of GetDefValue over ComboxList. It returns null for a null, empty or
		/// unregistered name, and callers pass that result straight to Share.SetEdtValue.
		/// </summary>
		private ComboBox GetCombox(string key)
		{
			ComboBox combox = null;
			if(key==null || key.Length<1) return combox; 

			try
			{
				int i = ComboxList.IndexOfKey(key);
				combox = (ComboBox)ComboxList.GetByIndex(i);
			}
			catch 
			{
			}
			return combox;

		}

		private void btnDefault_Click(object sender, System.EventArgs e)
		{
			// The confirmation comes before the permission check, so a non-admin user sees the
			// warning only after confirming. The user-name comparison ignores case through
			// ToLower.
			if(MessageBox.Show("确定要将设置全部恢复为缺省值吗？","提示信息",MessageBoxButtons.OKCancel,MessageBoxIcon.Question)
				!=DialogResult.OK) return;

			//先判断是否是admin
			if(Global.UserName.ToLower()!="admin")
			{
				MessageBox.Show("该操作须由Admin进行操作！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			
			// For each registered name, the loop stores "" on the server and redisplays the
			// built-in list through the two-argument SetEdtValue. Nothing catches an exception
			// from SetSettingValue. A failure there leaves the earlier names reset and the later
			// ones untouched.
			for(int i=0; i<this.SettingList.Count; i++)
			{
				string key = this.SettingList.GetKey(i).ToString();
				ComboBox combox = GetCombox(key);
				string defv = GetDefValue(key);

				Global.netEngine.SetSettingValue(key,"");
				Share.SetEdtValue(combox, defv);
			}
		}

		/// <summary>
		/// 服务类型 resolves to cbxServiceType.
		/// </summary>
		private void button8_Click(object sender, System.EventArgs e)
		{
			FrmSetValue frm = new FrmSetValue();
			frm.Key = "服务类型";
			frm.DefValue = GetDefValue(frm.Key);
			if(frm.ShowDialog()==DialogResult.OK)
			{
				Share.SetEdtValue(GetCombox(frm.Key), frm.KeyValue, frm.DefValue);
			}		
		}

		/// <summary>
		/// 保密级别 resolves to edtMiji.
		/// </summary>
		private void button9_Click(object sender, System.EventArgs e)
		{
			FrmSetValue frm = new FrmSetValue();
			frm.Key = "保密级别";
			frm.DefValue = GetDefValue(frm.Key);
			if(frm.ShowDialog()==DialogResult.OK)
			{
				Share.SetEdtValue(GetCombox(frm.Key), frm.KeyValue, frm.DefValue);
			}		
		}



		/// <summary>
		/// 口译类型 resolves to cbxProType.
		/// </summary>
		private void button11_Click(object sender, System.EventArgs e)
		{
			FrmSetValue frm = new FrmSetValue();
			frm.Key = "口译类型";
			frm.DefValue = GetDefValue(frm.Key);
			if(frm.ShowDialog()==DialogResult.OK)
			{
				Share.SetEdtValue(GetCombox(frm.Key), frm.KeyValue, frm.DefValue);
			}		
		}

		/// <summary>
		/// 稿件格式 resolves to edtExStringJ.
		/// </summary>
		private void button10_Click(object sender, System.EventArgs e)
		{
			FrmSetValue frm = new FrmSetValue();
			frm.Key = "稿件格式";
			frm.DefValue = GetDefValue(frm.Key);
			if(frm.ShowDialog()==DialogResult.OK)
			{
				Share.SetEdtValue(GetCombox(frm.Key), frm.KeyValue, frm.DefValue);
			}		
		}

		/// <summary>
		/// 译文用途 resolves to edtExStringE.
		/// </summary>
		private void button12_Click(object sender, System.EventArgs e)
		{
			FrmSetValue frm = new FrmSetValue();
			frm.Key = "译文用途";
			frm.DefValue = GetDefValue(frm.Key);
			if(frm.ShowDialog()==DialogResult.OK)
			{
				Share.SetEdtValue(GetCombox(frm.Key), frm.KeyValue, frm.DefValue);
			}		
		}

		/// <summary>
		/// 统计方法 resolves to edtExStringG. The label beside that combo reads 统计方式, so the key here
		/// must stay 统计方法 to match LoadDefValue.
		/// </summary>
		private void button13_Click(object sender, System.EventArgs e)
		{
			FrmSetValue frm = new FrmSetValue();
			frm.Key = "统计方法";
			frm.DefValue = GetDefValue(frm.Key);
			if(frm.ShowDialog()==DialogResult.OK)
			{
				Share.SetEdtValue(GetCombox(frm.Key), frm.KeyValue, frm.DefValue);
			}		
		}

		/// <summary>
		/// 译文格式要求 resolves to edtExStringF.
		/// </summary>
		private void button14_Click(object sender, System.EventArgs e)
		{
			FrmSetValue frm = new FrmSetValue();
			frm.Key = "译文格式要求";
			frm.DefValue = GetDefValue(frm.Key);
			if(frm.ShowDialog()==DialogResult.OK)
			{
				Share.SetEdtValue(GetCombox(frm.Key), frm.KeyValue, frm.DefValue);
			}		
		}

		/// <summary>
		/// 排版要求 resolves to edtExStringH.
		/// </summary>
		private void button15_Click(object sender, System.EventArgs e)
		{
			FrmSetValue frm = new FrmSetValue();
			frm.Key = "排版要求";
			frm.DefValue = GetDefValue(frm.Key);
			if(frm.ShowDialog()==DialogResult.OK)
			{
				Share.SetEdtValue(GetCombox(frm.Key), frm.KeyValue, frm.DefValue);
			}		
		}

		/// <summary>
		/// 费用结算单位 resolves to cbxPriceUnit.
		/// </summary>
		private void button16_Click(object sender, System.EventArgs e)
		{
			FrmSetValue frm = new FrmSetValue();
			frm.Key = "费用结算单位";
			frm.DefValue = GetDefValue(frm.Key);
			if(frm.ShowDialog()==DialogResult.OK)
			{
				Share.SetEdtValue(GetCombox(frm.Key), frm.KeyValue, frm.DefValue);
			}		
		}

		/// <summary>
		/// 工作类型 resolves to edtWorkType. Its label on the form reads 笔译工作类型.
		/// </summary>
		private void button17_Click(object sender, System.EventArgs e)
		{
			FrmSetValue frm = new FrmSetValue();
			frm.Key = "工作类型";
			frm.DefValue = GetDefValue(frm.Key);
			if(frm.ShowDialog()==DialogResult.OK)
			{
				Share.SetEdtValue(GetCombox(frm.Key), frm.KeyValue, frm.DefValue);
			}		
		}

		/// <summary>
		/// 工作量单位 resolves to cbxUnit.
		/// </summary>
		private void button18_Click(object sender, System.EventArgs e)
		{
			FrmSetValue frm = new FrmSetValue();
			frm.Key = "工作量单位";
			frm.DefValue = GetDefValue(frm.Key);
			if(frm.ShowDialog()==DialogResult.OK)
			{
				Share.SetEdtValue(GetCombox(frm.Key), frm.KeyValue, frm.DefValue);
			}		
		}

		/// <summary>
		/// 发票类别 resolves to edtInVoiceType.
		/// </summary>
		private void button19_Click(object sender, System.EventArgs e)
		{
			FrmSetValue frm = new FrmSetValue();
			frm.Key = "发票类别";
			frm.DefValue = GetDefValue(frm.Key);
			if(frm.ShowDialog()==DialogResult.OK)
			{				
				Share.SetEdtValue(GetCombox(frm.Key),frm.KeyValue, frm.DefValue);
			}
		}

		/// <summary>
		/// 结算方式 resolves to edtPayType.
		/// </summary>
		private void button20_Click(object sender, System.EventArgs e)
		{
			FrmSetValue frm = new FrmSetValue();
			frm.Key = "结算方式";
			frm.DefValue = GetDefValue(frm.Key);
			if(frm.ShowDialog()==DialogResult.OK)
			{				
				Share.SetEdtValue(GetCombox(frm.Key),frm.KeyValue, frm.DefValue);
			}
		}

		/// <summary>
		/// 客户类别 resolves to cbxTypes.
		/// </summary>
		private void button21_Click(object sender, System.EventArgs e)
		{
			FrmSetValue frm = new FrmSetValue();
			frm.Key = "客户类别";
			frm.DefValue = GetDefValue(frm.Key);
			if(frm.ShowDialog()==DialogResult.OK)
			{				
				Share.SetEdtValue(GetCombox(frm.Key),frm.KeyValue, frm.DefValue);
			}
		}

		/// <summary>
		/// 口译工作类型 resolves to edtWorkTypeK.
		/// </summary>
		private void button22_Click(object sender, System.EventArgs e)
		{
			FrmSetValue frm = new FrmSetValue();
			frm.Key = "口译工作类型";
			frm.DefValue = GetDefValue(frm.Key);
			if(frm.ShowDialog()==DialogResult.OK)
			{
				Share.SetEdtValue(GetCombox(frm.Key), frm.KeyValue, frm.DefValue);
			}		
		}

		/// <summary>
		/// Releases the designer's component container only when disposing is true and the
		/// container exists. It then hands on to Form.Dispose.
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
		/// Creates and positions every control and gives each combo its initial Items, which the
		/// load handler then passes to Share.SetEdtValue along with the stored or default values.
		/// It also subscribes each ".." button and the form's Load event. FrmSysSetup_Load
		/// therefore runs only through the subscription made here.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.button22 = new System.Windows.Forms.Button();
			this.label4 = new System.Windows.Forms.Label();
			this.edtWorkTypeK = new System.Windows.Forms.ComboBox();
			this.button21 = new System.Windows.Forms.Button();
			this.cbxTypes = new System.Windows.Forms.ComboBox();
			this.lblTypes = new System.Windows.Forms.Label();
			this.button20 = new System.Windows.Forms.Button();
			this.button19 = new System.Windows.Forms.Button();
			this.button18 = new System.Windows.Forms.Button();
			this.button17 = new System.Windows.Forms.Button();
			this.button16 = new System.Windows.Forms.Button();
			this.button15 = new System.Windows.Forms.Button();
			this.button14 = new System.Windows.Forms.Button();
			this.button13 = new System.Windows.Forms.Button();
			this.button12 = new System.Windows.Forms.Button();
			this.button11 = new System.Windows.Forms.Button();
			this.button10 = new System.Windows.Forms.Button();
			this.edtPayType = new System.Windows.Forms.ComboBox();
			this.lblPayType = new System.Windows.Forms.Label();
			this.cbxUnit = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.lblWorkType = new System.Windows.Forms.Label();
			this.edtWorkType = new System.Windows.Forms.ComboBox();
			this.edtInVoiceType = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.cbxProType = new System.Windows.Forms.ComboBox();
			this.cbxPriceUnit = new System.Windows.Forms.ComboBox();
			this.label14 = new System.Windows.Forms.Label();
			this.edtExStringH = new System.Windows.Forms.ComboBox();
			this.label12 = new System.Windows.Forms.Label();
			this.edtExStringG = new System.Windows.Forms.ComboBox();
			this.label13 = new System.Windows.Forms.Label();
			this.edtExStringF = new System.Windows.Forms.ComboBox();
			this.label11 = new System.Windows.Forms.Label();
			this.edtExStringE = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.edtExStringJ = new System.Windows.Forms.ComboBox();
			this.label8 = new System.Windows.Forms.Label();
			this.button9 = new System.Windows.Forms.Button();
			this.button8 = new System.Windows.Forms.Button();
			this.label21 = new System.Windows.Forms.Label();
			this.edtMiji = new System.Windows.Forms.ComboBox();
			this.cbxServiceType = new System.Windows.Forms.ComboBox();
			this.lblProType = new System.Windows.Forms.Label();
			this.button7 = new System.Windows.Forms.Button();
			this.cbxCustState = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.button6 = new System.Windows.Forms.Button();
			this.cbxArea = new System.Windows.Forms.ComboBox();
			this.lblArea = new System.Windows.Forms.Label();
			this.button5 = new System.Windows.Forms.Button();
			this.edtDomain = new System.Windows.Forms.ComboBox();
			this.lblDomain = new System.Windows.Forms.Label();
			this.button4 = new System.Windows.Forms.Button();
			this.label47 = new System.Windows.Forms.Label();
			this.edtEducationLevel = new System.Windows.Forms.ComboBox();
			this.edtCity = new System.Windows.Forms.ComboBox();
			this.button3 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.label49 = new System.Windows.Forms.Label();
			this.exStringP = new System.Windows.Forms.ComboBox();
			this.label24 = new System.Windows.Forms.Label();
			this.exStringX = new System.Windows.Forms.ComboBox();
			this.label74 = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnDefault = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.button22);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.edtWorkTypeK);
			this.groupBox1.Controls.Add(this.button21);
			this.groupBox1.Controls.Add(this.cbxTypes);
			this.groupBox1.Controls.Add(this.lblTypes);
			this.groupBox1.Controls.Add(this.button20);
			this.groupBox1.Controls.Add(this.button19);
			this.groupBox1.Controls.Add(this.button18);
			this.groupBox1.Controls.Add(this.button17);
			this.groupBox1.Controls.Add(this.button16);
			this.groupBox1.Controls.Add(this.button15);
			this.groupBox1.Controls.Add(this.button14);
			this.groupBox1.Controls.Add(this.button13);
			this.groupBox1.Controls.Add(this.button12);
			this.groupBox1.Controls.Add(this.button11);
			this.groupBox1.Controls.Add(this.button10);
			this.groupBox1.Controls.Add(this.edtPayType);
			this.groupBox1.Controls.Add(this.lblPayType);
			this.groupBox1.Controls.Add(this.cbxUnit);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.lblWorkType);
			this.groupBox1.Controls.Add(this.edtWorkType);
			this.groupBox1.Controls.Add(this.edtInVoiceType);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.label20);
			this.groupBox1.Controls.Add(this.cbxProType);
			this.groupBox1.Controls.Add(this.cbxPriceUnit);
			this.groupBox1.Controls.Add(this.label14);
			this.groupBox1.Controls.Add(this.edtExStringH);
			this.groupBox1.Controls.Add(this.label12);
			this.groupBox1.Controls.Add(this.edtExStringG);
			this.groupBox1.Controls.Add(this.label13);
			this.groupBox1.Controls.Add(this.edtExStringF);
			this.groupBox1.Controls.Add(this.label11);
			this.groupBox1.Controls.Add(this.edtExStringE);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.edtExStringJ);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.button9);
			this.groupBox1.Controls.Add(this.button8);
			this.groupBox1.Controls.Add(this.label21);
			this.groupBox1.Controls.Add(this.edtMiji);
			this.groupBox1.Controls.Add(this.cbxServiceType);
			this.groupBox1.Controls.Add(this.lblProType);
			this.groupBox1.Controls.Add(this.button7);
			this.groupBox1.Controls.Add(this.cbxCustState);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.button6);
			this.groupBox1.Controls.Add(this.cbxArea);
			this.groupBox1.Controls.Add(this.lblArea);
			this.groupBox1.Controls.Add(this.button5);
			this.groupBox1.Controls.Add(this.edtDomain);
			this.groupBox1.Controls.Add(this.lblDomain);
			this.groupBox1.Controls.Add(this.button4);
			this.groupBox1.Controls.Add(this.label47);
			this.groupBox1.Controls.Add(this.edtEducationLevel);
			this.groupBox1.Controls.Add(this.edtCity);
			this.groupBox1.Controls.Add(this.button3);
			this.groupBox1.Controls.Add(this.button2);
			this.groupBox1.Controls.Add(this.button1);
			this.groupBox1.Controls.Add(this.label49);
			this.groupBox1.Controls.Add(this.exStringP);
			this.groupBox1.Controls.Add(this.label24);
			this.groupBox1.Controls.Add(this.exStringX);
			this.groupBox1.Controls.Add(this.label74);
			this.groupBox1.Location = new System.Drawing.Point(13, 6);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(585, 458);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			// 
			// button20
			// 
			this.button20.Location = new System.Drawing.Point(523, 419);
			this.button20.Name = "button20";
			this.button20.Size = new System.Drawing.Size(33, 23);
			this.button20.TabIndex = 216;
			this.button20.Text = "..";
			this.button20.Click += new System.EventHandler(this.button20_Click);
			// 
			// button19
			// 
			this.button19.Location = new System.Drawing.Point(232, 420);
			this.button19.Name = "button19";
			this.button19.Size = new System.Drawing.Size(33, 23);
			this.button19.TabIndex = 215;
			this.button19.Text = "..";
			this.button19.Click += new System.EventHandler(this.button19_Click);
			// 
			// button18
			// 
			this.button18.Location = new System.Drawing.Point(523, 379);
			this.button18.Name = "button18";
			this.button18.Size = new System.Drawing.Size(33, 23);
			this.button18.TabIndex = 214;
			this.button18.Text = "..";
			this.button18.Click += new System.EventHandler(this.button18_Click);
			// 
			// button17
			// 
			this.button17.Location = new System.Drawing.Point(523, 184);
			this.button17.Name = "button17";
			this.button17.Size = new System.Drawing.Size(33, 23);
			this.button17.TabIndex = 213;
			this.button17.Text = "..";
			this.button17.Click += new System.EventHandler(this.button17_Click);
			// 
			// button16
			// 
			this.button16.Location = new System.Drawing.Point(523, 341);
			this.button16.Name = "button16";
			this.button16.Size = new System.Drawing.Size(33, 23);
			this.button16.TabIndex = 212;
			this.button16.Text = "..";
			this.button16.Click += new System.EventHandler(this.button16_Click);
			// 
			// button15
			// 
			this.button15.Location = new System.Drawing.Point(232, 299);
			this.button15.Name = "button15";
			this.button15.Size = new System.Drawing.Size(33, 23);
			this.button15.TabIndex = 211;
			this.button15.Text = "..";
			this.button15.Click += new System.EventHandler(this.button15_Click);
			// 
			// button14
			// 
			this.button14.Location = new System.Drawing.Point(523, 301);
			this.button14.Name = "button14";
			this.button14.Size = new System.Drawing.Size(33, 23);
			this.button14.TabIndex = 210;
			this.button14.Text = "..";
			this.button14.Click += new System.EventHandler(this.button14_Click);
			// 
			// button13
			// 
			this.button13.Location = new System.Drawing.Point(232, 379);
			this.button13.Name = "button13";
			this.button13.Size = new System.Drawing.Size(33, 23);
			this.button13.TabIndex = 209;
			this.button13.Text = "..";
			this.button13.Click += new System.EventHandler(this.button13_Click);
			// 
			// button12
			// 
			this.button12.Location = new System.Drawing.Point(232, 339);
			this.button12.Name = "button12";
			this.button12.Size = new System.Drawing.Size(33, 23);
			this.button12.TabIndex = 208;
			this.button12.Text = "..";
			this.button12.Click += new System.EventHandler(this.button12_Click);
			// 
			// button11
			// 
			this.button11.Location = new System.Drawing.Point(523, 262);
			this.button11.Name = "button11";
			this.button11.Size = new System.Drawing.Size(33, 23);
			this.button11.TabIndex = 207;
			this.button11.Text = "..";
			this.button11.Click += new System.EventHandler(this.button11_Click);
			// 
			// button10
			// 
			this.button10.Location = new System.Drawing.Point(232, 260);
			this.button10.Name = "button10";
			this.button10.Size = new System.Drawing.Size(33, 23);
			this.button10.TabIndex = 206;
			this.button10.Text = "..";
			this.button10.Click += new System.EventHandler(this.button10_Click);
			// 
			// edtPayType
			// 
			this.edtPayType.Items.AddRange(new object[] {
															"",
															"现金",
															"网上转账",
															"支票"});
			this.edtPayType.Location = new System.Drawing.Point(394, 421);
			this.edtPayType.Name = "edtPayType";
			this.edtPayType.Size = new System.Drawing.Size(125, 20);
			this.edtPayType.TabIndex = 205;
			// 
			// lblPayType
			// 
			this.lblPayType.Location = new System.Drawing.Point(337, 419);
			this.lblPayType.Name = "lblPayType";
			this.lblPayType.Size = new System.Drawing.Size(55, 23);
			this.lblPayType.TabIndex = 204;
			this.lblPayType.Text = "结算方式";
			this.lblPayType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbxUnit
			// 
			this.cbxUnit.Items.AddRange(new object[] {
														 "",
														 "元/千字",
														 "元/目标语言字",
														 "Yuan/1000 words",
														 "USD/Word",
														 "元/页",
														 "元/份",
														 "元/条",
														 "元/小时",
														 "元/千中文字",
														 "元/字",
														 "元/中文字",
														 "元/源语言字",
														 "USD/Piece",
														 "USD/Hour",
														 "USD/Page",
														 "USD/Item"});
			this.cbxUnit.Location = new System.Drawing.Point(394, 381);
			this.cbxUnit.Name = "cbxUnit";
			this.cbxUnit.Size = new System.Drawing.Size(125, 20);
			this.cbxUnit.TabIndex = 203;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(327, 385);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(65, 12);
			this.label2.TabIndex = 202;
			this.label2.Text = "工作量单位";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblWorkType
			// 
			this.lblWorkType.Location = new System.Drawing.Point(305, 187);
			this.lblWorkType.Name = "lblWorkType";
			this.lblWorkType.Size = new System.Drawing.Size(85, 16);
			this.lblWorkType.TabIndex = 201;
			this.lblWorkType.Text = "笔译工作类型";
			this.lblWorkType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtWorkType
			// 
			this.edtWorkType.Items.AddRange(new object[] {
															 "翻译",
															 "审校",
															 "二审",
															 "审读",
															 "排版",
															 "质检",
															 "自定义"});
			this.edtWorkType.Location = new System.Drawing.Point(394, 185);
			this.edtWorkType.MaxLength = 20;
			this.edtWorkType.Name = "edtWorkType";
			this.edtWorkType.Size = new System.Drawing.Size(125, 20);
			this.edtWorkType.TabIndex = 200;
			// 
			// edtInVoiceType
			// 
			this.edtInVoiceType.Items.AddRange(new object[] {
																"",
																"国税发票",
																"地税发票",
																"代开发票",
																"不开票"});
			this.edtInVoiceType.Location = new System.Drawing.Point(103, 422);
			this.edtInVoiceType.Name = "edtInVoiceType";
			this.edtInVoiceType.Size = new System.Drawing.Size(125, 20);
			this.edtInVoiceType.TabIndex = 199;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(46, 420);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(55, 23);
			this.label1.TabIndex = 198;
			this.label1.Text = "发票类别";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(305, 263);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(86, 23);
			this.label20.TabIndex = 197;
			this.label20.Text = "口译会议类型";
			this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbxProType
			// 
			this.cbxProType.Items.AddRange(new object[] {
															"",
															"同传口译",
															"交传口译",
															"陪同口译",
															"其它"});
			this.cbxProType.Location = new System.Drawing.Point(394, 264);
			this.cbxProType.Name = "cbxProType";
			this.cbxProType.Size = new System.Drawing.Size(125, 20);
			this.cbxProType.TabIndex = 196;
			// 
			// cbxPriceUnit
			// 
			this.cbxPriceUnit.Items.AddRange(new object[] {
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
			this.cbxPriceUnit.Location = new System.Drawing.Point(394, 343);
			this.cbxPriceUnit.Name = "cbxPriceUnit";
			this.cbxPriceUnit.Size = new System.Drawing.Size(125, 20);
			this.cbxPriceUnit.TabIndex = 195;
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(304, 343);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(88, 23);
			this.label14.TabIndex = 194;
			this.label14.Text = "费用结算单位";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtExStringH
			// 
			this.edtExStringH.Items.AddRange(new object[] {
															  "",
															  "纯文字",
															  "图表",
															  "综合",
															  "其它（根据要求填写）"});
			this.edtExStringH.Location = new System.Drawing.Point(103, 300);
			this.edtExStringH.Name = "edtExStringH";
			this.edtExStringH.Size = new System.Drawing.Size(125, 20);
			this.edtExStringH.TabIndex = 193;
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(46, 299);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(55, 23);
			this.label12.TabIndex = 192;
			this.label12.Text = "排版要求";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtExStringG
			// 
			this.edtExStringG.Items.AddRange(new object[] {
															  "",
															  "字数",
															  "中文字符（不计空格）",
															  "源语言单词",
															  "源语言加权平均字",
															  "目标语言单词",
															  "页",
															  "份",
															  "条",
															  "小时",
															  "中及朝",
															  "源语言字",
															  "目标语言字"});
			this.edtExStringG.Location = new System.Drawing.Point(103, 381);
			this.edtExStringG.Name = "edtExStringG";
			this.edtExStringG.Size = new System.Drawing.Size(125, 20);
			this.edtExStringG.TabIndex = 191;
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(32, 379);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(69, 23);
			this.label13.TabIndex = 190;
			this.label13.Text = "统计方式";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtExStringF
			// 
			this.edtExStringF.Items.AddRange(new object[] {
															  "",
															  "段落双语对照",
															  "页面双语对照",
															  "单语提交"});
			this.edtExStringF.Location = new System.Drawing.Point(394, 303);
			this.edtExStringF.Name = "edtExStringF";
			this.edtExStringF.Size = new System.Drawing.Size(125, 20);
			this.edtExStringF.TabIndex = 189;
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(304, 303);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(88, 23);
			this.label11.TabIndex = 188;
			this.label11.Text = "译文格式要求";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtExStringE
			// 
			this.edtExStringE.Items.AddRange(new object[] {
															  "",
															  "网站",
															  "出版物",
															  "内参",
															  "广宣",
															  "投标文件",
															  "其它（自定义）"});
			this.edtExStringE.Location = new System.Drawing.Point(103, 341);
			this.edtExStringE.Name = "edtExStringE";
			this.edtExStringE.Size = new System.Drawing.Size(125, 20);
			this.edtExStringE.TabIndex = 187;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(45, 339);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(55, 23);
			this.label6.TabIndex = 186;
			this.label6.Text = "译文用途";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtExStringJ
			// 
			this.edtExStringJ.Items.AddRange(new object[] {
															  "",
															  "doc",
															  "xls",
															  "ppt",
															  "pdf",
															  "jpg",
															  "xlsx",
															  "docx",
															  "pptx",
															  "rtf",
															  "txt",
															  "html",
															  "cad"});
			this.edtExStringJ.Location = new System.Drawing.Point(103, 261);
			this.edtExStringJ.Name = "edtExStringJ";
			this.edtExStringJ.Size = new System.Drawing.Size(125, 20);
			this.edtExStringJ.TabIndex = 185;
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(46, 261);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(55, 23);
			this.label8.TabIndex = 184;
			this.label8.Text = "稿件格式";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// button9
			// 
			this.button9.Location = new System.Drawing.Point(232, 221);
			this.button9.Name = "button9";
			this.button9.Size = new System.Drawing.Size(33, 23);
			this.button9.TabIndex = 183;
			this.button9.Text = "..";
			this.button9.Click += new System.EventHandler(this.button9_Click);
			// 
			// button8
			// 
			this.button8.Location = new System.Drawing.Point(232, 181);
			this.button8.Name = "button8";
			this.button8.Size = new System.Drawing.Size(33, 23);
			this.button8.TabIndex = 182;
			this.button8.Text = "..";
			this.button8.Click += new System.EventHandler(this.button8_Click);
			// 
			// label21
			// 
			this.label21.Location = new System.Drawing.Point(40, 221);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(61, 23);
			this.label21.TabIndex = 181;
			this.label21.Text = "保密级别";
			this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtMiji
			// 
			this.edtMiji.Items.AddRange(new object[] {
														 "",
														 "一级",
														 "二级",
														 "三级"});
			this.edtMiji.Location = new System.Drawing.Point(103, 222);
			this.edtMiji.Name = "edtMiji";
			this.edtMiji.Size = new System.Drawing.Size(125, 20);
			this.edtMiji.TabIndex = 180;
			// 
			// cbxServiceType
			// 
			this.cbxServiceType.Items.AddRange(new object[] {
																"",
																"翻译",
																"翻译+审校",
																"翻译+外籍审校",
																"翻译+审校+排版",
																"翻译+审校+多媒体制作"});
			this.cbxServiceType.Location = new System.Drawing.Point(103, 183);
			this.cbxServiceType.Name = "cbxServiceType";
			this.cbxServiceType.Size = new System.Drawing.Size(125, 20);
			this.cbxServiceType.TabIndex = 179;
			// 
			// lblProType
			// 
			this.lblProType.Location = new System.Drawing.Point(29, 182);
			this.lblProType.Name = "lblProType";
			this.lblProType.Size = new System.Drawing.Size(72, 23);
			this.lblProType.TabIndex = 178;
			this.lblProType.Text = "服务类型";
			this.lblProType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// button7
			// 
			this.button7.Location = new System.Drawing.Point(523, 67);
			this.button7.Name = "button7";
			this.button7.Size = new System.Drawing.Size(33, 23);
			this.button7.TabIndex = 177;
			this.button7.Text = "..";
			this.button7.Click += new System.EventHandler(this.button7_Click);
			// 
			// cbxCustState
			// 
			this.cbxCustState.Items.AddRange(new object[] {
															  "潜在客户",
															  "跟进中",
															  "已合作",
															  "已签长期合同"});
			this.cbxCustState.Location = new System.Drawing.Point(394, 69);
			this.cbxCustState.Name = "cbxCustState";
			this.cbxCustState.Size = new System.Drawing.Size(125, 20);
			this.cbxCustState.TabIndex = 175;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(324, 69);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(67, 23);
			this.label3.TabIndex = 176;
			this.label3.Text = "客户状态";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// button6
			// 
			this.button6.Location = new System.Drawing.Point(232, 29);
			this.button6.Name = "button6";
			this.button6.Size = new System.Drawing.Size(33, 23);
			this.button6.TabIndex = 174;
			this.button6.Text = "..";
			this.button6.Click += new System.EventHandler(this.button6_Click);
			// 
			// cbxArea
			// 
			this.cbxArea.Items.AddRange(new object[] {
														 "",
														 "金融行业",
														 "汽车行业",
														 "IT行业",
														 "石油行业",
														 "机械行业",
														 "通讯行业",
														 "医学行业",
														 "新闻行业",
														 "电子行业",
														 "建筑行业",
														 "教育行业",
														 "专利行业",
														 "政府部门",
														 "体育行业",
														 "其它行业"});
			this.cbxArea.Location = new System.Drawing.Point(103, 31);
			this.cbxArea.Name = "cbxArea";
			this.cbxArea.Size = new System.Drawing.Size(125, 20);
			this.cbxArea.TabIndex = 172;
			// 
			// lblArea
			// 
			this.lblArea.Location = new System.Drawing.Point(42, 29);
			this.lblArea.Name = "lblArea";
			this.lblArea.Size = new System.Drawing.Size(59, 23);
			this.lblArea.TabIndex = 173;
			this.lblArea.Text = "客户行业";
			this.lblArea.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// button5
			// 
			this.button5.Location = new System.Drawing.Point(523, 144);
			this.button5.Name = "button5";
			this.button5.Size = new System.Drawing.Size(33, 23);
			this.button5.TabIndex = 171;
			this.button5.Text = "..";
			this.button5.Click += new System.EventHandler(this.button5_Click);
			// 
			// edtDomain
			// 
			this.edtDomain.Location = new System.Drawing.Point(394, 146);
			this.edtDomain.Name = "edtDomain";
			this.edtDomain.Size = new System.Drawing.Size(125, 20);
			this.edtDomain.TabIndex = 170;
			// 
			// lblDomain
			// 
			this.lblDomain.Location = new System.Drawing.Point(329, 145);
			this.lblDomain.Name = "lblDomain";
			this.lblDomain.Size = new System.Drawing.Size(60, 23);
			this.lblDomain.TabIndex = 169;
			this.lblDomain.Text = "专业领域";
			this.lblDomain.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// button4
			// 
			this.button4.Location = new System.Drawing.Point(232, 144);
			this.button4.Name = "button4";
			this.button4.Size = new System.Drawing.Size(33, 23);
			this.button4.TabIndex = 168;
			this.button4.Text = "..";
			this.button4.Click += new System.EventHandler(this.button4_Click);
			// 
			// label47
			// 
			this.label47.Location = new System.Drawing.Point(44, 144);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(57, 24);
			this.label47.TabIndex = 167;
			this.label47.Text = "译员学历";
			this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtEducationLevel
			// 
			this.edtEducationLevel.Items.AddRange(new object[] {
																   "专科及以下",
																   "本科",
																   "硕士",
																   "博士及以上"});
			this.edtEducationLevel.Location = new System.Drawing.Point(103, 146);
			this.edtEducationLevel.Name = "edtEducationLevel";
			this.edtEducationLevel.Size = new System.Drawing.Size(125, 20);
			this.edtEducationLevel.TabIndex = 166;
			// 
			// edtCity
			// 
			this.edtCity.Items.AddRange(new object[] {
														 "北京市",
														 "天津市",
														 "上海市",
														 "广州市",
														 "深圳市",
														 "重庆市",
														 "哈尔滨市",
														 "长春市",
														 "沈阳市",
														 "包头市",
														 "石家庄市",
														 "郑州市",
														 "武汉市",
														 "长沙市",
														 "南京市",
														 "杭州市",
														 "南昌市",
														 "太原市",
														 "兰州市",
														 "济南市",
														 "青岛市",
														 "福州市",
														 "厦门市",
														 "成都市",
														 "昆明市",
														 "合肥市",
														 "银川市",
														 "西安市",
														 "西宁市",
														 "南宁市",
														 "贵阳市",
														 "海口市",
														 "三亚市",
														 "拉萨市",
														 "乌鲁木齐市",
														 "香港",
														 "澳门",
														 "台湾",
														 "其它"});
			this.edtCity.Location = new System.Drawing.Point(103, 68);
			this.edtCity.Name = "edtCity";
			this.edtCity.Size = new System.Drawing.Size(125, 20);
			this.edtCity.TabIndex = 165;
			// 
			// button3
			// 
			this.button3.Location = new System.Drawing.Point(232, 67);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(33, 23);
			this.button3.TabIndex = 164;
			this.button3.Text = "..";
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(523, 106);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(33, 23);
			this.button2.TabIndex = 163;
			this.button2.Text = "..";
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(232, 105);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(33, 23);
			this.button1.TabIndex = 162;
			this.button1.Text = "..";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// label49
			// 
			this.label49.Location = new System.Drawing.Point(40, 68);
			this.label49.Name = "label49";
			this.label49.Size = new System.Drawing.Size(61, 23);
			this.label49.TabIndex = 160;
			this.label49.Text = "所在城市";
			this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// exStringP
			// 
			this.exStringP.Items.AddRange(new object[] {
														   "",
														   "*****",
														   "****",
														   "***",
														   "**",
														   "*"});
			this.exStringP.Location = new System.Drawing.Point(394, 108);
			this.exStringP.Name = "exStringP";
			this.exStringP.Size = new System.Drawing.Size(125, 20);
			this.exStringP.TabIndex = 139;
			// 
			// label24
			// 
			this.label24.Location = new System.Drawing.Point(324, 105);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(66, 24);
			this.label24.TabIndex = 138;
			this.label24.Text = "译员评级";
			this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// exStringX
			// 
			this.exStringX.Items.AddRange(new object[] {
														   "",
														   "自由职业",
														   "企业/公司在职"});
			this.exStringX.Location = new System.Drawing.Point(103, 106);
			this.exStringX.Name = "exStringX";
			this.exStringX.Size = new System.Drawing.Size(125, 20);
			this.exStringX.TabIndex = 54;
			// 
			// label74
			// 
			this.label74.Location = new System.Drawing.Point(32, 105);
			this.label74.Name = "label74";
			this.label74.Size = new System.Drawing.Size(68, 24);
			this.label74.TabIndex = 55;
			this.label74.Text = "译员性质";
			this.label74.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(495, 479);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "取消";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(390, 479);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.TabIndex = 3;
			this.btnOk.Text = "确定";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnDefault
			// 
			this.btnDefault.Location = new System.Drawing.Point(217, 479);
			this.btnDefault.Name = "btnDefault";
			this.btnDefault.Size = new System.Drawing.Size(134, 23);
			this.btnDefault.TabIndex = 4;
			this.btnDefault.Text = "全部恢复为缺省值";
			this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
			// 
			// cbxTypes
			// 
			this.cbxTypes.Items.AddRange(new object[] {
														  "一般客户",
														  "重要客户",
														  "特殊客户"});
			this.cbxTypes.Location = new System.Drawing.Point(394, 32);
			this.cbxTypes.Name = "cbxTypes";
			this.cbxTypes.Size = new System.Drawing.Size(125, 20);
			this.cbxTypes.TabIndex = 217;
			// 
			// lblTypes
			// 
			this.lblTypes.Location = new System.Drawing.Point(334, 31);
			this.lblTypes.Name = "lblTypes";
			this.lblTypes.Size = new System.Drawing.Size(56, 23);
			this.lblTypes.TabIndex = 218;
			this.lblTypes.Text = "客户类别";
			this.lblTypes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// button21
			// 
			this.button21.Location = new System.Drawing.Point(523, 31);
			this.button21.Name = "button21";
			this.button21.Size = new System.Drawing.Size(33, 23);
			this.button21.TabIndex = 219;
			this.button21.Text = "..";
			this.button21.Click += new System.EventHandler(this.button21_Click);
			// 
			// button22
			// 
			this.button22.Location = new System.Drawing.Point(523, 221);
			this.button22.Name = "button22";
			this.button22.Size = new System.Drawing.Size(33, 23);
			this.button22.TabIndex = 222;
			this.button22.Text = "..";
			this.button22.Click += new System.EventHandler(this.button22_Click);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(306, 225);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(85, 16);
			this.label4.TabIndex = 221;
			this.label4.Text = "口译工作类型";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtWorkTypeK
			// 
			this.edtWorkTypeK.Items.AddRange(new object[] {
															  "翻译",
															  "审校",
															  "二审",
															  "审读",
															  "排版",
															  "质检",
															  "自定义"});
			this.edtWorkTypeK.Location = new System.Drawing.Point(394, 223);
			this.edtWorkTypeK.MaxLength = 20;
			this.edtWorkTypeK.Name = "edtWorkTypeK";
			this.edtWorkTypeK.Size = new System.Drawing.Size(125, 20);
			this.edtWorkTypeK.TabIndex = 220;
			// 
			// FrmSysSetup
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 12);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(622, 518);
			this.Controls.Add(this.btnDefault);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "FrmSysSetup";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "系统设置";
			this.Load += new System.EventHandler(this.FrmSysSetup_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
