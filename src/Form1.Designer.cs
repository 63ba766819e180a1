namespace NDEFDeo
{
    partial class Form1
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.cbURI = new System.Windows.Forms.ComboBox();
            this.edtPayload = new System.Windows.Forms.TextBox();
            this.lstNDEF = new System.Windows.Forms.ListBox();
            this.button1 = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnRead = new System.Windows.Forms.Button();
            this.btnWrite = new System.Windows.Forms.Button();
            this.cbHex = new System.Windows.Forms.CheckBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.edtType = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.rbExt = new System.Windows.Forms.RadioButton();
            this.rbMIME = new System.Windows.Forms.RadioButton();
            this.rbURI = new System.Windows.Forms.RadioButton();
            this.rbText = new System.Windows.Forms.RadioButton();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.edtpcktype = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.edtpckname = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.edtscheme = new System.Windows.Forms.TextBox();
            this.rbother = new System.Windows.Forms.RadioButton();
            this.rbalipay = new System.Windows.Forms.RadioButton();
            this.rbwechat = new System.Windows.Forms.RadioButton();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.button3 = new System.Windows.Forms.Button();
            this.edttypeEx = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.edtpayloadEx = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cbURIEx = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cbTNFEx = new System.Windows.Forms.ComboBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.button4 = new System.Windows.Forms.Button();
            this.cbWIFIEnc = new System.Windows.Forms.ComboBox();
            this.cbWIFIAuth = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.edtWIFIPwd = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.edtSSID = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.edtlog = new System.Windows.Forms.TextBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.edtVcardName = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.edtVcardComp = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.edtVcardAddr = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.edtVcardPhone = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.edtVcardMail = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.edtVcardWeb = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.button5 = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbURI
            // 
            this.cbURI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbURI.FormattingEnabled = true;
            this.cbURI.Items.AddRange(new object[] {
            "0"});
            this.cbURI.Location = new System.Drawing.Point(99, 98);
            this.cbURI.Margin = new System.Windows.Forms.Padding(5);
            this.cbURI.Name = "cbURI";
            this.cbURI.Size = new System.Drawing.Size(221, 28);
            this.cbURI.TabIndex = 0;
            // 
            // edtPayload
            // 
            this.edtPayload.Location = new System.Drawing.Point(100, 185);
            this.edtPayload.Margin = new System.Windows.Forms.Padding(5);
            this.edtPayload.Multiline = true;
            this.edtPayload.Name = "edtPayload";
            this.edtPayload.Size = new System.Drawing.Size(221, 132);
            this.edtPayload.TabIndex = 2;
            this.edtPayload.Text = "tagdemo.example";
            // 
            // lstNDEF
            // 
            this.lstNDEF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstNDEF.FormattingEnabled = true;
            this.lstNDEF.HorizontalScrollbar = true;
            this.lstNDEF.ItemHeight = 20;
            this.lstNDEF.Location = new System.Drawing.Point(0, 0);
            this.lstNDEF.Margin = new System.Windows.Forms.Padding(5);
            this.lstNDEF.Name = "lstNDEF";
            this.lstNDEF.Size = new System.Drawing.Size(449, 215);
            this.lstNDEF.TabIndex = 2;
            this.lstNDEF.SelectedIndexChanged += new System.EventHandler(this.lstNDEF_SelectedIndexChanged);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(90, 398);
            this.button1.Margin = new System.Windows.Forms.Padding(5);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(223, 78);
            this.button1.TabIndex = 4;
            this.button1.Text = "增加到列表";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(8, 17);
            this.btnClear.Margin = new System.Windows.Forms.Padding(5);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(125, 38);
            this.btnClear.TabIndex = 4;
            this.btnClear.Text = "清空列表";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnRead
            // 
            this.btnRead.Location = new System.Drawing.Point(143, 17);
            this.btnRead.Margin = new System.Windows.Forms.Padding(5);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(125, 38);
            this.btnRead.TabIndex = 5;
            this.btnRead.Text = "读标签";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // btnWrite
            // 
            this.btnWrite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWrite.Location = new System.Drawing.Point(306, 17);
            this.btnWrite.Margin = new System.Windows.Forms.Padding(5);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new System.Drawing.Size(125, 38);
            this.btnWrite.TabIndex = 6;
            this.btnWrite.Text = "写标签";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // cbHex
            // 
            this.cbHex.AutoSize = true;
            this.cbHex.Location = new System.Drawing.Point(331, 187);
            this.cbHex.Margin = new System.Windows.Forms.Padding(5);
            this.cbHex.Name = "cbHex";
            this.cbHex.Size = new System.Drawing.Size(58, 24);
            this.cbHex.TabIndex = 3;
            this.cbHex.Text = "HEX";
            this.cbHex.UseVisualStyleBackColor = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(412, 518);
            this.tabControl1.TabIndex = 10;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.edtType);
            this.tabPage1.Controls.Add(this.cbHex);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.rbExt);
            this.tabPage1.Controls.Add(this.button1);
            this.tabPage1.Controls.Add(this.rbMIME);
            this.tabPage1.Controls.Add(this.rbURI);
            this.tabPage1.Controls.Add(this.edtPayload);
            this.tabPage1.Controls.Add(this.cbURI);
            this.tabPage1.Controls.Add(this.rbText);
            this.tabPage1.Location = new System.Drawing.Point(4, 30);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(404, 484);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "通用";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // edtType
            // 
            this.edtType.Location = new System.Drawing.Point(99, 140);
            this.edtType.Name = "edtType";
            this.edtType.Size = new System.Drawing.Size(222, 30);
            this.edtType.TabIndex = 1;
            this.edtType.Text = "T";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 184);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 20);
            this.label5.TabIndex = 6;
            this.label5.Text = "Payload";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(32, 143);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 20);
            this.label4.TabIndex = 5;
            this.label4.Text = "Type";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(40, 101);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 20);
            this.label3.TabIndex = 4;
            this.label3.Text = "URI";
            // 
            // rbExt
            // 
            this.rbExt.AutoSize = true;
            this.rbExt.Location = new System.Drawing.Point(235, 32);
            this.rbExt.Name = "rbExt";
            this.rbExt.Size = new System.Drawing.Size(107, 24);
            this.rbExt.TabIndex = 3;
            this.rbExt.Text = "External";
            this.rbExt.UseVisualStyleBackColor = true;
            this.rbExt.CheckedChanged += new System.EventHandler(this.rbText_CheckedChanged);
            // 
            // rbMIME
            // 
            this.rbMIME.AutoSize = true;
            this.rbMIME.Location = new System.Drawing.Point(162, 32);
            this.rbMIME.Name = "rbMIME";
            this.rbMIME.Size = new System.Drawing.Size(67, 24);
            this.rbMIME.TabIndex = 2;
            this.rbMIME.Text = "MIME";
            this.rbMIME.UseVisualStyleBackColor = true;
            this.rbMIME.CheckedChanged += new System.EventHandler(this.rbText_CheckedChanged);
            // 
            // rbURI
            // 
            this.rbURI.AutoSize = true;
            this.rbURI.Location = new System.Drawing.Point(99, 32);
            this.rbURI.Name = "rbURI";
            this.rbURI.Size = new System.Drawing.Size(57, 24);
            this.rbURI.TabIndex = 1;
            this.rbURI.Text = "URI";
            this.rbURI.UseVisualStyleBackColor = true;
            this.rbURI.CheckedChanged += new System.EventHandler(this.rbText_CheckedChanged);
            // 
            // rbText
            // 
            this.rbText.AutoSize = true;
            this.rbText.Checked = true;
            this.rbText.Location = new System.Drawing.Point(26, 32);
            this.rbText.Name = "rbText";
            this.rbText.Size = new System.Drawing.Size(67, 24);
            this.rbText.TabIndex = 0;
            this.rbText.TabStop = true;
            this.rbText.Text = "Text";
            this.rbText.UseVisualStyleBackColor = true;
            this.rbText.CheckedChanged += new System.EventHandler(this.rbText_CheckedChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.edtpcktype);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Controls.Add(this.button2);
            this.tabPage2.Controls.Add(this.edtpckname);
            this.tabPage2.Controls.Add(this.label1);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.edtscheme);
            this.tabPage2.Controls.Add(this.rbother);
            this.tabPage2.Controls.Add(this.rbalipay);
            this.tabPage2.Controls.Add(this.rbwechat);
            this.tabPage2.Location = new System.Drawing.Point(4, 30);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(404, 484);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "小程序";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // edtpcktype
            // 
            this.edtpcktype.Location = new System.Drawing.Point(120, 312);
            this.edtpcktype.Name = "edtpcktype";
            this.edtpcktype.Size = new System.Drawing.Size(260, 30);
            this.edtpcktype.TabIndex = 4;
            this.edtpcktype.Text = "android.com:pkg";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(65, 316);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 20);
            this.label6.TabIndex = 14;
            this.label6.Text = "类型";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(90, 398);
            this.button2.Margin = new System.Windows.Forms.Padding(5);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(223, 78);
            this.button2.TabIndex = 6;
            this.button2.Text = "增加到列表";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // edtpckname
            // 
            this.edtpckname.Location = new System.Drawing.Point(122, 348);
            this.edtpckname.Name = "edtpckname";
            this.edtpckname.Size = new System.Drawing.Size(260, 30);
            this.edtpckname.TabIndex = 5;
            this.edtpckname.Text = "com.tencent.mm";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 151);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 20);
            this.label1.TabIndex = 11;
            this.label1.Text = "小程序地址";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(65, 350);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 20);
            this.label2.TabIndex = 10;
            this.label2.Text = "包名";
            // 
            // edtscheme
            // 
            this.edtscheme.Location = new System.Drawing.Point(120, 148);
            this.edtscheme.Margin = new System.Windows.Forms.Padding(5);
            this.edtscheme.Multiline = true;
            this.edtscheme.Name = "edtscheme";
            this.edtscheme.Size = new System.Drawing.Size(262, 156);
            this.edtscheme.TabIndex = 3;
            this.edtscheme.Text = "weixin://dl/business/?t=123456789AB";
            // 
            // rbother
            // 
            this.rbother.AutoSize = true;
            this.rbother.Location = new System.Drawing.Point(90, 104);
            this.rbother.Name = "rbother";
            this.rbother.Size = new System.Drawing.Size(127, 24);
            this.rbother.TabIndex = 2;
            this.rbother.Text = "其他小程序";
            this.rbother.UseVisualStyleBackColor = true;
            this.rbother.CheckedChanged += new System.EventHandler(this.rbwechat_CheckedChanged);
            // 
            // rbalipay
            // 
            this.rbalipay.AutoSize = true;
            this.rbalipay.Location = new System.Drawing.Point(90, 65);
            this.rbalipay.Name = "rbalipay";
            this.rbalipay.Size = new System.Drawing.Size(147, 24);
            this.rbalipay.TabIndex = 1;
            this.rbalipay.Text = "支付宝小程序";
            this.rbalipay.UseVisualStyleBackColor = true;
            this.rbalipay.CheckedChanged += new System.EventHandler(this.rbwechat_CheckedChanged);
            // 
            // rbwechat
            // 
            this.rbwechat.AutoSize = true;
            this.rbwechat.Checked = true;
            this.rbwechat.Location = new System.Drawing.Point(90, 22);
            this.rbwechat.Name = "rbwechat";
            this.rbwechat.Size = new System.Drawing.Size(127, 24);
            this.rbwechat.TabIndex = 0;
            this.rbwechat.TabStop = true;
            this.rbwechat.Text = "微信小程序";
            this.rbwechat.UseVisualStyleBackColor = true;
            this.rbwechat.CheckedChanged += new System.EventHandler(this.rbwechat_CheckedChanged);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.button3);
            this.tabPage3.Controls.Add(this.edttypeEx);
            this.tabPage3.Controls.Add(this.label9);
            this.tabPage3.Controls.Add(this.label10);
            this.tabPage3.Controls.Add(this.edtpayloadEx);
            this.tabPage3.Controls.Add(this.label8);
            this.tabPage3.Controls.Add(this.cbURIEx);
            this.tabPage3.Controls.Add(this.label7);
            this.tabPage3.Controls.Add(this.cbTNFEx);
            this.tabPage3.Location = new System.Drawing.Point(4, 30);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(404, 484);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "自定义";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(90, 398);
            this.button3.Margin = new System.Windows.Forms.Padding(5);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(223, 78);
            this.button3.TabIndex = 4;
            this.button3.Text = "增加到列表";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // edttypeEx
            // 
            this.edttypeEx.Location = new System.Drawing.Point(93, 158);
            this.edttypeEx.Name = "edttypeEx";
            this.edttypeEx.Size = new System.Drawing.Size(222, 30);
            this.edttypeEx.TabIndex = 2;
            this.edttypeEx.Text = "T";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(0, 202);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(79, 20);
            this.label9.TabIndex = 11;
            this.label9.Text = "Payload";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(26, 161);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(49, 20);
            this.label10.TabIndex = 10;
            this.label10.Text = "Type";
            // 
            // edtpayloadEx
            // 
            this.edtpayloadEx.Location = new System.Drawing.Point(94, 203);
            this.edtpayloadEx.Margin = new System.Windows.Forms.Padding(5);
            this.edtpayloadEx.Multiline = true;
            this.edtpayloadEx.Name = "edtpayloadEx";
            this.edtpayloadEx.Size = new System.Drawing.Size(221, 132);
            this.edtpayloadEx.TabIndex = 3;
            this.edtpayloadEx.Text = "tagdemo.example";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(37, 111);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(39, 20);
            this.label8.TabIndex = 8;
            this.label8.Text = "URI";
            // 
            // cbURIEx
            // 
            this.cbURIEx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbURIEx.FormattingEnabled = true;
            this.cbURIEx.Items.AddRange(new object[] {
            "0"});
            this.cbURIEx.Location = new System.Drawing.Point(94, 108);
            this.cbURIEx.Margin = new System.Windows.Forms.Padding(5);
            this.cbURIEx.Name = "cbURIEx";
            this.cbURIEx.Size = new System.Drawing.Size(221, 28);
            this.cbURIEx.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(35, 63);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(39, 20);
            this.label7.TabIndex = 6;
            this.label7.Text = "TNF";
            // 
            // cbTNFEx
            // 
            this.cbTNFEx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTNFEx.FormattingEnabled = true;
            this.cbTNFEx.Items.AddRange(new object[] {
            "0"});
            this.cbTNFEx.Location = new System.Drawing.Point(94, 60);
            this.cbTNFEx.Margin = new System.Windows.Forms.Padding(5);
            this.cbTNFEx.Name = "cbTNFEx";
            this.cbTNFEx.Size = new System.Drawing.Size(221, 28);
            this.cbTNFEx.TabIndex = 0;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.button4);
            this.tabPage4.Controls.Add(this.cbWIFIEnc);
            this.tabPage4.Controls.Add(this.cbWIFIAuth);
            this.tabPage4.Controls.Add(this.label14);
            this.tabPage4.Controls.Add(this.label13);
            this.tabPage4.Controls.Add(this.edtWIFIPwd);
            this.tabPage4.Controls.Add(this.label12);
            this.tabPage4.Controls.Add(this.edtSSID);
            this.tabPage4.Controls.Add(this.label11);
            this.tabPage4.Location = new System.Drawing.Point(4, 30);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(404, 484);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "WIFI";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(90, 398);
            this.button4.Margin = new System.Windows.Forms.Padding(5);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(223, 78);
            this.button4.TabIndex = 5;
            this.button4.Text = "增加到列表";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // cbWIFIEnc
            // 
            this.cbWIFIEnc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWIFIEnc.FormattingEnabled = true;
            this.cbWIFIEnc.Items.AddRange(new object[] {
            "无",
            "WEP",
            "TKIP",
            "AES",
            "AES/TKIP"});
            this.cbWIFIEnc.Location = new System.Drawing.Point(136, 253);
            this.cbWIFIEnc.Margin = new System.Windows.Forms.Padding(5);
            this.cbWIFIEnc.Name = "cbWIFIEnc";
            this.cbWIFIEnc.Size = new System.Drawing.Size(218, 28);
            this.cbWIFIEnc.TabIndex = 4;
            // 
            // cbWIFIAuth
            // 
            this.cbWIFIAuth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWIFIAuth.FormattingEnabled = true;
            this.cbWIFIAuth.Items.AddRange(new object[] {
            "打开",
            "WPA-Personal",
            "共享",
            "WPA-Enterprise",
            "WPA2-Enterprise",
            "WPA2-Personal",
            "WPA/WPA2-Personal"});
            this.cbWIFIAuth.Location = new System.Drawing.Point(136, 197);
            this.cbWIFIAuth.Margin = new System.Windows.Forms.Padding(5);
            this.cbWIFIAuth.Name = "cbWIFIAuth";
            this.cbWIFIAuth.Size = new System.Drawing.Size(218, 28);
            this.cbWIFIAuth.TabIndex = 3;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(39, 259);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(89, 20);
            this.label14.TabIndex = 22;
            this.label14.Text = "加密类型";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(39, 200);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(89, 20);
            this.label13.TabIndex = 20;
            this.label13.Text = "认证类型";
            // 
            // edtWIFIPwd
            // 
            this.edtWIFIPwd.Location = new System.Drawing.Point(94, 140);
            this.edtWIFIPwd.Name = "edtWIFIPwd";
            this.edtWIFIPwd.Size = new System.Drawing.Size(260, 30);
            this.edtWIFIPwd.TabIndex = 2;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(39, 144);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(49, 20);
            this.label12.TabIndex = 18;
            this.label12.Text = "密码";
            // 
            // edtSSID
            // 
            this.edtSSID.Location = new System.Drawing.Point(94, 88);
            this.edtSSID.Name = "edtSSID";
            this.edtSSID.Size = new System.Drawing.Size(260, 30);
            this.edtSSID.TabIndex = 1;
            this.edtSSID.Text = "DemoWiFi";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(39, 92);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(49, 20);
            this.label11.TabIndex = 16;
            this.label11.Text = "SSID";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lstNDEF);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(412, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(449, 518);
            this.panel1.TabIndex = 11;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.edtlog);
            this.panel2.Controls.Add(this.btnClear);
            this.panel2.Controls.Add(this.btnRead);
            this.panel2.Controls.Add(this.btnWrite);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 215);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(449, 303);
            this.panel2.TabIndex = 7;
            // 
            // edtlog
            // 
            this.edtlog.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.edtlog.Location = new System.Drawing.Point(0, 74);
            this.edtlog.Margin = new System.Windows.Forms.Padding(5);
            this.edtlog.Multiline = true;
            this.edtlog.Name = "edtlog";
            this.edtlog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.edtlog.Size = new System.Drawing.Size(449, 229);
            this.edtlog.TabIndex = 7;
            this.edtlog.Text = "请使用NFC读写器YW-607HC";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.button5);
            this.tabPage5.Controls.Add(this.edtVcardWeb);
            this.tabPage5.Controls.Add(this.label20);
            this.tabPage5.Controls.Add(this.edtVcardMail);
            this.tabPage5.Controls.Add(this.label19);
            this.tabPage5.Controls.Add(this.edtVcardPhone);
            this.tabPage5.Controls.Add(this.label18);
            this.tabPage5.Controls.Add(this.edtVcardAddr);
            this.tabPage5.Controls.Add(this.label17);
            this.tabPage5.Controls.Add(this.edtVcardComp);
            this.tabPage5.Controls.Add(this.label16);
            this.tabPage5.Controls.Add(this.edtVcardName);
            this.tabPage5.Controls.Add(this.label15);
            this.tabPage5.Location = new System.Drawing.Point(4, 30);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(404, 484);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "名片";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // edtVcardName
            // 
            this.edtVcardName.Location = new System.Drawing.Point(88, 67);
            this.edtVcardName.Name = "edtVcardName";
            this.edtVcardName.Size = new System.Drawing.Size(260, 30);
            this.edtVcardName.TabIndex = 0;
            this.edtVcardName.Text = "DemoCard";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(33, 71);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(49, 20);
            this.label15.TabIndex = 18;
            this.label15.Text = "姓名";
            // 
            // edtVcardComp
            // 
            this.edtVcardComp.Location = new System.Drawing.Point(88, 114);
            this.edtVcardComp.Name = "edtVcardComp";
            this.edtVcardComp.Size = new System.Drawing.Size(260, 30);
            this.edtVcardComp.TabIndex = 2;
            this.edtVcardComp.Text = "示例科技";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(33, 118);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(49, 20);
            this.label16.TabIndex = 20;
            this.label16.Text = "公司";
            // 
            // edtVcardAddr
            // 
            this.edtVcardAddr.Location = new System.Drawing.Point(88, 156);
            this.edtVcardAddr.Name = "edtVcardAddr";
            this.edtVcardAddr.Size = new System.Drawing.Size(260, 30);
            this.edtVcardAddr.TabIndex = 3;
            this.edtVcardAddr.Text = "北京";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(33, 160);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(49, 20);
            this.label17.TabIndex = 22;
            this.label17.Text = "地址";
            // 
            // edtVcardPhone
            // 
            this.edtVcardPhone.Location = new System.Drawing.Point(88, 197);
            this.edtVcardPhone.Name = "edtVcardPhone";
            this.edtVcardPhone.Size = new System.Drawing.Size(260, 30);
            this.edtVcardPhone.TabIndex = 4;
            this.edtVcardPhone.Text = "10000000000";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(33, 201);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(49, 20);
            this.label18.TabIndex = 24;
            this.label18.Text = "电话";
            // 
            // edtVcardMail
            // 
            this.edtVcardMail.Location = new System.Drawing.Point(88, 238);
            this.edtVcardMail.Name = "edtVcardMail";
            this.edtVcardMail.Size = new System.Drawing.Size(260, 30);
            this.edtVcardMail.TabIndex = 5;
            this.edtVcardMail.Text = "user@mail.example";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(33, 242);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(49, 20);
            this.label19.TabIndex = 26;
            this.label19.Text = "邮件";
            // 
            // edtVcardWeb
            // 
            this.edtVcardWeb.Location = new System.Drawing.Point(88, 280);
            this.edtVcardWeb.Name = "edtVcardWeb";
            this.edtVcardWeb.Size = new System.Drawing.Size(260, 30);
            this.edtVcardWeb.TabIndex = 6;
            this.edtVcardWeb.Text = "https://www.tagdemo.example";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(33, 284);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(49, 20);
            this.label20.TabIndex = 28;
            this.label20.Text = "网站";
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(90, 398);
            this.button5.Margin = new System.Windows.Forms.Padding(5);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(223, 78);
            this.button5.TabIndex = 7;
            this.button5.Text = "增加到列表";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(861, 518);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "Form1";
            this.Text = "示例科技NFC工具";
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox cbURI;
        private System.Windows.Forms.TextBox edtPayload;
        private System.Windows.Forms.ListBox lstNDEF;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.CheckBox cbHex;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RadioButton rbExt;
        private System.Windows.Forms.RadioButton rbMIME;
        private System.Windows.Forms.RadioButton rbURI;
        private System.Windows.Forms.RadioButton rbText;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TextBox edtType;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox edtpckname;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox edtscheme;
        private System.Windows.Forms.RadioButton rbother;
        private System.Windows.Forms.RadioButton rbalipay;
        private System.Windows.Forms.RadioButton rbwechat;
        private System.Windows.Forms.TextBox edtlog;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TextBox edtpcktype;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.TextBox edttypeEx;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox edtpayloadEx;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cbURIEx;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cbTNFEx;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox edtWIFIPwd;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox edtSSID;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cbWIFIEnc;
        private System.Windows.Forms.ComboBox cbWIFIAuth;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TextBox edtVcardWeb;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox edtVcardMail;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox edtVcardPhone;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox edtVcardAddr;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox edtVcardComp;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox edtVcardName;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button button5;
    }
}
