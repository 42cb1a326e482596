/*
 * Runs a serial-port terminal form: it lists ports and baud rates in menus, opens and closes one
 * SerialPort, sends text or hex from a main box or from fifty generated rows, and shows received
 * bytes. Received bytes arrive on the port's event thread and go into a shared buffer guarded by a
 * lock. A 10 ms form timer drains that buffer into the display, runs the timed single send and the
 * cyclic multi-row send, and refreshes the status bar every 32 ticks. Settings pass through
 * INIFILE.Profile: LoadFileData copies them into controls, and AutoSaveData copies controls back
 * and writes the default file.
 */
using System;
using System.Text;
using System.Linq;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;
using System.Diagnostics;
using System.Text.RegularExpressions;
using Sunisoft.IrisSkin;

namespace iport
{
    public partial class PortForm : Form
    {
        //自定义一个委托
        public delegate Int32 Takes(Int32 data,Int32 ms);        

        /// <summary>
        /// Capacity of each byte buffer: 10 × 1024 × 1024 = 10,485,760 bytes. Com_DataReceived
        /// treats a burst that would reach this size as an overflow.
        /// </summary>
        private const int MaxPortLen = 10 * 1024 * 1024;

        /// <summary>
        /// Holds all state for the single port: the SerialPort, byte totals for the status bar, the
        /// chosen name and baud as text, the open flag, timer down-counters, and the receive buffer
        /// shared with the DataReceived thread.
        /// </summary>
        private class  iport_class
        {
            /// <summary>
            /// OpenPort replaces this with a fresh instance when Open fails, so code must read
            /// COM.comm each time rather than keep a reference to it.
            /// </summary>
            public SerialPort comm = new SerialPort();
            /// <summary>
            /// Scratch text for the data received in one timer tick; main_step clears it after each
            /// append.
            /// </summary>
            public StringBuilder strbld = new StringBuilder();

            /// <summary>
            /// rcv_cnt and snd_cnt are running byte totals shown in the status bar; btnClear_Click
            /// resets both to zero.
            /// </summary>
            public int rcv_cnt = 0;
            public int snd_cnt = 0;

            public string portname = "COM1";
            public string baud = "115200";
            /// <summary>
            /// Number of ports found by the last Load_Port scan. Zero makes OpenPort and
            /// btnPort_Click stop early and makes the status bar show no port.
            /// </summary>
            public int count = 0;
            /// <summary>
            /// Set to 1 after a successful Open and to 0 after ClosePort or a failed Open;
            /// SelectPorts_Click reopens the port only when it is 1.
            /// </summary>
            public int state = 0;
            public int timeout = 0;
            /// <summary>
            /// Down-counters in 10 ms timer ticks for the single and multi-row timed sends. The
            /// starting 40 means the first timed send comes about 400 ms after its box is ticked;
            /// later sends use the interval box.
            /// </summary>
            public int timing = 40; //10ms per step
            public int multi_timing = 40;            

            /// <summary>
            /// Com_DataReceived fills this at offset rcvlen and main_step drains it. The array
            /// object also serves as the lock that both methods take.
            /// </summary>
            public byte[] rcvbuf = new Byte[MaxPortLen];
            public byte[] sndbuf = new Byte[MaxPortLen];

            public int rcvsts = 0;
            public int sndsts = 0;
            /// <summary>
            /// Number of bytes in rcvbuf not yet shown. main_step resets it to zero after display,
            /// and Com_DataReceived resets it on overflow.
            /// </summary>
            public int rcvlen = 0;
            public int sndlen = 0;

            /// <summary>
            /// Index of the next row for cyclic sending; it wraps from 50 back to 0.
            /// </summary>
            public int multiSend_cnt = 0;
        }

        

        iport_class COM = new iport_class();

        /// <summary>
        /// Tick counter that paces the status-bar refresh in main_step.
        /// </summary>
        private int dis_cnt = 0;

        private int systick_val = 0;

        /// <summary>
        /// Number of generated send rows. The arrays below and the profile's per-row arrays are all
        /// indexed 0 to 49.
        /// </summary>
        private int MultiSendNum = 50; //50条可编辑的字符串
        /// <summary>
        /// Top pixel of the first row. Each row sits 20 px below the last, so row 3 is at 120.
        /// </summary>
        private int TopNum = 60; //从窗口顶部算下来的位置        

        /// <summary>
        /// Parallel arrays: index i of each belongs to row i. Event handlers recover i from the
        /// control's Name.
        /// </summary>
        private CheckBox[] CheckHexs;
        private TextBox[] TextSends;
        private Button[] BtnSends;

        /// <summary>
        /// Created in SkinLoad. The settings code and the skin menu items both read and write its
        /// SkinFile.
        /// </summary>
        private SkinEngine skin;
        /// <summary>
        /// Only builds the designer controls; ports, rows, settings and the timer are set up in
        /// iportForm_Load.
        /// </summary>
        public PortForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters here. The rows and the skin engine must exist before LoadDefaultData
        /// writes into them, and settings must load before baud_Load so the checked baud item
        /// matches COM.baud.
        /// </summary>
        private void iportForm_Load(object sender, EventArgs e)
        {           
            Multi_sendLoad();            
            SkinLoad();
            LoadDefaultData();
            Load_Port();
            baud_Load();
            PortText.ReadOnly = true;
            PortText.BackColor = Color.White;
            
            //默认使用换行符\n，设为\r\n
            COM.comm.NewLine = "\r\n";
            // Wired once here; OpenPort wires the same handler again when it replaces a port that
            // failed to open.
            COM.comm.DataReceived += new SerialDataReceivedEventHandler(Com_DataReceived);

            // Starts the 10 ms tick that drives main_step, so display refresh and timed sends run
            // even before a port is opened.
            timer1.Start();

            Picture_Load();
        }

