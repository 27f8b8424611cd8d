/*
 * Builds the single window of a Windows CE device settings tool: eight tabs, reached by their
 * headers or by the menu, each reading or writing a group of registry values through the Registry
 * helper class. Tabs 0 and 1 browse the device's file system in tree views, listing a node's
 * folders and matching files only when the node is selected, and turn a selected file node into an
 * absolute path in a text box. Tabs 2 to 5 reload their controls from the registry each time they
 * are shown, through tabControl1_SelectedIndexChanged, and their buttons write values back,
 * usually with an explicit trailing '\0' that the readers here strip again. The user font list is
 * one comma-separated value under the program's own key; both font tabs read it, and the add, edit
 * and delete handlers rebuild it. After confirmation, reset() builds a kernel I/O control code and
 * sends it to the kernel, and most write handlers end by prompting for a reset.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using System.IO;

namespace MidaVia
{
	public class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Designer-created controls. Each tab page is numbered 0 to 7 in the order it is added to
		/// tabControl1, and both the menu handlers and tabControl1_SelectedIndexChanged depend on
		/// that order.
		/// </summary>
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem menuItem5;
		private System.Windows.Forms.MenuItem menuItem6;
		private System.Windows.Forms.MenuItem menuItem7;
		private System.Windows.Forms.MenuItem menuItem8;
		private System.Windows.Forms.MenuItem menuItem9;
		private System.Windows.Forms.MenuItem menuItem13;
		private System.Windows.Forms.MenuItem menuItem14;
		private System.Windows.Forms.MenuItem menuItem15;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TreeView treeView1;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button button4;
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.TreeView treeView2;
		private System.Windows.Forms.MenuItem menuItem16;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.TextBox textBox6;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Button button7;
		private System.Windows.Forms.TextBox textBox7;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox textBox9;
		private System.Windows.Forms.TextBox textBox10;
		private System.Windows.Forms.TextBox textBox11;
		private System.Windows.Forms.TextBox textBox12;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Button button8;
		private System.Windows.Forms.Button button9;
		private System.Windows.Forms.Button button10;
		private System.Windows.Forms.TextBox textBox15;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.TextBox textBox13;
		private System.Windows.Forms.TextBox textBox14;
		private System.Windows.Forms.TextBox textBox16;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.RadioButton radioButton1;
		private System.Windows.Forms.RadioButton radioButton2;
		private System.Windows.Forms.RadioButton radioButton3;
		private System.Windows.Forms.TextBox textBox8;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Button button11;
		private System.Windows.Forms.Button button12;
		private System.Windows.Forms.MenuItem menuItem17;
		private System.Windows.Forms.TextBox textBox17;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Button button13;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.TextBox textBox18;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.ListBox listBox1;
		private System.Windows.Forms.TextBox textBox19;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.MenuItem menuItem18;
		private System.Windows.Forms.MenuItem menuItem19;
		private System.Windows.Forms.ListBox listBox2;
		private System.Windows.Forms.TextBox textBox20;
		private System.Windows.Forms.Button button14;
		private System.Windows.Forms.Button button15;
		private System.Windows.Forms.TextBox textBox21;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.TextBox textBox22;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Button button16;
		private System.Windows.Forms.Button button17;
		private System.Windows.Forms.Button button18;
		private System.Windows.Forms.Button button19;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.TabPage tabPage5;
		private System.Windows.Forms.TabPage tabPage6;
		private System.Windows.Forms.TabPage tabPage7;
		private System.Windows.Forms.TabPage tabPage8;
		private System.Windows.Forms.TextBox textBox23;
	
		
		public Form1()
		{
			//
			// Windows Form 디자이너 지원에 필요합니다.
			//
			InitializeComponent();
		}

		/// <summary>
		/// 사용하고 있는 모든 리소스를 정리합니다.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}

		#region Windows Form 디자이너에서 생성한 코드
		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다. 
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Form1));
			System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode();
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.menuItem8 = new System.Windows.Forms.MenuItem();
			this.menuItem6 = new System.Windows.Forms.MenuItem();
			this.menuItem7 = new System.Windows.Forms.MenuItem();
			this.menuItem16 = new System.Windows.Forms.MenuItem();
			this.menuItem17 = new System.Windows.Forms.MenuItem();
			this.menuItem9 = new System.Windows.Forms.MenuItem();
			this.menuItem13 = new System.Windows.Forms.MenuItem();
			this.menuItem14 = new System.Windows.Forms.MenuItem();
			this.menuItem15 = new System.Windows.Forms.MenuItem();
			this.menuItem18 = new System.Windows.Forms.MenuItem();
			this.menuItem19 = new System.Windows.Forms.MenuItem();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.button1 = new System.Windows.Forms.Button();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.treeView1 = new System.Windows.Forms.TreeView();
			this.imageList1 = new System.Windows.Forms.ImageList();
			this.label1 = new System.Windows.Forms.Label();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.button4 = new System.Windows.Forms.Button();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.treeView2 = new System.Windows.Forms.TreeView();
			this.label3 = new System.Windows.Forms.Label();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.label7 = new System.Windows.Forms.Label();
			this.textBox19 = new System.Windows.Forms.TextBox();
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.button7 = new System.Windows.Forms.Button();
			this.textBox6 = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.button10 = new System.Windows.Forms.Button();
			this.button9 = new System.Windows.Forms.Button();
			this.button8 = new System.Windows.Forms.Button();
			this.textBox10 = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.textBox9 = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.textBox7 = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.textBox11 = new System.Windows.Forms.TextBox();
			this.textBox12 = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.textBox13 = new System.Windows.Forms.TextBox();
			this.textBox14 = new System.Windows.Forms.TextBox();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.button11 = new System.Windows.Forms.Button();
			this.label21 = new System.Windows.Forms.Label();
			this.textBox8 = new System.Windows.Forms.TextBox();
			this.radioButton3 = new System.Windows.Forms.RadioButton();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.label20 = new System.Windows.Forms.Label();
			this.textBox15 = new System.Windows.Forms.TextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.button12 = new System.Windows.Forms.Button();
			this.tabPage6 = new System.Windows.Forms.TabPage();
			this.textBox23 = new System.Windows.Forms.TextBox();
			this.button17 = new System.Windows.Forms.Button();
			this.button16 = new System.Windows.Forms.Button();
			this.textBox21 = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.button14 = new System.Windows.Forms.Button();
			this.listBox2 = new System.Windows.Forms.ListBox();
			this.textBox16 = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.textBox20 = new System.Windows.Forms.TextBox();
			this.button15 = new System.Windows.Forms.Button();
			this.label18 = new System.Windows.Forms.Label();
			this.textBox22 = new System.Windows.Forms.TextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.button18 = new System.Windows.Forms.Button();
			this.button19 = new System.Windows.Forms.Button();
			this.tabPage7 = new System.Windows.Forms.TabPage();
			this.label23 = new System.Windows.Forms.Label();
			this.button13 = new System.Windows.Forms.Button();
			this.textBox17 = new System.Windows.Forms.TextBox();
			this.label22 = new System.Windows.Forms.Label();
			this.tabPage8 = new System.Windows.Forms.TabPage();
			this.label28 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.textBox18 = new System.Windows.Forms.TextBox();
			this.label24 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.Add(this.menuItem1);
			this.mainMenu1.MenuItems.Add(this.menuItem18);
			this.mainMenu1.MenuItems.Add(this.menuItem19);
			// 
			// menuItem1
			// 
			this.menuItem1.MenuItems.Add(this.menuItem2);
			this.menuItem1.MenuItems.Add(this.menuItem4);
			this.menuItem1.MenuItems.Add(this.menuItem5);
			this.menuItem1.MenuItems.Add(this.menuItem8);
			this.menuItem1.MenuItems.Add(this.menuItem6);
			this.menuItem1.MenuItems.Add(this.menuItem7);
			this.menuItem1.MenuItems.Add(this.menuItem16);
			this.menuItem1.MenuItems.Add(this.menuItem17);
			this.menuItem1.MenuItems.Add(this.menuItem9);
			this.menuItem1.MenuItems.Add(this.menuItem13);
			this.menuItem1.MenuItems.Add(this.menuItem14);
			this.menuItem1.MenuItems.Add(this.menuItem15);
			this.menuItem1.Text = "메뉴";
			this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Text = "rw6100 MP3 벨소리 설정";
			this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
			// 
			// menuItem4
			// 
			this.menuItem4.Text = "Nespot 버튼 설정";
			this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
			// 
			// menuItem5
			// 
			this.menuItem5.Text = "-";
			// 
			// menuItem8
			// 
			this.menuItem8.Text = "전화 프로그램 폰트 변경";
			this.menuItem8.Click += new System.EventHandler(this.menuItem8_Click);
			// 
			// menuItem6
			// 
			this.menuItem6.Text = "Storage Card 폴더이름 변경";
			this.menuItem6.Click += new System.EventHandler(this.menuItem6_Click);
			// 
			// menuItem7
			// 
			this.menuItem7.Text = "인터넷 캐쉬 설정";
			this.menuItem7.Click += new System.EventHandler(this.menuItem7_Click);
			// 
			// menuItem16
			// 
			this.menuItem16.Text = "시스템 폰트 설정";
			this.menuItem16.Click += new System.EventHandler(this.menuItem16_Click);
			// 
			// menuItem17
			// 
			this.menuItem17.Text = "GSPlayer 리모콘 버튼 매핑";
			this.menuItem17.Click += new System.EventHandler(this.menuItem17_Click);
			// 
			// menuItem9
			// 
			this.menuItem9.Text = "-";
			// 
			// menuItem13
			// 
			this.menuItem13.Text = "이 프로그램은....";
			this.menuItem13.Click += new System.EventHandler(this.menuItem13_Click);
			// 
			// menuItem14
			// 
			this.menuItem14.Text = "-";
			// 
			// menuItem15
			// 
			this.menuItem15.Text = "종료";
			this.menuItem15.Click += new System.EventHandler(this.menuItem15_Click);
			// 
			// menuItem18
			// 
			this.menuItem18.Text = "똥침(SoftReset)";
			this.menuItem18.Click += new System.EventHandler(this.menuItem18_Click);
			// 
			// menuItem19
			// 
			this.menuItem19.Text = "종료";
			this.menuItem19.Click += new System.EventHandler(this.menuItem19_Click);
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Controls.Add(this.tabPage4);
			this.tabControl1.Controls.Add(this.tabPage5);
			this.tabControl1.Controls.Add(this.tabPage6);
			this.tabControl1.Controls.Add(this.tabPage7);
			this.tabControl1.Controls.Add(this.tabPage8);
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(240, 272);
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.button1);
			this.tabPage1.Controls.Add(this.textBox1);
			this.tabPage1.Controls.Add(this.treeView1);
			this.tabPage1.Controls.Add(this.label1);
			this.tabPage1.Location = new System.Drawing.Point(4, 4);
			this.tabPage1.Size = new System.Drawing.Size(232, 246);
			this.tabPage1.Text = "벨소리 설정";
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(168, 32);
			this.button1.Text = "설정";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(0, 32);
			this.textBox1.Size = new System.Drawing.Size(168, 20);
			this.textBox1.Text = "MP3 경로";
			// 
			// treeView1
			// 
			this.treeView1.ImageList = this.imageList1;
			this.treeView1.Location = new System.Drawing.Point(0, 56);
			treeNode1.ImageIndex = 0;
			treeNode1.SelectedImageIndex = 0;
			treeNode1.Text = "PocketPC";
			this.treeView1.Nodes.Add(treeNode1);
			this.treeView1.Size = new System.Drawing.Size(240, 192);
			this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
			// 
			// imageList1
			// 
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource"))));
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource1"))));
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource2"))));
			this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold);
			this.label1.Location = new System.Drawing.Point(0, 8);
			this.label1.Size = new System.Drawing.Size(232, 20);
			this.label1.Text = "rw6100 MP3 벨소리 설정";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.button4);
			this.tabPage2.Controls.Add(this.textBox2);
			this.tabPage2.Controls.Add(this.treeView2);
			this.tabPage2.Controls.Add(this.label3);
			this.tabPage2.Location = new System.Drawing.Point(4, 4);
			this.tabPage2.Size = new System.Drawing.Size(232, 246);
			this.tabPage2.Text = "Nespot 설정";
			// 
			// button4
			// 
			this.button4.Location = new System.Drawing.Point(168, 32);
			this.button4.Text = "설정";
			this.button4.Click += new System.EventHandler(this.button4_Click);
			// 
			// textBox2
			// 
			this.textBox2.Location = new System.Drawing.Point(0, 32);
			this.textBox2.Size = new System.Drawing.Size(168, 20);
			this.textBox2.Text = "프로그램 경로";
			// 
			// treeView2
			// 
			this.treeView2.ImageList = this.imageList1;
			this.treeView2.Location = new System.Drawing.Point(0, 56);
			treeNode2.ImageIndex = 0;
			treeNode2.SelectedImageIndex = 0;
			treeNode2.Text = "PocketPC";
			this.treeView2.Nodes.Add(treeNode2);
			this.treeView2.Size = new System.Drawing.Size(240, 192);
			this.treeView2.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView2_AfterSelect);
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold);
			this.label3.Location = new System.Drawing.Point(0, 8);
			this.label3.Size = new System.Drawing.Size(232, 20);
			this.label3.Text = "Nespot 버튼 설정";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.label7);
			this.tabPage3.Controls.Add(this.textBox19);
			this.tabPage3.Controls.Add(this.listBox1);
			this.tabPage3.Controls.Add(this.button7);
			this.tabPage3.Controls.Add(this.textBox6);
			this.tabPage3.Controls.Add(this.label6);
			this.tabPage3.Location = new System.Drawing.Point(4, 4);
			this.tabPage3.Size = new System.Drawing.Size(232, 246);
			this.tabPage3.Text = "전화 폰트 변경";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(128, 96);
			this.label7.Size = new System.Drawing.Size(100, 72);
			this.label7.Text = "먼저 폰트를 등록한후에 사용하시면 다양한 폰트를 적용시킬 수 있습니다";
			// 
			// textBox19
			// 
			this.textBox19.Font = new System.Drawing.Font("Microsoft Sans Serif", 32F, System.Drawing.FontStyle.Regular);
			this.textBox19.Location = new System.Drawing.Point(8, 184);
			this.textBox19.Multiline = true;
			this.textBox19.Size = new System.Drawing.Size(224, 56);
			this.textBox19.Text = "가나다abc";
			this.textBox19.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// listBox1
			// 
			this.listBox1.Location = new System.Drawing.Point(8, 40);
			this.listBox1.Size = new System.Drawing.Size(112, 132);
			this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
			// 
			// button7
			// 
			this.button7.Location = new System.Drawing.Point(136, 40);
			this.button7.Size = new System.Drawing.Size(96, 48);
			this.button7.Text = "설정";
			this.button7.Click += new System.EventHandler(this.button7_Click);
			// 
			// textBox6
			// 
			this.textBox6.Location = new System.Drawing.Point(0, 32);
			this.textBox6.Multiline = true;
			this.textBox6.Size = new System.Drawing.Size(240, 1);
			this.textBox6.Text = "";
			// 
			// label6
			// 
			this.label6.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold);
			this.label6.Location = new System.Drawing.Point(0, 8);
			this.label6.Size = new System.Drawing.Size(232, 20);
			this.label6.Text = "전화 프로그램 폰트 변경";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.button10);
			this.tabPage4.Controls.Add(this.button9);
			this.tabPage4.Controls.Add(this.button8);
			this.tabPage4.Controls.Add(this.textBox10);
			this.tabPage4.Controls.Add(this.label13);
			this.tabPage4.Controls.Add(this.textBox9);
			this.tabPage4.Controls.Add(this.label10);
			this.tabPage4.Controls.Add(this.textBox7);
			this.tabPage4.Controls.Add(this.label9);
			this.tabPage4.Controls.Add(this.textBox11);
			this.tabPage4.Controls.Add(this.textBox12);
			this.tabPage4.Controls.Add(this.label12);
			this.tabPage4.Controls.Add(this.label14);
			this.tabPage4.Controls.Add(this.label15);
			this.tabPage4.Controls.Add(this.label11);
			this.tabPage4.Controls.Add(this.textBox13);
			this.tabPage4.Controls.Add(this.textBox14);
			this.tabPage4.Location = new System.Drawing.Point(4, 4);
			this.tabPage4.Size = new System.Drawing.Size(232, 246);
			this.tabPage4.Text = "메모리 이름 변경";
			// 
			// button10
			// 
			this.button10.Location = new System.Drawing.Point(88, 208);
			this.button10.Size = new System.Drawing.Size(72, 24);
			this.button10.Text = "이름 교환";
			this.button10.Click += new System.EventHandler(this.button10_Click);
			// 
			// button9
			// 
			this.button9.Location = new System.Drawing.Point(8, 208);
			this.button9.Size = new System.Drawing.Size(72, 24);
			this.button9.Text = "초 기 화";
			this.button9.Click += new System.EventHandler(this.button9_Click);
			// 
			// button8
			// 
			this.button8.Location = new System.Drawing.Point(168, 208);
			this.button8.Size = new System.Drawing.Size(72, 24);
			this.button8.Text = "설    정";
			this.button8.Click += new System.EventHandler(this.button8_Click);
			// 
			// textBox10
			// 
			this.textBox10.Location = new System.Drawing.Point(128, 80);
			this.textBox10.ReadOnly = true;
			this.textBox10.Size = new System.Drawing.Size(104, 20);
			this.textBox10.Text = "";
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(128, 64);
			this.label13.Size = new System.Drawing.Size(96, 20);
			this.label13.Text = "저장소 카드";
			// 
			// textBox9
			// 
			this.textBox9.Location = new System.Drawing.Point(16, 80);
			this.textBox9.ReadOnly = true;
			this.textBox9.Size = new System.Drawing.Size(104, 20);
			this.textBox9.Text = "";
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(8, 40);
			this.label10.Size = new System.Drawing.Size(48, 20);
			this.label10.Text = "변경전";
			// 
			// textBox7
			// 
			this.textBox7.Location = new System.Drawing.Point(0, 32);
			this.textBox7.Multiline = true;
			this.textBox7.Size = new System.Drawing.Size(240, 1);
			this.textBox7.Text = "";
			// 
			// label9
			// 
			this.label9.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold);
			this.label9.Location = new System.Drawing.Point(0, 8);
			this.label9.Size = new System.Drawing.Size(232, 20);
			this.label9.Text = "Storage Card 이름 변경";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// textBox11
			// 
			this.textBox11.Location = new System.Drawing.Point(128, 160);
			this.textBox11.Size = new System.Drawing.Size(104, 20);
			this.textBox11.Text = "";
			// 
			// textBox12
			// 
			this.textBox12.Location = new System.Drawing.Point(16, 160);
			this.textBox12.Size = new System.Drawing.Size(104, 20);
			this.textBox12.Text = "";
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(16, 64);
			this.label12.Size = new System.Drawing.Size(96, 20);
			this.label12.Text = "SwingStore";
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(16, 144);
			this.label14.Size = new System.Drawing.Size(96, 20);
			this.label14.Text = "SwingStore";
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(128, 144);
			this.label15.Size = new System.Drawing.Size(96, 20);
			this.label15.Text = "저장소 카드";
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(8, 120);
			this.label11.Size = new System.Drawing.Size(48, 20);
			this.label11.Text = "변경후";
			// 
			// textBox13
			// 
			this.textBox13.Location = new System.Drawing.Point(-8, 112);
			this.textBox13.Multiline = true;
			this.textBox13.Size = new System.Drawing.Size(240, 1);
			this.textBox13.Text = "";
			// 
			// textBox14
			// 
			this.textBox14.Location = new System.Drawing.Point(0, 192);
			this.textBox14.Multiline = true;
			this.textBox14.Size = new System.Drawing.Size(240, 1);
			this.textBox14.Text = "";
			// 
			// tabPage5
			// 
			this.tabPage5.Controls.Add(this.button11);
			this.tabPage5.Controls.Add(this.label21);
			this.tabPage5.Controls.Add(this.textBox8);
			this.tabPage5.Controls.Add(this.radioButton3);
			this.tabPage5.Controls.Add(this.radioButton2);
			this.tabPage5.Controls.Add(this.radioButton1);
			this.tabPage5.Controls.Add(this.label20);
			this.tabPage5.Controls.Add(this.textBox15);
			this.tabPage5.Controls.Add(this.label16);
			this.tabPage5.Controls.Add(this.button12);
			this.tabPage5.Location = new System.Drawing.Point(4, 4);
			this.tabPage5.Size = new System.Drawing.Size(232, 246);
			this.tabPage5.Text = "인터넷 캐쉬 설정";
			// 
			// button11
			// 
			this.button11.Location = new System.Drawing.Point(16, 200);
			this.button11.Size = new System.Drawing.Size(90, 24);
			this.button11.Text = "초 기 값";
			this.button11.Click += new System.EventHandler(this.button11_Click);
			// 
			// label21
			// 
			this.label21.Location = new System.Drawing.Point(120, 88);
			this.label21.Size = new System.Drawing.Size(100, 16);
			this.label21.Text = "폴더 이름";
			// 
			// textBox8
			// 
			this.textBox8.Location = new System.Drawing.Point(120, 112);
			this.textBox8.Text = "temp";
			// 
			// radioButton3
			// 
			this.radioButton3.Location = new System.Drawing.Point(16, 152);
			// 
			// radioButton2
			// 
			this.radioButton2.Location = new System.Drawing.Point(16, 120);
			// 
			// radioButton1
			// 
			this.radioButton1.Location = new System.Drawing.Point(16, 88);
			this.radioButton1.Text = "주 메모리";
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(8, 40);
			this.label20.Size = new System.Drawing.Size(224, 32);
			this.label20.Text = "인터넷 임시파일, 쿠키, 목록이 저장되는 위치를 지정합니다";
			// 
			// textBox15
			// 
			this.textBox15.Location = new System.Drawing.Point(0, 32);
			this.textBox15.Multiline = true;
			this.textBox15.Size = new System.Drawing.Size(240, 1);
			this.textBox15.Text = "";
			// 
			// label16
			// 
			this.label16.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold);
			this.label16.Location = new System.Drawing.Point(0, 8);
			this.label16.Size = new System.Drawing.Size(232, 20);
			this.label16.Text = "인터넷 캐쉬 설정";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// button12
			// 
			this.button12.Location = new System.Drawing.Point(144, 200);
			this.button12.Size = new System.Drawing.Size(90, 24);
			this.button12.Text = "설    정";
			this.button12.Click += new System.EventHandler(this.button12_Click);
			// 
			// tabPage6
			// 
			this.tabPage6.Controls.Add(this.textBox23);
			this.tabPage6.Controls.Add(this.button17);
			this.tabPage6.Controls.Add(this.button16);
			this.tabPage6.Controls.Add(this.textBox21);
			this.tabPage6.Controls.Add(this.label8);
			this.tabPage6.Controls.Add(this.button14);
			this.tabPage6.Controls.Add(this.listBox2);
			this.tabPage6.Controls.Add(this.textBox16);
			this.tabPage6.Controls.Add(this.label17);
			this.tabPage6.Controls.Add(this.textBox20);
			this.tabPage6.Controls.Add(this.button15);
			this.tabPage6.Controls.Add(this.label18);
			this.tabPage6.Controls.Add(this.textBox22);
			this.tabPage6.Controls.Add(this.label19);
			this.tabPage6.Controls.Add(this.button18);
			this.tabPage6.Controls.Add(this.button19);
			this.tabPage6.Location = new System.Drawing.Point(4, 4);
			this.tabPage6.Size = new System.Drawing.Size(232, 246);
			this.tabPage6.Text = "시스템 폰트 설정";
			// 
			// textBox23
			// 
			this.textBox23.Location = new System.Drawing.Point(128, 152);
			this.textBox23.Size = new System.Drawing.Size(104, 20);
			this.textBox23.Text = "";
			// 
			// button17
			// 
			this.button17.Location = new System.Drawing.Point(8, 216);
			this.button17.Size = new System.Drawing.Size(64, 20);
			this.button17.Text = "추가";
			this.button17.Click += new System.EventHandler(this.button17_Click);
			// 
			// button16
			// 
			this.button16.Location = new System.Drawing.Point(192, 192);
			this.button16.Size = new System.Drawing.Size(40, 20);
			this.button16.Text = "찾기";
			this.button16.Click += new System.EventHandler(this.button16_Click);
			// 
			// textBox21
			// 
			this.textBox21.Location = new System.Drawing.Point(8, 152);
			this.textBox21.Size = new System.Drawing.Size(112, 20);
			this.textBox21.Text = "";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(8, 136);
			this.label8.Text = "폰트 이름";
			// 
			// button14
			// 
			this.button14.Location = new System.Drawing.Point(136, 40);
			this.button14.Size = new System.Drawing.Size(96, 40);
			this.button14.Text = "대표글꼴 설정";
			this.button14.Click += new System.EventHandler(this.button14_Click);
			// 
			// listBox2
			// 
			this.listBox2.Location = new System.Drawing.Point(8, 40);
			this.listBox2.Size = new System.Drawing.Size(112, 80);
			this.listBox2.SelectedIndexChanged += new System.EventHandler(this.listBox2_SelectedIndexChanged);
			// 
			// textBox16
			// 
			this.textBox16.Location = new System.Drawing.Point(0, 32);
			this.textBox16.Multiline = true;
			this.textBox16.Size = new System.Drawing.Size(240, 1);
			this.textBox16.Text = "";
			// 
			// label17
			// 
			this.label17.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold);
			this.label17.Location = new System.Drawing.Point(0, 8);
			this.label17.Size = new System.Drawing.Size(232, 20);
			this.label17.Text = "시스템 폰트 설정";
			this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// textBox20
			// 
			this.textBox20.Location = new System.Drawing.Point(0, 128);
			this.textBox20.Multiline = true;
			this.textBox20.Size = new System.Drawing.Size(240, 1);
			this.textBox20.Text = "";
			// 
			// button15
			// 
			this.button15.Location = new System.Drawing.Point(136, 88);
			this.button15.Size = new System.Drawing.Size(96, 33);
			this.button15.Text = "초  기  화";
			this.button15.Click += new System.EventHandler(this.button15_Click);
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(128, 136);
			this.label18.Text = "대체 글꼴";
			// 
			// textBox22
			// 
			this.textBox22.Location = new System.Drawing.Point(8, 192);
			this.textBox22.Size = new System.Drawing.Size(184, 20);
			this.textBox22.Text = "";
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(8, 176);
			this.label19.Text = "폰트 경로";
			// 
			// button18
			// 
			this.button18.Location = new System.Drawing.Point(88, 216);
			this.button18.Size = new System.Drawing.Size(64, 20);
			this.button18.Text = "수정";
			this.button18.Click += new System.EventHandler(this.button18_Click);
			// 
			// button19
			// 
			this.button19.Location = new System.Drawing.Point(168, 216);
			this.button19.Size = new System.Drawing.Size(64, 20);
			this.button19.Text = "삭제";
			this.button19.Click += new System.EventHandler(this.button19_Click);
			// 
			// tabPage7
			// 
			this.tabPage7.Controls.Add(this.label23);
			this.tabPage7.Controls.Add(this.button13);
			this.tabPage7.Controls.Add(this.textBox17);
			this.tabPage7.Controls.Add(this.label22);
			this.tabPage7.Location = new System.Drawing.Point(4, 4);
			this.tabPage7.Size = new System.Drawing.Size(232, 246);
			this.tabPage7.Text = "GSPlayer 버튼 매핑";
			// 
			// label23
			// 
			this.label23.Location = new System.Drawing.Point(8, 48);
			this.label23.Size = new System.Drawing.Size(216, 40);
			this.label23.Text = "GSPlayer 사용시 리모콘 버튼을 지정해줍니다";
			// 
			// button13
			// 
			this.button13.Location = new System.Drawing.Point(64, 112);
			this.button13.Size = new System.Drawing.Size(112, 56);
			this.button13.Text = "설    정";
			this.button13.Click += new System.EventHandler(this.button13_Click);
			// 
			// textBox17
			// 
			this.textBox17.Location = new System.Drawing.Point(0, 32);
			this.textBox17.Multiline = true;
			this.textBox17.Size = new System.Drawing.Size(240, 1);
			this.textBox17.Text = "";
			// 
			// label22
			// 
			this.label22.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold);
			this.label22.Location = new System.Drawing.Point(0, 8);
			this.label22.Size = new System.Drawing.Size(232, 20);
			this.label22.Text = "GSPlayer 리모콘 버튼 매핑";
			this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tabPage8
			// 
			this.tabPage8.Controls.Add(this.label28);
			this.tabPage8.Controls.Add(this.label27);
			this.tabPage8.Controls.Add(this.label25);
			this.tabPage8.Controls.Add(this.textBox18);
			this.tabPage8.Controls.Add(this.label24);
			this.tabPage8.Controls.Add(this.label26);
			this.tabPage8.Location = new System.Drawing.Point(4, 4);
			this.tabPage8.Size = new System.Drawing.Size(232, 246);
			this.tabPage8.Text = "About";
			// 
			// label28
			// 
			this.label28.Location = new System.Drawing.Point(16, 120);
			this.label28.Size = new System.Drawing.Size(208, 40);
			this.label28.Text = "기타 버그나 개선사항은 아래 사이트로 문의 바랍니다";
			// 
			// label27
			// 
			this.label27.Location = new System.Drawing.Point(16, 56);
			this.label27.Size = new System.Drawing.Size(208, 48);
			this.label27.Text = "이 프로그램은 SC8000과 rw6100을  보다 쉽고 편하게 사용하기 위해 제작되었습니다";
			// 
			// label25
			// 
			this.label25.Location = new System.Drawing.Point(8, 176);
			this.label25.Size = new System.Drawing.Size(208, 24);
			this.label25.Text = "제작 : RALRORO";
			// 
			// textBox18
			// 
			this.textBox18.Location = new System.Drawing.Point(0, 32);
			this.textBox18.Multiline = true;
			this.textBox18.Size = new System.Drawing.Size(240, 1);
			this.textBox18.Text = "";
			// 
			// label24
			// 
			this.label24.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold);
			this.label24.Location = new System.Drawing.Point(0, 8);
			this.label24.Size = new System.Drawing.Size(232, 20);
			this.label24.Text = "MidaVia";
			this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label26
			// 
			this.label26.Location = new System.Drawing.Point(8, 200);
			this.label26.Size = new System.Drawing.Size(216, 32);
			this.label26.Text = "투데이스피피시 스마트싸이언 동호회    http://www.todaysppc.com/dralelor";
			// 
			// Form1
			// 
			this.Controls.Add(this.tabControl1);
			this.Menu = this.mainMenu1;
			this.Text = "MidaVia";
			this.Load += new System.EventHandler(this.Form1_Load);
		}
		#endregion

		/// <summary>
		/// The Compact Framework entry point is marked MTAThread, and Application.Run keeps the
		/// form's message loop running until the window closes or Application.Exit is called.
		/// </summary>
		[MTAThread]
		static void Main() 
		{
			Application.Run(new Form1());
		}

		private void menuItem1_Click(object sender, System.EventArgs e)
		{
		
		}
		protected string GetPathName(string stringPath) 
		{ 
			// Keeps only the part after the last backslash, or the last slash of the paths Mono
			// returns, so "\Storage Card\a.mp3" gives "a.mp3". A string with neither comes back
			// whole, and a trailing separator gives "".
			string[]strArray=stringPath.Split('\\', '/'); 
			// Split always returns at least one element, even for "" (which gives [""]), so
			// length-1 is never negative.
			int length=strArray.Length; 
			return strArray[length-1]; 
		}

		/// <summary>
		/// Tree FullPath values start with the root node's text and a backslash, so "PocketPC\My
		/// Documents\a.mp3" becomes "My Documents\a.mp3". The root alone, "PocketPC", has no
		/// trailing backslash and is returned unchanged.
		/// </summary>
		protected string getFullPath(string stringPath) 
		{ 
			return stringPath.Replace("PocketPC\\", ""); 
		}


		/// <summary>
		/// Adds one child node, with folder icon 1, for each subdirectory of the folder that
		/// nodeCurrent maps to. It does nothing if the mapped path is not a directory. Any
		/// exception is swallowed, so a folder that cannot be read leaves only the nodes added
		/// before the failure. Callers clear the collection first, so repeated selection does not
		/// add the same nodes twice.
		/// </summary>
		protected void PopulateDirectory( TreeNode nodeCurrent, TreeNodeCollection nodeCurrentCollection ) 
		{ 
			string[] stringDirectories;

			try
			{
				// getFullPath is evaluated again for the listing call below; both calls return the
				// same string.
				if (Directory.Exists(getFullPath(nodeCurrent.FullPath)))
				{ 
					// 디렉토리를 나타내는 TreeNode 생성 
					TreeNode nodeDirectory; 
				
					// 디렉토리의 모든 폴더 검색 
					stringDirectories = Directory.GetDirectories( getFullPath(nodeCurrent.FullPath ) ); 
					string directoryName = "";

					// 리턴된 각 폴더마다 하나씩 처리 
					foreach( string directory in stringDirectories )
					{
            
						// Only the last path segment is shown in the tree; the full path is
						// rebuilt later from the node's position through FullPath.
						directoryName =	GetPathName(directory);
            
						nodeDirectory = new TreeNode(directoryName);

						// 상위 컬렉션에 추가 
						nodeDirectory.ImageIndex = 1;
						nodeDirectory.SelectedImageIndex = 1;
						nodeCurrentCollection.Add( nodeDirectory ); 
					}
				}
			}
			catch
			{ 
			} 
    
		} 

		/// <summary>
		/// Handles both kinds of node for the ring-tone tree. For a directory, it appends one file
		/// node with icon 2 for each file that matches pattern. Any other node is treated as a
		/// file, and its absolute path is written into textBox1.
		/// </summary>
		protected void PopulateFilesSM( TreeNode nodeCurrent, TreeNodeCollection nodeCurrentCollection, string pattern ) 
		{
			if (!Directory.Exists(getFullPath(nodeCurrent.FullPath)))
			{
				// TreeNode.ToString yields "TreeNode: " followed by the text, and the replace
				// turns that prefix into a backslash. For a node "a.mp3" under "PocketPC\My
				// Documents", the result is "\My Documents\a.mp3". A file directly under the root
				// gives "\a.mp3".
				string FileItem = nodeCurrent.ToString();
				FileItem    = FileItem.Replace("TreeNode: ", "\\");
				try
				{
					// The root node has no Parent. Selecting it when it is not a directory throws
					// here, the catch swallows the exception, and textBox1 is left unchanged.
					this.textBox1.Text ="\\"+getFullPath(nodeCurrent.Parent.FullPath + FileItem);
				}

				catch
				{ 
				} 
			}
			else
			{

				try
				{
					string[] stringFiles = Directory.GetFiles( getFullPath(nodeCurrent.FullPath), pattern ); 

					// 파일 이름 추출 
					foreach( string file in stringFiles )
					{ 
						// The parameter is reused as the loop's node variable. The caller's node
						// is not affected because the collection was captured beforehand.
						nodeCurrent = new TreeNode(GetPathName(file));
						nodeCurrent.ImageIndex = 2;
						nodeCurrent.SelectedImageIndex = 2;

						// 상위 컬렉션에 추가 
						nodeCurrentCollection.Add( nodeCurrent ); 
					} 
				} 
				catch 
				{ 
				}
			}
		}
		/// <summary>
		/// Same as PopulateFilesSM except that a selected file's path goes into textBox2, the
		/// program-path box on tab 1.
		/// </summary>
		protected void PopulateFilesSR( TreeNode nodeCurrent, TreeNodeCollection nodeCurrentCollection, string pattern ) 
		{
			if (!Directory.Exists(getFullPath(nodeCurrent.FullPath)))
			{
				string FileItem = nodeCurrent.ToString();
				FileItem    = FileItem.Replace("TreeNode: ", "\\");
				try
				{
					this.textBox2.Text ="\\"+getFullPath(nodeCurrent.Parent.FullPath + FileItem);
				}

				catch
				{ 
				} 
			}
			else
			{

				try
				{
					string[] stringFiles = Directory.GetFiles( getFullPath(nodeCurrent.FullPath), pattern ); 

					// 파일 이름 추출 
					foreach( string file in stringFiles )
					{ 
						nodeCurrent = new TreeNode(GetPathName(file));
						nodeCurrent.ImageIndex = 2;
						nodeCurrent.SelectedImageIndex = 2;

						// 상위 컬렉션에 추가 
						nodeCurrentCollection.Add( nodeCurrent ); 
					} 
				} 
				catch 
				{ 
				}
			}
		}
		/// <summary>
		/// Asks first. The default button is No (Button2), so accepting the dialog without choosing
		/// keeps the device running.
		/// </summary>
		public void reset()
		{
			DialogResult result = MessageBox.Show("예를 누르면 소프트리셋 됩니다. 계속 하시겠습니까?","똥침 한방~ㅋ",MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2);
			if ( result == DialogResult.Yes ) 
			{
				uint dwOutBytes = 0;
				// The code is assembled from SystemReset's device-type, method and access
				// constants, with function number 15.
				uint SoftReset = SystemReset.CTL_CODE(SystemReset.FILE_DEVICE_HAL, 
					15, 
					SystemReset.METHOD_BUFFERED, 
					SystemReset.FILE_ANY_ACCESS);

				// Call KernelIOControl with SystemIoControlCode 
				SystemReset.KernelIoControl(SoftReset, 
					System.IntPtr.Zero, 
					0,System.IntPtr.Zero, 
					0, 
					ref dwOutBytes ); 
			}
		}

		/// <summary>
		/// Fills both trees once at start-up. Tabs 2 to 5 are instead loaded when they are shown.
		/// </summary>
		private void Form1_Load(object sender, System.EventArgs e)
		{
			treeView1_start();
			treeView2_start();
		}
		/// <summary>
		/// Appends the device root's folders, then its .mp3 files, under the designer-made root
		/// node. GetDirectories("\\") returns paths such as "\My Documents", and Remove(0,1) strips
		/// the leading backslash so that FullPath yields "PocketPC\My Documents". The method also
		/// runs each time the root is selected; at that point the AfterSelect handler has already
		/// cleared the root's children.
		/// </summary>
		public void treeView1_start()
		{
			foreach (string directory in Directory.GetDirectories("\\"))
			{
				TreeNode newNode = new TreeNode(directory.Remove(0,1));
				newNode.ImageIndex = 1;
				newNode.ImageIndex = 1;
				this.treeView1.Nodes[0].Nodes.Add(newNode);
			}
			foreach (string file in Directory.GetFiles("\\","*.mp3"))
			{
				TreeNode fileNode = new TreeNode(file.Remove(0,1));
				fileNode.ImageIndex = 2;
				fileNode.SelectedImageIndex = 2;
				this.treeView1.Nodes[0].Nodes.Add(fileNode);
			}

			this.treeView1.ExpandAll();
		}

		/// <summary>
		/// Mirrors treeView1_start for treeView2, listing .exe files instead of .mp3 files.
		/// </summary>
		public void treeView2_start()
		{
			foreach (string directory in Directory.GetDirectories("\\"))
			{
				TreeNode newNode = new TreeNode(directory.Remove(0,1));
				newNode.ImageIndex = 1;
				newNode.ImageIndex = 1;
				this.treeView2.Nodes[0].Nodes.Add(newNode);
			}
			foreach (string file in Directory.GetFiles("\\",@"*.exe"))
			{
				TreeNode fileNode = new TreeNode(file.Remove(0,1));
				fileNode.ImageIndex = 2;
				fileNode.SelectedImageIndex = 2;
				this.treeView2.Nodes[0].Nodes.Add(fileNode);
			}

			this.treeView2.ExpandAll();
		}
		/// <summary>
		/// Lazily expands the selected node. Clear runs first, so a re-selected folder is listed
		/// again rather than duplicated, and folders are added before files so that they sort above
		/// files. For a file node, no directory exists, so the path is written to textBox1 instead
		/// of adding children.
		/// </summary>
		private void treeView1_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			TreeNode nodeCurrent = e.Node;
			try
			{
				// The name's last three characters pick the selected icon.
				if (nodeCurrent.Text.ToLower().EndsWith("mp3"))
				{
					nodeCurrent.SelectedImageIndex=2;
				}
				else
				{
					nodeCurrent.SelectedImageIndex=1;
				}
				nodeCurrent.Nodes.Clear();
				PopulateDirectory (nodeCurrent,nodeCurrent.Nodes);
				PopulateFilesSM(nodeCurrent, nodeCurrent.Nodes, "*mp3");
				e.Node.Expand();
			}
			catch
			{ 
			}
			// This check sits outside the try because the root's population can throw and be
			// swallowed. Either way, the root's children are rebuilt from "\\" by treeView1_start.
			if (nodeCurrent.Text=="PocketPC")
			{
				nodeCurrent.SelectedImageIndex=0;
				treeView1_start();
			}
		}
		/// <summary>
		/// Same flow as treeView1_AfterSelect, for executables on the program-path tab.
		/// </summary>
		private void treeView2_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			TreeNode nodeCurrent = e.Node;
			try
			{
				if (nodeCurrent.Text.ToLower().EndsWith("exe"))
				{
					nodeCurrent.SelectedImageIndex=2;
				}
				else
				{
					nodeCurrent.SelectedImageIndex=1;
				}
				nodeCurrent.Nodes.Clear();
				PopulateDirectory (nodeCurrent,nodeCurrent.Nodes);
				PopulateFilesSR(nodeCurrent, nodeCurrent.Nodes, "*exe");
				e.Node.Expand();
			}
			catch
			{ 
			}
			if (nodeCurrent.Text=="PocketPC")
			{
				nodeCurrent.SelectedImageIndex=0;
				treeView2_start();
			}
		}


		/// <summary>
		/// Does nothing while textBox1 still holds its initial placeholder text. The value is
		/// written before reset() asks for confirmation, so it remains stored even if the user
		/// declines the reset.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			if (this.textBox1.Text != "MP3 경로")
			{
				Registry.CreateValueStringHKCU("Software\\HP\\UI\\Sound","DefaultBellPath",this.textBox1.Text + '\0');
				this.reset();
			}

		}

		/// <summary>
		/// Creates the program's own key before writing to it. The write is skipped while textBox2
		/// still shows its placeholder.
		/// </summary>
		private void button4_Click(object sender, System.EventArgs e)
		{			
			if (this.textBox2.Text != "프로그램 경로")
			{
				Registry.CreateKey("Software\\MidaVia");
				Registry.CreateValueStringHKCU("Software\\MidaVia","nespot",this.textBox2.Text+'\0');
				MessageBox.Show("설정되었습니다.똥침 한방 놔주세요","똥침 한방~ㅋ");
			}
		}

		/// <summary>
		/// The menu handlers only change SelectedIndex; that change raises
		/// tabControl1_SelectedIndexChanged, which does any loading.
		/// </summary>
		private void menuItem2_Click(object sender, System.EventArgs e)
		{
			this.tabControl1.SelectedIndex = 0;	
		}

		private void menuItem4_Click(object sender, System.EventArgs e)
		{
			this.tabControl1.SelectedIndex = 1;	
		}

		private void menuItem8_Click(object sender, System.EventArgs e)
		{
			this.tabControl1.SelectedIndex = 2;	
		}

		private void menuItem6_Click(object sender, System.EventArgs e)
		{
			this.tabControl1.SelectedIndex = 3;
		}

		private void menuItem7_Click(object sender, System.EventArgs e)
		{
			this.tabControl1.SelectedIndex = 4;		
		}

		private void menuItem13_Click(object sender, System.EventArgs e)
		{
			this.tabControl1.SelectedIndex = 7;			
		}

		private void menuItem16_Click(object sender, System.EventArgs e)
		{
			this.tabControl1.SelectedIndex = 5;		
		}

		private void menuItem17_Click(object sender, System.EventArgs e)
		{
			this.tabControl1.SelectedIndex = 6;	
		}

		private void menuItem15_Click(object sender, System.EventArgs e)
		{
			Application.Exit();
		}


		/// <summary>
		/// Fills the read-only "before" boxes (textBox9 and textBox10) and the editable "after"
		/// boxes (textBox12 and textBox11) with the same two folder names. Each variable starts as
		/// "Empty" and keeps that value if the read leaves it unchanged.
		/// </summary>
		public void storage_load()
		{
			string DriveName = "Empty";
			Registry.GetStringValueLM("Drivers\\BuiltIn\\FlshDrv","FolderName",ref DriveName);

			string CardName = "Empty";
			Registry.GetStringValueLM("System\\StorageManager\\Profiles\\SDMMC","Folder",ref CardName);

			this.textBox9.Text = DriveName;
			this.textBox10.Text = CardName;
			this.textBox12.Text = DriveName;
			this.textBox11.Text = CardName;	
		}


		/// <summary>
		/// Reads the same two registry values as storage_load.
		/// </summary>
		public void internet_load()
		{
			string DriveName = "Empty";
			Registry.GetStringValueLM("Drivers\\BuiltIn\\FlshDrv","FolderName",ref DriveName);

			string CardName = "Empty";
			Registry.GetStringValueLM("System\\StorageManager\\Profiles\\SDMMC","Folder",ref CardName);

			// The radio labels double as the folder names that button12 builds cache paths from.
			// Names written by this program end in '\0', which is dropped here.
			this.radioButton2.Text = DriveName.TrimEnd('\0');
			this.radioButton3.Text = CardName.TrimEnd('\0');
		}


		/// <summary>
		/// Stores the edited "after" names. textBox11 feeds the card profile and textBox12 feeds
		/// the built-in flash driver.
		/// </summary>
		private void button8_Click(object sender, System.EventArgs e)
		{
			Registry.CreateValueStringHKLM("System\\StorageManager\\Profiles\\SDMMC","Folder", this.textBox11.Text + '\0'); 
			Registry.CreateValueStringHKLM("Drivers\\BuiltIn\\FlshDrv","FolderName", this.textBox12.Text + '\0');          
			MessageBox.Show("설정되었습니다.똥침 한방 놔주세요","똥침 한방~ㅋ");
		}

		/// <summary>
		/// Writes two fixed names, one per value, regardless of what the boxes show.
		/// </summary>
		private void button9_Click(object sender, System.EventArgs e)
		{			                                                                                                  
			Registry.CreateValueStringHKLM("System\\StorageManager\\Profiles\\SDMMC","Folder", "저장소 카드" + '\0'); 
			Registry.CreateValueStringHKLM("Drivers\\BuiltIn\\FlshDrv","FolderName", "swingstore" + '\0');          
			MessageBox.Show("설정되었습니다.똥침 한방 놔주세요","똥침 한방~ㅋ");
		}

		/// <summary>
		/// Swaps the two names: the flash name read into textBox9 becomes the card's folder, and
		/// the card name read into textBox10 becomes the flash folder.
		/// </summary>
		private void button10_Click(object sender, System.EventArgs e)
		{
			Registry.CreateValueStringHKLM("System\\StorageManager\\Profiles\\SDMMC","Folder", this.textBox9.Text + '\0'); 
			Registry.CreateValueStringHKLM("Drivers\\BuiltIn\\FlshDrv","FolderName", this.textBox10.Text + '\0');          
			MessageBox.Show("설정되었습니다.똥침 한방 놔주세요","똥침 한방~ㅋ");
		}

		/// <summary>
		/// Points Cache, Cookies and History back to fixed folders under \windows\profiles\guest.
		/// These are the same values that button12 writes when radioButton1 is checked.
		/// </summary>
		private void button11_Click(object sender, System.EventArgs e)
		{
			Registry.CreateValueStringHKCU(@"software\microsoft\windows\currentversion\explorer\shell folders","Cache",@"\windows\profiles\guest\Temporary Internet Files" + '\0'); 
			Registry.CreateValueStringHKCU(@"software\microsoft\windows\currentversion\explorer\shell folders","Cookies",@"\windows\profiles\guest\Cookies" + '\0'); 
			Registry.CreateValueStringHKCU(@"software\microsoft\windows\currentversion\explorer\shell folders","History",@"\windows\profiles\guest\History" + '\0');          
			MessageBox.Show("설정되었습니다.똥침 한방 놔주세요","똥침 한방~ㅋ");
		}

		/// <summary>
		/// The three ifs are independent, but the radio buttons share tabPage5, so at most one of
		/// them is checked. If none is checked, nothing is written and no message appears.
		/// </summary>
		private void button12_Click(object sender, System.EventArgs e)
		{
			if (this.radioButton1.Checked == true)
			{
				Registry.CreateValueStringHKCU(@"software\microsoft\windows\currentversion\explorer\shell folders","Cache",@"\windows\profiles\guest\Temporary Internet Files" + '\0'); 
				Registry.CreateValueStringHKCU(@"software\microsoft\windows\currentversion\explorer\shell folders","Cookies",@"\windows\profiles\guest\Cookies" + '\0'); 
				Registry.CreateValueStringHKCU(@"software\microsoft\windows\currentversion\explorer\shell folders","History",@"\windows\profiles\guest\History" + '\0');          
				MessageBox.Show("설정되었습니다.똥침 한방 놔주세요","똥침 한방~ㅋ");
			}
			if (this.radioButton2.Checked == true)
			{
				// Builds "\" + folder + "\" + textBox8 + leaf name. For example, a label of "Card"
				// with "temp" gives "\Card\temp\Temporary Internet Files".
				Registry.CreateValueStringHKCU(@"software\microsoft\windows\currentversion\explorer\shell folders","Cache",@"\" + this.radioButton2.Text + @"\" + this.textBox8.Text + @"\Temporary Internet Files" + '\0'); 
				Registry.CreateValueStringHKCU(@"software\microsoft\windows\currentversion\explorer\shell folders","Cookies",@"\" + this.radioButton2.Text + @"\" + this.textBox8.Text + @"\Cookies" + '\0'); 
				Registry.CreateValueStringHKCU(@"software\microsoft\windows\currentversion\explorer\shell folders","History",@"\" + this.radioButton2.Text + @"\" + this.textBox8.Text + @"\History" + '\0');          
				MessageBox.Show("설정되었습니다.똥침 한방 놔주세요","똥침 한방~ㅋ");
			}
			if (this.radioButton3.Checked == true)
			{
				Registry.CreateValueStringHKCU(@"software\microsoft\windows\currentversion\explorer\shell folders","Cache",@"\" + this.radioButton3.Text + @"\" + this.textBox8.Text + @"\Temporary Internet Files" + '\0'); 
				Registry.CreateValueStringHKCU(@"software\microsoft\windows\currentversion\explorer\shell folders","Cookies",@"\" + this.radioButton3.Text + @"\" + this.textBox8.Text + @"\Cookies" + '\0'); 
				Registry.CreateValueStringHKCU(@"software\microsoft\windows\currentversion\explorer\shell folders","History",@"\" + this.radioButton3.Text + @"\" + this.textBox8.Text + @"\History" + '\0');          
				MessageBox.Show("설정되었습니다.똥침 한방 놔주세요","똥침 한방~ㅋ");
			}
		}

		/// <summary>
		/// Writes fixed DWORDs into six numbered slots. KeyCmdN, KeyCodeN and KeyVirtN with the
		/// same suffix (0 to 5) describe one slot, so adding a slot means writing all three names
		/// with the new index.
		/// </summary>
		private void button13_Click(object sender, System.EventArgs e)
		{
			// The key is created before the values are written.
			Registry.CreateKey("Software\\GreenSoftware\\GSPlayer\\MP3\\Key");
			Registry.CreateValueDWORDCU("Software\\GreenSoftware\\GSPlayer\\MP3\\Key","KeyCmd0",40037);
			Registry.CreateValueDWORDCU("Software\\GreenSoftware\\GSPlayer\\MP3\\Key","KeyCmd1",40038);
			Registry.CreateValueDWORDCU("Software\\GreenSoftware\\GSPlayer\\MP3\\Key","KeyCmd2",40027);
			Registry.CreateValueDWORDCU("Software\\GreenSoftware\\GSPlayer\\MP3\\Key","KeyCmd3",40036);
			Registry.CreateValueDWORDCU("Software\\GreenSoftware\\GSPlayer\\MP3\\Key","KeyCmd4",108);
			Registry.CreateValueDWORDCU("Software\\GreenSoftware\\GSPlayer\\MP3\\Key","KeyCmd5",109);

			Registry.CreateValueDWORDCU("Software\\GreenSoftware\\GSPlayer\\MP3\\Key","KeyCode0",177);
			Registry.CreateValueDWORDCU("Software\\GreenSoftware\\GSPlayer\\MP3\\Key","KeyCode1",176);
			Registry.CreateValueDWORDCU("Software\\GreenSoftware\\GSPlayer\\MP3\\Key","KeyCode2",179);
			Registry.CreateValueDWORDCU("Software\\GreenSoftware\\GSPlayer\\MP3\\Key","KeyCode3",178);
			Registry.CreateValueDWORDCU("Software\\GreenSoftware\\GSPlayer\\MP3\\Key","KeyCode4",180);
			Registry.CreateValueDWORDCU("Software\\GreenSoftware\\GSPlayer\\MP3\\Key","KeyCode5",181);

			Registry.CreateValueDWORDCU("Software\\GreenSoftware\\GSPlayer\\MP3\\Key","KeyVirt0",1);
			Registry.CreateValueDWORDCU("Software\\GreenSoftware\\GSPlayer\\MP3\\Key","KeyVirt1",1);
			Registry.CreateValueDWORDCU("Software\\GreenSoftware\\GSPlayer\\MP3\\Key","KeyVirt2",1);
			Registry.CreateValueDWORDCU("Software\\GreenSoftware\\GSPlayer\\MP3\\Key","KeyVirt3",1);
			Registry.CreateValueDWORDCU("Software\\GreenSoftware\\GSPlayer\\MP3\\Key","KeyVirt4",1);
			Registry.CreateValueDWORDCU("Software\\GreenSoftware\\GSPlayer\\MP3\\Key","KeyVirt5",1);

			Registry.CreateValueDWORDCU("Software\\GreenSoftware\\GSPlayer\\MP3\\Key","ReleaseKeyMap",0);
			MessageBox.Show("설정되었습니다.똥침 한방 놔주세요","똥침 한방~ㅋ");

		}

		/// <summary>
		/// Rebuilt on every visit to tab 2: it clears the list, adds five fixed names, then adds
		/// each user font stored in FontList. That list is shared with font_load and changed by the
		/// font tab's buttons.
		/// </summary>
		public void phone_load()
		{
			this.listBox1.Items.Clear();
			this.listBox1.Items.Add("Courier New");
			this.listBox1.Items.Add("Gulim");
			this.listBox1.Items.Add("HP_iPAQ");
			this.listBox1.Items.Add("Tahoma");
			this.listBox1.Items.Add("굴림");

			string fontList = "";
			Registry.GetStringValue("Software\\MidaVia","FontList",ref fontList);
			try
			{
				// Stored lists end in the '\0' that was written with them, so the last character
				// is dropped before splitting. An empty value makes Remove throw, and the catch
				// leaves fontList as "".
				fontList = fontList.Remove(fontList.Length-1,1);
			}
			catch
			{}
			// For example, a stored value of "A1,B2\0" is trimmed to "A1,B2" and split into two
			// entries.
			string[] fontNames = fontList.Split(',');
			for (int i=0; i<fontNames.Length; i++)
			{
				// Entries of zero or one character are skipped. This drops the empty strings left
				// by a blank list or by stray commas.
				if ( fontNames[i].Length > 1)
				{
				this.listBox1.Items.Add(fontNames[i]);
				}
			}

		}

		/// <summary>
		/// Previews the chosen face in textBox19 at size 25 bold. When nothing is selected, the
		/// method returns before building a Font.
		/// </summary>
		private void listBox1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.listBox1.SelectedItem == null)
			{
				return;
			}
			Font font = new Font( this.listBox1.SelectedItem.ToString(),25, FontStyle.Bold );
			this.textBox19.Font = font;
		}

		/// <summary>
		/// Requires a non-empty selection, then stores the face name with a trailing '\0'.
		/// </summary>
		private void button7_Click(object sender, System.EventArgs e)
		{
			if (this.listBox1.SelectedItem != null && this.listBox1.SelectedItem.ToString() != "")
			{
				Registry.CreateValueStringHKCU("Software\\HP\\UI","Font",this.listBox1.SelectedItem.ToString() + '\0');
				MessageBox.Show("설정되었습니다.똥침 한방 놔주세요","똥침 한방~ㅋ");
			}
		}

		private void menuItem18_Click(object sender, System.EventArgs e)
		{
			this.reset();
		}

		private void menuItem19_Click(object sender, System.EventArgs e)
		{
			Application.Exit();	
		}

		/// <summary>
		/// Each SystemLink value is expected to be "path,face", such as "\windows\gulim.ac3,Gulim",
		/// which is split into the path and substitute-face boxes. The whole body is in a try: with
		/// no selection, ToString throws, and with no comma, sl[1] throws after the name and path
		/// boxes are already filled.
		/// </summary>
		private void listBox2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				string link = "";
				Registry.GetStringValueLM( @"software\Microsoft\FontLink\SystemLink" , this.listBox2.SelectedItem.ToString() , ref link);
				string[] sl = link.Split(',');
				this.textBox21.Text = this.listBox2.SelectedItem.ToString();
				this.textBox22.Text = sl[0];
				this.textBox23.Text = sl[1];
			}
			catch
			{}
		}

		/// <summary>
		/// The dialog is modal, and after it closes its name field is copied into the font path
		/// box, however the dialog was closed.
		/// </summary>
		private void button16_Click(object sender, System.EventArgs e)
		{
			frmFont find = new frmFont();
			find.ShowDialog();
			this.textBox22.Text = find.name;
		}
		/// <summary>
		/// Same loading as phone_load, for the system font tab's list. A font added on this tab
		/// appears in both lists because both read FontList.
		/// </summary>
		public void font_load()
		{
			this.listBox2.Items.Clear();
			this.listBox2.Items.Add("Courier New");
			this.listBox2.Items.Add("Gulim");
			this.listBox2.Items.Add("HP_iPAQ");
			this.listBox2.Items.Add("Tahoma");
			this.listBox2.Items.Add("굴림");

			string fontList = "";
			Registry.GetStringValue("Software\\MidaVia","FontList",ref fontList);
			try
			{
				fontList = fontList.Remove(fontList.Length-1,1);
			}
			catch
			{}
			string[] fontNames = fontList.Split(',');
			for (int i=0; i<fontNames.Length; i++)
			{
				if ( fontNames[i].Length > 1)
				{
				this.listBox2.Items.Add(fontNames[i]);
				}
			}

		}

		/// <summary>
		/// The | operator evaluates all three tests, and any empty box stops the add before
		/// anything is written.
		/// </summary>
		private void button17_Click(object sender, System.EventArgs e)
		{
			if (this.textBox21.Text == "" | this.textBox22.Text == "" | this.textBox23.Text == "")
			{
				MessageBox.Show("항목을 전부 입력하셔야 합니다","폰트 추가 오류");
				return;
			}
			// The link value is written here, before FontList is changed.
			Registry.CreateValueStringHKLM(@"software\Microsoft\FontLink\SystemLink" , this.textBox21.Text , this.textBox22.Text + "," + this.textBox23.Text );
			Registry.CreateKey("Software\\MidaVia");
			string fontList = "";
			Registry.GetStringValue("Software\\MidaVia","FontList",ref fontList);
			// Appends the new name to the stored list. For example, "A1\0" plus "B2" has its last
			// character removed and becomes "A1,B2\0"; an empty list simply becomes "B2\0".
			if (fontList == "")
			{
				Registry.CreateValueStringHKCU("Software\\MidaVia","FontList",this.textBox21.Text+'\0');
			}
			else
			{
				fontList = fontList.Remove(fontList.Length-1,1);
				Registry.CreateValueStringHKCU("Software\\MidaVia","FontList",fontList + "," +this.textBox21.Text+'\0');
			}
			MessageBox.Show("폰트가 추가되었습니다.똥침 한방 놔주세요","폰트추가");

			// Reloads listBox2 from the registry and clears the three input boxes, so the screen
			// shows the stored state.
			this.font_load();
			this.textBox21.Text = "";
			this.textBox22.Text = "";
			this.textBox23.Text = "";
			
		}

		/// <summary>
		/// For the five fixed fonts, only the link value under textBox21's name is rewritten. For a
		/// user font, the matching FontList entry is renamed to textBox21 and the link is moved to
		/// the new name.
		/// </summary>
		private void button18_Click(object sender, System.EventArgs e)
		{
			if (this.listBox2.SelectedItem == null || this.listBox2.SelectedItem.ToString() == "")
			{
				MessageBox.Show("먼저 폰트를 선택해주세요","폰트 수정 오류");
				return;
			}
			if (this.listBox2.SelectedItem.ToString() == "Courier New" | this.listBox2.SelectedItem.ToString() == "Gulim"  | this.listBox2.SelectedItem.ToString() == "HP_iPAQ" | this.listBox2.SelectedItem.ToString() == "Tahoma" | this.listBox2.SelectedItem.ToString() == "굴림" )
			{
				Registry.CreateValueStringHKLM(@"software\Microsoft\FontLink\SystemLink" , this.textBox21.Text , this.textBox22.Text + "," + this.textBox23.Text + '\0');
			}
			else
			{
				string fontList = "";
				Registry.GetStringValue("Software\\MidaVia","FontList",ref fontList);
				try
				{
					fontList = fontList.Remove(fontList.Length-1,1);
				}
				catch
				{}
				string[] fontNames = fontList.Split(',');
				string newFontList = "";
				for (int i=0; i<fontNames.Length; i++)
				{
					// For example, "A1,B2" with B2 selected and textBox21 "C3" becomes "A1,C3,",
					// and its last comma is then removed.
					if (fontNames[i].Length > 1 & fontNames[i] != this.listBox2.SelectedItem.ToString())
					{
						newFontList = newFontList + fontNames[i] + ",";
					}
					else
					{
						newFontList = newFontList + this.textBox21.Text + ",";
					}
				}
				// Every pass of the loop above appends an entry and a comma, so newFontList is
				// never empty here. This only removes the last comma.
				newFontList = newFontList.Remove(newFontList.Length-1,1);
				Registry.DeleteValue("Software\\MidaVia","FontList");
				// The old link is deleted before the new one is written, so editing a font without
				// changing its name still leaves its value in place.
				Registry.DeleteValueLM(@"software\Microsoft\FontLink\SystemLink" , this.listBox2.SelectedItem.ToString());
				Registry.CreateValueStringHKCU("Software\\MidaVia","FontList",newFontList+'\0');
				Registry.CreateValueStringHKLM(@"software\Microsoft\FontLink\SystemLink" , this.textBox21.Text , this.textBox22.Text + "," + this.textBox23.Text + '\0');
			}
			MessageBox.Show("폰트가 수정 되었습니다.똥침 한방 놔주세요","폰트 수정");

			this.font_load();
			this.textBox21.Text = "";
			this.textBox22.Text = "";
			this.textBox23.Text = "";
		
		}

		/// <summary>
		/// Removes the selected user font from FontList and deletes its SystemLink value. The
		/// built-in names are refused before anything is changed.
		/// </summary>
		private void button19_Click(object sender, System.EventArgs e)
		{
			if (this.listBox2.SelectedItem == null || this.listBox2.SelectedItem.ToString() == "")
			{
				MessageBox.Show("먼저 폰트를 선택해주세요","폰트 삭제 오류");
				return;
			}
			if (this.listBox2.SelectedItem.ToString() == "Courier New" | this.listBox2.SelectedItem.ToString() == "Gulim"  | this.listBox2.SelectedItem.ToString() == "HP_iPAQ" |this.listBox2.SelectedItem.ToString() == "HP_iPAQ" | this.listBox2.SelectedItem.ToString() == "Tahoma" | this.listBox2.SelectedItem.ToString() == "굴림" )
			{
				MessageBox.Show("기본 폰트는 삭제할 수 없습니다","폰트 삭제 오류");
				return;
			}
			string fontList = "";
			Registry.GetStringValue("Software\\MidaVia","FontList",ref fontList);
			
			try
			{
				fontList = fontList.Remove(fontList.Length-1,1);
			}
			catch
			{}

			// For example, "A1,B2" with B2 selected keeps only "A1," and then drops the trailing
			// comma.
			string[] fontNames = fontList.Split(',');
			string newFontList = "";
			for (int i=0; i<fontNames.Length; i++)
			{
				if (fontNames[i].Length > 1 & fontNames[i] != this.listBox2.SelectedItem.ToString())
				{
					newFontList = newFontList + fontNames[i] + ",";
				}
			}
			// If the deleted font was the only entry, newFontList is empty and there is no comma
			// to remove.
			if (newFontList.Length > 0)
			{
				newFontList = newFontList.Remove(newFontList.Length-1,1);
			}
			Registry.DeleteValue("Software\\MidaVia","FontList");
			// fontList is the stored list without its last character, so it is empty only when no
			// list was stored. Otherwise the rebuilt list is written back; deleting the only font
			// writes just "\0", which the loaders read back as an empty list.
			if (fontList != "")
			{
				Registry.CreateValueStringHKCU("Software\\MidaVia","FontList",newFontList+'\0');
			}
			else
			{
				Registry.DeleteValue("Software\\MidaVia","FontList");
			}
			Registry.DeleteValueLM(@"software\Microsoft\FontLink\SystemLink" , this.listBox2.SelectedItem.ToString());
			MessageBox.Show("폰트가 삭제 되었습니다.똥침 한방 놔주세요","폰트 삭제");

			this.font_load();
			this.textBox21.Text = "";
			this.textBox22.Text = "";
			this.textBox23.Text = "";
		}

		/// <summary>
		/// Copies the selected font's "path,face" link onto the Courier New and Tahoma entries. It
		/// first requires a selection and refuses the names listed in the check below.
		/// </summary>
		private void button14_Click(object sender, System.EventArgs e)
		{
			if (this.listBox2.SelectedItem == null || this.listBox2.SelectedItem.ToString() == "")
			{
				MessageBox.Show("먼저 폰트를 선택해주세요","시스템 폰트 설정 오류");
				return;
			}
			if (this.listBox2.SelectedItem.ToString() == "Courier New" | this.listBox2.SelectedItem.ToString() == "Gulim"  | this.listBox2.SelectedItem.ToString() == "Tahoma" | this.listBox2.SelectedItem.ToString() == "굴림" )
			{
				MessageBox.Show("기본 폰트는 시스템 폰트로 설정할 수 없습니다","시스템 폰트 설정");
				return;
			}

			string link = "";
			// link starts as "", so a font with no stored link copies an empty string unless the
			// read replaces it.
			Registry.GetStringValueLM(@"software\Microsoft\FontLink\SystemLink" , this.listBox2.SelectedItem.ToString(), ref link);
			Registry.CreateValueStringHKLM(@"software\Microsoft\FontLink\SystemLink" , "Courier New" , link);
			Registry.CreateValueStringHKLM(@"software\Microsoft\FontLink\SystemLink" , "Tahoma" , link);
			MessageBox.Show("시스템 폰트가 변경 되었습니다.똥침 한방 놔주세요","시스템 폰트 설정");
		}

		/// <summary>
		/// Writes fixed "path,face" pairs for the five built-in names, replacing whatever the add,
		/// edit and system-font buttons stored under those names.
		/// </summary>
		private void button15_Click(object sender, System.EventArgs e)
		{
			Registry.CreateValueStringHKLM(@"software\Microsoft\FontLink\SystemLink" , "Courier New" , "\\windows\\gulim.ac3,Gulim" + '\0');
			Registry.CreateValueStringHKLM(@"software\Microsoft\FontLink\SystemLink" , "Gulim" , "\\windows\\tahoma.ttf,Tahoma" + '\0');
			Registry.CreateValueStringHKLM(@"software\Microsoft\FontLink\SystemLink" , "HP_iPAQ" , "\\windows\\gulim.ac3,Gulim" + '\0');
			Registry.CreateValueStringHKLM(@"software\Microsoft\FontLink\SystemLink" , "Tahoma" , "\\windows\\gulim.ac3,Gulim" + '\0');
			Registry.CreateValueStringHKLM(@"software\Microsoft\FontLink\SystemLink" , "굴림" , "\\windows\\tahoma.ttf,Tahoma" + '\0');
			MessageBox.Show("시스템 폰트가 초기화 되었습니다.똥침 한방 놔주세요","폰트 초기화");
		}

		/// <summary>
		/// The index is compared as a string. Tabs 2 to 5 reload their controls from the registry
		/// on every visit. Tabs 0 and 1 were filled at load time, and tabs 6 and 7 have nothing to
		/// load.
		/// </summary>
		private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			switch(this.tabControl1.SelectedIndex.ToString())
			{
				case "2" : 
					phone_load();
					break;
				case "3" : 
					storage_load();
					break;
				case "4" : 
					internet_load();
					break;
				case "5" : 
					this.font_load();
					break;
			}
		}
	}
}
