namespace iport
{
    partial class PortForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PortForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.文件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItemSave = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemSaveAS = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItemESC = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemPort = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemBaud = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemSet = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemWindowMOD = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemMWindowMOD = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemTimeStamp = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemEcho = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemSkin = new System.Windows.Forms.ToolStripMenuItem();
            this.默认ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.applestyleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.XPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MSNToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.绿色ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.officeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemTools = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemcalc = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemViewHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemIntroduce = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItemDefault = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItemAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelportstatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelcount = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabeltime = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnPort = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.textBoxTimingCnt = new System.Windows.Forms.TextBox();
            this.checkBoxTiming = new System.Windows.Forms.CheckBox();
            this.checkBoxNewLine = new System.Windows.Forms.CheckBox();
            this.checkBoxHexSend = new System.Windows.Forms.CheckBox();
            this.checkBoxHexView = new System.Windows.Forms.CheckBox();
            this.btnSend = new System.Windows.Forms.Button();
            this.textBoxSend = new System.Windows.Forms.TextBox();
            this.btnExtend = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxAutoTimingCnt = new System.Windows.Forms.TextBox();
            this.checkBoxAuto = new System.Windows.Forms.CheckBox();
            this.PortText = new System.Windows.Forms.TextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.文件ToolStripMenuItem,
            this.ToolStripMenuItemPort,
            this.ToolStripMenuItemBaud,
            this.ToolStripMenuItemTools,
            this.ToolStripMenuItemSet,
            this.ToolStripMenuItemHelp});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(763, 25);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 文件ToolStripMenuItem
            // 
            this.文件ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemOpen,
            this.toolStripSeparator3,
            this.ToolStripMenuItemSave,
            this.ToolStripMenuItemSaveAS,
            this.toolStripSeparator2,
            this.ToolStripMenuItemESC});
            this.文件ToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.文件ToolStripMenuItem.Name = "文件ToolStripMenuItem";
            this.文件ToolStripMenuItem.Size = new System.Drawing.Size(58, 21);
            this.文件ToolStripMenuItem.Text = "文件(&F)";
            // 
            // ToolStripMenuItemOpen
            // 
            this.ToolStripMenuItemOpen.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripMenuItemOpen.Image")));
            this.ToolStripMenuItemOpen.Name = "ToolStripMenuItemOpen";
            this.ToolStripMenuItemOpen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.ToolStripMenuItemOpen.Size = new System.Drawing.Size(165, 22);
            this.ToolStripMenuItemOpen.Text = "打开(&O)";
            this.ToolStripMenuItemOpen.Click += new System.EventHandler(this.ToolStripMenuItemOpen_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(162, 6);
            // 
            // ToolStripMenuItemSave
            // 
            this.ToolStripMenuItemSave.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripMenuItemSave.Image")));
            this.ToolStripMenuItemSave.Name = "ToolStripMenuItemSave";
            this.ToolStripMenuItemSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.ToolStripMenuItemSave.Size = new System.Drawing.Size(165, 22);
            this.ToolStripMenuItemSave.Text = "保存(&S)";
            this.ToolStripMenuItemSave.Click += new System.EventHandler(this.ToolStripMenuItemSave_Click);
            // 
            // ToolStripMenuItemSaveAS
            // 
            this.ToolStripMenuItemSaveAS.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripMenuItemSaveAS.Image")));
            this.ToolStripMenuItemSaveAS.Name = "ToolStripMenuItemSaveAS";
            this.ToolStripMenuItemSaveAS.Size = new System.Drawing.Size(165, 22);
            this.ToolStripMenuItemSaveAS.Text = "另存为(&A)";
            this.ToolStripMenuItemSaveAS.Click += new System.EventHandler(this.ToolStripMenuItemSaveAS_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(162, 6);
            // 
            // ToolStripMenuItemESC
            // 
            this.ToolStripMenuItemESC.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripMenuItemESC.Image")));
            this.ToolStripMenuItemESC.Name = "ToolStripMenuItemESC";
            this.ToolStripMenuItemESC.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Alt)));
            this.ToolStripMenuItemESC.Size = new System.Drawing.Size(165, 22);
            this.ToolStripMenuItemESC.Text = "退出(&X)";
            this.ToolStripMenuItemESC.Click += new System.EventHandler(this.ToolStripMenuItemESC_Click);
            // 
            // ToolStripMenuItemPort
            // 
            this.ToolStripMenuItemPort.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.ToolStripMenuItemPort.Name = "ToolStripMenuItemPort";
            this.ToolStripMenuItemPort.Size = new System.Drawing.Size(59, 21);
            this.ToolStripMenuItemPort.Text = "串口(&P)";
            this.ToolStripMenuItemPort.Click += new System.EventHandler(this.ToolStripMenuItemPort_Click);
            // 
            // ToolStripMenuItemBaud
            // 
            this.ToolStripMenuItemBaud.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.ToolStripMenuItemBaud.Name = "ToolStripMenuItemBaud";
            this.ToolStripMenuItemBaud.Size = new System.Drawing.Size(72, 21);
            this.ToolStripMenuItemBaud.Text = "波特率(&B)";
            this.ToolStripMenuItemBaud.Click += new System.EventHandler(this.ToolStripMenuItemBaud_Click);
            // 
            // ToolStripMenuItemSet
            // 
            this.ToolStripMenuItemSet.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemWindowMOD,
            this.ToolStripMenuItemMWindowMOD,
            this.ToolStripMenuItemTimeStamp,
            this.ToolStripMenuItemEcho,
            this.ToolStripMenuItemSkin});
            this.ToolStripMenuItemSet.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.ToolStripMenuItemSet.Name = "ToolStripMenuItemSet";
            this.ToolStripMenuItemSet.Size = new System.Drawing.Size(59, 21);
            this.ToolStripMenuItemSet.Text = "设置(&S)";
            // 
            // ToolStripMenuItemWindowMOD
            // 
            this.ToolStripMenuItemWindowMOD.Name = "ToolStripMenuItemWindowMOD";
            this.ToolStripMenuItemWindowMOD.Size = new System.Drawing.Size(189, 22);
            this.ToolStripMenuItemWindowMOD.Text = "窗口显示模式(&V)";
            this.ToolStripMenuItemWindowMOD.Click += new System.EventHandler(this.ToolStripMenuItemWindowMOD_Click);
            // 
            // ToolStripMenuItemMWindowMOD
            // 
            this.ToolStripMenuItemMWindowMOD.Name = "ToolStripMenuItemMWindowMOD";
            this.ToolStripMenuItemMWindowMOD.Size = new System.Drawing.Size(189, 22);
            this.ToolStripMenuItemMWindowMOD.Text = "多条发送窗口模式(&V)";
            this.ToolStripMenuItemMWindowMOD.Click += new System.EventHandler(this.ToolStripMenuItemMWindowMOD_Click);
            // 
            // ToolStripMenuItemTimeStamp
            // 
            this.ToolStripMenuItemTimeStamp.Name = "ToolStripMenuItemTimeStamp";
            this.ToolStripMenuItemTimeStamp.Size = new System.Drawing.Size(189, 22);
            this.ToolStripMenuItemTimeStamp.Text = "时间戳和分包显示(&D)";
            this.ToolStripMenuItemTimeStamp.Click += new System.EventHandler(this.ToolStripMenuItemTimeStamp_Click);
            // 
            // ToolStripMenuItemEcho
            // 
            this.ToolStripMenuItemEcho.Name = "ToolStripMenuItemEcho";
            this.ToolStripMenuItemEcho.Size = new System.Drawing.Size(189, 22);
            this.ToolStripMenuItemEcho.Text = "打开回显(&E)";
            this.ToolStripMenuItemEcho.Click += new System.EventHandler(this.ToolStripMenuItemEcho_Click);
            // 
            // ToolStripMenuItemSkin
            // 
            this.ToolStripMenuItemSkin.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.默认ToolStripMenuItem,
            this.applestyleToolStripMenuItem,
            this.XPToolStripMenuItem,
            this.MSNToolStripMenuItem,
            this.绿色ToolStripMenuItem,
            this.officeToolStripMenuItem});
            this.ToolStripMenuItemSkin.Name = "ToolStripMenuItemSkin";
            this.ToolStripMenuItemSkin.Size = new System.Drawing.Size(189, 22);
            this.ToolStripMenuItemSkin.Text = "主题皮肤(&P)";
            this.ToolStripMenuItemSkin.Click += new System.EventHandler(this.ToolStripMenuItemSkin_Click);
            // 
            // 默认ToolStripMenuItem
            // 
            this.默认ToolStripMenuItem.Name = "默认ToolStripMenuItem";
            this.默认ToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.默认ToolStripMenuItem.Text = "默认(需重新打开应用)";
            this.默认ToolStripMenuItem.Click += new System.EventHandler(this.默认ToolStripMenuItem_Click);
            // 
            // applestyleToolStripMenuItem
            // 
            this.applestyleToolStripMenuItem.Name = "applestyleToolStripMenuItem";
            this.applestyleToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.applestyleToolStripMenuItem.Text = "Apple";
            this.applestyleToolStripMenuItem.Click += new System.EventHandler(this.applestyleToolStripMenuItem_Click);
            // 
            // XPToolStripMenuItem
            // 
            this.XPToolStripMenuItem.Name = "XPToolStripMenuItem";
            this.XPToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.XPToolStripMenuItem.Text = "XP";
            this.XPToolStripMenuItem.Click += new System.EventHandler(this.XPToolStripMenuItem_Click_1);
            // 
            // MSNToolStripMenuItem
            // 
            this.MSNToolStripMenuItem.Name = "MSNToolStripMenuItem";
            this.MSNToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.MSNToolStripMenuItem.Text = "MSN";
            this.MSNToolStripMenuItem.Click += new System.EventHandler(this.MSNToolStripMenuItem_Click);
            // 
            // 绿色ToolStripMenuItem
            // 
            this.绿色ToolStripMenuItem.Name = "绿色ToolStripMenuItem";
            this.绿色ToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.绿色ToolStripMenuItem.Text = "绿色";
            this.绿色ToolStripMenuItem.Click += new System.EventHandler(this.绿色ToolStripMenuItem_Click);
            // 
            // officeToolStripMenuItem
            // 
            this.officeToolStripMenuItem.Name = "officeToolStripMenuItem";
            this.officeToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.officeToolStripMenuItem.Text = "Office";
            this.officeToolStripMenuItem.Click += new System.EventHandler(this.officeToolStripMenuItem_Click);
            // 
            // ToolStripMenuItemTools
            // 
            this.ToolStripMenuItemTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemcalc});
            this.ToolStripMenuItemTools.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.ToolStripMenuItemTools.Name = "ToolStripMenuItemTools";
            this.ToolStripMenuItemTools.Size = new System.Drawing.Size(59, 21);
            this.ToolStripMenuItemTools.Text = "工具(&T)";
            // 
            // ToolStripMenuItemcalc
            // 
            this.ToolStripMenuItemcalc.Name = "ToolStripMenuItemcalc";
            this.ToolStripMenuItemcalc.Size = new System.Drawing.Size(128, 22);
            this.ToolStripMenuItemcalc.Text = "计算器(&C)";
            this.ToolStripMenuItemcalc.Click += new System.EventHandler(this.ToolStripMenuItemcalc_Click);
            // 
            // ToolStripMenuItemHelp
            // 
            this.ToolStripMenuItemHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemViewHelp,
            this.ToolStripMenuItemIntroduce,
            this.toolStripSeparator1,
            this.ToolStripMenuItemDefault,
            this.toolStripSeparator4,
            this.ToolStripMenuItemAbout});
            this.ToolStripMenuItemHelp.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.ToolStripMenuItemHelp.Name = "ToolStripMenuItemHelp";
            this.ToolStripMenuItemHelp.Size = new System.Drawing.Size(61, 21);
            this.ToolStripMenuItemHelp.Text = "帮助(&H)";
            // 
            // ToolStripMenuItemViewHelp
            // 
            this.ToolStripMenuItemViewHelp.Name = "ToolStripMenuItemViewHelp";
            this.ToolStripMenuItemViewHelp.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F1)));
            this.ToolStripMenuItemViewHelp.Size = new System.Drawing.Size(213, 22);
            this.ToolStripMenuItemViewHelp.Text = "查看帮助(&V)";
            this.ToolStripMenuItemViewHelp.Click += new System.EventHandler(this.ToolStripMenuItemViewHelp_Click);
            // 
            // ToolStripMenuItemIntroduce
            // 
            this.ToolStripMenuItemIntroduce.Name = "ToolStripMenuItemIntroduce";
            this.ToolStripMenuItemIntroduce.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt)
                        | System.Windows.Forms.Keys.F1)));
            this.ToolStripMenuItemIntroduce.Size = new System.Drawing.Size(213, 22);
            this.ToolStripMenuItemIntroduce.Text = "功能介绍(&T)";
            this.ToolStripMenuItemIntroduce.Click += new System.EventHandler(this.ToolStripMenuItemIntroduce_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(210, 6);
            // 
            // ToolStripMenuItemDefault
            // 
            this.ToolStripMenuItemDefault.Name = "ToolStripMenuItemDefault";
            this.ToolStripMenuItemDefault.Size = new System.Drawing.Size(213, 22);
            this.ToolStripMenuItemDefault.Text = "恢复默认值(&D)";
            this.ToolStripMenuItemDefault.Click += new System.EventHandler(this.ToolStripMenuItemDefault_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(210, 6);
            // 
            // ToolStripMenuItemAbout
            // 
            this.ToolStripMenuItemAbout.Name = "ToolStripMenuItemAbout";
            this.ToolStripMenuItemAbout.Size = new System.Drawing.Size(213, 22);
            this.ToolStripMenuItemAbout.Text = "关于(&A)";
            this.ToolStripMenuItemAbout.Click += new System.EventHandler(this.ToolStripMenuItemAbout_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelportstatus,
            this.toolStripStatusLabelcount,
            this.toolStripStatusLabeltime});
            this.statusStrip1.Location = new System.Drawing.Point(0, 484);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(763, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabelportstatus
            // 
            this.toolStripStatusLabelportstatus.Name = "toolStripStatusLabelportstatus";
            this.toolStripStatusLabelportstatus.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.toolStripStatusLabelportstatus.Size = new System.Drawing.Size(136, 17);
            this.toolStripStatusLabelportstatus.Text = "toolStripStatusLabel1";
            // 
            // toolStripStatusLabelcount
            // 
            this.toolStripStatusLabelcount.Name = "toolStripStatusLabelcount";
            this.toolStripStatusLabelcount.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.toolStripStatusLabelcount.Size = new System.Drawing.Size(141, 17);
            this.toolStripStatusLabelcount.Text = "toolStripStatusLabel1";
            // 
            // toolStripStatusLabeltime
            // 
            this.toolStripStatusLabeltime.Name = "toolStripStatusLabeltime";
            this.toolStripStatusLabeltime.Size = new System.Drawing.Size(131, 17);
            this.toolStripStatusLabeltime.Text = "toolStripStatusLabel2";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.btnPort);
            this.groupBox2.Controls.Add(this.btnSave);
            this.groupBox2.Controls.Add(this.btnClear);
            this.groupBox2.Controls.Add(this.textBoxTimingCnt);
            this.groupBox2.Controls.Add(this.checkBoxTiming);
            this.groupBox2.Controls.Add(this.checkBoxNewLine);
            this.groupBox2.Controls.Add(this.checkBoxHexSend);
            this.groupBox2.Controls.Add(this.checkBoxHexView);
            this.groupBox2.Controls.Add(this.btnSend);
            this.groupBox2.Controls.Add(this.textBoxSend);
            this.groupBox2.Controls.Add(this.btnExtend);
            this.groupBox2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox2.Location = new System.Drawing.Point(1, 337);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(762, 144);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            // 
            // btnPort
            // 
            this.btnPort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPort.AutoSize = true;
            this.btnPort.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPort.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPort.Location = new System.Drawing.Point(654, 65);
            this.btnPort.Name = "btnPort";
            this.btnPort.Size = new System.Drawing.Size(90, 60);
            this.btnPort.TabIndex = 9;
            this.btnPort.Text = "打开串口";
            this.btnPort.UseVisualStyleBackColor = true;
            this.btnPort.Click += new System.EventHandler(this.btnPort_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnSave.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.Location = new System.Drawing.Point(519, 9);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 30);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "保存窗口";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClear
            // 
            this.btnClear.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnClear.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnClear.Location = new System.Drawing.Point(605, 9);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 30);
            this.btnClear.TabIndex = 7;
            this.btnClear.Text = "清除显示";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // textBoxTimingCnt
            // 
            this.textBoxTimingCnt.Location = new System.Drawing.Point(335, 15);
            this.textBoxTimingCnt.Name = "textBoxTimingCnt";
            this.textBoxTimingCnt.Size = new System.Drawing.Size(38, 21);
            this.textBoxTimingCnt.TabIndex = 5;
            this.textBoxTimingCnt.Text = "100";
            this.textBoxTimingCnt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TimingCnt);
            // 
            // checkBoxTiming
            // 
            this.checkBoxTiming.AutoSize = true;
            this.checkBoxTiming.Location = new System.Drawing.Point(230, 17);
            this.checkBoxTiming.Name = "checkBoxTiming";
            this.checkBoxTiming.Size = new System.Drawing.Size(198, 16);
            this.checkBoxTiming.TabIndex = 6;
            this.checkBoxTiming.Text = "定时发送 间隔：      *10ms/次";
            this.checkBoxTiming.UseVisualStyleBackColor = true;
            // 
            // checkBoxNewLine
            // 
            this.checkBoxNewLine.AutoSize = true;
            this.checkBoxNewLine.Location = new System.Drawing.Point(152, 17);
            this.checkBoxNewLine.Name = "checkBoxNewLine";
            this.checkBoxNewLine.Size = new System.Drawing.Size(72, 16);
            this.checkBoxNewLine.TabIndex = 5;
            this.checkBoxNewLine.Text = "发送新行";
            this.checkBoxNewLine.UseVisualStyleBackColor = true;
            // 
            // checkBoxHexSend
            // 
            this.checkBoxHexSend.AutoSize = true;
            this.checkBoxHexSend.Location = new System.Drawing.Point(80, 17);
            this.checkBoxHexSend.Name = "checkBoxHexSend";
            this.checkBoxHexSend.Size = new System.Drawing.Size(66, 16);
            this.checkBoxHexSend.TabIndex = 4;
            this.checkBoxHexSend.Text = "HEX发送";
            this.checkBoxHexSend.UseVisualStyleBackColor = true;
            // 
            // checkBoxHexView
            // 
            this.checkBoxHexView.AutoSize = true;
            this.checkBoxHexView.Location = new System.Drawing.Point(8, 17);
            this.checkBoxHexView.Name = "checkBoxHexView";
            this.checkBoxHexView.Size = new System.Drawing.Size(66, 16);
            this.checkBoxHexView.TabIndex = 3;
            this.checkBoxHexView.Text = "HEX显示";
            this.checkBoxHexView.UseVisualStyleBackColor = true;
            // 
            // btnSend
            // 
            this.btnSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSend.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSend.Location = new System.Drawing.Point(456, 85);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(80, 40);
            this.btnSend.TabIndex = 2;
            this.btnSend.Text = "发  送";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // textBoxSend
            // 
            this.textBoxSend.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxSend.Location = new System.Drawing.Point(0, 40);
            this.textBoxSend.Multiline = true;
            this.textBoxSend.Name = "textBoxSend";
            this.textBoxSend.Size = new System.Drawing.Size(450, 104);
            this.textBoxSend.TabIndex = 1;
            this.textBoxSend.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txSend_KeyDown);
            this.textBoxSend.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txSend_KeyPress);
            // 
            // btnExtend
            // 
            this.btnExtend.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnExtend.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnExtend.Location = new System.Drawing.Point(691, 9);
            this.btnExtend.Name = "btnExtend";
            this.btnExtend.Size = new System.Drawing.Size(60, 30);
            this.btnExtend.TabIndex = 0;
            this.btnExtend.Text = "扩展";
            this.btnExtend.UseVisualStyleBackColor = true;
            this.btnExtend.Click += new System.EventHandler(this.btnExtend_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.tabControl1);
            this.groupBox1.Location = new System.Drawing.Point(528, 29);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(235, 311);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new System.Drawing.Point(6, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(223, 310);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.textBoxAutoTimingCnt);
            this.tabPage1.Controls.Add(this.checkBoxAuto);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(215, 284);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(178, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "发送";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(87, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "字符串";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(1, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "HEX";
            // 
            // textBoxAutoTimingCnt
            // 
            this.textBoxAutoTimingCnt.Location = new System.Drawing.Point(139, 12);
            this.textBoxAutoTimingCnt.Name = "textBoxAutoTimingCnt";
            this.textBoxAutoTimingCnt.Size = new System.Drawing.Size(36, 21);
            this.textBoxAutoTimingCnt.TabIndex = 1;
            this.textBoxAutoTimingCnt.Text = "100";
            this.textBoxAutoTimingCnt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AutoTimeCnt);
            // 
            // checkBoxAuto
            // 
            this.checkBoxAuto.AutoSize = true;
            this.checkBoxAuto.Location = new System.Drawing.Point(3, 14);
            this.checkBoxAuto.Name = "checkBoxAuto";
            this.checkBoxAuto.Size = new System.Drawing.Size(210, 16);
            this.checkBoxAuto.TabIndex = 0;
            this.checkBoxAuto.Text = "自动循环发送  间隔：      *10ms";
            this.checkBoxAuto.UseVisualStyleBackColor = true;
            // 
            // PortText
            // 
            this.PortText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PortText.Location = new System.Drawing.Point(0, 29);
            this.PortText.Multiline = true;
            this.PortText.Name = "PortText";
            this.PortText.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.PortText.Size = new System.Drawing.Size(529, 310);
            this.PortText.TabIndex = 7;
            this.PortText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PortText_KeyDown);
            // 
            // timer1
            // 
            this.timer1.Interval = 10;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(268, 29);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(260, 310);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            // 
            // PortForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(763, 506);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.PortText);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "PortForm";
            this.Text = "iport 1 串口调试助手测试版";
            this.Load += new System.EventHandler(this.iportForm_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 文件ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemOpen;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemSave;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemSaveAS;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemESC;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelportstatus;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabeltime;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemPort;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemBaud;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemTools;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemHelp;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemSet;
        private System.Windows.Forms.GroupBox groupBox2;        
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox PortText;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TextBox textBoxAutoTimingCnt;
        private System.Windows.Forms.CheckBox checkBoxAuto;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemcalc;
        private System.Windows.Forms.Button btnExtend;
        private System.Windows.Forms.CheckBox checkBoxNewLine;
        private System.Windows.Forms.CheckBox checkBoxHexSend;
        private System.Windows.Forms.CheckBox checkBoxHexView;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.TextBox textBoxSend;
        private System.Windows.Forms.Button btnPort;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.TextBox textBoxTimingCnt;
        private System.Windows.Forms.CheckBox checkBoxTiming;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemWindowMOD;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemMWindowMOD;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemTimeStamp;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelcount;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemSkin;
        private System.Windows.Forms.ToolStripMenuItem applestyleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 默认ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem XPToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MSNToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 绿色ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem officeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemViewHelp;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemAbout;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemIntroduce;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemEcho;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemDefault;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