        private void SkinLoad()
        {
            skin = new SkinEngine();
        }
        private void Picture_Load()
        {
            pictureBox1.Visible = false;
        }
        //****************************************  
        //获取系统时间10ms，在收到数据的时候紧接着就是读叔数据，放一起处理
        private int systick_get()
        {
            return systick_val;
        }

        private void systick_clr()
        {
            systick_val = 0;
        }

        /// <summary>
        /// Builds fifty rows of checkbox, text box and button inside tabPage1, then hides the
        /// extension panel and widens PortText to fill the space.
        /// </summary>
        private void Multi_sendLoad()
        {            

            CheckHexs = new CheckBox[MultiSendNum];
            TextSends = new TextBox[MultiSendNum];
            BtnSends = new Button[MultiSendNum];

            for (int i = 0; i < MultiSendNum; i++)
            {
                CheckHexs[i] = new CheckBox();
                TextSends[i] = new TextBox();
                BtnSends[i] = new Button();

                tabPage1.Controls.Add(CheckHexs[i]);
                tabPage1.Controls.Add(TextSends[i]);
                tabPage1.Controls.Add(BtnSends[i]);

                CheckHexs[i].Text = null;
                // Row columns: checkbox at x 2 and 16 px wide, text box from 18 and 150 px wide,
                // button from 168 and 40 px wide. All three controls in a row share the same Top.
                CheckHexs[i].Left = 2;
                CheckHexs[i].Top = TopNum + 20 * i;
                CheckHexs[i].Width = 16;
                // TextSends_KeyPress and btSend_Click parse the numeric suffix of these names back
                // into a row index, so the prefixes must stay as they are.
                CheckHexs[i].Name = "CheckHexs" + i;

                TextSends[i].Text = null;
                TextSends[i].Left = CheckHexs[i].Left + CheckHexs[i].Width;
                TextSends[i].Top = TopNum + 20 * i;
                TextSends[i].Width = 150;
                TextSends[i].Name = "TextSend" + i;
                TextSends[i].KeyPress += new KeyPressEventHandler(TextSends_KeyPress);

                // Button captions are 1-based while names and indexes are 0-based, so row 0 shows
                // "1".
                BtnSends[i].Text = "" + (i + 1);
                BtnSends[i].Left = TextSends[i].Left + TextSends[i].Width;
                BtnSends[i].Top = TopNum + 20 * i;
                BtnSends[i].Width = 40;
                BtnSends[i].Height = 19;
                BtnSends[i].Name = "BtnSend" + i;
                BtnSends[i].FlatStyle = FlatStyle.System;
                BtnSends[i].Click += new EventHandler(btSend_Click);                

                
            }            

            tabPage1.Text = "多条字符串发送";
            groupBox1.Visible = false;
            // Taking back the panel's 235 px, the receive box grows from 529 to 764 px wide;
            // btnExtend_Click reverses and repeats this.
            PortText.Width = PortText.Width + groupBox1.Width;
        }

        //在这里面，是高优先级的，主线程执行不了的时候，会发送接收事件
        private void Com_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Runs on the SerialPort event thread, not the UI thread. It only appends bytes to
            // rcvbuf at offset rcvlen and leaves the display to main_step on the timer. Both hold
            // the lock on rcvbuf while they use rcvbuf and rcvlen.
            lock (COM.rcvbuf)
            {
                // Reads the count once so the overflow test and the Read use the same length.
                int len = COM.comm.BytesToRead;//先存好长度
                // Example: with 10,485,700 bytes waiting to be shown and 100 more arriving, the
                // sum passes 10,485,760. rcvlen then resets to 0 and the handler returns without
                // reading, so the buffered bytes are never shown and the new ones stay in the
                // port's input buffer.
                if (COM.rcvlen + len >= MaxPortLen)
                {
                    COM.rcvlen = 0;
                    return;
                }
                // Appends after the bytes main_step has not yet taken.
                COM.comm.Read(COM.rcvbuf, COM.rcvlen, len);
                COM.rcvlen += len;            
            }
        }

        /// <summary>
        /// Called when the Port menu is clicked. It resyncs the check marks to COM.portname,
        /// because SelectPorts_Click changes the name without touching them.
        /// </summary>
        private void AutoPortSearch()
        {
            foreach (ToolStripMenuItem i in ToolStripMenuItemPort.DropDownItems)
            {
                if (i.Text == COM.portname) i.Checked = true;
                else i.Checked = false;
            }
        }
        /// <summary>
        /// Rebuilds the Port menu from the system's port names sorted as strings and checks the
        /// current name. It always ends with a search item that calls this method again, even when
        /// no port is found.
        /// </summary>
        private void Load_Port()
        {
            ToolStripMenuItemPort.DropDownItems.Clear();
            string[] ports = SerialPort.GetPortNames();
            Array.Sort(ports);
            if (ports.Count() == 0)
            {//没有检测到串口
                COM.count = 0;
            }
            else
            {
                COM.count = ports.Count();
                foreach (string i in ports)
                {
                    ToolStripMenuItem item = new ToolStripMenuItem();                    
                    item.Text = i;
                    if (COM.portname == i)
                        item.Checked = true;                      
                    item.Click += new EventHandler(SelectPorts_Click);
                    ToolStripMenuItemPort.DropDownItems.Add(item);
                }
            }
            ToolStripMenuItem item1 = new ToolStripMenuItem();
            item1.Text = "搜索串口";
            //不管有没有串口，都加入搜索串口功能
            item1.Click += new EventHandler(AutoSearchPorts_Click);
            ToolStripMenuItemPort.DropDownItems.Add(item1);
        }

        public void AutoSearchPorts_Click(object sender, EventArgs e)
        {
            Load_Port();
        }

        /// <summary>
        /// Sets state to 0 even if the port was already closed.
        /// </summary>
        private void ClosePort()
        {
            if (COM.comm.IsOpen)
            {
                COM.comm.Close();
            }
            COM.state = 0;
        }

