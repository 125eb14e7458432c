namespace FastPut
{
    partial class Main
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnltop = new System.Windows.Forms.Panel();
            this.btn_min = new System.Windows.Forms.Button();
            this.btnclose = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.tbc = new Sunny.UI.UITabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.pnlmain2 = new System.Windows.Forms.Panel();
            this.txtkeycontent = new Sunny.UI.UITextBox();
            this.btnsltfld = new Sunny.UI.UIButton();
            this.wbbkeycontent = new System.Windows.Forms.WebBrowser();
            this.pnltop2 = new System.Windows.Forms.Panel();
            this.txtkeywd = new Sunny.UI.UITextBox();
            this.pnlbtm2 = new System.Windows.Forms.Panel();
            this.btnfiltercode = new Sunny.UI.UIButton();
            this.btnaddimgbrd = new Sunny.UI.UIButton();
            this.btnaddimgfile = new Sunny.UI.UIButton();
            this.btnsave = new Sunny.UI.UIButton();
            this.uiButton1 = new Sunny.UI.UIButton();
            this.btnclear = new Sunny.UI.UIButton();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.txtcontentkey = new Sunny.UI.UIComboBox();
            this.btnconfigsave = new Sunny.UI.UIButton();
            this.txttxtenter = new Sunny.UI.UICheckBox();
            this.txtwordenter = new Sunny.UI.UICheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtfilekey = new Sunny.UI.UIComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.ckeyid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ckeywd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ckeycontent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ckeytype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btndel = new Sunny.UI.UIButton();
            this.btnfind = new Sunny.UI.UIButton();
            this.txtkeywdfind = new Sunny.UI.UITextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pnltop.SuspendLayout();
            this.tbc.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.pnlmain2.SuspendLayout();
            this.pnltop2.SuspendLayout();
            this.pnlbtm2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // pnltop
            // 
            this.pnltop.BackColor = System.Drawing.SystemColors.Desktop;
            this.pnltop.Controls.Add(this.btn_min);
            this.pnltop.Controls.Add(this.btnclose);
            this.pnltop.Controls.Add(this.label1);
            this.pnltop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnltop.Location = new System.Drawing.Point(0, 0);
            this.pnltop.Name = "pnltop";
            this.pnltop.Size = new System.Drawing.Size(362, 35);
            this.pnltop.TabIndex = 13;
            this.pnltop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Main_MouseDown);
            this.pnltop.MouseEnter += new System.EventHandler(this.Main_MouseEnter);
            this.pnltop.MouseLeave += new System.EventHandler(this.Main_MouseLeave);
            this.pnltop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Main_MouseMove);
            this.pnltop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Main_MouseUp);
            // 
            // btn_min
            // 
            this.btn_min.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_min.FlatAppearance.BorderSize = 0;
            this.btn_min.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_min.Image = ((System.Drawing.Image)(resources.GetObject("btn_min.Image")));
            this.btn_min.Location = new System.Drawing.Point(310, 7);
            this.btn_min.Name = "btn_min";
            this.btn_min.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btn_min.Size = new System.Drawing.Size(20, 20);
            this.btn_min.TabIndex = 10;
            this.btn_min.UseVisualStyleBackColor = true;
            this.btn_min.Click += new System.EventHandler(this.btn_min_Click);
            // 
            // btnclose
            // 
            this.btnclose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnclose.FlatAppearance.BorderSize = 0;
            this.btnclose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnclose.Image = ((System.Drawing.Image)(resources.GetObject("btnclose.Image")));
            this.btnclose.Location = new System.Drawing.Point(337, 6);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(20, 20);
            this.btnclose.TabIndex = 11;
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(2, 9);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(138, 17);
            this.label1.TabIndex = 9;
            this.label1.Text = "快发-渔灯出品-吾爱破解";
            this.label1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Main_MouseDown);
            this.label1.MouseEnter += new System.EventHandler(this.Main_MouseEnter);
            this.label1.MouseLeave += new System.EventHandler(this.Main_MouseLeave);
            this.label1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Main_MouseMove);
            this.label1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Main_MouseUp);
            // 
            // tbc
            // 
            this.tbc.Controls.Add(this.tabPage1);
            this.tbc.Controls.Add(this.tabPage2);
            this.tbc.Controls.Add(this.tabPage3);
            this.tbc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbc.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tbc.FillColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.tbc.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbc.ItemSize = new System.Drawing.Size(80, 30);
            this.tbc.Location = new System.Drawing.Point(0, 35);
            this.tbc.MainPage = "";
            this.tbc.Margin = new System.Windows.Forms.Padding(2);
            this.tbc.Name = "tbc";
            this.tbc.SelectedIndex = 0;
            this.tbc.Size = new System.Drawing.Size(362, 334);
            this.tbc.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tbc.Style = Sunny.UI.UIStyle.Custom;
            this.tbc.StyleCustomMode = true;
            this.tbc.TabIndex = 14;
            this.tbc.TabSelectedHighColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.tbc.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.tabPage1.Controls.Add(this.dgv);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(0, 30);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(2);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(362, 304);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "列表";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.tabPage2.Controls.Add(this.pnlmain2);
            this.tabPage2.Controls.Add(this.pnltop2);
            this.tabPage2.Controls.Add(this.pnlbtm2);
            this.tabPage2.Location = new System.Drawing.Point(0, 30);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(2);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(362, 304);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "编辑";
            // 
            // pnlmain2
            // 
            this.pnlmain2.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.pnlmain2.Controls.Add(this.txtkeycontent);
            this.pnlmain2.Controls.Add(this.btnsltfld);
            this.pnlmain2.Controls.Add(this.wbbkeycontent);
            this.pnlmain2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlmain2.Location = new System.Drawing.Point(0, 38);
            this.pnlmain2.Margin = new System.Windows.Forms.Padding(2);
            this.pnlmain2.Name = "pnlmain2";
            this.pnlmain2.Size = new System.Drawing.Size(362, 49);
            this.pnlmain2.TabIndex = 72;
            // 
            // txtkeycontent
            // 
            this.txtkeycontent.ButtonRectColor = System.Drawing.Color.Black;
            this.txtkeycontent.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtkeycontent.Enabled = false;
            this.txtkeycontent.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtkeycontent.Location = new System.Drawing.Point(1, 10);
            this.txtkeycontent.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtkeycontent.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtkeycontent.Name = "txtkeycontent";
            this.txtkeycontent.Radius = 0;
            this.txtkeycontent.ReadOnly = true;
            this.txtkeycontent.RectColor = System.Drawing.Color.Black;
            this.txtkeycontent.Size = new System.Drawing.Size(290, 29);
            this.txtkeycontent.Style = Sunny.UI.UIStyle.Custom;
            this.txtkeycontent.TabIndex = 32;
            this.txtkeycontent.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtkeycontent.Watermark = "内容:选择文件(doc,docx,txt)";
            this.txtkeycontent.WordWarp = false;
            // 
            // btnsltfld
            // 
            this.btnsltfld.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnsltfld.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnsltfld.Location = new System.Drawing.Point(298, 10);
            this.btnsltfld.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnsltfld.Name = "btnsltfld";
            this.btnsltfld.Size = new System.Drawing.Size(62, 29);
            this.btnsltfld.TabIndex = 33;
            this.btnsltfld.Text = "选择";
            this.btnsltfld.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnsltfld.Click += new System.EventHandler(this.btnsltfld_Click);
            // 
            // wbbkeycontent
            // 
            this.wbbkeycontent.Location = new System.Drawing.Point(0, 135);
            this.wbbkeycontent.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbbkeycontent.Name = "wbbkeycontent";
            this.wbbkeycontent.Size = new System.Drawing.Size(359, 168);
            this.wbbkeycontent.TabIndex = 0;
            // 
            // pnltop2
            // 
            this.pnltop2.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.pnltop2.Controls.Add(this.txtkeywd);
            this.pnltop2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnltop2.Location = new System.Drawing.Point(0, 0);
            this.pnltop2.Name = "pnltop2";
            this.pnltop2.Size = new System.Drawing.Size(362, 38);
            this.pnltop2.TabIndex = 71;
            // 
            // txtkeywd
            // 
            this.txtkeywd.ButtonWidth = 100;
            this.txtkeywd.CanEmpty = true;
            this.txtkeywd.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtkeywd.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtkeywd.Location = new System.Drawing.Point(1, 5);
            this.txtkeywd.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtkeywd.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtkeywd.Name = "txtkeywd";
            this.txtkeywd.Padding = new System.Windows.Forms.Padding(3);
            this.txtkeywd.Radius = 0;
            this.txtkeywd.RectColor = System.Drawing.Color.Black;
            this.txtkeywd.Size = new System.Drawing.Size(360, 29);
            this.txtkeywd.Style = Sunny.UI.UIStyle.Custom;
            this.txtkeywd.TabIndex = 37;
            this.txtkeywd.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtkeywd.Watermark = "关键字";
            this.txtkeywd.WordWarp = false;
            // 
            // pnlbtm2
            // 
            this.pnlbtm2.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.pnlbtm2.Controls.Add(this.panel3);
            this.pnlbtm2.Controls.Add(this.btnfiltercode);
            this.pnlbtm2.Controls.Add(this.btnaddimgbrd);
            this.pnlbtm2.Controls.Add(this.btnaddimgfile);
            this.pnlbtm2.Controls.Add(this.btnsave);
            this.pnlbtm2.Controls.Add(this.uiButton1);
            this.pnlbtm2.Controls.Add(this.btnclear);
            this.pnlbtm2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlbtm2.Location = new System.Drawing.Point(0, 87);
            this.pnlbtm2.Name = "pnlbtm2";
            this.pnlbtm2.Size = new System.Drawing.Size(362, 217);
            this.pnlbtm2.TabIndex = 69;
            // 
            // btnfiltercode
            // 
            this.btnfiltercode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnfiltercode.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnfiltercode.Location = new System.Drawing.Point(11, 148);
            this.btnfiltercode.Margin = new System.Windows.Forms.Padding(2);
            this.btnfiltercode.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnfiltercode.Name = "btnfiltercode";
            this.btnfiltercode.RectColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnfiltercode.Size = new System.Drawing.Size(123, 25);
            this.btnfiltercode.Style = Sunny.UI.UIStyle.Custom;
            this.btnfiltercode.StyleCustomMode = true;
            this.btnfiltercode.TabIndex = 72;
            this.btnfiltercode.Text = "代码清洗";
            this.btnfiltercode.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnfiltercode.Visible = false;
            this.btnfiltercode.Click += new System.EventHandler(this.btnfiltercode_Click);
            // 
            // btnaddimgbrd
            // 
            this.btnaddimgbrd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnaddimgbrd.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnaddimgbrd.Location = new System.Drawing.Point(11, 117);
            this.btnaddimgbrd.Margin = new System.Windows.Forms.Padding(2);
            this.btnaddimgbrd.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnaddimgbrd.Name = "btnaddimgbrd";
            this.btnaddimgbrd.RectColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnaddimgbrd.Size = new System.Drawing.Size(123, 25);
            this.btnaddimgbrd.Style = Sunny.UI.UIStyle.Custom;
            this.btnaddimgbrd.StyleCustomMode = true;
            this.btnaddimgbrd.TabIndex = 71;
            this.btnaddimgbrd.Text = "添加剪切板图片";
            this.btnaddimgbrd.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnaddimgbrd.Visible = false;
            this.btnaddimgbrd.Click += new System.EventHandler(this.btnaddimgbrd_Click);
            // 
            // btnaddimgfile
            // 
            this.btnaddimgfile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnaddimgfile.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnaddimgfile.Location = new System.Drawing.Point(11, 84);
            this.btnaddimgfile.Margin = new System.Windows.Forms.Padding(2);
            this.btnaddimgfile.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnaddimgfile.Name = "btnaddimgfile";
            this.btnaddimgfile.RectColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnaddimgfile.Size = new System.Drawing.Size(123, 25);
            this.btnaddimgfile.Style = Sunny.UI.UIStyle.Custom;
            this.btnaddimgfile.StyleCustomMode = true;
            this.btnaddimgfile.TabIndex = 70;
            this.btnaddimgfile.Text = "添加图片";
            this.btnaddimgfile.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnaddimgfile.Visible = false;
            this.btnaddimgfile.Click += new System.EventHandler(this.btnaddimgfile_Click);
            // 
            // btnsave
            // 
            this.btnsave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnsave.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnsave.Location = new System.Drawing.Point(168, 23);
            this.btnsave.Margin = new System.Windows.Forms.Padding(2);
            this.btnsave.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnsave.Name = "btnsave";
            this.btnsave.RectColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnsave.Size = new System.Drawing.Size(123, 25);
            this.btnsave.Style = Sunny.UI.UIStyle.Custom;
            this.btnsave.StyleCustomMode = true;
            this.btnsave.TabIndex = 65;
            this.btnsave.Text = "保存";
            this.btnsave.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnsave.Click += new System.EventHandler(this.btnsave_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton1.FillColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.uiButton1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiButton1.Location = new System.Drawing.Point(11, 189);
            this.uiButton1.Margin = new System.Windows.Forms.Padding(2);
            this.uiButton1.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.RectColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.uiButton1.Size = new System.Drawing.Size(52, 17);
            this.uiButton1.Style = Sunny.UI.UIStyle.Custom;
            this.uiButton1.StyleCustomMode = true;
            this.uiButton1.TabIndex = 68;
            this.uiButton1.Text = "源文件";
            this.uiButton1.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiButton1.Visible = false;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // btnclear
            // 
            this.btnclear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnclear.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnclear.Location = new System.Drawing.Point(11, 23);
            this.btnclear.Margin = new System.Windows.Forms.Padding(2);
            this.btnclear.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnclear.Name = "btnclear";
            this.btnclear.RectColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnclear.Size = new System.Drawing.Size(123, 25);
            this.btnclear.Style = Sunny.UI.UIStyle.Custom;
            this.btnclear.StyleCustomMode = true;
            this.btnclear.TabIndex = 66;
            this.btnclear.Text = "新增/清空";
            this.btnclear.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnclear.Click += new System.EventHandler(this.btnclear_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.tabPage3.Controls.Add(this.panel2);
            this.tabPage3.Controls.Add(this.txtfilekey);
            this.tabPage3.Controls.Add(this.label5);
            this.tabPage3.Controls.Add(this.txtcontentkey);
            this.tabPage3.Controls.Add(this.btnconfigsave);
            this.tabPage3.Controls.Add(this.txttxtenter);
            this.tabPage3.Controls.Add(this.txtwordenter);
            this.tabPage3.Controls.Add(this.label4);
            this.tabPage3.Controls.Add(this.label2);
            this.tabPage3.Controls.Add(this.label3);
            this.tabPage3.Location = new System.Drawing.Point(0, 30);
            this.tabPage3.Margin = new System.Windows.Forms.Padding(2);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(362, 304);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "设置";
            // 
            // txtcontentkey
            // 
            this.txtcontentkey.DataSource = null;
            this.txtcontentkey.FillColor = System.Drawing.Color.White;
            this.txtcontentkey.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtcontentkey.Items.AddRange(new object[] {
            "F2",
            "PgUp"});
            this.txtcontentkey.Location = new System.Drawing.Point(137, 16);
            this.txtcontentkey.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtcontentkey.MinimumSize = new System.Drawing.Size(63, 0);
            this.txtcontentkey.Name = "txtcontentkey";
            this.txtcontentkey.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.txtcontentkey.Radius = 3;
            this.txtcontentkey.Size = new System.Drawing.Size(150, 29);
            this.txtcontentkey.TabIndex = 125;
            this.txtcontentkey.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnconfigsave
            // 
            this.btnconfigsave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnconfigsave.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnconfigsave.Location = new System.Drawing.Point(113, 174);
            this.btnconfigsave.Margin = new System.Windows.Forms.Padding(2);
            this.btnconfigsave.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnconfigsave.Name = "btnconfigsave";
            this.btnconfigsave.RectColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnconfigsave.Size = new System.Drawing.Size(123, 25);
            this.btnconfigsave.Style = Sunny.UI.UIStyle.Custom;
            this.btnconfigsave.StyleCustomMode = true;
            this.btnconfigsave.TabIndex = 124;
            this.btnconfigsave.Text = "保存";
            this.btnconfigsave.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnconfigsave.Click += new System.EventHandler(this.btnconfigsave_Click);
            // 
            // txttxtenter
            // 
            this.txttxtenter.BackColor = System.Drawing.Color.Transparent;
            this.txttxtenter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txttxtenter.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txttxtenter.Location = new System.Drawing.Point(130, 136);
            this.txttxtenter.MinimumSize = new System.Drawing.Size(1, 1);
            this.txttxtenter.Name = "txttxtenter";
            this.txttxtenter.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.txttxtenter.ReadOnly = true;
            this.txttxtenter.Size = new System.Drawing.Size(29, 29);
            this.txttxtenter.Style = Sunny.UI.UIStyle.Custom;
            this.txttxtenter.TabIndex = 123;
            // 
            // txtwordenter
            // 
            this.txtwordenter.BackColor = System.Drawing.Color.Transparent;
            this.txtwordenter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtwordenter.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtwordenter.Location = new System.Drawing.Point(130, 96);
            this.txtwordenter.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtwordenter.Name = "txtwordenter";
            this.txtwordenter.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.txtwordenter.ReadOnly = true;
            this.txtwordenter.Size = new System.Drawing.Size(29, 29);
            this.txtwordenter.Style = Sunny.UI.UIStyle.Custom;
            this.txtwordenter.TabIndex = 122;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(59, 137);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label4.Size = new System.Drawing.Size(71, 21);
            this.label4.TabIndex = 121;
            this.label4.Text = "txt 回车:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(45, 98);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label2.Size = new System.Drawing.Size(85, 21);
            this.label2.TabIndex = 119;
            this.label2.Text = "word回车:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(4, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(126, 21);
            this.label3.TabIndex = 41;
            this.label3.Text = "发送内容快捷键:";
            // 
            // txtfilekey
            // 
            this.txtfilekey.DataSource = null;
            this.txtfilekey.FillColor = System.Drawing.Color.White;
            this.txtfilekey.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtfilekey.Items.AddRange(new object[] {
            "F3",
            "PgDn"});
            this.txtfilekey.Location = new System.Drawing.Point(137, 56);
            this.txtfilekey.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtfilekey.MinimumSize = new System.Drawing.Size(63, 0);
            this.txtfilekey.Name = "txtfilekey";
            this.txtfilekey.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.txtfilekey.Radius = 3;
            this.txtfilekey.Size = new System.Drawing.Size(150, 29);
            this.txtfilekey.TabIndex = 127;
            this.txtfilekey.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(4, 56);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(126, 21);
            this.label5.TabIndex = 126;
            this.label5.Text = "发送文件快捷键:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtkeywdfind);
            this.panel1.Controls.Add(this.btnfind);
            this.panel1.Controls.Add(this.btndel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(362, 35);
            this.panel1.TabIndex = 0;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.BackgroundColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(60, 160, 240);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ckeyid,
            this.ckeywd,
            this.ckeycontent,
            this.ckeytype});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.GridColor = System.Drawing.Color.FromArgb(64, 160, 255);
            this.dgv.Location = new System.Drawing.Point(0, 35);
            this.dgv.Margin = new System.Windows.Forms.Padding(2);
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 23;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(362, 269);
            this.dgv.TabIndex = 3;
            this.dgv.DoubleClick += new System.EventHandler(this.dgv_DoubleClick);
            // 
            // ckeyid
            // 
            this.ckeyid.DataPropertyName = "keyid";
            this.ckeyid.HeaderText = "编号";
            this.ckeyid.Name = "ckeyid";
            this.ckeyid.ReadOnly = true;
            this.ckeyid.Visible = false;
            // 
            // ckeywd
            // 
            this.ckeywd.DataPropertyName = "keywd";
            this.ckeywd.HeaderText = "关键字";
            this.ckeywd.Name = "ckeywd";
            this.ckeywd.ReadOnly = true;
            // 
            // ckeycontent
            // 
            this.ckeycontent.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ckeycontent.DataPropertyName = "keycontent";
            this.ckeycontent.HeaderText = "内容";
            this.ckeycontent.Name = "ckeycontent";
            this.ckeycontent.ReadOnly = true;
            // 
            // ckeytype
            // 
            this.ckeytype.DataPropertyName = "keytype";
            this.ckeytype.HeaderText = "内容来源";
            this.ckeytype.Name = "ckeytype";
            this.ckeytype.ReadOnly = true;
            this.ckeytype.Visible = false;
            this.ckeytype.Width = 20;
            // 
            // btndel
            // 
            this.btndel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btndel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btndel.Location = new System.Drawing.Point(300, 5);
            this.btndel.Margin = new System.Windows.Forms.Padding(2);
            this.btndel.MinimumSize = new System.Drawing.Size(1, 1);
            this.btndel.Name = "btndel";
            this.btndel.RectColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btndel.Size = new System.Drawing.Size(51, 25);
            this.btndel.Style = Sunny.UI.UIStyle.Custom;
            this.btndel.StyleCustomMode = true;
            this.btndel.TabIndex = 66;
            this.btndel.Text = "删除";
            this.btndel.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btndel.Click += new System.EventHandler(this.btndel_Click);
            // 
            // btnfind
            // 
            this.btnfind.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnfind.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnfind.Location = new System.Drawing.Point(208, 5);
            this.btnfind.Margin = new System.Windows.Forms.Padding(2);
            this.btnfind.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnfind.Name = "btnfind";
            this.btnfind.RectColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnfind.Size = new System.Drawing.Size(51, 25);
            this.btnfind.Style = Sunny.UI.UIStyle.Custom;
            this.btnfind.StyleCustomMode = true;
            this.btnfind.TabIndex = 67;
            this.btnfind.Text = "查询";
            this.btnfind.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnfind.Click += new System.EventHandler(this.btnfind_Click);
            // 
            // txtkeywdfind
            // 
            this.txtkeywdfind.ButtonWidth = 100;
            this.txtkeywdfind.CanEmpty = true;
            this.txtkeywdfind.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtkeywdfind.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtkeywdfind.Location = new System.Drawing.Point(1, 3);
            this.txtkeywdfind.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtkeywdfind.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtkeywdfind.Name = "txtkeywdfind";
            this.txtkeywdfind.Padding = new System.Windows.Forms.Padding(3);
            this.txtkeywdfind.Radius = 0;
            this.txtkeywdfind.RectColor = System.Drawing.Color.Black;
            this.txtkeywdfind.Size = new System.Drawing.Size(203, 29);
            this.txtkeywdfind.Style = Sunny.UI.UIStyle.Custom;
            this.txtkeywdfind.TabIndex = 68;
            this.txtkeywdfind.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtkeywdfind.Watermark = "关键字";
            this.txtkeywdfind.WordWarp = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(64, 160, 255);
            this.panel2.BackgroundImage = global::FastPut.Properties.Resources.渔灯;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 237);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(362, 67);
            this.panel2.TabIndex = 128;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(64, 160, 255);
            this.panel3.BackgroundImage = global::FastPut.Properties.Resources.渔灯;
            this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 150);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(362, 67);
            this.panel3.TabIndex = 129;
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(362, 369);
            this.Controls.Add(this.tbc);
            this.Controls.Add(this.pnltop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "Main";
            this.Text = "快发-[渔灯出品]-吾爱破解";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Main_FormClosed);
            this.Load += new System.EventHandler(this.Main_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Main_KeyPress);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Main_MouseDown);
            this.MouseEnter += new System.EventHandler(this.Main_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.Main_MouseLeave);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Main_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Main_MouseUp);
            this.pnltop.ResumeLayout(false);
            this.pnltop.PerformLayout();
            this.tbc.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.pnlmain2.ResumeLayout(false);
            this.pnltop2.ResumeLayout(false);
            this.pnlbtm2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnltop;
        private System.Windows.Forms.Button btn_min;
        private System.Windows.Forms.Button btnclose;
        private System.Windows.Forms.Label label1;
        private Sunny.UI.UITabControl tbc;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private Sunny.UI.UIButton uiButton1;
        private Sunny.UI.UIButton btnclear;
        private Sunny.UI.UIButton btnsave;
        private Sunny.UI.UITextBox txtkeywd;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Panel pnlbtm2;
        private System.Windows.Forms.Panel pnltop2;
        private System.Windows.Forms.Panel pnlmain2;
        private System.Windows.Forms.WebBrowser wbbkeycontent;
        private Sunny.UI.UIButton btnaddimgbrd;
        private Sunny.UI.UIButton btnaddimgfile;
        private Sunny.UI.UIButton btnfiltercode;
        private Sunny.UI.UITextBox txtkeycontent;
        private Sunny.UI.UIButton btnsltfld;
        private Sunny.UI.UICheckBox txttxtenter;
        private Sunny.UI.UICheckBox txtwordenter;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private Sunny.UI.UIButton btnconfigsave;
        private Sunny.UI.UIComboBox txtcontentkey;
        private Sunny.UI.UIComboBox txtfilekey;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.DataGridViewTextBoxColumn ckeyid;
        private System.Windows.Forms.DataGridViewTextBoxColumn ckeywd;
        private System.Windows.Forms.DataGridViewTextBoxColumn ckeycontent;
        private System.Windows.Forms.DataGridViewTextBoxColumn ckeytype;
        private System.Windows.Forms.Panel panel1;
        private Sunny.UI.UITextBox txtkeywdfind;
        private Sunny.UI.UIButton btnfind;
        private Sunny.UI.UIButton btndel;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
    }
}
