/*
 * Runs a Windows Forms tool that reads and writes a device's settings over a serial port. Each
 * click handler checks its input, opens the port at 57600 baud with 8 data bits, no parity and one
 * stop bit, resets the step fields, sets flagActivate and starts a worker thread on
 * CommunicationProcess. The worker walks an ACTIVATE_STEP chain picked by dir. It frames each
 * command as 0x8E, the command bytes, a two-byte CRC and 0x8F, and moves to the next step when a
 * reply carries status 0. A 500 ms System.Timers.Timer raises flagRetry when a reply is late, and
 * results reach the UI thread through Invoke into HandlecComResult.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace GarleVan
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Holds the settings that the form edits and the write steps send. UpdateData copies the
        /// text boxes into it before a write. The change handlers keep the platform, 4G/5G and key
        /// values in it as the user picks them. LoadData replaces it with the object a read
        /// produced, so later edits go into that object.
        /// </summary>
        private Datas data = new Datas();
        /// <summary>
        /// These delegate signatures are used with Invoke, so the worker thread can hand results,
        /// progress values and the account increment to the UI thread that owns the controls.
        /// </summary>
        private delegate void dgtHandleComResult(Boolean result, Datas data);
        private delegate void dgtUpdateProgressBar(int number);
        private delegate void dgtUpdateTimes();
        /// <summary>
        /// Compared with the part of a device name before its opening parenthesis, so the trailing
        /// space matters. A name such as "X Port (COM7)" splits into "X Port " and "COM7".
        /// </summary>
        private string targetPort = "Quectel USB MI05 COM Port ";
        /// <summary>
        /// True while a session runs. Every handler that starts a session sets it before starting
        /// the worker and returns early while it is set. The worker loop runs only as long as it
        /// stays true, and timer3 also skips its port refresh during a session.
        /// </summary>
        private Boolean flagActivate = false;
        /// <summary>
        /// Current position in the session's step chain. Each starting handler resets it to
        /// HANDSHAKE, and only the success branch of CheckResult advances it.
        /// </summary>
        private ACTIVATE_STEP step = ACTIVATE_STEP.HANDSHAKE;
        /// <summary>
        /// Steps of a session. HandleData builds the command for the current step, and the names
        /// tell which object is written (WR_, WD_) or read (RD_). These enum values are never sent;
        /// the object IDs on the wire are the literals in HandleData. Reaching OVER closes the port
        /// and reports to the UI.
        /// </summary>
        private enum ACTIVATE_STEP
        {
            HANDSHAKE = 0,
            CHECK_PWD = 1,
            GET_IMEI = 2,
            WR_IP = 3,
            WR_POC_APN = 4,
            WD_POC_URL = 5,
            WR_POC_DNS = 6,
            WR_POC_CONTEXT = 7,
            WR_POC_ACCOUNT = 8,
            WR_POC_PASSWORD = 9,
            WR_USER_PASSWORD = 10,
            WR_ENABLE_SET_5G = 11,
            WR_USER_SETUP = 12,
            WR_USER_KEY_OK = 13,
            WR_USER_KEY_BACK = 14,
            WR_USER_KEY_POWER = 15,
            WR_USER_UNICODE_EN = 16,
            WR_USER_UNICODE_TTS1 = 17,
            WR_POC_PLATFORM = 18,
            RD_IP = 19,
            RD_POC_APN = 20,
            RD_POC_URL = 21,
            RD_POC_DNS = 22,
            RD_POC_CONTEXT = 23,
            RD_POC_ACCOUNT = 24,
            RD_POC_PASSWORD = 25,
            RD_POC_PLATFORM = 26,
            RD_UNIT_TYPE_VER = 27,
            RD_UNIT_TYPE_ID = 28,
            RD_ENABLE_SET_5G = 29,
            RD_USER_KEY_OK = 30,
            RD_USER_KEY_BACK = 31,
            RD_USER_KEY_POWER = 32,
            RD_USER_PASSWORD = 33,
            OVER = 34,
        }
        /// <summary>
        /// Sub-states of one request and reply. HandleData builds a frame, SendData writes it and
        /// arms the timeout, and CheckFrameHead hunts for the 0x8E start byte. GetFrameLength reads
        /// four header bytes, and CheckResult waits for the rest, then returns to HandleData for
        /// the next step.
        /// </summary>
        private enum PROCESS_STEP
        {
            HandleData = 0,
            SendData = 1,
            CheckFrameHead = 2,
            GetFrameLength = 3,
            CheckResult = 4,
        }
        /// <summary>
        /// Reset to HandleData together with step before each worker starts; after that only the
        /// worker changes it.
        /// </summary>
        private PROCESS_STEP processStep = PROCESS_STEP.HandleData;
        /// <summary>
        /// Kind of session, stored in dir. After CHECK_PWD it picks the first real step, and at
        /// OVER it decides whether a message box appears. HandlecComResult uses it to choose which
        /// Load method fills the form.
        /// </summary>
        private enum OP_DIR
        {
            WRITE = 0,
            WRITE_UNICODE = 1,
            READ = 2,
            READ_USERPWD = 3,
            READ_PLATFORM = 4,
        }

        /// <summary>
        /// Copy of the code box, taken at click time; its ASCII bytes form the HANDSHAKE payload.
        /// </summary>
        private string strCode = "";
        /// <summary>
        /// Last IMEI string decoded at GET_IMEI; the same value goes into bufData.Imei.
        /// </summary>
        private string IMEI = "";

        /// <summary>
        /// Tries left for the current frame. ErrorCntClr sets it to 3 right after each first send,
        /// and each timeout subtracts one before deciding whether to resend.
        /// </summary>
        private int cntRetry = 3;
        /// <summary>
        /// Set by BaseTimer_Elapsed on a timer thread when no complete reply arrived in time. The
        /// worker checks it at the top of every pass and takes the resend branch while it is true.
        /// </summary>
        private Boolean flagRetry = false;

        /// <summary>
        /// Serial port of the current session. A new one is created and opened on each starting
        /// click, and every path that ends the session closes it.
        /// </summary>
        private SerialPort sP;
        /// <summary>
        /// Text of tB_ComPwd, captured before ClearAdminPwdData may empty the box, so CHECK_PWD
        /// still sends what the user typed.
        /// </summary>
        private string password = "";
        /// <summary>
        /// Payload length, built from header byte 3 (low) and byte 4 (high). CheckResult waits for
        /// this many bytes plus three more.
        /// </summary>
        private int lenOfObj = 0;

        // PD数据
        private byte[] bufferRx = new byte[1024];
        /// <summary>
        /// A new Datas object for each session, filled field by field by the read replies and
        /// passed to HandlecComResult at OVER. LoadData and LoadPlatformPwdData also read its
        /// version and type-ID strings directly.
        /// </summary>
        private Datas bufData;

        /// <summary>
        /// Static copy of the IMEI box, updated on every change by te_IMEIChange, so code without a
        /// reference to this form can read it.
        /// </summary>
        public static string ImeiStr;
        Form1 f2 = new Form1();

        /// <summary>
        /// 厂家自动增加的密码关键字
        /// </summary>
        static String ADMIN_PWD_KEYWORD_XLT = "xlt@";
        /// <summary>
        /// 窗体类构造函数
        /// </summary>
        public FormMain()
        {
            // 初始化控件
            InitializeComponent();
            // 打开保存的INPUT DIR

            if (Properties.Settings.Default.dirpath != "" && Properties.Settings.Default.dirpath != null)
            {
                // Restores the last saved folder for the spreadsheet open dialog; the check skips
                // this when the setting is empty or null.
                openFileDialog.InitialDirectory = Properties.Settings.Default.dirpath;
            }

            // Update serial port list
            string[] serialPortArr = SerialPort.GetPortNames();
            // Fills the port list with the names the system reports now. The saved port is
            // preselected only if it is still present, otherwise the first entry is. With no ports
            // the list stays empty and nothing is selected.
            cbBComPort.Items.Clear();
            cbBComPort.Items.AddRange(serialPortArr);
            if (serialPortArr.Length != 0)
            {
                if (cbBComPort.Items.IndexOf(Properties.Settings.Default.port) != -1)
                {
                    cbBComPort.Text = Properties.Settings.Default.port;
                }
                else
                {
                    cbBComPort.SelectedIndex = 0;
                }
            }

            lB_PortText.ForeColor = Color.Orange;
            // Load assigns the language label later. Here it still holds its designer text, which
            // is not the Chinese value, so the English disconnected text is set. timer3 and
            // lb_language_Click replace it afterwards.
            if (lb_language.Text == "语言:中文")
            {
                lB_PortText.Text = "设备已断开";
            }
            else
            {
                lB_PortText.Text = "Ununited";
            }
            // Creates the 500 ms retry timer and leaves it stopped until the first frame is sent.
            TimerOvertimeInit();
        }
        /// <summary>
        /// 窗体load事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormMain_Load(object sender, EventArgs e)
        {
            // The code is set first because this raises tB_Code_TextChanged, which builds the
            // platform list. The platform text assigned two lines below can only select an item
            // that list already holds.
            tB_Code.Text = "BQ";
            // Marks the form as Chinese. The label's text is the state that lb_language_Click,
            // timerTick_Tick and several status checks compare against.
            lb_language.Text = "语言:中文";
            // Selecting this item raises cbB_Platform_SelectedIndexChanged, which stores the
            // platform code in data and shows the matching input groups.
            cbB_Platform.Text = "芯对讲";
            if (!this.tB_Code.Visible)
            {
                label2.Visible = false;
            }

            // A hidden dealer-password read button selects the ordinary build: title prefix,
            // masked dealer-password boxes and the hide icon showing. With the button visible, the
            // title gets the other prefix and both boxes show plain text.
            if (btn_ReadUserPwd.Visible == false)
            {
                if(lb_language.Text == "语言:中文")
                {
                    this.Text = "公网写码软件 " + this.Text;
                }
                else
                {
                    this.Text = "POC Write code " + this.Text;
                    gB_UserSetup.Visible = false;
                }
                pB_UserHidePwd.Visible = true;
                pB_UserDisplayPwd.Visible = false;
                this.tB_UserOldPwd.PasswordChar = '*';
                this.tB_UserConfirmPwd.PasswordChar = '*';
            }
            else
            {
                this.Text = "公网写码软件厂家版 " + this.Text;
                pB_UserHidePwd.Visible = false;
                pB_UserDisplayPwd.Visible = true;
                this.tB_UserOldPwd.PasswordChar = '\0';
                this.tB_UserConfirmPwd.PasswordChar = '\0';
            }
            // 部分厂家不需要
            if (tB_Code.Text != "SHX")
            {
                // The key-programming and TTS tabs stay only for the one code that uses each.
                // tB_Code_TextChanged repeats these removals when the code changes, and removing a
                // tab that is already gone has no effect.
                tC_SystemSetup.Controls.Remove(tabPage_KeyProgram);
            }
            if (tB_Code.Text != "YUNH")
            {
                tC_SystemSetup.Controls.Remove(tabPage_Unicode);
            }
            if (tB_Code.Text == "SHX")
            {
                gB_UserSetup.Visible = false;
            }
            // The model label and its value are hidden for "SFE" only and shown for every other
            // code.
            if (tB_Code.Text == "SFE")
            {
                lb_type.Visible = false;
                lb_UnitmodelID.Visible = false;
            }
            else
            {
                lb_type.Visible = true;
                lb_UnitmodelID.Visible = true;
            }


            if (tB_Code.Text == "MINUO")
            {
                btn_ReadUserPwd.Visible = false;
            }
            // 4G/5G设置
            cB_network_4G5G.Items.AddRange(new object[] { "4G", "5G" });
            // The items are added here rather than in the designer. Selecting "4G" raises
            // cB_network_4G5G_SelectedIndexChanged, which sets data.Network_enable_Set5G to 0.
            cB_network_4G5G.Text = "4G";
        }

        /// <summary>
        /// Asks WMI for all Plug and Play entities and keeps the display names that contain "(COM",
        /// such as "X Port (COM7)". Each management object, the collection and the searcher are
        /// disposed right after use. Each call returns a new list, which is empty when nothing
        /// matches.
        /// </summary>
        private List<string> GetComList()
        {
            List<string> list = new List<string>();

            ManagementObjectSearcher searcher = new ManagementObjectSearcher(@"select * from win32_PnPEntity");

            ManagementObjectCollection collection = searcher.Get();

            foreach (var item in collection)
            {
                if (item.Properties["Name"].Value != null && item.Properties["Name"].Value.ToString().Contains("(COM"))
                {
                    string name = item.Properties["Name"].Value.ToString();
                    list.Add(name);
                }
                item.Dispose();
            }
            collection.Dispose();
            searcher.Dispose();

            return list;
        }

        /// <summary>
        /// Finds the first device whose name before "(" equals targetPort and selects its COM name
        /// in the port list. Splitting on both parentheses turns "X Port (COM7)" into "X Port ",
        /// "COM7" and "", so arr[1] is the bare port name. If that name is not listed, index 0 is
        /// selected. The full WMI list is returned either way.
        /// </summary>
        private List<string> UpdateSerialPortList()
        {
            List<string> dices = GetComList();

            foreach (var item in dices)
            {
                string[] arr = item.Split('(', ')');
                if (arr[0] == targetPort)
                {
                    cbBComPort.Text = item;
                    int index = cbBComPort.Items.IndexOf(arr[1]);

                    if (index != -1)
                    {
                        cbBComPort.SelectedIndex = index;
                    }
                    else
                    {
                        cbBComPort.SelectedIndex = 0;
                    }
                    break;
                }
            }

            return dices;
        }

        /// <summary>
        /// Enables both action buttons only when a port is selected; with an empty list the text is
        /// "" and both buttons are disabled.
        /// </summary>
        private void cbBComPort_Click(object sender, EventArgs e)
        {
            if (cbBComPort.Text == "")
            {
                this.btn_Write.Enabled = false;
                this.btn_Read.Enabled = false;
            }
            else
            {
                this.btn_Write.Enabled = true;
                this.btn_Read.Enabled = true;
            }
        }

        private void cbBComPort_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// IP输入只允许输入数字
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tB_IP_1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows only '0' to '9' (codes 48 to 57) and backspace (8). Any other key is marked
            // handled, so it never reaches the box. All four IP boxes share this handler.
            if (((e.KeyChar < 48) || (e.KeyChar > 57)) && (e.KeyChar != 8))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 定时器控制端口刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer3_Tick(object sender, EventArgs e)
        {
            // Runs every 3 s from start. It reads both the WMI device names and the system port
            // names before the early returns. It then does nothing while a session runs or the
            // write button is disabled, so the port list is never rebuilt under an open session.
            List<string> dices = GetComList();
            string[] serialPortArr = SerialPort.GetPortNames();

            if (flagActivate)
            {
                return;
            }
            if (!this.btn_Write.Enabled)
            {
                return;
            }
            int i = 0;
            foreach (var item in dices)
            {
                string[] arr = item.Split('(', ')');
                if (arr[0] == targetPort)
                {
                    // The list is rebuilt and the device's COM name reselected only when it
                    // differs from the current selection, so a steady connection leaves the list
                    // alone every 3 s.
                    if (arr[1] != cbBComPort.Text)
                    {
                        string[] tmpPortArr = SerialPort.GetPortNames();
                        cbBComPort.Items.Clear();
                        cbBComPort.Items.AddRange(tmpPortArr);
                        int index = cbBComPort.Items.IndexOf(arr[1]);
                        if (index != -1)
                        {
                            cbBComPort.SelectedIndex = index;
                        }
                        else
                        {
                            cbBComPort.SelectedIndex = 0;
                        }
                    }

                    // 更新字样
                    lB_PortText.ForeColor = Color.Green;
                    pB__PortlistFail.Visible = false;
                    pB__PortlistSucceed.Visible = true;

                    // The status text also serves as the previous state. Only the change from a
                    // disconnected text to a connected one starts an automatic read, so the read
                    // fires once per connection, not on every tick.
                    if (lB_PortText.Text == "设备已断开" || lB_PortText.Text == "Ununited")
                    {
                        if (lb_language.Text == "语言:中文")
                        {
                            lB_PortText.Text = "设备已连接";
                        }
                        else
                        {
                            lB_PortText.Text = "Connected";
                        }

                        // 自动读取
                        if(cB_AutoReadInfo.Checked)
                        {
                            // PerformClick goes through btn_PlatformAutoRead_Click, which returns
                            // at once if a session is already running.
                            btn_PlatformAutoRead.PerformClick();
                        }

                    }

                    break;
                }
                i++;
            }
            // i counts the device names checked before a match and is compared with the number of
            // system port names. Once it reaches that count, the form falls back to the
            // disconnected state: list rebuilt, orange text, fail icon and an empty progress bar.
            if (i >= serialPortArr.Length)
            {
                string[] tmpPortArr = SerialPort.GetPortNames();
                cbBComPort.Items.Clear();
                cbBComPort.Items.AddRange(tmpPortArr);

                // 清空字样
                lB_PortText.ForeColor = Color.Orange;

                if (lb_language.Text == "语言:中文")
                {
                    lB_PortText.Text = "设备已断开";
                }
                else
                {
                    lB_PortText.Text = "Ununited";
                }
                pB__PortlistFail.Visible = true;
                pB__PortlistSucceed.Visible = false;
                // timer3 is a forms timer, so this Invoke runs on the UI thread itself and simply
                // calls UpdateProgressBar.
                Invoke(new dgtUpdateProgressBar(UpdateProgressBar), 0);
            }

        }

        /// <summary>
        /// 用于清除管理员密码数据
        /// </summary>
        private void ClearAdminPwdData()
        {
            // Acts only in the build where the dealer-password read button is hidden. A password
            // longer than four characters whose first four equal ADMIN_PWD_KEYWORD_XLT is wiped
            // from the box. An entry of exactly four characters, or one with another prefix, is
            // kept.
            if (btn_ReadUserPwd.Visible == false)
            {
                String buf = tB_ComPwd.Text;
                if (buf.Length > 4)
                {
                    // Remove(4) keeps characters 0 to 3, so a six-character entry is compared by
                    // its first four only.
                    buf = buf.Remove(4);
                    if (buf == ADMIN_PWD_KEYWORD_XLT)
                    {
                        tB_ComPwd.Text = "";
                    }
                }
            }
        }

        /// <summary>
        /// 按下”一键写入“按键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            // A click while a session runs does nothing, so the port is not replaced under the
            // worker and no second worker starts.
            if (flagActivate)
            {
                return;
            }
            // Checks run in order: empty code, empty port, then the optional prompt. Each failure
            // returns before a port is created, so the buttons keep their state.
            if (this.tB_Code.Text == "")
            {
                MessageBox.Show("机型代码为空!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (this.cbBComPort.Text == "")
            {
                MessageBox.Show("请选择端口!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (cB_WritePrompt.CheckState == CheckState.Checked)
            {
                // The prompt appears only with the write-tip box ticked; any answer but Yes leaves
                // everything unchanged.
                if (MessageBox.Show("是否写入数据?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) != DialogResult.Yes) return;
            }
            this.strCode = tB_Code.Text;
            this.sP = new SerialPort();
            this.btn_Write.Enabled = false;
            this.btn_Read.Enabled = false;
            // Copies the form into data now, on the UI thread, so the write steps send the values
            // shown at click time.
            UpdateData();
            // dir must be set before the worker starts, because the CHECK_PWD reply uses it to
            // jump to WR_IP.
            dir = OP_DIR.WRITE;
            try
            {
                // Port settings are 57600 baud, 8 data bits, one stop bit and no parity, with DTR
                // and RTS raised. Every handler that opens a session uses the same settings.
                sP.PortName = cbBComPort.Text;
                sP.BaudRate = 57600;
                sP.DataBits = 8;
                sP.StopBits = StopBits.One;
                sP.Parity = Parity.None;
                sP.DtrEnable = true;
                sP.RtsEnable = true;

                sP.Open();
            }
            catch
            {
                // On any failure to open, the port is closed, an error is shown and both buttons
                // are enabled again. flagActivate stays false, so nothing else changes.
                sP.Close();
                MessageBox.Show("串口打开失败!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.btn_Read.Enabled = true;
                this.btn_Write.Enabled = true;
                return;
            }
            // The port name is saved only after a successful open and only when it changed, so the
            // constructor can preselect it next time.
            if (Properties.Settings.Default.port != cbBComPort.Text)
            {
                Properties.Settings.Default.port = cbBComPort.Text;
                Properties.Settings.Default.Save();
            }

            // Set on the UI thread before the worker starts, since the worker loop ends at once if
            // it reads false.
            this.flagActivate = true;
            this.password = tB_ComPwd.Text;
            // 清除管理密码，这个管理密码只是在自动写入或者读取时有用，
            // 其他情况下，读取时会把厂家密码复制到这个管理密码那里
            ClearAdminPwdData();
            // Both state fields are reset so that a session which ended mid-exchange does not
            // leave the next one starting in a receive state.
            step = ACTIVATE_STEP.HANDSHAKE;
            processStep = PROCESS_STEP.HandleData;
            Thread threadHandle = new Thread(new ThreadStart(this.RunCommunicationProcess));
            threadHandle.Start();
        }
        /// <summary>
        /// 读取按钮按下事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Read_Click(object sender, EventArgs e)
        {
            // Same setup as btnWrite_Click without the prompt or UpdateData. A read sends nothing
            // from the form, and its results arrive later through LoadData.
            if (flagActivate)
            {
                return;
            }
            if (this.tB_Code.Text == "")
            {
                MessageBox.Show("机型代码为空!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (this.cbBComPort.Text == "")
            {
                MessageBox.Show("请选择端口!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            this.strCode = tB_Code.Text;
            this.sP = new SerialPort();
            this.btn_Read.Enabled = false;
            this.btn_Write.Enabled = false;
            // With READ, the chain continues at GET_IMEI after the password check and runs down to
            // RD_USER_KEY_POWER.
            dir = OP_DIR.READ;
            try
            {
                sP.PortName = cbBComPort.Text;
                sP.BaudRate = 57600;
                sP.DataBits = 8;
                sP.StopBits = StopBits.One;
                sP.Parity = Parity.None;
                sP.DtrEnable = true;
                sP.RtsEnable = true;

                sP.Open();
            }
            catch
            {
                sP.Close();
                MessageBox.Show("串口打开失败!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.btn_Read.Enabled = true;
                this.btn_Write.Enabled = true;
                return;
            }
            if (Properties.Settings.Default.port != cbBComPort.Text)
            {
                Properties.Settings.Default.port = cbBComPort.Text;
                Properties.Settings.Default.Save();
            }

            this.flagActivate = true;
            this.password = tB_ComPwd.Text;
            // 清除管理密码，这个管理密码只是在自动写入或者读取时有用，
            // 其他情况下，读取时会把厂家密码复制到这个管理密码那里
            ClearAdminPwdData(); 
            
            step = ACTIVATE_STEP.HANDSHAKE;
            processStep = PROCESS_STEP.HandleData;
            Thread threadHandle = new Thread(new ThreadStart(this.RunCommunicationProcess));
            threadHandle.Start();
        }

        /// <summary>
        /// Shows the dealer password read by READ_USERPWD in both new-password boxes, so they
        /// agree. That agreement is what WR_POC_PASSWORD checks before sending WR_USER_PASSWORD.
        /// The value is also kept in data.
        /// </summary>
        private void LoadUserPwdData(Datas data)
        {
            this.data.User_NewPassword = data.User_NewPassword;
            this.tB_UserOldPwd.Text = data.User_NewPassword;
            this.tB_UserConfirmPwd.Text = data.User_NewPassword;
        }
        /// <summary>
        /// Fills only what READ_PLATFORM collects: the platform, the IMEI and the type-ID and
        /// version labels. It copies just the platform code into data rather than replacing the
        /// object.
        /// </summary>
        private void LoadPlatformPwdData(Datas data)
        {
            this.data.Poc_platform = data.Poc_platform;
            this.lb_UnitmodelID.Text = this.bufData.Dealers_ConfirmPwd;
            this.lb_UnitTypeID.Text = bufData.DeviceVersion;

            // Platform codes map to display names. Codes with no case (9, 12, 13 and anything
            // above 16) take the default branch. Setting Text here can raise
            // cbB_Platform_SelectedIndexChanged when it changes the selection.
            switch (data.Poc_platform)
            {
                case 0: this.cbB_Platform.Text = "博纳德"; break;
                case 1: this.cbB_Platform.Text = "芯对讲"; break;
                case 2: this.cbB_Platform.Text = "卓智达"; break;
                case 3: this.cbB_Platform.Text = "茶余"; break;
                case 4: this.cbB_Platform.Text = "善理1.0"; break;
                case 5: this.cbB_Platform.Text = "云平台"; break;
                case 6: this.cbB_Platform.Text = "IDT"; break;
                case 7: this.cbB_Platform.Text = "善理2.0"; break;
                case 8: this.cbB_Platform.Text = "公网云"; break;
                case 10: this.cbB_Platform.Text = "博纳德IMEI"; break;
                case 11: this.cbB_Platform.Text = "poc global"; break;
                case 14: this.cbB_Platform.Text = "poc stars"; break;
                case 15: this.cbB_Platform.Text = "善理独立部署"; break;
                case 16: this.cbB_Platform.Text = "芯对讲独立部署"; break;


                default: this.cbB_Platform.Text = "未知"; break;
            }
            // Setting the IMEI box raises te_IMEIChange, which copies the text into ImeiStr.
            this.tB_IMEI.Text = data.Imei;
        }

        /// <summary>
        /// Makes the worker's bufData object the form's data, then copies every read field into the
        /// controls. The URL goes to whichever URL box is visible, the same choice UpdateData
        /// makes.
        /// </summary>
        private void LoadData(Datas data)
        {
            this.data = data;
            this.tB_Account.Text = data.Poc_account;
            this.tB_APN.Text = data.Apn;
            if (gB_URL.Visible)
            {
                this.tB_URL.Text = data.PocURL;
            }
            else
            {
                this.tB_URL1.Text = data.PocURL;
            }
            this.tB_CONTEXT.Text = data.PocCONTEXT;
            this.tB_DNS.Text = data.PocDNS;
            this.tB_Password.Text = data.Poc_password;

            // The type-ID string, stored in Dealers_ConfirmPwd by RD_UNIT_TYPE_ID, and the version
            // string go to the device-info labels.
            this.lb_UnitmodelID.Text = this.bufData.Dealers_ConfirmPwd;
            this.lb_UnitTypeID.Text = bufData.DeviceVersion;

            // Choosing the platform can raise cbB_Platform_SelectedIndexChanged, which zeroes the
            // IP boxes and rewrites Poc_platform on the object just assigned. The IP boxes are
            // filled after this switch, so the read address is what stays visible.
            switch (data.Poc_platform)
            {
                case 0: this.cbB_Platform.Text = "博纳德"; break;
                case 1: this.cbB_Platform.Text = "芯对讲"; break;
                case 2: this.cbB_Platform.Text = "卓智达"; break;
                case 3: this.cbB_Platform.Text = "茶余"; break;
                case 4: this.cbB_Platform.Text = "善理1.0"; break;
                case 5: this.cbB_Platform.Text = "云平台"; break;
                case 6: this.cbB_Platform.Text = "IDT"; break;
                case 7: this.cbB_Platform.Text = "善理2.0"; break;
                case 8: this.cbB_Platform.Text = "公网云"; break;
                case 10: this.cbB_Platform.Text = "博纳德IMEI"; break;
                case 11: this.cbB_Platform.Text = "poc global"; break;
                case 14: this.cbB_Platform.Text = "poc stars"; break;
                case 15: this.cbB_Platform.Text = "善理独立部署"; break;
                case 16: this.cbB_Platform.Text = "芯对讲独立部署"; break;

                default: this.cbB_Platform.Text = "未知"; break;
            }
            // Any nonzero 5G byte counts as 5G. Both controls are set, and each raises its own
            // handler, which stores 1 or 0 back into data.
            if (data.Network_enable_Set5G == 0)
            {
                this.cb_network_5G.CheckState = CheckState.Unchecked;
                cB_network_4G5G.Text = "4G";
            }
            else
            {
                this.cb_network_5G.CheckState = CheckState.Checked;
                cB_network_4G5G.Text = "5G";
            }
            this.tB_IMEI.Text = data.Imei;
            // Splits the read address on dots. Exactly four parts fill the four boxes; any other
            // count, such as an empty reply with one part, blanks all four.
            string[] arr = data.Ip.Split('.');
            if (arr.Length == 4)
            {
                this.tB_IP_1.Text = arr[0];
                this.tB_IP_2.Text = arr[1];
                this.tB_IP_3.Text = arr[2];
                this.tB_IP_4.Text = arr[3];
            }
            else
            {
                this.tB_IP_1.Text = "";
                this.tB_IP_2.Text = "";
                this.tB_IP_3.Text = "";
                this.tB_IP_4.Text = "";
            }
            // Each stored key value is an item index for its combo box; ReadKeyTableContent falls
            // back to the first item for values past the list.
            this.ReadKeyTableContent(data.Gb_UserKeyOK_short, this.cB_UserKey_OK_Short);
            this.ReadKeyTableContent(data.Gb_UserKeyOK_long, this.cB_UserKey_OK_Long);
            this.ReadKeyTableContent(data.Gb_UserKeyBACK_short, this.cB_UserKey_BACK_Short);
            this.ReadKeyTableContent(data.Gb_UserKeyBACK_long, this.cB_UserKey_BACK_Long);
            this.ReadKeyTableContent(data.Gb_UserKeyPOWER_short, this.cB_UserKey_POWER_Short);
            this.ReadKeyTableContent(data.Gb_UserKeyPOWER_long, this.cB_UserKey_POWER_Long);
        }

        /// <summary>
        /// Copies the text-based settings from the form into data before a write. The platform,
        /// 4G/5G and key values are not read here, because their change handlers already keep them
        /// in data.
        /// </summary>
        private void UpdateData()
        {
            data.Poc_account = this.tB_Account.Text;
            data.Apn = this.tB_APN.Text;
            if (gB_URL.Visible)
            {
                data.PocURL = this.tB_URL.Text;
            }
            else
            {
                data.PocURL = this.tB_URL1.Text;
            }
            data.PocCONTEXT = this.tB_CONTEXT.Text;
            data.PocDNS = this.tB_DNS.Text;
            data.Poc_password = this.tB_Password.Text;
            data.User_NewPassword = this.tB_UserConfirmPwd.Text;
            // The four IP boxes are joined with dots as typed, so empty boxes give empty parts
            // between the dots.
            data.Ip = this.tB_IP_1.Text + "." + this.tB_IP_2.Text + "." + this.tB_IP_3.Text + "." + this.tB_IP_4.Text;
            // The TTS text becomes UTF-16 little-endian bytes, so 50 characters give 100 bytes.
            data.TB_UnicodeTtsBuf1 = StringToByte(this.tB_UnicodeTTS1.Text);
        }

        /// <summary>
        /// Runs on the UI thread through Invoke at the end of every session. The buttons are always
        /// enabled again. Data is loaded only on success and only for the read kinds, so the null
        /// sent on failure is never touched, and write sessions load nothing.
        /// </summary>
        private void HandlecComResult(Boolean result, Datas data)
        {
            this.btn_Read.Enabled = true;
            this.btn_Write.Enabled = true;
            if (result)
            {
                switch (dir)
                {
                    case OP_DIR.READ:
                        LoadData(data);
                        break;
                    case OP_DIR.READ_USERPWD:
                        LoadUserPwdData(data);
                        break;
                    case OP_DIR.READ_PLATFORM:
                        LoadPlatformPwdData(data);
                        break;
                }
            }
        }

        /// <summary>
        /// Gives the frame just sent three tries. The first timeout leaves 2 and resends, the
        /// second leaves 1 and resends, and the third reaches 0 and fails. With the 500 ms timer,
        /// that is about 1.5 s of silence before the session fails.
        /// </summary>
        private void ErrorCntClr()
        {
            cntRetry = 3;
            flagRetry = false;
        }

        /// <summary>
        /// Adds one to the number at the end of the account and keeps its width. The loop walks
        /// back from the last character to the first non-digit. For "abc0099" it stops at i=2,
        /// takes "0099", adds one and pads to four digits, giving "abc0100".
        /// </summary>
        private void UpdateAccountTimes()
        {
            int i;
            int len = this.tB_Account.Text.Length;
            string AccountStr = this.tB_Account.Text;
            char[] AccountStrChar = AccountStr.ToCharArray();
            // Index 0 is never tested, so an all-digit account such as "12345" keeps its first
            // character and increments "2345" to "2346", giving "12346".
            for (i = (len - 1); i > 0; i--)
            {
                if (AccountStrChar[i] < 0x30 || AccountStrChar[i] > 0x39)
                {
                    break;
                }
            }
            // Covers a last character that is not a digit, and an empty account, where len-1 is
            // -1; in both cases "1" is appended, so "abc" becomes "abc1".
            if (i == (len - 1))
            {
                this.tB_Account.Text = this.tB_Account.Text + "1";
            }
            else
            {
                tB_AccountAdd.Text = tB_Account.Text.Substring(i + 1);
                // Two to five digits are zero-padded to the same width. One digit, or more than
                // five, goes through Int64 with no padding, so "ab9" becomes "ab10".
                switch (len - 1 - i)
                {
                    case 2:
                        tB_AccountAdd.Text = (Int32.Parse(tB_AccountAdd.Text.Trim()) + 1).ToString("00");
                        break;
                    case 3:
                        tB_AccountAdd.Text = (Int32.Parse(tB_AccountAdd.Text.Trim()) + 1).ToString("000");
                        break;
                    case 4:
                        tB_AccountAdd.Text = (Int32.Parse(tB_AccountAdd.Text.Trim()) + 1).ToString("0000");
                        break;
                    case 5:
                        tB_AccountAdd.Text = (Int32.Parse(tB_AccountAdd.Text.Trim()) + 1).ToString("00000");
                        break;
                    default:
                        tB_AccountAdd.Text = (Int64.Parse(tB_AccountAdd.Text.Trim()) + 1).ToString("");
                        break;
                }

                // tB_AccountAdd is a hidden box that holds the new number. The account is cut
                // after its last non-digit and the number is appended.
                tB_Account.Text = tB_Account.Text.Remove(i + 1);
                tB_Account.Text = tB_Account.Text + tB_AccountAdd.Text;
            }
        }

        /// <summary>
        /// The values used are 0, 5 and 10, and the designer sets the bar's maximum to 10.
        /// </summary>
        private void UpdateProgressBar(int number)
        {
            progressBar1.Value = number;
        }

        /// <summary>
        /// Timeout timer for the worker. As a System.Timers.Timer it raises Elapsed on a pool
        /// thread, which only sets flagRetry. AutoReset keeps it firing every 500 ms until the
        /// worker stops it.
        /// </summary>
        System.Timers.Timer baseTimer;
        /// <summary>
        /// Called once from the constructor. The timer starts disabled; SendData starts it and the
        /// end of each exchange stops it.
        /// </summary>
        private void TimerOvertimeInit()
        {
            baseTimer = new System.Timers.Timer();
            // 设置时间间隔0.5秒（以毫秒为单位）
            baseTimer.Interval = 500;
            // 设置事件，即上面列出的执行方法
            baseTimer.Elapsed += new System.Timers.ElapsedEventHandler(BaseTimer_Elapsed);
            // 设置是执行一次（false）还是一直执行(true)
            baseTimer.AutoReset = true;
            // 是否执行System.Timers.Timer.Elapsed事件
            baseTimer.Enabled = false;
        }

        /// <summary>
        /// The worker thread's entry. A port that fails during a session, such as an unplugged
        /// radio, ends the session as a failure, the way running out of retries does.
        /// </summary>
        private void RunCommunicationProcess()
        {
            // Catches only I/O, access and invalid-operation exceptions. The cleanup matches the
            // branch for exhausted retries: stop the timer, close the port, clear flagActivate,
            // show an error and report false to the UI.
            try
            {
                CommunicationProcess();
            }
            catch (Exception ex) when (ex is System.IO.IOException || ex is UnauthorizedAccessException || ex is InvalidOperationException)
            {
                baseTimer.Stop();
                this.sP.Close();
                this.flagActivate = false;
                MessageBox.Show("失败!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Invoke(new dgtHandleComResult(this.HandlecComResult), false, null);
            }
        }

        /// <summary>
        /// Kind of the current session. The starting handler sets it before the worker runs, and
        /// the worker reads it at CHECK_PWD, GET_IMEI, WR_USER_UNICODE_TTS1 and OVER.
        /// </summary>
        OP_DIR dir;
        /// <summary>
        /// Worker loop for one session. Each pass either runs one PROCESS_STEP stage or, when
        /// flagRetry is set, resends the last frame. It polls BytesToRead on every pass and ends at
        /// OVER or once flagActivate turns false.
        /// </summary>
        private void CommunicationProcess()
        {
            dgtHandleComResult handle = new dgtHandleComResult(this.HandlecComResult);
            // dicesObj is reused for every step: each case reloads it with SetObject before a new
            // CommandUnit wraps it. The same object later pulls reply contents out of bufferRx.
            UserObjects dicesObj = new UserObjects();
            CommandUnit dicesUnit = new CommandUnit();
            byte[] tmp;
            // buf keeps the last framed command outside the switch, so the retry branch can resend
            // it byte for byte.
            byte[] buf = new byte[1];
            // bufData starts empty each session, so a failed read leaves the form's data as it
            // was.
            bufData = new Datas();

            // Starts the session with a clean retry state, in case the previous session ended with
            // flagRetry set.
            ErrorCntClr();

            // flagActivate is cleared only at OVER, on an error code, when retries run out, or
            // when the port fails (in RunCommunicationProcess). Each of these also stops the
            // timer and closes the port before the UI is told.
            while (this.flagActivate)
            {
                if (this.flagRetry == false)
                {
                    switch (processStep)
                    {
                        case PROCESS_STEP.HandleData:
                            switch (step)
                            {
                                case ACTIVATE_STEP.HANDSHAKE:
                                    // The first command sends the code string as ASCII under
                                    // object 4, built with the same SetCmdUnit arguments as the
                                    // write steps.
                                    tmp = Encoding.ASCII.GetBytes(strCode);
                                    dicesObj.SetObject(4, tmp, tmp.Length);
                                    dicesUnit = new CommandUnit();
                                    dicesUnit.SetCmdUnit(3, 0xFF, dicesObj);
                                    break;

                                case ACTIVATE_STEP.CHECK_PWD:
                                    // An empty password goes through the one-argument SetObject
                                    // overload instead of an empty byte array. The progress bar is
                                    // cleared at this step.
                                    if (this.password == "")
                                    {
                                        dicesObj.SetObject(19);
                                    }
                                    else
                                    {
                                        tmp = Encoding.ASCII.GetBytes(password);
                                        dicesObj.SetObject(19, tmp, tmp.Length);
                                    }
                                    dicesUnit = new CommandUnit();
                                    dicesUnit.SetCmdUnit(3, 0xFF, dicesObj);
                                    Invoke(new dgtUpdateProgressBar(UpdateProgressBar), 0);
                                    break;
                                case ACTIVATE_STEP.GET_IMEI:
                                    // Read steps load only the object ID with 0xFF and pass 2 as
                                    // SetCmdUnit's first argument; write steps pass contents and
                                    // 3.
                                    dicesObj.SetObject(0x05, 0xFF);
                                    dicesUnit = new CommandUnit();
                                    dicesUnit.SetCmdUnit(2, 0xFF, dicesObj);
                                    break;
                                case ACTIVATE_STEP.RD_IP:
                                    dicesObj.SetObject(0x10, 0xFF);
                                    dicesUnit = new CommandUnit();
                                    dicesUnit.SetCmdUnit(2, 0xFF, dicesObj);
                                    // The bar shows half (5 of 10) when the first settings object
                                    // is requested.
                                    Invoke(new dgtUpdateProgressBar(UpdateProgressBar), 5);
                                    break;

                                case ACTIVATE_STEP.RD_POC_APN:
                                    dicesObj.SetObject(0x15, 0xFF);
                                    dicesUnit = new CommandUnit();
                                    dicesUnit.SetCmdUnit(2, 0xFF, dicesObj);
                                    break;
                                case ACTIVATE_STEP.RD_POC_URL:
                                    dicesObj.SetObject(0x31, 0xFF);
                                    dicesUnit = new CommandUnit();
                                    dicesUnit.SetCmdUnit(2, 0xFF, dicesObj);
                                    break;
                                case ACTIVATE_STEP.RD_POC_DNS:
                                    dicesObj.SetObject(0x32, 0xFF);
                                    dicesUnit = new CommandUnit();
                                    dicesUnit.SetCmdUnit(2, 0xFF, dicesObj);
                                    break;
                                case ACTIVATE_STEP.RD_POC_CONTEXT:
                                    dicesObj.SetObject(0x33, 0xFF);
                                    dicesUnit = new CommandUnit();
                                    dicesUnit.SetCmdUnit(2, 0xFF, dicesObj);
                                    break;
                                case ACTIVATE_STEP.RD_POC_ACCOUNT:
                                    dicesObj.SetObject(0x11, 0xFF);
                                    dicesUnit = new CommandUnit();
                                    dicesUnit.SetCmdUnit(2, 0xFF, dicesObj);
                                    break;
                                case ACTIVATE_STEP.RD_POC_PASSWORD:
                                    dicesObj.SetObject(0x12, 0xFF);
                                    dicesUnit = new CommandUnit();
                                    dicesUnit.SetCmdUnit(2, 0xFF, dicesObj);
                                    break;
                                case ACTIVATE_STEP.RD_POC_PLATFORM:
                                    dicesObj.SetObject(0x1d, 0xFF);
                                    dicesUnit = new CommandUnit();
                                    dicesUnit.SetCmdUnit(2, 0xFF, dicesObj);
                                    break;
                                case ACTIVATE_STEP.RD_UNIT_TYPE_VER:
                                    dicesObj.SetObject(0x01, 0xFF);
                                    dicesUnit = new CommandUnit();
                                    dicesUnit.SetCmdUnit(2, 0xFF, dicesObj);
                                    break;
                                case ACTIVATE_STEP.RD_UNIT_TYPE_ID:
                                    dicesObj.SetObject(0x02, 0xFF);
                                    dicesUnit = new CommandUnit();
                                    dicesUnit.SetCmdUnit(2, 0xFF, dicesObj);
                                    break;
                                case ACTIVATE_STEP.RD_ENABLE_SET_5G:
                                    dicesObj.SetObject(0x2b, 0xFF);
                                    dicesUnit = new CommandUnit();
                                    dicesUnit.SetCmdUnit(2, 0xFF, dicesObj);
                                    break;
                                case ACTIVATE_STEP.RD_USER_KEY_OK:
                                    // Key objects use two-byte IDs, unlike the one-byte IDs of the
                                    // other steps.
                                    dicesObj.SetObject(0x0126, 0xFF);
                                    dicesUnit = new CommandUnit();
                                    dicesUnit.SetCmdUnit(2, 0xFF, dicesObj);
                                    break;
                                case ACTIVATE_STEP.RD_USER_KEY_BACK:
                                    dicesObj.SetObject(0x0127, 0xFF);
                                    dicesUnit = new CommandUnit();
                                    dicesUnit.SetCmdUnit(2, 0xFF, dicesObj);
                                    break;
                                case ACTIVATE_STEP.RD_USER_KEY_POWER:
                                    dicesObj.SetObject(0x012F, 0xFF);
                                    dicesUnit = new CommandUnit();
                                    dicesUnit.SetCmdUnit(2, 0xFF, dicesObj);
                                    break;
                                case ACTIVATE_STEP.RD_USER_PASSWORD:
                                    dicesObj.SetObject(0x14, 0xFF);
                                    dicesUnit = new CommandUnit();
                                    dicesUnit.SetCmdUnit(2, 0xFF, dicesObj);
                                    break;
                                case ACTIVATE_STEP.WR_IP:
                                    // Write steps ASCII-encode the string from data, and
                                    // Encoding.ASCII turns any non-ASCII character into '?'. The
                                    // bar shows half here as well.
                                    tmp = Encoding.ASCII.GetBytes(data.Ip);
                                    dicesObj.SetObject(0x10, tmp, tmp.Length);
                                    dicesUnit = new CommandUnit();
                                    dicesUnit.SetCmdUnit(3, 0xFF, dicesObj);
                                    Invoke(new dgtUpdateProgressBar(UpdateProgressBar), 5);
                                    break;
                                case ACTIVATE_STEP.WR_POC_APN:
                                    tmp = Encoding.ASCII.GetBytes(data.Apn);
                                    dicesObj.SetObject(0x15, tmp, tmp.Length);
                                    dicesUnit = new CommandUnit();
                                    dicesUnit.SetCmdUnit(3, 0xFF, dicesObj);
                                    break;
                                case ACTIVATE_STEP.WD_POC_URL:
                                    tmp = Encoding.ASCII.GetBytes(data.PocURL);
                                    dicesObj.SetObject(0x31, tmp, tmp.Length);
                                    dicesUnit = new CommandUnit();
                                    dicesUnit.SetCmdUnit(3, 0xFF, dicesObj);
                                    break;
                                case ACTIVATE_STEP.WR_POC_DNS:
                                    tmp = Encoding.ASCII.GetBytes(data.PocDNS);
                                    dicesObj.SetObject(0x32, tmp, tmp.Length);
                                    dicesUnit = new CommandUnit();
                                    dicesUnit.SetCmdUnit(3, 0xFF, dicesObj);
                                    break;
                                case ACTIVATE_STEP.WR_POC_CONTEXT:
                                    tmp = Encoding.ASCII.GetBytes(data.PocCONTEXT);
                                    dicesObj.SetObject(0x33, tmp, tmp.Length);
                                    dicesUnit = new CommandUnit();
                                    dicesUnit.SetCmdUnit(3, 0xFF, dicesObj);
                                    break;
                                case ACTIVATE_STEP.WR_POC_ACCOUNT:
                                    tmp = Encoding.ASCII.GetBytes(data.Poc_account);
                                    dicesObj.SetObject(0x11, tmp, tmp.Length);
                                    dicesUnit = new CommandUnit();
                                    dicesUnit.SetCmdUnit(3, 0xFF, dicesObj);
                                    break;
                                case ACTIVATE_STEP.WR_POC_PASSWORD:
                                    tmp = Encoding.ASCII.GetBytes(data.Poc_password);
                                    dicesObj.SetObject(0x12, tmp, tmp.Length);
                                    dicesUnit = new CommandUnit();
                                    dicesUnit.SetCmdUnit(3, 0xFF, dicesObj);
                                    break;
                                case ACTIVATE_STEP.WR_USER_PASSWORD:
                                    tmp = Encoding.ASCII.GetBytes(data.User_NewPassword);
                                    dicesObj.SetObject(0x14, tmp, tmp.Length);
                                    dicesUnit = new CommandUnit();
                                    dicesUnit.SetCmdUnit(3, 0xFF, dicesObj);
                                    break;
                                case ACTIVATE_STEP.WR_ENABLE_SET_5G:
                                    tmp = new byte[1];
                                    // The 5G flag, platform code and key indexes each go out as a
                                    // single byte. In the default unchecked context the cast keeps
                                    // only the low 8 bits, so 256 would become 0.
                                    tmp[0] = (byte)data.Network_enable_Set5G;
                                    dicesObj.SetObject(0x2b, tmp, tmp.Length);
                                    dicesUnit = new CommandUnit();
                                    dicesUnit.SetCmdUnit(3, 0xFF, dicesObj);
                                    break;
                                case ACTIVATE_STEP.WR_USER_KEY_OK:
                                    tmp = new byte[2];
                                    tmp[0] = (byte)data.Gb_UserKeyOK_short;
                                    tmp[1] = (byte)data.Gb_UserKeyOK_long;
                                    dicesObj.SetObject(0x0126, tmp, tmp.Length);
                                    dicesUnit = new CommandUnit();
                                    dicesUnit.SetCmdUnit(3, 0xFF, dicesObj);
                                    break;
                                case ACTIVATE_STEP.WR_USER_KEY_BACK:
                                    tmp = new byte[2];
                                    tmp[0] = (byte)data.Gb_UserKeyBACK_short;
                                    tmp[1] = (byte)data.Gb_UserKeyBACK_long;
                                    dicesObj.SetObject(0x0127, tmp, tmp.Length);
                                    dicesUnit = new CommandUnit();
                                    dicesUnit.SetCmdUnit(3, 0xFF, dicesObj);
                                    break;
                                case ACTIVATE_STEP.WR_USER_KEY_POWER:
                                    tmp = new byte[2];
                                    tmp[0] = (byte)data.Gb_UserKeyPOWER_short;
                                    tmp[1] = (byte)data.Gb_UserKeyPOWER_long;
                                    dicesObj.SetObject(0x012F, tmp, tmp.Length);
                                    dicesUnit = new CommandUnit();
                                    dicesUnit.SetCmdUnit(3, 0xFF, dicesObj);
                                    break;
                                case ACTIVATE_STEP.WR_USER_UNICODE_TTS1:
                                    // The TTS contents are the UTF-16 bytes built by UpdateData,
                                    // not ASCII.
                                    tmp = data.TB_UnicodeTtsBuf1;
                                    dicesObj.SetObject(0x2006, tmp, tmp.Length);
                                    dicesUnit = new CommandUnit();
                                    dicesUnit.SetCmdUnit(3, 0xFF, dicesObj);
                                    break;
                                case ACTIVATE_STEP.WR_POC_PLATFORM:
                                    tmp = new byte[1];
                                    tmp[0] = (byte)data.Poc_platform;
                                    dicesObj.SetObject(0x1d, tmp, tmp.Length);
                                    dicesUnit = new CommandUnit();
                                    dicesUnit.SetCmdUnit(3, 0xFF, dicesObj);
                                    break;
                                // End of a successful session. The port is closed and flagActivate
                                // cleared before the UI is told, so the result handler and any new
                                // click see an idle form.
                                case ACTIVATE_STEP.OVER:
                                    Invoke(new dgtUpdateProgressBar(UpdateProgressBar), 10);
                                    baseTimer.Stop();
                                    this.sP.Close();
                                    this.flagActivate = false;
                                    // A platform read clears the bar and shows no message. Other
                                    // kinds show a completion box unless auto write is ticked or
                                    // the session wrote only the TTS text.
                                    if(dir == OP_DIR.READ_PLATFORM)
                                    Invoke(new dgtUpdateProgressBar(UpdateProgressBar), 0);
                                    else
                                    {
                                        if ((this.cB_AutoActivate.Checked != true) && (dir != OP_DIR.WRITE_UNICODE) && (dir != OP_DIR.READ_PLATFORM))
                                        {
                                            MessageBox.Show("完成!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        }
                                    }
                                    // Invoke blocks until HandlecComResult has run on the UI
                                    // thread, so the form is filled before the account increment
                                    // below.
                                    Invoke(handle, true, bufData);
                                    if (dir == OP_DIR.WRITE)
                                    {
                                        if (this.checkBox_accountAdd.CheckState == CheckState.Checked)
                                        {
                                            // After a write with the increment box ticked, the
                                            // account is advanced on the UI thread, ready for the
                                            // next device.
                                            Invoke(new dgtUpdateTimes(UpdateAccountTimes));
                                        }
                                    }
                                    // Returning ends the worker thread.
                                    return;
                            }

                            // Frame layout: 0x8E, the command bytes, the CRC low byte then high
                            // byte, then 0x8F. A 5-byte command gives a 9-byte frame.
                            tmp = dicesUnit.GetCmdData();
                            buf = new byte[1 + tmp.Length + 3];
                            buf[0] = 0x8E;
                            tmp.CopyTo(buf, 1);
                            // The CRC covers only the command bytes, not the start byte.
                            int crc_tmp = UserObjects.CrcValidation(tmp, tmp.Length);
                            buf[1 + tmp.Length] = (byte)crc_tmp;
                            buf[1 + tmp.Length + 1] = (byte)(crc_tmp >> 8);
                            buf[1 + tmp.Length + 2] = 0x8F;

                            processStep = PROCESS_STEP.SendData;
                            break;
                        case PROCESS_STEP.SendData:
                            // Leftover input is drained first, so bytes from an earlier reply are
                            // not taken as this reply's start byte. The retry counter is reset and
                            // the timeout started only after the write.
                            if (sP.BytesToRead > 0) sP.Read(bufferRx, 0, sP.BytesToRead);
                            sP.Write(buf, 0, buf.Length);
                            processStep = PROCESS_STEP.CheckFrameHead;
                            ErrorCntClr();
                            baseTimer.Start();
                            break;
                        case PROCESS_STEP.CheckFrameHead:
                            // Reads one byte at a time and drops anything that is not 0x8E. This
                            // also recovers after a length is rejected.
                            if (sP.BytesToRead < 1)
                            {
                                break;
                            }
                            sP.Read(bufferRx, 0, 1);
                            if (bufferRx[0] == 0x8E)
                            {
                                processStep = PROCESS_STEP.GetFrameLength;
                            }
                            break;
                        case PROCESS_STEP.GetFrameLength:
                            if (sP.BytesToRead < 4)
                            {
                                break;
                            }
                            // Header bytes land at indices 1 to 4. Index 2 is later read as the
                            // status, and 3 and 4 hold the payload length low byte first, so bytes
                            // 0x10 and 0x00 give a length of 16.
                            sP.Read(bufferRx, 1, 4); //1,2,3,4
                            lenOfObj = bufferRx[4];
                            lenOfObj <<= 8;
                            lenOfObj |= bufferRx[3];
                            // The whole frame must fit in the 1024-byte buffer: 5 header bytes,
                            // the payload and 3 trailing bytes. So any length above 1016 sends the
                            // parser back to hunting for a start byte.
                            if (lenOfObj > bufferRx.Length - 5 - 3)
                            {
                                processStep = PROCESS_STEP.CheckFrameHead;
                                break;
                            }
                            processStep = PROCESS_STEP.CheckResult;
                            break;
                        case PROCESS_STEP.CheckResult:
                            // Waits until the payload and its three trailing bytes are all
                            // present; with length 16 that is 19 bytes. The timer is stopped only
                            // then, so a reply that stalls still triggers a retry.
                            if (sP.BytesToRead < (lenOfObj + 3))
                            {
                                break;
                            }
                            baseTimer.Stop();
                            sP.Read(bufferRx, 5, lenOfObj + 3);
                            // Status 0 means success and advances step; any other status ends the
                            // session with a message.
                            if (bufferRx[2] == 0)
                            {
                                switch (step)
                                {
                                    case ACTIVATE_STEP.HANDSHAKE:
                                        step = ACTIVATE_STEP.CHECK_PWD;
                                        break;
                                    case ACTIVATE_STEP.CHECK_PWD:
                                        // The session kind sets where the chain goes after the
                                        // password check. Reads go to GET_IMEI, the
                                        // dealer-password read goes straight to its one object,
                                        // writes go to WR_IP and the TTS-only write goes to its
                                        // text object.
                                        switch (dir)
                                        {
                                            case OP_DIR.READ:
                                            case OP_DIR.READ_PLATFORM:
                                                step = ACTIVATE_STEP.GET_IMEI;
                                                break;
                                            case OP_DIR.READ_USERPWD:
                                                step = ACTIVATE_STEP.RD_USER_PASSWORD;
                                                break;
                                            case OP_DIR.WRITE:
                                                step = ACTIVATE_STEP.WR_IP;
                                                break;
                                            case OP_DIR.WRITE_UNICODE:
                                                step = ACTIVATE_STEP.WR_USER_UNICODE_TTS1;
                                                break;
                                        }
                                        break;
                                    case ACTIVATE_STEP.GET_IMEI:
                                        // Reply contents are taken from the whole receive buffer
                                        // and decoded as ASCII.
                                        tmp = dicesObj.GetContents(bufferRx);
                                        IMEI = System.Text.Encoding.ASCII.GetString(tmp);
                                        bufData.Imei = IMEI;
                                        // A platform read skips the network settings: it goes from
                                        // the IMEI to the platform code, then continues through
                                        // version, type ID, 5G flag and keys.
                                        if (dir == OP_DIR.READ_PLATFORM)
                                        {
                                            step = ACTIVATE_STEP.RD_POC_PLATFORM;
                                        }
                                        else
                                        {
                                            step = ACTIVATE_STEP.RD_IP;
                                        }
                                        break;
                                    case ACTIVATE_STEP.RD_IP:
                                        tmp = dicesObj.GetContents(bufferRx);
                                        bufData.Ip = System.Text.Encoding.ASCII.GetString(tmp);
                                        step = ACTIVATE_STEP.RD_POC_ACCOUNT;
                                        // Optional objects follow the IP only when their box is
                                        // visible and its checkbox ticked: URL first, then APN,
                                        // then DNS. Otherwise the chain goes straight to the
                                        // account. Visible is false for any box inside a hidden
                                        // group.
                                        if (tB_URL.Visible && cB_URL.CheckState == CheckState.Checked)
                                        {
                                            step = ACTIVATE_STEP.RD_POC_URL;
                                        }
                                        else if (tB_APN.Visible && cB_APN.CheckState == CheckState.Checked)
                                        {
                                            step = ACTIVATE_STEP.RD_POC_APN;
                                        }
                                        else if (tB_CONTEXT.Visible && cB_DNS.CheckState == CheckState.Checked)
                                        {
                                            step = ACTIVATE_STEP.RD_POC_DNS;
                                        }
                                        break;
                                    case ACTIVATE_STEP.RD_POC_APN:
                                        tmp = dicesObj.GetContents(bufferRx);
                                        bufData.Apn = System.Text.Encoding.ASCII.GetString(tmp);
                                        step = ACTIVATE_STEP.RD_POC_ACCOUNT;
                                        // After the APN, the DNS group may follow; that branch
                                        // then reads CONTEXT and the URL before the account.
                                        if (tB_CONTEXT.Visible && cB_DNS.CheckState == CheckState.Checked)
                                        {
                                            step = ACTIVATE_STEP.RD_POC_DNS;
                                        }
                                        break;
                                    case ACTIVATE_STEP.RD_POC_URL:
                                        tmp = dicesObj.GetContents(bufferRx);
                                        bufData.PocURL = System.Text.Encoding.ASCII.GetString(tmp);
                                        step = ACTIVATE_STEP.RD_POC_ACCOUNT;
                                        break;
                                    case ACTIVATE_STEP.RD_POC_DNS:
                                        tmp = dicesObj.GetContents(bufferRx);
                                        bufData.PocDNS = System.Text.Encoding.ASCII.GetString(tmp);
                                        step = ACTIVATE_STEP.RD_POC_CONTEXT;
                                        break;
                                    case ACTIVATE_STEP.RD_POC_CONTEXT:
                                        tmp = dicesObj.GetContents(bufferRx);
                                        bufData.PocCONTEXT = System.Text.Encoding.ASCII.GetString(tmp);
                                        step = ACTIVATE_STEP.RD_POC_URL;
                                        break;
                                    case ACTIVATE_STEP.RD_POC_ACCOUNT:
                                        tmp = dicesObj.GetContents(bufferRx);
                                        bufData.Poc_account = System.Text.Encoding.ASCII.GetString(tmp);
                                        step = ACTIVATE_STEP.RD_POC_PASSWORD;
                                        break;
                                    case ACTIVATE_STEP.RD_POC_PASSWORD:
                                        tmp = dicesObj.GetContents(bufferRx);
                                        bufData.Poc_password = System.Text.Encoding.ASCII.GetString(tmp);
                                        step = ACTIVATE_STEP.RD_POC_PLATFORM;
                                        break;
                                    case ACTIVATE_STEP.RD_POC_PLATFORM:
                                        tmp = dicesObj.GetContents(bufferRx);
                                        // A single-byte object takes the first content byte.
                                        bufData.Poc_platform = tmp[0];
                                        step = ACTIVATE_STEP.RD_UNIT_TYPE_VER;
                                        break;
                                    case ACTIVATE_STEP.RD_UNIT_TYPE_VER:
                                        tmp = dicesObj.GetContents(bufferRx);
                                        bufData.DeviceVersion = System.Text.Encoding.ASCII.GetString(tmp);
                                        step = ACTIVATE_STEP.RD_UNIT_TYPE_ID;
                                        break;
                                    case ACTIVATE_STEP.RD_UNIT_TYPE_ID:
                                        tmp = dicesObj.GetContents(bufferRx);
                                        // The type-ID string is stored in the Dealers_ConfirmPwd
                                        // field, which both Load methods show in lb_UnitmodelID.
                                        bufData.Dealers_ConfirmPwd = System.Text.Encoding.ASCII.GetString(tmp);
                                        step = ACTIVATE_STEP.RD_ENABLE_SET_5G;
                                        break;
                                    case ACTIVATE_STEP.RD_ENABLE_SET_5G:
                                        tmp = dicesObj.GetContents(bufferRx);
                                        bufData.Network_enable_Set5G = tmp[0];
                                        step = ACTIVATE_STEP.RD_USER_KEY_OK;
                                        break;
                                    case ACTIVATE_STEP.RD_USER_KEY_OK:
                                        tmp = dicesObj.GetContents(bufferRx);
                                        // The long-press value is taken only when the object
                                        // carries more than one byte; a one-byte reply leaves that
                                        // field as bufData already had it.
                                        int len = dicesObj.GetObjDataLen(bufferRx);
                                        bufData.Gb_UserKeyOK_short = tmp[0];
                                        if(len>1)
                                        {
                                            bufData.Gb_UserKeyOK_long = tmp[1];
                                        }
                                        step = ACTIVATE_STEP.RD_USER_KEY_BACK;
                                        break;
                                    case ACTIVATE_STEP.RD_USER_KEY_BACK:
                                        tmp = dicesObj.GetContents(bufferRx);
                                        len = dicesObj.GetObjDataLen(bufferRx);
                                        bufData.Gb_UserKeyBACK_short = tmp[0];
                                        if(len>1)
                                        {
                                            bufData.Gb_UserKeyBACK_long = tmp[1];
                                        }
                                        step = ACTIVATE_STEP.RD_USER_KEY_POWER;
                                        break;
                                    case ACTIVATE_STEP.RD_USER_KEY_POWER:
                                        len = dicesObj.GetObjDataLen(bufferRx);
                                        tmp = dicesObj.GetContents(bufferRx);
                                        bufData.Gb_UserKeyPOWER_short = tmp[0];
                                        if(len>1)
                                        {
                                            bufData.Gb_UserKeyPOWER_long = tmp[1];
                                        }
                                        // The power key is the last object of both read chains, so
                                        // the chain ends here.
                                        step = ACTIVATE_STEP.OVER;
                                        break;
                                    case ACTIVATE_STEP.RD_USER_PASSWORD:
                                        tmp = dicesObj.GetContents(bufferRx);
                                        bufData.User_NewPassword = System.Text.Encoding.ASCII.GetString(tmp);
                                        // The dealer-password read has only this one object.
                                        step = ACTIVATE_STEP.OVER;
                                        break;
                                    case ACTIVATE_STEP.WR_IP:
                                        // Same optional order as the read: URL, else APN, else
                                        // DNS, else the account. The DNS branch goes DNS, CONTEXT,
                                        // URL, account, so the URL box inside the DNS group is
                                        // written too.
                                        step = ACTIVATE_STEP.WR_POC_ACCOUNT;
                                        if (tB_URL.Visible && cB_URL.CheckState == CheckState.Checked)
                                        {
                                            step = ACTIVATE_STEP.WD_POC_URL;
                                        }
                                        else if (tB_APN.Visible && cB_APN.CheckState == CheckState.Checked)
                                        {
                                            step = ACTIVATE_STEP.WR_POC_APN;
                                        }
                                        else if (tB_CONTEXT.Visible && cB_DNS.CheckState == CheckState.Checked)
                                        {
                                            step = ACTIVATE_STEP.WR_POC_DNS;
                                        }
                                        break;
                                    case ACTIVATE_STEP.WR_POC_APN:
                                        step = ACTIVATE_STEP.WR_POC_ACCOUNT;
                                        if (tB_CONTEXT.Visible && cB_DNS.CheckState == CheckState.Checked)
                                        {
                                            step = ACTIVATE_STEP.WR_POC_DNS;
                                        }
                                        break;
                                    case ACTIVATE_STEP.WR_POC_DNS:
                                        step = ACTIVATE_STEP.WR_POC_CONTEXT;
                                        break;
                                    case ACTIVATE_STEP.WR_POC_CONTEXT:
                                        step = ACTIVATE_STEP.WD_POC_URL;
                                        break;
                                    case ACTIVATE_STEP.WD_POC_URL:
                                        step = ACTIVATE_STEP.WR_POC_ACCOUNT;
                                        break;
                                    case ACTIVATE_STEP.WR_POC_ACCOUNT:
                                        step = ACTIVATE_STEP.WR_POC_PASSWORD;
                                        break;
                                    case ACTIVATE_STEP.WR_POC_PASSWORD:
                                        // The dealer password is written only when password change
                                        // is ticked and both boxes match at this moment. Otherwise
                                        // the chain skips to the 5G flag.
                                        if (this.cB_UserPwd.CheckState == CheckState.Checked)
                                        {
                                            if (this.tB_UserOldPwd.Text == this.tB_UserConfirmPwd.Text)
                                            {
                                                step = ACTIVATE_STEP.WR_USER_PASSWORD;
                                            }
                                            else
                                            {
                                                step = ACTIVATE_STEP.WR_ENABLE_SET_5G;
                                            }
                                        }
                                        else
                                        {
                                            step = ACTIVATE_STEP.WR_ENABLE_SET_5G;
                                        }
                                        break;
                                    case ACTIVATE_STEP.WR_USER_PASSWORD:
                                        step = ACTIVATE_STEP.WR_ENABLE_SET_5G;
                                        break;
                                    case ACTIVATE_STEP.WR_ENABLE_SET_5G:
                                        step = ACTIVATE_STEP.WR_USER_SETUP;
                                        break;
                                    case ACTIVATE_STEP.WR_USER_SETUP:
                                        // Key assignments are written only while key programming
                                        // is ticked.
                                        if (this.cB_KeyEnable.CheckState == CheckState.Checked)
                                        {
                                            step = ACTIVATE_STEP.WR_USER_KEY_OK;
                                        }
                                        else
                                        {
                                            step = ACTIVATE_STEP.WR_USER_UNICODE_EN;
                                        }
                                        break;
                                    case ACTIVATE_STEP.WR_USER_KEY_OK:
                                        step = ACTIVATE_STEP.WR_USER_KEY_BACK;
                                        break;
                                    case ACTIVATE_STEP.WR_USER_KEY_BACK:
                                        step = ACTIVATE_STEP.WR_USER_KEY_POWER;
                                        break;
                                    case ACTIVATE_STEP.WR_USER_KEY_POWER:
                                        step = ACTIVATE_STEP.WR_USER_UNICODE_EN;
                                        break;
                                    case ACTIVATE_STEP.WR_USER_UNICODE_EN:
                                        // The TTS text is written only with its checkbox ticked;
                                        // otherwise the platform code is the last object.
                                        if (this.cB_unicodeEN.CheckState == CheckState.Checked)
                                        {
                                            step = ACTIVATE_STEP.WR_USER_UNICODE_TTS1;
                                        }
                                        else
                                        {
                                            step = ACTIVATE_STEP.WR_POC_PLATFORM;
                                        }
                                        break;
                                    case ACTIVATE_STEP.WR_USER_UNICODE_TTS1:
                                        // This step ends a TTS-only session but goes on to the
                                        // platform code in a full write.
                                        if (dir == OP_DIR.WRITE_UNICODE)
                                        {
                                            step = ACTIVATE_STEP.OVER;
                                        }
                                        else
                                        {
                                            step = ACTIVATE_STEP.WR_POC_PLATFORM;
                                        }
                                        break;
                                    case ACTIVATE_STEP.WR_POC_PLATFORM:
                                        step = ACTIVATE_STEP.OVER;
                                        break;
                                }
                                // Back to building the next frame for the new step.
                                processStep = PROCESS_STEP.HandleData;
                            }
                            else
                            {
                                // Status codes 1 to 5 each have their own message; any other value
                                // shows the unknown-error message.
                                switch (bufferRx[2])
                                {
                                    case 1:
                                        MessageBox.Show("校验错误!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;
                                    case 2:
                                        MessageBox.Show("命令号错误!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;
                                    case 3:
                                        MessageBox.Show("命令数据错误!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;
                                    case 4:
                                        MessageBox.Show("操作失败错误!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;
                                    case 5:
                                        MessageBox.Show("密码错误!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;

                                    default:
                                        MessageBox.Show("未知错误!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;
                                }
                                // Same cleanup as at OVER, then the UI is told the session failed.
                                // The loop ends because flagActivate is now false.
                                baseTimer.Stop();
                                this.sP.Close();
                                this.flagActivate = false;
                                Invoke(handle, false, null);
                            }
                            break;
                    }
                }
                else
                {
                    // A timeout fired. The counter drops first, so with the 3 set at send time a
                    // frame is resent twice. The resend skips SendData, so the counter is not
                    // refilled, and the timer is still running and can fire again 500 ms later.
                    cntRetry--;
                    if (cntRetry > 0)
                    {
                        // Stale input is drained before the resend, and parsing starts again at
                        // the start byte.
                        if (sP.BytesToRead > 0) sP.Read(bufferRx, 0, sP.BytesToRead);
                        sP.Write(buf, 0, buf.Length);
                        processStep = PROCESS_STEP.CheckFrameHead;
                        this.flagRetry = false;
                    }
                    else
                    {
                        // Out of tries: same cleanup as the other failure paths.
                        baseTimer.Stop();
                        this.sP.Close();
                        this.flagActivate = false;
                        MessageBox.Show("失败!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Invoke(handle, false, null);
                    }
                }
            }
        }

        /// <summary>
        /// Runs on a pool thread every 500 ms while the timer is on. It only raises the flag that
        /// the worker checks.
        /// </summary>
        private void BaseTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            this.flagRetry = true;
        }

        /// <summary>
        /// POC平台改变响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbB_Platform_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any platform change first zeroes the four IP boxes and unticks the DNS box; only the
            // two platforms with a DNS group tick it again. Each case stores the platform code
            // that WR_POC_PLATFORM sends, then enables or shows the account, password and
            // APN/URL/DNS inputs that platform uses.
            this.tB_IP_1.Text = "0";
            this.tB_IP_2.Text = "0";
            this.tB_IP_3.Text = "0";
            this.tB_IP_4.Text = "0";
            this.cB_DNS.Checked = false;
            switch (cbB_Platform.Text)
            {
                case "博纳德":
                    data.Poc_platform = 0;
                    this.tB_Account.Enabled = true;
                    this.lB_Password.Enabled = false;
                    this.tB_Password.Enabled = false;
                    this.pB_HidePwd.Visible = false;
                    this.pB_DisplayPwd.Visible = false;
                    this.gB_APN.Visible = true;
                    this.gB_URL.Visible = false;
                    this.gB_DNS.Visible = false;
                    break;
                case "博纳德IMEI":
                    // Platforms that take no account also empty the account box, so no leftover
                    // account is sent.
                    data.Poc_platform = 10;
                    this.tB_Account.Text = "";
                    this.tB_Account.Enabled = false;
                    this.lB_Password.Enabled = false;
                    this.tB_Password.Enabled = false;
                    this.pB_HidePwd.Visible = false;
                    this.pB_DisplayPwd.Visible = false;
                    this.gB_APN.Visible = true;
                    this.gB_URL.Visible = false;
                    this.gB_DNS.Visible = false;
                    break;
                case "芯对讲":
                    data.Poc_platform = 1;
                    this.tB_Account.Text = "";
                    this.tB_Account.Enabled = false;
                    this.lB_Password.Enabled = false;
                    this.tB_Password.Enabled = false;
                    this.pB_HidePwd.Visible = false;
                    this.pB_DisplayPwd.Visible = false;
                    this.gB_APN.Visible = true;
                    this.gB_URL.Visible = false;
                    this.gB_DNS.Visible = false;
                    break;
                case "poc global":
                    data.Poc_platform = 11;
                    this.tB_Account.Text = "";
                    this.tB_Account.Enabled = false;
                    this.lB_Password.Enabled = false;
                    this.tB_Password.Enabled = false;
                    this.pB_HidePwd.Visible = false;
                    this.pB_DisplayPwd.Visible = false;
                    this.gB_APN.Visible = true;
                    this.gB_URL.Visible = false;
                    this.gB_DNS.Visible = false;
                    break;
                case "卓智达":
                    data.Poc_platform = 2;
                    this.tB_Account.Enabled = true;
                    this.lB_Password.Enabled = true;
                    this.tB_Password.Enabled = true;
                    this.pB_HidePwd.Visible = true;
                    this.pB_DisplayPwd.Visible = false;
                    this.gB_APN.Visible = true;
                    // Only this platform shows the separate URL group. gB_URL and gB_DNS sit in
                    // almost the same place, and which one is visible decides which URL box
                    // UpdateData and LoadData use.
                    this.gB_URL.Visible = true;
                    this.gB_DNS.Visible = false;
                    break;
                case "茶余":
                    data.Poc_platform = 3;
                    this.tB_Account.Text = "";
                    this.tB_Account.Enabled = false;
                    this.lB_Password.Enabled = false;
                    this.tB_Password.Enabled = false;
                    this.pB_HidePwd.Visible = false;
                    this.pB_DisplayPwd.Visible = false;
                    this.gB_APN.Visible = true;
                    this.gB_URL.Visible = false;
                    this.gB_DNS.Visible = false;
                    break;
                case "善理1.0":
                    data.Poc_platform = 4;
                    this.tB_Account.Enabled = true;
                    this.lB_Password.Enabled = true;
                    this.tB_Password.Enabled = true;
                    this.pB_HidePwd.Visible = true;
                    this.pB_DisplayPwd.Visible = false;
                    this.gB_APN.Visible = true;
                    this.gB_URL.Visible = false;
                    this.gB_DNS.Visible = false;
                    break;
                case "云平台":
                    data.Poc_platform = 5;
                    this.tB_Account.Enabled = true;
                    this.lB_Password.Enabled = true;
                    this.tB_Password.Enabled = true;
                    this.pB_HidePwd.Visible = true;
                    this.pB_DisplayPwd.Visible = false;
                    this.gB_APN.Visible = false;
                    this.gB_URL.Visible = false;
                    this.gB_DNS.Visible = false;

                    // For the code "XLT", this platform also fills the four IP boxes with fixed
                    // values after the reset above.
                    if (tB_Code.Text == "XLT")
                    {
                        tB_IP_1.Text = "203";
                        tB_IP_2.Text = "0";
                        tB_IP_3.Text = "113";
                        tB_IP_4.Text = "55";
                    }
                    break;
                case "IDT":
                    data.Poc_platform = 6;
                    this.tB_Account.Enabled = true;
                    this.lB_Password.Enabled = true;
                    this.tB_Password.Enabled = true;
                    this.pB_HidePwd.Visible = true;
                    this.pB_DisplayPwd.Visible = false;
                    this.gB_APN.Visible = false;
                    this.gB_URL.Visible = false;
                    this.gB_DNS.Visible = false;
                    break;
                case "善理2.0":
                    data.Poc_platform = 7;
                    this.tB_Account.Enabled = true;
                    this.lB_Password.Enabled = true;
                    this.tB_Password.Enabled = true;
                    this.pB_HidePwd.Visible = true;
                    this.pB_DisplayPwd.Visible = false;
                    this.gB_APN.Visible = true;
                    this.gB_URL.Visible = false;
                    this.gB_DNS.Visible = false;
                    break;
                case "公网云":
                    data.Poc_platform = 8;
                    this.tB_Account.Enabled = true;
                    this.lB_Password.Enabled = true;
                    this.tB_Password.Enabled = true;
                    this.pB_HidePwd.Visible = true;
                    this.pB_DisplayPwd.Visible = false;
                    this.gB_APN.Visible = false;
                    this.gB_URL.Visible = false;
                    this.gB_DNS.Visible = false;
                    break;
                case "poc stars":
                    data.Poc_platform = 14;
                    this.tB_Account.Enabled = true;
                    this.lB_Password.Enabled = true;
                    this.tB_Password.Enabled = true;
                    this.pB_HidePwd.Visible = true;
                    this.pB_DisplayPwd.Visible = false;
                    this.gB_APN.Visible = true;
                    this.gB_URL.Visible = false;
                    this.gB_DNS.Visible = false;

                    break;
                case "善理独立部署":
                    data.Poc_platform = 15;
                    this.tB_Account.Enabled = true;
                    this.lB_Password.Enabled = true;
                    this.tB_Password.Enabled = true;
                    this.pB_HidePwd.Visible = true;
                    this.pB_DisplayPwd.Visible = false;
                    this.gB_APN.Visible = true;
                    this.gB_URL.Visible = false;

                    // Showing the DNS group and ticking its box raises cB_DNS_CheckedChanged,
                    // which enables the CONTEXT, DNS and URL boxes. It also makes the write and
                    // read chains include those objects.
                    this.gB_DNS.Visible = true;
                    this.cB_DNS.Checked = true;

                    break;
                case "芯对讲独立部署":
                    data.Poc_platform = 16;
                    this.tB_Account.Enabled = true;
                    this.lB_Password.Enabled = true;
                    this.tB_Password.Enabled = true;
                    this.pB_HidePwd.Visible = true;
                    this.pB_DisplayPwd.Visible = false;
                    this.gB_APN.Visible = true;
                    this.gB_URL.Visible = false;

                    this.gB_DNS.Visible = true;
                    this.cB_DNS.Checked = true;

                    break;


            }
        }

        /// <summary>
        /// 5G设置响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cb_network_5G_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the 5G flag in data at 1 or 0 to match the checkbox and relabels the box.
            // WR_ENABLE_SET_5G sends that flag as one byte. The designer hides this box; the combo
            // box below sets the same flag.
            if (cb_network_5G.CheckState == CheckState.Checked)
            {
                this.cb_network_5G.Text = "5G模式";
                data.Network_enable_Set5G = 1;
            }
            else
            {
                this.cb_network_5G.Text = "4G模式";
                data.Network_enable_Set5G = 0;
            }
        }

        private void cB_network_4G5G_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the exact text "5G" gives 1; anything else, including no selection, gives 0.
            if (cB_network_4G5G.Text == "5G")
            {
                data.Network_enable_Set5G = 1;
            }
            else
            {
                data.Network_enable_Set5G = 0;
            }
        }

        private void tB_UserConfirmPwd_KeyUp(object sender, KeyEventArgs e)
        {
            // Runs after each key in either new-password box. A mismatch shows the warning and
            // disables both buttons while password change is ticked. A match clears the warning
            // and enables them.
            if (this.tB_UserOldPwd.Text != this.tB_UserConfirmPwd.Text)
            {
                this.lb_DealersConfirmPwd.Text = "密码不一致，请确认！";
                if (this.cB_UserPwd.CheckState == CheckState.Checked)
                {
                    this.btn_Write.Enabled = false;
                    this.btn_Read.Enabled = false;
                }
                else
                {
                    this.btn_Write.Enabled = true;
                    this.btn_Read.Enabled = true;
                }
            }
            else
            {
                this.lb_DealersConfirmPwd.Text = "";
                this.btn_Write.Enabled = true;
                this.btn_Read.Enabled = true;
            }
        }

        private void cB_UserPwd_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking enables the password group and disables the buttons if the boxes already
            // differ. Unticking always enables the buttons again, since a mismatch no longer
            // affects the write.
            if (this.cB_UserPwd.CheckState == CheckState.Checked)
            {
                this.gB_UserPwd.Enabled = true;
                if (this.tB_UserOldPwd.Text != this.tB_UserConfirmPwd.Text)
                {
                    this.btn_Write.Enabled = false;
                    this.btn_Read.Enabled = false;
                }
            }
            else
            {
                this.gB_UserPwd.Enabled = false;
                this.btn_Write.Enabled = true;
                this.btn_Read.Enabled = true;
            }
        }

        private void pB_HidePwd_Click(object sender, EventArgs e)
        {
            // Both icons sit at the same spot and share this handler, and the visible one shows
            // the current state. A PasswordChar of '\0' shows plain text; '*' masks it.
            if (pB_HidePwd.Visible)
            {
                this.pB_HidePwd.Visible = false;
                this.pB_DisplayPwd.Visible = true;
                this.tB_Password.PasswordChar = '\0';
            }
            else
            {
                this.pB_HidePwd.Visible = true;
                this.pB_DisplayPwd.Visible = false;
                this.tB_Password.PasswordChar = '*';
            }
        }

        private void pB_UserHidePwd_Click(object sender, EventArgs e)
        {
            // Same toggle for the two dealer-password boxes, which are always masked or unmasked
            // together.
            if (pB_UserHidePwd.Visible)
            {
                this.pB_UserHidePwd.Visible = false;
                this.pB_UserDisplayPwd.Visible = true;
                this.tB_UserOldPwd.PasswordChar = '\0';
                this.tB_UserConfirmPwd.PasswordChar = '\0';
            }
            else
            {
                this.pB_UserHidePwd.Visible = true;
                this.pB_UserDisplayPwd.Visible = false;
                this.tB_UserOldPwd.PasswordChar = '*';
                this.tB_UserConfirmPwd.PasswordChar = '*';
            }
        }

        /// <summary>
        /// Same setup as the read handler, with dir READ_USERPWD, so only the dealer-password
        /// object is read after the password check. It does not call ClearAdminPwdData, so the
        /// password box keeps its text.
        /// </summary>
        private void btn_ReadUserPwd_Click(object sender, EventArgs e)
        {
            if (flagActivate)
            {
                return;
            }
            if (this.tB_Code.Text == "")
            {
                MessageBox.Show("机型代码为空!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (this.cbBComPort.Text == "")
            {
                MessageBox.Show("请选择端口!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            this.strCode = tB_Code.Text;
            this.sP = new SerialPort();
            this.btn_Read.Enabled = false;
            this.btn_Write.Enabled = false;
            dir = OP_DIR.READ_USERPWD;
            try
            {
                sP.PortName = cbBComPort.Text;
                sP.BaudRate = 57600;
                sP.DataBits = 8;
                sP.StopBits = StopBits.One;
                sP.Parity = Parity.None;
                sP.DtrEnable = true;
                sP.RtsEnable = true;

                sP.Open();
            }
            catch
            {
                sP.Close();
                MessageBox.Show("串口打开失败!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.btn_Read.Enabled = true;
                this.btn_Write.Enabled = true;
                return;
            }
            if (Properties.Settings.Default.port != cbBComPort.Text)
            {
                Properties.Settings.Default.port = cbBComPort.Text;
                Properties.Settings.Default.Save();
            }

            this.flagActivate = true;
            this.password = tB_ComPwd.Text;
            step = ACTIVATE_STEP.HANDSHAKE;
            processStep = PROCESS_STEP.HandleData;
            Thread threadHandle = new Thread(new ThreadStart(this.RunCommunicationProcess));
            threadHandle.Start();
        }

        /// <summary>
        /// Started by timer3 on connection, by ticking the auto-read box, or by a click. With
        /// READ_PLATFORM the worker reads the IMEI, platform, version, type ID, 5G flag and keys
        /// and shows no completion message. LoadPlatformPwdData then fills only the platform, IMEI
        /// and device labels.
        /// </summary>
        private void btn_PlatformAutoRead_Click(object sender, EventArgs e)
        {
            if (flagActivate)
            {
                return;
            }
            if (this.tB_Code.Text == "")
            {
                MessageBox.Show("机型代码为空!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (this.cbBComPort.Text == "")
            {
                MessageBox.Show("请选择端口!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            this.strCode = tB_Code.Text;
            this.sP = new SerialPort();
            this.btn_Read.Enabled = false;
            this.btn_Write.Enabled = false;
            dir = OP_DIR.READ_PLATFORM;
            try
            {
                sP.PortName = cbBComPort.Text;
                sP.BaudRate = 57600;
                sP.DataBits = 8;
                sP.StopBits = StopBits.One;
                sP.Parity = Parity.None;
                sP.DtrEnable = true;
                sP.RtsEnable = true;

                sP.Open();
            }
            catch
            {
                sP.Close();
                MessageBox.Show("串口打开失败!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.btn_Read.Enabled = true;
                this.btn_Write.Enabled = true;
                return;
            }
            if (Properties.Settings.Default.port != cbBComPort.Text)
            {
                Properties.Settings.Default.port = cbBComPort.Text;
                Properties.Settings.Default.Save();
            }

            this.flagActivate = true;
            this.password = tB_ComPwd.Text;
            step = ACTIVATE_STEP.HANDSHAKE;
            processStep = PROCESS_STEP.HandleData;
            Thread threadHandle = new Thread(new ThreadStart(this.RunCommunicationProcess));
            threadHandle.Start();
        }

        private void tB_IP_1_TextChanged(object sender, EventArgs e)
        {
            // At three characters, the box's MaxLength, a Tab is sent to the active window. The IP
            // boxes have consecutive tab indexes, so focus moves to the next part.
            if (tB_IP_1.Text.Length >= 3)
            {
                SendKeys.SendWait("{TAB}");
            }
        }

        private void tB_IP_2_TextChanged(object sender, EventArgs e)
        {
            // Same three-character jump as the first IP box.
            if (tB_IP_2.Text.Length >= 3)
            {
                SendKeys.SendWait("{TAB}");
            }
        }

        private void tB_IP_3_TextChanged(object sender, EventArgs e)
        {
            // Same three-character jump as the first IP box.
            if (tB_IP_3.Text.Length >= 3)
            {
                SendKeys.SendWait("{TAB}");
            }
        }

        private void tB_IP_4_TextChanged(object sender, EventArgs e)
        {
            // From the last IP box, the Tab moves on to whatever control follows it in tab order.
            if (tB_IP_4.Text.Length >= 3)
            {
                SendKeys.SendWait("{TAB}");
            }
        }

        private void tB_Account_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Blocks carriage return, line feed, NUL, vertical tab (0x0B), backslash, single quote
            // and space; every other key passes. The account, POC password, dealer password and
            // both new-password boxes share this handler.
            if (e.KeyChar == '\r' || e.KeyChar == '\n' || e.KeyChar == '\0' || e.KeyChar == 0x0B || e.KeyChar == '\\' || e.KeyChar == '\'' || e.KeyChar == 0x20)
            {
                e.Handled = true;
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Automatic write, every 4 s while auto write is ticked. With no port, or a port that
            // has gone away, the status text is cleared. Otherwise a write starts unless the text
            // already says writing finished. timer2 sets that text, and it blocks repeat writes
            // until the port disappears and the text is cleared, so each connection is written
            // once.
            string[] serialPortArr = SerialPort.GetPortNames();
            if (this.cbBComPort.Text == "")
            {
                this.lb_AutoActivate.Text = "";
                return;
            }
            if (Array.IndexOf(serialPortArr, cbBComPort.Text) == -1)
            {
                this.lb_AutoActivate.Text = "";
                return;
            }
            if (this.cB_AutoActivate.Checked)
            {
                this.lb_AutoActivate.ForeColor = Color.Red;
                if(this.lb_AutoActivate.Text != "自动写入结束!")
                {
                    this.lb_AutoActivate.Text = "自动写入开始...";
                    // timer2 fires 1 s later to mark the write finished. PerformClick goes through
                    // btnWrite_Click, which does nothing while a session is active.
                    timer2.Start();
                    btn_Write.PerformClick();
                }
            }
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            // Runs once after an automatic write starts. If the port is gone, it clears the text
            // and stops. If the port is present and auto write still ticked, it sets the finished
            // text that blocks further writes and stops.
            string[] serialPortArr = SerialPort.GetPortNames();
            if (this.cbBComPort.Text == "")
            {
                this.lb_AutoActivate.Text = "";
                timer2.Stop();
                return;
            }
            if (Array.IndexOf(serialPortArr, cbBComPort.Text) == -1)
            {
                this.lb_AutoActivate.Text = "";
                timer2.Stop();
                return;
            }
            if (this.cB_AutoActivate.Checked)
            {
                this.lb_AutoActivate.ForeColor = Color.Green;
                this.lb_AutoActivate.Text = "自动写入结束!";
                timer2.Stop();
            }


        }

        private void timerTick_Tick(object sender, EventArgs e)
        {
            // Runs every 200 ms. When Form1.ImeiCloseState reads "0", the QR box is unticked so it
            // matches that state.
            if(Form1.ImeiCloseState == "0")
            {
                cbShowQRCode.CheckState = CheckState.Unchecked;
            }

            // If the language label says English but the first tab still has its Chinese title,
            // the English texts are applied again. The tab-title check keeps this from repeating
            // on every tick. This path also shows the APN group, which lb_language_Click does not.
            if (lb_language.Text == "Langue:English")
            {
                if (tabPage_SysSetup.Text == "系统设置")
                {
                    lb_language.Text = "Langue:English";
                    tabPage_SysSetup.Text = "System setup";
                    lb_port.Text = "Port";
                    checkBox_accountAdd.Text = "ADD";
                    lB__Account.Text = "POC account";
                    lB_Password.Text = "POC password";
                    lB_IP.Text = "IP";
                    lB_Platform.Text = "Platform";
                    gB_UserSetup.Text = "Setup";
                    lB_UserPwd.Text = "User password";
                    cB_UserPwd.Text = "Change";
                    gB_UserPwd.Text = "User password";
                    lb_NewPassword.Text = "New password";
                    lb_OldPassword.Text = "New password again";
                    gB_DeviceInfo.Text = "Device info";
                    lb_type.Text = "Type:";
                    lb_version.Text = "Version:";
                    btn_Write.Text = "Write";
                    btn_Read.Text = "Read";
                    cB_WritePrompt.Text = "Write tip";
                    cB_AutoActivate.Text = "Auto Write";
                    cB_AutoReadInfo.Text = "Auto Read device Info";
                    cbShowQRCode.Text = "QRCode";

                    if (lB_PortText.Text == "设备已断开")
                    {
                        lB_PortText.Text = "Ununited";
                    }
                    if (lB_PortText.Text == "设备已连接")
                    {
                        lB_PortText.Text = "Connected";
                    }
                    gB_APN.Visible = true;
                }
            }
        }
        /// <summary>
        /// 自动写码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cB_AutoActivate_CheckedChanged(object sender, EventArgs e)
        {
            // Auto write and auto read exclude each other: ticking auto write starts timer1 and
            // unticks auto read. The status label is cleared either way, which also lets timer1
            // write again.
            if(cB_AutoActivate.Checked)
            {
                timer1.Enabled = true;
                cB_AutoReadInfo.Checked = false;
            }
            else
            {
                timer1.Enabled = false;
            }
            this.lb_AutoActivate.Text = "";
        }

        /// <summary>
        /// 自动读取
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cB_AutoReadInfo_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking unticks auto write, which stops timer1 through its handler, and starts a
            // platform read at once.
            if(cB_AutoReadInfo.Checked)
            {
                cB_AutoActivate.Checked = false;
                btn_PlatformAutoRead.PerformClick();
            }
        }

        private void cB_KeyEnable_CheckedChanged(object sender, EventArgs e)
        {
            // Unlocks the key combo boxes. The worker reads the same checkbox to decide whether
            // the key objects are written.
            if (this.cB_KeyEnable.CheckState == CheckState.Checked)
            {
                this.groupB_KeyBox.Enabled = true;
            }
            else
            {
                this.groupB_KeyBox.Enabled = false;
            }
        }

        /// <summary>
        /// Turns a stored key value into a combo selection. The table supplies only the count, 14:
        /// an index from 0 to 13 selects that item, and larger values select item 0.
        /// </summary>
        private void ReadKeyTableContent(int index, ComboBox cb_keys)
        {
            string[] KeyTable = new string[] { "无", "群组选择", "成员选择", "好友选择", "设备信息播报", "信号强度播报", "当前电量播报", "SIM卡快捷切换", "快捷单呼", "确定", "菜单", "返回", "背光", "静音"}; 
            if (index < KeyTable.Length)
            {
                cb_keys.SelectedIndex = index;
            }
            else
            {
                cb_keys.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Inverse of ReadKeyTableContent. It maps the shown text to its position in the designer's
        /// item list, so the last item gives 13. Unknown or empty text gives 0, the same as the
        /// first item.
        /// </summary>
        public int ReadKeyTableIndex(ComboBox cb_keys)
        {
            int desireVal = 0;
            switch(cb_keys.Text)
            {
                case "无":  desireVal = 0; break;
                case "设备信息播报":   desireVal = 4; break;
                case "群组选择": desireVal = 1; break;
                case "好友选择": desireVal = 3; break;
                case "成员选择": desireVal = 2; break;
                case "信号强度播报": desireVal = 5; break;
                case "当前电量播报": desireVal = 6; break;
                case "SIM卡快捷切换": desireVal = 7; break;
                case "快捷单呼": desireVal = 8; break;
                case "确定": desireVal = 9; break;
                case "菜单": desireVal = 10; break;
                case "返回": desireVal = 11; break;
                case "背光": desireVal = 12; break;
                case "静音": desireVal = 13; break;
                default: desireVal = 0; break;
            }
            return desireVal;
        }

        /// <summary>
        /// Returns the UTF-16 little-endian bytes of the string, two per code unit: "AB" gives 41
        /// 00 42 00. An empty string gives an empty array.
        /// </summary>
        public static byte[] StringToByte(string s)
        {
            char[] cc = s.ToCharArray();
            return Encoding.Unicode.GetBytes(cc, 0, cc.Length);
        }

        /// <summary>
        /// Reads the text as groups of four hex digits, each a UTF-16 code unit written high byte
        /// first, so "0041" becomes 'A'. Characters after the last full group are ignored: "00410"
        /// still gives "A". A non-hex digit makes byte.Parse throw FormatException.
        /// </summary>
        public static string UnicodeToString(string srcText)
        {
            string dst = "";
            string src = srcText;
            int len = srcText.Length / 4;
            for (int i = 0; i <= len - 1; i++)
            {
                string str = src.Substring(0, 4);
                src = src.Substring(4);
                byte[] bytes = new byte[2];
                // The high byte goes to index 1 because Encoding.Unicode expects little-endian
                // order.
                bytes[1] = byte.Parse(str.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
                bytes[0] = byte.Parse(str.Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
                dst += Encoding.Unicode.GetString(bytes);
            }
            return dst;
        }
        private void cB_UserKey_OK_Short_DropDownClosed(object sender, EventArgs e)
        {
            // Each key combo stores its item index in data when its list closes, so the next write
            // sends that choice.
            this.data.Gb_UserKeyOK_short = ReadKeyTableIndex(cB_UserKey_OK_Short);
        }

        private void cB_UserKey_OK_Long_DropDownClosed(object sender, EventArgs e)
        {
            this.data.Gb_UserKeyOK_long = ReadKeyTableIndex(cB_UserKey_OK_Long);

        }

        private void cB_UserKey_BACK_Short_DropDownClosed(object sender, EventArgs e)
        {
            this.data.Gb_UserKeyBACK_short = ReadKeyTableIndex(cB_UserKey_BACK_Short);

        }

        private void cB_UserKey_BACK_Long_DropDownClosed(object sender, EventArgs e)
        {
            this.data.Gb_UserKeyBACK_long = ReadKeyTableIndex(cB_UserKey_BACK_Long);

        }

        private void cB_UserKey_POWER_Short_DropDownClosed(object sender, EventArgs e)
        {
            this.data.Gb_UserKeyPOWER_short = ReadKeyTableIndex(cB_UserKey_POWER_Short);
        }

        private void cB_UserKey_POWER_Long_DropDownClosed(object sender, EventArgs e)
        {
            this.data.Gb_UserKeyPOWER_long = ReadKeyTableIndex(cB_UserKey_POWER_Long);
        }

        /// <summary>
        /// 按下“文字写入”按键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_UnicodeWrite_Click(object sender, EventArgs e)
        {
            // Same preparation as btnWrite_Click, including the prompt and UpdateData. With dir
            // WRITE_UNICODE, only the TTS bytes are sent after the password check, and the session
            // ends without a completion message.
            if (flagActivate)
            {
                return;
            }
            if (this.tB_Code.Text == "")
            {
                MessageBox.Show("机型代码为空!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (this.cbBComPort.Text == "")
            {
                MessageBox.Show("请选择端口!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (cB_WritePrompt.CheckState == CheckState.Checked)
            {
                if (MessageBox.Show("是否写入数据?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) != DialogResult.Yes) return;
            }
            this.strCode = tB_Code.Text;
            this.sP = new SerialPort();
            this.btn_Write.Enabled = false;
            this.btn_Read.Enabled = false;
            UpdateData();
            dir = OP_DIR.WRITE_UNICODE;
            try
            {
                sP.PortName = cbBComPort.Text;
                sP.BaudRate = 57600;
                sP.DataBits = 8;
                sP.StopBits = StopBits.One;
                sP.Parity = Parity.None;
                sP.DtrEnable = true;
                sP.RtsEnable = true;

                sP.Open();
            }
            catch
            {
                sP.Close();
                MessageBox.Show("串口打开失败!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.btn_Read.Enabled = true;
                this.btn_Write.Enabled = true;
                return;
            }
            if (Properties.Settings.Default.port != cbBComPort.Text)
            {
                Properties.Settings.Default.port = cbBComPort.Text;
                Properties.Settings.Default.Save();
            }

            this.flagActivate = true;
            this.password = tB_ComPwd.Text;
            // 清除管理密码，这个管理密码只是在自动写入或者读取时有用，
            // 其他情况下，读取时会把厂家密码复制到这个管理密码那里
            ClearAdminPwdData();
            step = ACTIVATE_STEP.HANDSHAKE;
            processStep = PROCESS_STEP.HandleData;
            Thread threadHandle = new Thread(new ThreadStart(this.RunCommunicationProcess));
            threadHandle.Start();
        }

        private void tB_Code_TextChanged(object sender, EventArgs e)
        {
            // Rebuilds the platform list for the entered code; unknown codes get the default list.
            // Clearing the items also clears the selection, so a platform has to be chosen again.
            cbB_Platform.Items.Clear();
            // 增加独立部署的平台类型
            switch (tB_Code.Text)
            {
                case "XLT":
                    cbB_Platform.Items.AddRange(new object[] { "博纳德", "博纳德IMEI", "芯对讲", "卓智达", "茶余", "善理1.0", "善理2.0", "云平台", "公网云", "poc global", "poc stars" });
                    pB_HidePwd.Visible = false;
                    pB_DisplayPwd.Visible = false;
                    tB_Password.PasswordChar = '\0';
                    // This code also shows the POC password unmasked, hides both eye icons and
                    // puts a preset value in the password box next to the port selector.
                    tB_ComPwd.Text = "123456";
                    break;
                case "KIRIS":
                    cbB_Platform.Items.AddRange(new object[] { "博纳德", "博纳德IMEI", "芯对讲", "卓智达", "茶余", "善理1.0", "善理2.0", "云平台", "公网云", "poc global", "poc stars", "善理独立部署", "芯对讲独立部署" });
                    break;
                case "BQ":
                    cbB_Platform.Items.AddRange(new object[] { "博纳德", "博纳德IMEI", "芯对讲", "卓智达", "茶余", "善理1.0", "善理2.0", "poc global", "poc stars", "善理独立部署"});
                    break;
                case "RX":
                    cbB_Platform.Items.AddRange(new object[] { "博纳德", "博纳德IMEI", "芯对讲", "卓智达", "茶余", "善理1.0", "善理2.0", "云平台", "poc global", "poc stars" });
                    break;
                default:
                    cbB_Platform.Items.AddRange(new object[] { "博纳德", "博纳德IMEI", "芯对讲", "卓智达", "茶余", "善理1.0", "善理2.0", "poc global", "poc stars", "善理独立部署", "芯对讲独立部署" });
                    break;
            }

            // 部分厂家不需要
            if (tB_Code.Text != "SHX")
            {
                // Same tab removals as in Load, keyed on the new code.
                tC_SystemSetup.Controls.Remove(tabPage_KeyProgram);
            }
            if (tB_Code.Text != "YUNH")
            {
                tC_SystemSetup.Controls.Remove(tabPage_Unicode);
            }
            // 部分厂家不需要
            if ((tB_Code.Text == "SHX") || (tB_Code.Text == "SFE"))
            {
                gB_UserSetup.Visible = false;
            }
            // Turns automatic reading on or off for the listed codes; other codes keep the current
            // state. The handler runs only when the value changes, and ticking it starts a
            // platform read.
            switch (tB_Code.Text)
            {
                case "HLD":
                case "BQ":
                case "RX":
                case "TP":
                case "SFE":
                case "SHX":
                case "BT":
                    cB_AutoReadInfo.Checked = true;
                    break;
                case "XLT":
                case "YUNH":
                    cB_AutoReadInfo.Checked = false;
                    break;
            }

            // Same model-label rule as in Load.
            if (tB_Code.Text == "SFE")
            {
                lb_type.Visible = false;
                lb_UnitmodelID.Visible = false;
            }
            else
            {
                lb_type.Visible = true;
                lb_UnitmodelID.Visible = true;
            }
        }

        private void lb_language_Click(object sender, EventArgs e)
        {
            // Toggles between the Chinese and English texts, using the label's own text as the
            // state. It is also wired to BindingContextChanged, so that event flips the language
            // as well. The status text is translated only when it holds one of the two known
            // values.
            switch (lb_language.Text)
            {
                case "语言:中文":
                    lb_language.Text = "Langue:English";
                    tabPage_SysSetup.Text = "System setup";
                    lb_port.Text = "Port";
                    checkBox_accountAdd.Text = "ADD";
                    lB__Account.Text = "POC account";
                    lB_Password.Text = "POC password";
                    lB_IP.Text = "IP";
                    lB_Platform.Text = "Platform";
                    gB_UserSetup.Text = "Setup";
                    lB_UserPwd.Text = "User password";
                    cB_UserPwd.Text = "Change";
                    gB_UserPwd.Text = "User password";
                    lb_NewPassword.Text = "New password";
                    lb_OldPassword.Text = "New password again";
                    gB_DeviceInfo.Text = "Device info";
                    lb_type.Text = "Type:";
                    lb_version.Text = "Version:";
                    btn_Write.Text = "Write";
                    btn_Read.Text = "Read";
                    cB_WritePrompt.Text = "Write tip";
                    cB_AutoActivate.Text = "Auto Write";
                    cB_AutoReadInfo.Text = "Auto Read device Info";
                    cbShowQRCode.Text = "QRCode";

                    if (lB_PortText.Text == "设备已断开")
                    {
                        lB_PortText.Text = "Ununited";
                    }
                    if (lB_PortText.Text == "设备已连接")
                    {
                        lB_PortText.Text = "Connected";
                    }
                    break;
                case "Langue:English":
                    lb_language.Text = "语言:中文";
                    tabPage_SysSetup.Text = "系统设置";
                    lb_port.Text = "端口";
                    checkBox_accountAdd.Text = "递增";
                    lB__Account.Text = "POC 账号";
                    lB_Password.Text = "POC 密码";
                    lB_IP.Text = "IP 地址";
                    lB_Platform.Text = "平台";
                    gB_UserSetup.Text = "用户操作";
                    lB_UserPwd.Text = "经销商密码";
                    cB_UserPwd.Text = "密码修改";
                    gB_UserPwd.Text = "经销商密码";
                    lb_NewPassword.Text = "新密码";
                    lb_OldPassword.Text = "确认新密码";
                    gB_DeviceInfo.Text = "设备信息";
                    lb_type.Text = "型号：";
                    lb_version.Text = "版本号：";
                    btn_Write.Text = "一键写入";
                    btn_Read.Text = "一键读取";
                    cB_WritePrompt.Text = "写入提示";
                    cB_AutoActivate.Text = "自动写码";
                    cB_AutoReadInfo.Text = "自动读取设备信息";
                    cbShowQRCode.Text = "二维码";
                    if (lB_PortText.Text == "Ununited")
                    {
                        lB_PortText.Text = "设备已断开";
                    }
                    if (lB_PortText.Text == "Connected")
                    {
                        lB_PortText.Text = "设备已连接";
                    }

                    break;
            }
        }

        private void te_IMEIChange(object sender, EventArgs e)
        {
            // Keeps ImeiStr equal to the box on every change, including changes made by the Load
            // methods.
            ImeiStr = tB_IMEI.Text;
        }

        private void cbShowQRCode_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking sets Form1.ImeiCloseState to "1", so timerTick_Tick does not untick the box
            // at once, and shows the Form1 instance with this form as owner. Unticking hides it
            // only when it can take focus.
            if (cbShowQRCode.Checked)
            {
                Form1.ImeiCloseState = "1";
                f2.Show(this);

            }
            else
            {
                if (f2.CanFocus)
                {
                    f2.Hide();
                }

            }

        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Unticking the QR box on close runs its handler, which hides the Form1 instance.
            cbShowQRCode.CheckState = CheckState.Unchecked;
        }

        private void cB_DNS_CheckedChanged(object sender, EventArgs e)
        {
            // The three boxes in the DNS group follow this checkbox. The worker reads the same
            // checkbox to decide whether DNS, CONTEXT and URL are written or read.
            if (cB_DNS.Checked)
            {
                tB_DNS.Enabled = true;
                tB_CONTEXT.Enabled = true;
                tB_URL1.Enabled = true;
            }
            else
            {
                tB_DNS.Enabled = false;
                tB_CONTEXT.Enabled = false;
                tB_URL1.Enabled = false;
            }
        }

        private void cB_APN_CheckedChanged(object sender, EventArgs e)
        {
            // Enables the APN box. The worker includes the APN object only while this box is
            // ticked and the APN box is visible; the group's tooltip gives the comma-separated
            // format.
            if (cB_APN.Checked)
            {
                tB_APN.Enabled = true;
            }
            else
            {
                tB_APN.Enabled = false;
            }
        }

        private void cB_URL_CheckedChanged(object sender, EventArgs e)
        {
            // Enables the separate URL box. The worker includes the URL object first in the
            // optional chain only while this box is ticked and the URL group is visible.
            if (cB_URL.Checked)
            {
                tB_URL.Enabled = true;
            }
            else
            {
                tB_URL.Enabled = false;
            }
        }
    }
}