        /// <summary>
        /// Closes any open port, applies COM.portname and COM.baud, then opens; state becomes 1
        /// only on success.
        /// </summary>
        private void OpenPort()
        {            
            //如果端口是打开，先关闭            
            if (COM.comm.IsOpen)
            {
                COM.comm.Close();
            }
            //如果连一个串口都没有，直接返回
            if (COM.count == 0) return;

            //其实此时端口肯定是关闭的           
            COM.comm.PortName = COM.portname;
            // COM.baud only ever holds "115200" or an entry from the fixed baud list, so this
            // conversion always gets a number.
            COM.comm.BaudRate = Convert.ToInt32(COM.baud);
            try
            {
                COM.comm.Open();
            }
            catch (Exception e)
            {
                // On failure, a new SerialPort replaces the old one and gets the same NewLine and
                // DataReceived handler as in iportForm_Load. PortName and BaudRate are set again
                // on the next OpenPort.
                COM.comm = new SerialPort();
                COM.comm.NewLine = "\r\n";
                COM.comm.DataReceived += new SerialDataReceivedEventHandler(Com_DataReceived);
                COM.state = 0;
                MessageBox.Show(e.Message);
                return;
            }
            COM.state = 1;//串口状态当前打开
        }

        //#############################
        //下面的几个是选择项变化以后执行的
        public void SelectCommBaud_Click(object sender, EventArgs e)
        {
            // The item text is one of the baud list entries. Setting BaudRate here also changes
            // the rate of a port that is already open.
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            COM.baud = item.Text;
            COM.comm.BaudRate = Int32.Parse(COM.baud);
            AutoSaveData();
        }

        public void SelectPorts_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            // While the port is closed, the name is only stored, for use by the next OpenPort.
            COM.portname = item.Text;
            if (COM.state == 1)
            {
                //如果是已经打开的状态，切换串口就重新打开相应的串口
                OpenPort();
            }            
        }

        private void btSend_Click(object sender, EventArgs e)
        {
            // "BtnSend" is 7 characters long, so the Name "BtnSend12" gives row 12.
            int number = Convert.ToInt16(((Button)sender).Name.Substring(7));
            PortSend_Multi(number);
            AutoSaveData();
        }
        private void TextSends_KeyPress(object sender, KeyPressEventArgs e)
        {
            // "TextSend" is 8 characters long, so the Name "TextSend3" gives row 3. The key filter
            // applies only while that row's hex box is checked.
            int number = Convert.ToInt16(((TextBox)sender).Name.Substring(8));

            if (CheckHexs[number].Checked)
            {
                //如果勾选了Hex发送，单个text是可以输入小写的
                string Pattern = "[0-9a-fA-F]|\b|0x|0X| ";
                LimitInPut_KeyPress(Pattern, e);
            }
        }

        /// <summary>
        /// Copies the current controls and state into INIFILE.Profile, then writes the default
        /// file. Checkboxes become "Y" or "N", text is copied as typed, and all fifty rows and the
        /// skin path are included.
        /// </summary>
        private void AutoSaveData()
        {//文件名不保存，字符串被计算器打开也不保存
            INIFILE.Profile.BAUDRATE = COM.baud;
            INIFILE.Profile.HEXDIS = checkBoxHexView.Checked == true ? "Y" : "N";
            INIFILE.Profile.HEXSEND = checkBoxHexSend.Checked == true ? "Y" : "N";
            INIFILE.Profile.NEWLINE = checkBoxNewLine.Checked == true ? "Y" : "N";
            INIFILE.Profile.SENDTEXT = textBoxSend.Text;
            INIFILE.Profile.SENDTIMING = textBoxTimingCnt.Text;
            INIFILE.Profile.AUTOSENDTIMING = textBoxAutoTimingCnt.Text;

            //必须分开存，因为选择项必须对应到字符串
            for (int i = 0; i < MultiSendNum; i++)
            {
                INIFILE.Profile.MULTISENDTEXT[i] = TextSends[i].Text;
                INIFILE.Profile.MULTISENDSTS[i] = CheckHexs[i].Checked == true ? "Y" : "N";
            }
            INIFILE.Profile.SKIN = skin.SkinFile;  
                
            INIFILE.Profile.SaveDefaultFile();
        }
        //默认的文件名字
        private void Reset_DefaultValues()
        {            
            // Writes default values into the profile and saves them, then reloads so the controls
            // show them.
            INIFILE.Profile.BAUDRATE = "115200";
            INIFILE.Profile.HEXDIS = "N";
            INIFILE.Profile.HEXSEND = "N";
            INIFILE.Profile.NEWLINE = "N";
            INIFILE.Profile.SENDTEXT = "";
            INIFILE.Profile.SENDTIMING = "100";
            INIFILE.Profile.AUTOSENDTIMING = "100";
            //必须分开存，因为选择项必须对应到字符串
            for (int i = 0; i < MultiSendNum; i++)
            {
                INIFILE.Profile.MULTISENDTEXT[i] = "";
                INIFILE.Profile.MULTISENDSTS[i] = "N";
            }    
            INIFILE.Profile.SKIN = ""; //2012-06-25
              
            INIFILE.Profile.SaveDefaultFile();
            // The reload pushes the defaults into the controls and COM.baud; the baud menu picks
            // up its new check mark the next time it is clicked.
            LoadDefaultData();
        }

        /// <summary>
        /// Loads a profile and copies it into controls. An unknown baud falls back to "115200", an
        /// empty or non-positive interval becomes "100", and a flag is true only for an exact "Y".
        /// </summary>
        private void LoadFileData(string str_file)
        {
            INIFILE.Profile.LoadProfile(str_file);
            INIFILE.Profile.LoadProfile(INIFILE.Profile.File_NAME);
            string[] baudarray = { "300", "600", "1200", "2400", "4800", "9600",
                                 "19200","38400","43000","56000","57600","115200"};
            int i;
            for (i = 0; i < baudarray.Length; i++)
            {
                // Exact string match: "9600" is accepted, but "9600 " or a rate not in the list,
                // such as "14400", is not.
                if (String.Compare(baudarray[i], INIFILE.Profile.BAUDRATE) == 0)
                    break;
            }
            //没找到，加载115200
            if (i >= baudarray.Length) COM.baud = "115200";
            else COM.baud = INIFILE.Profile.BAUDRATE;

            checkBoxHexView.Checked = String.Compare(INIFILE.Profile.HEXDIS, "Y") == 0;
            checkBoxHexSend.Checked = String.Compare(INIFILE.Profile.HEXSEND, "Y") == 0;
            checkBoxNewLine.Checked = String.Compare(INIFILE.Profile.NEWLINE, "Y") == 0;
            textBoxSend.Text = INIFILE.Profile.SENDTEXT;
            // Example: a saved SENDTIMING of "0" or "" sets the box to "100", while "50" is kept.
            if (INIFILE.Profile.SENDTIMING.Length == 0
                || Convert.ToInt32(INIFILE.Profile.SENDTIMING) <= 0)
                textBoxTimingCnt.Text = "100";
            else textBoxTimingCnt.Text = INIFILE.Profile.SENDTIMING;
            if (INIFILE.Profile.AUTOSENDTIMING.Length == 0
                || Convert.ToInt32(INIFILE.Profile.AUTOSENDTIMING) <= 0)
                textBoxAutoTimingCnt.Text = "100";
            else textBoxAutoTimingCnt.Text = INIFILE.Profile.AUTOSENDTIMING;
            

            //必须分开存，因为选择项必须对应到字符串
            for (i = 0; i < MultiSendNum; i++)
            {
                // Requires the profile's per-row arrays to hold at least MultiSendNum entries.
                TextSends[i].Text = INIFILE.Profile.MULTISENDTEXT[i];
                CheckHexs[i].Checked = String.Compare(INIFILE.Profile.MULTISENDSTS[i], "Y") == 0;
            }  
            
            // Restores the saved skin path into the engine that SkinLoad created.
            skin.SkinFile = INIFILE.Profile.SKIN; //2012-06-25
        }

        private void LoadDefaultData()
        {
            LoadFileData("iport_config.ini");
        }

        //只保存，此时文件名不变
        private void ToolStripMenuItemSave_Click(object sender, EventArgs e)
        {
            //太烦了，都保存吧，打开文件改变的也保存
            AutoSaveData();            
        }

        //另存为，此时文件名改变
        private void ToolStripMenuItemSaveAS_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFile = new System.Windows.Forms.SaveFileDialog();
            saveFile.FileName = INIFILE.Profile.File_NAME;
            saveFile.Filter = "配置参数文件(*.ini)|*.ini";
            saveFile.FilterIndex = 2;
            saveFile.RestoreDirectory = true;
            if (saveFile.ShowDialog() == DialogResult.OK)
            {
                //先保存再换名，不然会保存到新文件名里面的
                INIFILE.Profile.SaveAsProfile(saveFile.FileName);
                // After the name switches, AutoSaveData copies the current controls into the
                // profile and calls SaveDefaultFile.
                INIFILE.Profile.File_NAME = saveFile.FileName;
                
                //太烦了，都保存吧，打开文件改变的也保存
                AutoSaveData();
            }
        }

        private void ToolStripMenuItemESC_Click(object sender, EventArgs e)
        {
            // Closes the port before the application exits.
            if (COM.comm.IsOpen)
            {
                COM.comm.Close();
            }
            Application.Exit();
        }

        private void ToolStripMenuItemOpen_Click(object sender, EventArgs e)
        {
            //其实款代码跟保存一样
            OpenFileDialog openFile = new System.Windows.Forms.OpenFileDialog();
            // Starts browsing in the program's own folder.
            openFile.InitialDirectory = Application.StartupPath; //路径定位当前配置文件所在目录下
            openFile.Filter = "配置参数文件(*.ini)|*.ini";
            openFile.FilterIndex = 2;
            openFile.RestoreDirectory = true;
            if (openFile.ShowDialog() == DialogResult.OK)
            {
                //获取一下文件名用来加载到控件上去               
                INIFILE.Profile.File_NAME = openFile.FileName;

                //保存文件名
                INIFILE.Profile.SaveFileName();
                //保存以后直接读取还是把新文件名加载到控件上去，可能选择的不同配置文件
                LoadFileData(INIFILE.Profile.File_NAME);
            }
        }

        private void ToolStripMenuItemcalc_Click(object sender, EventArgs e)
        {
            // Launches the system calculator as a separate process; the form does not wait for it.
            Process.Start("calc.exe");
        }

        private void ToolStripMenuItemExit_Click(object sender, EventArgs e)
        {
            if (COM.comm.IsOpen)
            {
                COM.comm.Close();
            }
            Application.Exit();
        }

        private void ToolStripMenuItemPort_Click(object sender, EventArgs e)
        {
            // Resyncs the port check marks each time the Port menu is clicked.
            AutoPortSearch();
        }

        
        /// <summary>
        /// Fills the Baud menu from the same fixed list that LoadFileData checks against, and
        /// checks the item equal to COM.baud.
        /// </summary>
        private void baud_Load()
        {
            ToolStripMenuItemBaud.DropDownItems.Clear();
            string[] baudarray = { "300", "600", "1200", "2400", "4800", "9600",
                                 "19200","38400","43000","56000","57600","115200"};
            foreach (string i in baudarray)
            {
                ToolStripMenuItem item = new ToolStripMenuItem();              
                item.Text = i;
                if (COM.baud == i)//加载文件
                    item.Checked = true;
                item.Click += new EventHandler(SelectCommBaud_Click);
                ToolStripMenuItemBaud.DropDownItems.Add(item);
            }          
        }

        private void ToolStripMenuItemBaud_Click(object sender, EventArgs e)
        {
            // Resyncs the check marks to COM.baud, because SelectCommBaud_Click changes the baud
            // without touching them.
            foreach (ToolStripMenuItem i in ToolStripMenuItemBaud.DropDownItems)
            {
                if (i.Text == COM.baud) i.Checked = true;
                else i.Checked = false;
            }
        }

        private void btnExtend_Click(object sender, EventArgs e)
        {
            // The caption is chosen from the state before the toggle: a hidden panel is about to
            // be shown, so the button reads "隐藏".
            btnExtend.Text = groupBox1.Visible == false ? "隐藏" : "扩展";
            // Width moves between PortText and the panel, 235 px either way, so the two together
            // keep filling the same row.
            if (groupBox1.Visible)
            {
                groupBox1.Visible = false;
                PortText.Width = PortText.Width + groupBox1.Width;                
            }               
            else
            {
                groupBox1.Visible = true;
                PortText.Width = PortText.Width - groupBox1.Width;                
            }               
        }

        /// <summary>
        /// Single-send mode hides the bottom send panel and gives its 144 px of height to PortText.
        /// It is refused while multi-send window mode is checked, so the two modes never stack.
        /// </summary>
        private void ToolStripMenuItemWindowMOD_Click(object sender, EventArgs e)
        {//普通窗口模式只有两种可选，单条发送和多条发送，多条发送会增加高度
            //多条窗口模式的时候不可选
            if (ToolStripMenuItemMWindowMOD.Checked)
                return;
            //取消单条发送模式，普通模式还是有扩展按键，没有多条发送
            if (ToolStripMenuItemWindowMOD.Checked)
            {
                ToolStripMenuItemWindowMOD.Checked = false;
                groupBox2.Visible = true;
                PortText.Height = PortText.Height - groupBox2.Height;                
            }              
            else //选择单条发送的时候扩展按钮要消失，两个都不选是单条发送
            {
                ToolStripMenuItemWindowMOD.Checked = true;
                groupBox2.Visible = false;
                //同时要关闭高级
                if (groupBox1.Visible)
                {
                    // Also closes the extension panel so the receive box takes the full width.
                    groupBox1.Visible = false;
                    PortText.Width = PortText.Width + groupBox1.Width;
                    btnExtend.Text = "扩展";
                }                
                PortText.Height = PortText.Height + groupBox2.Height;                
            }                
        }

        /// <summary>
        /// Multi-send window mode hides the bottom panel and lets both PortText and the extension
        /// panel grow by its height, forcing the panel open. Unchecking shrinks both again and
        /// leaves the panel shown.
        /// </summary>
        private void ToolStripMenuItemMWindowMOD_Click(object sender, EventArgs e)
        {
            //多条窗口模式的时候不可选
            if (ToolStripMenuItemWindowMOD.Checked)
                return;
            //切换窗口，扩展高级功能
            if (ToolStripMenuItemMWindowMOD.Checked)
            {
                ToolStripMenuItemMWindowMOD.Checked = false;
                groupBox1.Visible = true;
                groupBox2.Visible = true;
                PortText.Height = PortText.Height - groupBox2.Height;
                // Undoes the +144 px height given to the panel when the mode was turned on.
                groupBox1.Height = groupBox1.Height - groupBox2.Height;              
            }              
            else
            {

                ToolStripMenuItemMWindowMOD.Checked = true;
                groupBox2.Visible = false;
                if (groupBox1.Visible == false)
                {
                    groupBox1.Visible = true;
                    PortText.Width = PortText.Width - groupBox1.Width;
                    btnExtend.Text = "隐藏";
                }

                PortText.Height = PortText.Height + groupBox2.Height;
                groupBox1.Height = groupBox1.Height + groupBox2.Height;                
            }                
        }

        /// <summary>
        /// Toggles the check mark that main_step and PortSend_Single read to choose the framed,
        /// timestamped format.
        /// </summary>
        private void ToolStripMenuItemTimeStamp_Click(object sender, EventArgs e)
        {
            if (ToolStripMenuItemTimeStamp.Checked)
            {
                ToolStripMenuItemTimeStamp.Checked = false;
            }
            else
            {
                ToolStripMenuItemTimeStamp.Checked = true;                
            }            
        }

        /// <summary>
        /// Shows a message when no port was found; otherwise it closes or opens the port. The
        /// caption and btnSend.Enabled follow the actual IsOpen result, because OpenPort may fail.
        /// </summary>
        private void btnPort_Click(object sender, EventArgs e)
        {
            if (COM.count == 0)
            {
                MessageBox.Show("无串口", "ERROR");
                return;
            }
            if (COM.comm.IsOpen)
            {//当前打开的状态
                ClosePort();
                btnPort.Text = "打开串口";
            }
            else
            {
                OpenPort();
                btnPort.Text = COM.comm.IsOpen ? "关闭串口" : "打开串口";
            }
            btnSend.Enabled = COM.comm.IsOpen;
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            PortSend_Single();
        }

        /// <summary>
        /// Sends textBoxSend once, either as parsed hex bytes or as text, optionally echoes it to
        /// the display, then saves settings. It does nothing while the port is closed.
        /// </summary>
        private void PortSend_Single()
        {
            if (COM.comm.IsOpen == false) return;
            if (checkBoxHexSend.Checked)
            {//HEX发送
                // Takes non-overlapping pairs of hex digits anywhere in the text: "0x12 AB" yields
                // 0x12 and 0xAB, "123" yields only 0x12, and "1 2" yields nothing.
                MatchCollection MC = Regex.Matches(textBoxSend.Text, @"(?i)[\da-f]{2}");
                //作为接收类型存储的是一个压缩的缓冲区
                List<byte> buf = new List<byte>();//填充到这个临时发送缓冲区
                foreach (Match m in MC)
                {
                    buf.Add(Convert.ToByte(m.Value, 16));
                }
                // When no pair is found, the count is zero, so nothing is written and the totals
                // stay unchanged.
                COM.sndlen = buf.Count;
                COM.snd_cnt += COM.sndlen;
                COM.comm.Write(buf.ToArray(), 0, COM.sndlen);
                if (ToolStripMenuItemEcho.Checked)
                {
                    StringBuilder str = new StringBuilder();
                    foreach (byte i in buf)
                    {
                        // The echo shows each byte as two uppercase hex digits and a space, for
                        // example "12 AB ".
                        str.Append(i.ToString("X2") + " ");
                    }
                    if (ToolStripMenuItemTimeStamp.Checked)
                    {
                        DateTime currentTime = DateTime.Now;
                        PortText.AppendText("\r\n" + currentTime.ToString() + "\r\nTxBuf[" +
                            COM.sndlen.ToString() + "] = " + str.ToString() + "\r\n");
                    }
                    else
                    {
                        PortText.AppendText("\r\n" + str.ToString() + "\r\n");
                    }                  
                }                
            }
            else
            {//文本发送
                if (checkBoxNewLine.Checked)
                {
                    // The extra 2 counts the "\r\n" that WriteLine appends, since iportForm_Load
                    // set NewLine to that string.
                    COM.sndlen = textBoxSend.Text.Length + 2;//多算了两个长度
                    COM.snd_cnt += COM.sndlen;
                    COM.comm.WriteLine(textBoxSend.Text);
                }
                else
                {
                    COM.sndlen = textBoxSend.Text.Length;
                    COM.snd_cnt += COM.sndlen;
                    COM.comm.Write(textBoxSend.Text);
                }
                if (ToolStripMenuItemEcho.Checked)
                {
                    if (ToolStripMenuItemTimeStamp.Checked)
                    {
                        DateTime currentTime = DateTime.Now;
                        PortText.AppendText("\r\n" + currentTime.ToString() + "\r\nTxBuf[" +
                            COM.sndlen.ToString() + "] = " + textBoxSend.Text + "\r\n");
                    }
                    else
                    {
                        PortText.AppendText("\r\n" + textBoxSend.Text + "\r\n");
                    }                    
                }               
            }
            // Runs after every send, including each timed send from main_step, so the profile is
            // written again at every interval.
            AutoSaveData();
        }
        //n是从0到(MultiSendNum-1)
        private void PortSend_Multi(int n)
        {
            // n is 0-based. Unlike PortSend_Single, there is no echo and no settings save, and the
            // newline choice for text rows comes from the shared checkBoxNewLine.
            if (COM.comm.IsOpen == false) return;
            if (n >= MultiSendNum) return;//假如自动发送功能失效，不至于让程序崩溃
            if (CheckHexs[n].Checked)
            {//HEX发送
                // Parses the row's text the same way as PortSend_Single: non-overlapping pairs of
                // hex digits.
                MatchCollection MC = Regex.Matches(TextSends[n].Text, @"(?i)[\da-f]{2}");
                //作为接收类型存储的是一个压缩的缓冲区
                List<byte> buf = new List<byte>();//填充到这个临时发送缓冲区
                foreach (Match m in MC)
                {
                    buf.Add(Convert.ToByte(m.Value, 16));
                }
                COM.snd_cnt += buf.Count;
                COM.comm.Write(buf.ToArray(), 0, buf.Count);
            }
            else
            {//文本发送
                if (checkBoxNewLine.Checked)
                {
                    COM.snd_cnt += TextSends[n].Text.Length + 2;//多算了两个长度
                    COM.comm.WriteLine(TextSends[n].Text);
                }
                else
                {
                    COM.snd_cnt += TextSends[n].Text.Length;
                    COM.comm.Write(TextSends[n].Text);
                }
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            PortText.Clear();//清除文本显示
            pictureBox1.Visible = false;//隐藏提示图片
            // Bytes still waiting in rcvbuf are added to the fresh count on the next tick.
            COM.snd_cnt = COM.rcv_cnt = 0;//清空串口计数
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            main_step();            
        }
        
        /// <summary>
        /// Runs every 10 ms on the UI thread. It drains received bytes into PortText, steps the two
        /// send down-counters, and every 32 ticks refreshes the status text and the interval boxes.
        /// </summary>
        private void main_step()
        {
            DateTime currentTime = DateTime.Now;
            // The lock covers only the following if block, so the port thread cannot append while
            // rcvbuf is read and rcvlen reset.
            lock (COM.rcvbuf)
            if (COM.rcvlen != 0)
            {//显示接收到的数据            
                COM.rcv_cnt += COM.rcvlen;
                if (checkBoxHexView.Checked)
                {//HEX显示
                    for (int i = 0; i < COM.rcvlen; i++)
                    {
                        COM.strbld.Append(COM.rcvbuf[i].ToString("X2") + " ");
                    }
                }
                else
                {//文本显示
                    // Text mode decodes with the system's default ANSI code page.
                    COM.strbld.Append(Encoding.Default.GetString(COM.rcvbuf, 0, COM.rcvlen));
                }
                if (ToolStripMenuItemTimeStamp.Checked)
                {                
                    // Example with timestamps on and hex view: 3 received bytes 41 42 43 append a
                    // blank line, the time, then "RcvBuf[3] = 41 42 43 ".
                    PortText.AppendText("\r\n" + currentTime.ToString() + "\r\nRcvBuf[" +
                        COM.rcvlen.ToString() + "] = " + COM.strbld.ToString() + "\r\n");
                }else
                    PortText.AppendText(COM.strbld.ToString());
                COM.rcvlen = 0;
                COM.strbld.Clear();//清除数据缓冲区数据可以提高效率
            }

            if (checkBoxTiming.Checked)
            {               
                // Example with "100" in the box: after a send the counter reloads to 100 and
                // reaches 0 after 100 more ticks, so one send goes out about every second.
                if (COM.timing > 0) COM.timing--;
                if (COM.timing == 0)
                {
                    if (textBoxTimingCnt.Text.Length > 0)
                    {   //目前按10ms比例，加载文本框的值
                        // Text that does not parse, such as text containing a space, sets the
                        // counter to 0; the check below then turns it into 100.
                        Int32.TryParse(textBoxTimingCnt.Text, out COM.timing);
                    }
                    else
                    {
                        textBoxTimingCnt.Text = "100"; //复位为最短10ms
                        COM.timing = 100;
                    }

                    //假如现在值是0，要强制改为100ms，因为这个计数是减法计数
                    if (COM.timing <= 0)
                    {
                        textBoxTimingCnt.Text = "100"; //复位为最短10ms
                        COM.timing = 100;
                    }

                    // PortSend_Single returns at once if the port is closed, but the counter has
                    // already reloaded.
                    PortSend_Single();//定时自动发送                    
                } 
            }

            if (checkBoxAuto.Checked)
            {               
                if (COM.multi_timing > 0) COM.multi_timing--;
                if (COM.multi_timing == 0)
                {
                    if (textBoxAutoTimingCnt.Text.Length > 0)
                    {   //目前按10ms比例，加载文本框的值
                        Int32.TryParse(textBoxAutoTimingCnt.Text, out COM.multi_timing);
                    }
                    else
                    {
                        textBoxAutoTimingCnt.Text = "100"; //复位为最短10ms
                        COM.multi_timing = 100;
                    }

                    //假如现在值是0，要强制改为100ms，因为这个计数是减法计数
                    if (COM.multi_timing <= 0)
                    {
                        textBoxAutoTimingCnt.Text = "100"; //复位为最短10ms
                        COM.multi_timing = 100;
                    }

                    // Wraps after the last row, so the cycle runs rows 0 to 49 and starts over,
                    // empty rows included.
                    if (COM.multiSend_cnt >= MultiSendNum)
                        COM.multiSend_cnt = 0;  
                   
                    PortSend_Multi(COM.multiSend_cnt++);//自动发送多条数据
                }
            }
            //刷新显示
            if (dis_cnt++ > 30)//*10ms计数，这个计数刷新频率更慢一些，减轻CPU负担
            {
                // The test above passes when dis_cnt was 31 and is then reset to 0, so this block
                // runs once every 32 ticks, about 320 ms.
                string str;
                if (COM.count == 0)
                {
                    str = "无串口";
                }
                else
                {
                    str = COM.portname;
                    if (COM.state == 0)
                    {
                        str += " [已关闭]";
                    }
                    else
                    {
                        str += " [已打开]";
                    }
                }
                dis_cnt = 0;
                // Data bits, stop bits, parity and flow control here are fixed text, not values
                // read from the port.
                str=String.Format("串口:{0} 波特率:{1} 数据位:8 停止位:1 校验位:None 流控:None",
                    str, COM.baud);
                toolStripStatusLabelportstatus.Text = str;
                toolStripStatusLabeltime.Text = currentTime.ToString();
                str = String.Format("接收：{0} 发送：{1}", COM.rcv_cnt, COM.snd_cnt);
                toolStripStatusLabelcount.Text = str;

                //定时发送如果打勾处于使能状态，关掉间隔输入框
                if (checkBoxTiming.Checked)
                {
                    // An interval box is locked while its timed send is on, so the value being
                    // counted down cannot be edited mid-run.
                    if (textBoxTimingCnt.Enabled == true) textBoxTimingCnt.Enabled = false;
                }
                else
                {
                    if (textBoxTimingCnt.Enabled == false) textBoxTimingCnt.Enabled = true;
                }

                //自动定时发送如果打勾处于使能状态，关掉间隔输入框
                if (checkBoxAuto.Checked)
                {
                    if (textBoxAutoTimingCnt.Enabled == true) textBoxAutoTimingCnt.Enabled = false;
                }
                else
                {
                    if (textBoxAutoTimingCnt.Enabled == false)
                    {
                        // Re-enabling happens once, on the first refresh after the auto box is
                        // unticked. Resetting the index makes the next run start at row 0.
                        textBoxAutoTimingCnt.Enabled = true;
                        //尽可能在第一下就发送，就是重新开始
                        COM.multiSend_cnt = 0;//重新开始
                    }
                }
            }
        }

        private void txSend_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Filters keys only while hex send is on; in text mode any key is accepted.
            if (checkBoxHexSend.Checked) //控制字符不会被过滤掉
            {//字符串开合筛选输入ascii字符，方便小字符
                string Pattern = "[0-9a-fA-F]|\b|0x|0X| ";
                LimitInPut_KeyPress(Pattern, e);
            }            
        }

        //限制文本输入  
        private void LimitInPut_KeyPress(string str_limit,KeyPressEventArgs e)
        {//字符串开合筛选输入ascii字符，方便小字符
            // Rejects a key by setting e.Handled. The "\b" in the callers' patterns is a C# escape
            // for the backspace character, not a regex word boundary, so Backspace passes.
            Regex r = new Regex(str_limit);
            // Ctrl+V, Ctrl+X, Ctrl+A and Ctrl+C arrive as characters 22, 24, 1 and 3 and are let
            // through unchecked.
            if (e.KeyChar == 22 || e.KeyChar == 24 || e.KeyChar == 1 || 
                e.KeyChar == 3)//粘贴，剪切、全选、复制
                return;
            // Only one character is tested at a time, so the two-character "0x" and "0X"
            // alternatives cannot match. What passes is a character from the class, backspace or
            // space.
            Match m = r.Match(e.KeyChar.ToString());//把这个key值在输入的时候验证一下
            if (m.Success)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
        private void ToolStripMenuItemSkin_Click(object sender, EventArgs e)
        {
            
        }

        private void applestyleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Skin files are looked up in a Skins folder under the application base directory, and
            // AutoSaveData stores the path with the other settings.
            skin.SkinFile = AppDomain.CurrentDomain.BaseDirectory + "//Skins//MacOS.ssk";
            AutoSaveData();
        }

        private void 默认ToolStripMenuItem_Click(object sender, EventArgs e)
        {//清除skin配置
            // An empty path is also what Reset_DefaultValues stores.
            skin.SkinFile = "";
            AutoSaveData();
        }

        private void MSNToolStripMenuItem_Click(object sender, EventArgs e)
        {
            skin.SkinFile = AppDomain.CurrentDomain.BaseDirectory + "//Skins//MSN.ssk";
            AutoSaveData();
        }

        private void XPToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            skin.SkinFile = AppDomain.CurrentDomain.BaseDirectory + "//Skins//XPBlue.ssk";
            AutoSaveData();
        }

        private void 绿色ToolStripMenuItem_Click(object sender, EventArgs e)
        {
           skin.SkinFile = AppDomain.CurrentDomain.BaseDirectory + "//Skins//DeepGreen.ssk";
           AutoSaveData();
        }

        private void officeToolStripMenuItem_Click(object sender, EventArgs e)
        {
           skin.SkinFile = AppDomain.CurrentDomain.BaseDirectory + "//Skins//office2007.ssk";
           AutoSaveData();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            //没有字符串
            if (PortText.TextLength == 0) return;
            //保存当前文本框内容到文件，显示保存已显示的内容
            PortText.AppendText("\r\n" + write_txt("iPortText", "") + " 已保存\r\n");
        }

        /// <summary>
        /// Writes iPortText.txt relative to the current directory, replacing any existing file. The
        /// first line is the name and the current time, followed by the whole display text; the
        /// returned file name is shown by btnSave_Click.
        /// </summary>
        private string write_txt(string fileName, string content) 
        {            
            //首先获取当前年月日时分秒
            DateTime currentTime = DateTime.Now;
            //auto save file name.txt
            string str_name = fileName + ".txt";
                                         
            //先删除原来的文本，再根据用户输入的内容创建新的文本            
            StreamWriter sw; 
            if (File.Exists(str_name))
            {
               File.Delete(str_name);
               sw = File.CreateText(str_name);
            }
            else
            {
                sw = File.CreateText(str_name);
            }
            //把文本框的字符串也保存进去
            sw.WriteLine(fileName + currentTime.ToString()+ "\r\n" +
                PortText.Text);
            sw.Close();

            return str_name;
        }

        private void TimingCnt(object sender, KeyPressEventArgs e)
        {
            // Interval boxes accept digits, backspace and space under the rules of
            // LimitInPut_KeyPress.
            string Pattern = "[0-9]|\b|0x|0X| ";
            LimitInPut_KeyPress(Pattern, e);
        }

        private void AutoTimeCnt(object sender, KeyPressEventArgs e)
        {
            string Pattern = "[0-9]|\b|0x|0X| ";
            LimitInPut_KeyPress(Pattern, e);
        }

        private void ToolStripMenuItemEcho_Click(object sender, EventArgs e)
        {
            // Toggles the echo mark, which only PortSend_Single reads; row sends from
            // PortSend_Multi are never echoed.
            if (ToolStripMenuItemEcho.Checked)
            {
                ToolStripMenuItemEcho.Checked = false;
            }
            else
            {
                ToolStripMenuItemEcho.Checked = true;
            }
        }

        private void PortText_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+A selects the whole read-only display.
            TextBox txtbox = sender as TextBox;
            if (e.Control && e.KeyCode == Keys.A) txtbox.SelectAll();
        }

        private void txSend_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox txtbox = sender as TextBox;
            if (e.Control && e.KeyCode == Keys.A) txtbox.SelectAll();
        }

        private void ToolStripMenuItemDefault_Click(object sender, EventArgs e)
        {
            Reset_DefaultValues();
        }

        private void ToolStripMenuItemAbout_Click(object sender, EventArgs e)
        {            
            // Replaces the display text and shows the image; btnClear_Click, the introduction item
            // and the help item hide it again.
            PortText.Text = "\r\n★ 大家好，我是★示例作者★\r\n" +
                "\r\n★ 欢迎老板打赏\r\n" +
                " \r\n★ 点击【清除显示】可关闭支付图片\r\n" +
                " \r\n★ 有好的意见或者建议请发邮件\r\n" +
                " \r\n★ 软件有疑问及问题请发邮件\r\n" +
                " \r\n★ 邮箱：support@mail.example\r\n";
                        
            pictureBox1.Visible = true;
        }

        private void ToolStripMenuItemIntroduce_Click(object sender, EventArgs e)
        {
            pictureBox1.Visible = false;           
            // Replaces the display with fixed introduction text after hiding the image.
            PortText.Text = "\r\n★ 中断一次接收数据的最大长度为10M,超过会自动丢掉\r\n" +
               " \r\n★ 可选择主题皮肤，也可以在网上挑选自己喜欢的（在网上找到.ssk文件然后替换掉【Skins】文件夹下的.ssk文件，名字也需要换成一样才行，例如改为：DeepGreen.ssk）\r\n" +
               " \r\n★ 有好的意见或者建议请发邮件\r\n" +
               " \r\n★ 软件有疑问及问题请发邮件\r\n" +
               " \r\n★ 邮箱：support@mail.example\r\n";
        }

        private void ToolStripMenuItemViewHelp_Click(object sender, EventArgs e)
        {
            pictureBox1.Visible = false;
            // Replaces the display with fixed help text after hiding the image.
            PortText.Text = "\r\n★ 版本信息：V1.0.1\r\n" +
                " \r\n★ 有好的意见或者建议请发邮件\r\n" +
                " \r\n★ 软件有疑问及问题请发邮件\r\n" +
                " \r\n★ 邮箱：support@mail.example\r\n" +
                " \r\n★ 2017-09-26\r\n";
        }
    }
}
