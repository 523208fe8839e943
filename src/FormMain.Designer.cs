namespace GarleVan
{
    partial class FormMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.btn_Write = new System.Windows.Forms.Button();
            this.cbBComPort = new System.Windows.Forms.ComboBox();
            this.lb_port = new System.Windows.Forms.Label();
            this.tB_Code = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lB_UserPwd = new System.Windows.Forms.Label();
            this.tB_ComPwd = new System.Windows.Forms.TextBox();
            this.btn_Read = new System.Windows.Forms.Button();
            this.lB__Account = new System.Windows.Forms.Label();
            this.lB_Password = new System.Windows.Forms.Label();
            this.lB_IP = new System.Windows.Forms.Label();
            this.tB_Account = new System.Windows.Forms.TextBox();
            this.tB_Password = new System.Windows.Forms.TextBox();
            this.tB_IP_1 = new System.Windows.Forms.TextBox();
            this.tB_IP_2 = new System.Windows.Forms.TextBox();
            this.tB_IP_3 = new System.Windows.Forms.TextBox();
            this.tB_IP_4 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.tB_IMEI = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.lB_Platform = new System.Windows.Forms.Label();
            this.cbB_Platform = new System.Windows.Forms.ComboBox();
            this.cB_UserPwd = new System.Windows.Forms.CheckBox();
            this.gB_UserPwd = new System.Windows.Forms.GroupBox();
            this.pB_UserHidePwd = new System.Windows.Forms.PictureBox();
            this.pB_UserDisplayPwd = new System.Windows.Forms.PictureBox();
            this.lb_DealersConfirmPwd = new System.Windows.Forms.Label();
            this.lb_OldPassword = new System.Windows.Forms.Label();
            this.lb_NewPassword = new System.Windows.Forms.Label();
            this.tB_UserConfirmPwd = new System.Windows.Forms.TextBox();
            this.tB_UserOldPwd = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.gB_DNS = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tB_URL1 = new System.Windows.Forms.TextBox();
            this.tB_CONTEXT = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cB_DNS = new System.Windows.Forms.CheckBox();
            this.tB_DNS = new System.Windows.Forms.TextBox();
            this.gB_URL = new System.Windows.Forms.GroupBox();
            this.cB_URL = new System.Windows.Forms.CheckBox();
            this.tB_URL = new System.Windows.Forms.TextBox();
            this.cbShowQRCode = new System.Windows.Forms.CheckBox();
            this.gB_APN = new System.Windows.Forms.GroupBox();
            this.cB_APN = new System.Windows.Forms.CheckBox();
            this.tB_APN = new System.Windows.Forms.TextBox();
            this.tB_AccountAdd = new System.Windows.Forms.TextBox();
            this.checkBox_accountAdd = new System.Windows.Forms.CheckBox();
            this.pB_HidePwd = new System.Windows.Forms.PictureBox();
            this.pB_DisplayPwd = new System.Windows.Forms.PictureBox();
            this.gB_DeviceInfo = new System.Windows.Forms.GroupBox();
            this.lb_UnitTypeID = new System.Windows.Forms.Label();
            this.lb_version = new System.Windows.Forms.Label();
            this.lb_UnitmodelID = new System.Windows.Forms.Label();
            this.lb_type = new System.Windows.Forms.Label();
            this.cB_WritePrompt = new System.Windows.Forms.CheckBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lB_PortText = new System.Windows.Forms.Label();
            this.gB_ViewState = new System.Windows.Forms.GroupBox();
            this.pB__PortlistFail = new System.Windows.Forms.PictureBox();
            this.pB__PortlistSucceed = new System.Windows.Forms.PictureBox();
            this.lb_language = new System.Windows.Forms.Label();
            this.lb_AutoActivate = new System.Windows.Forms.Label();
            this.btn_ReadUserPwd = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.cB_AutoActivate = new System.Windows.Forms.CheckBox();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.gB_UserSetup = new System.Windows.Forms.GroupBox();
            this.cB_network_4G5G = new System.Windows.Forms.ComboBox();
            this.cb_network_5G = new System.Windows.Forms.CheckBox();
            this.tC_SystemSetup = new System.Windows.Forms.TabControl();
            this.tabPage_SysSetup = new System.Windows.Forms.TabPage();
            this.tabPage_KeyProgram = new System.Windows.Forms.TabPage();
            this.groupB_KeyBox = new System.Windows.Forms.GroupBox();
            this.gB_UserKey_OK = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cB_UserKey_OK_Long = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cB_UserKey_OK_Short = new System.Windows.Forms.ComboBox();
            this.gB_UserKey_BACK = new System.Windows.Forms.GroupBox();
            this.label19 = new System.Windows.Forms.Label();
            this.cB_UserKey_BACK_Long = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cB_UserKey_BACK_Short = new System.Windows.Forms.ComboBox();
            this.gB_UserKey_POWER = new System.Windows.Forms.GroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.cB_UserKey_POWER_Long = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.cB_UserKey_POWER_Short = new System.Windows.Forms.ComboBox();
            this.cB_KeyEnable = new System.Windows.Forms.CheckBox();
            this.tabPage_Unicode = new System.Windows.Forms.TabPage();
            this.cB_unicodeEN = new System.Windows.Forms.CheckBox();
            this.btn_UnicodeWrite = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.tB_UnicodeTTS1 = new System.Windows.Forms.TextBox();
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.btn_PlatformAutoRead = new System.Windows.Forms.Button();
            this.cB_AutoReadInfo = new System.Windows.Forms.CheckBox();
            this.timerTick = new System.Windows.Forms.Timer(this.components);
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.gB_UserPwd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pB_UserHidePwd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_UserDisplayPwd)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.gB_DNS.SuspendLayout();
            this.gB_URL.SuspendLayout();
            this.gB_APN.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pB_HidePwd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_DisplayPwd)).BeginInit();
            this.gB_DeviceInfo.SuspendLayout();
            this.gB_ViewState.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pB__PortlistFail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB__PortlistSucceed)).BeginInit();
            this.gB_UserSetup.SuspendLayout();
            this.tC_SystemSetup.SuspendLayout();
            this.tabPage_SysSetup.SuspendLayout();
            this.tabPage_KeyProgram.SuspendLayout();
            this.groupB_KeyBox.SuspendLayout();
            this.gB_UserKey_OK.SuspendLayout();
            this.gB_UserKey_BACK.SuspendLayout();
            this.gB_UserKey_POWER.SuspendLayout();
            this.tabPage_Unicode.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "XLSX 文件|*.xlsx| XLS 文件|*.xls";
            // 
            // btn_Write
            // 
            this.btn_Write.Font = new System.Drawing.Font("宋体", 12F);
            this.btn_Write.Location = new System.Drawing.Point(240, 480);
            this.btn_Write.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_Write.Name = "btn_Write";
            this.btn_Write.Size = new System.Drawing.Size(200, 38);
            this.btn_Write.TabIndex = 3;
            this.btn_Write.Text = "一键写入";
            this.btn_Write.UseVisualStyleBackColor = true;
            this.btn_Write.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // cbBComPort
            // 
            this.cbBComPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBComPort.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbBComPort.FormattingEnabled = true;
            this.cbBComPort.Location = new System.Drawing.Point(65, 0);
            this.cbBComPort.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbBComPort.Name = "cbBComPort";
            this.cbBComPort.Size = new System.Drawing.Size(100, 26);
            this.cbBComPort.TabIndex = 4;
            this.cbBComPort.SelectedIndexChanged += new System.EventHandler(this.cbBComPort_SelectedIndexChanged);
            this.cbBComPort.Click += new System.EventHandler(this.cbBComPort_Click);
            // 
            // lb_port
            // 
            this.lb_port.AutoSize = true;
            this.lb_port.Font = new System.Drawing.Font("宋体", 12F);
            this.lb_port.Location = new System.Drawing.Point(11, 5);
            this.lb_port.Name = "lb_port";
            this.lb_port.Size = new System.Drawing.Size(49, 20);
            this.lb_port.TabIndex = 5;
            this.lb_port.Text = "端口";
            // 
            // tB_Code
            // 
            this.tB_Code.AutoCompleteCustomSource.AddRange(new string[] {
            "1",
            "2",
            "3"});
            this.tB_Code.Location = new System.Drawing.Point(250, 0);
            this.tB_Code.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tB_Code.Name = "tB_Code";
            this.tB_Code.Size = new System.Drawing.Size(71, 25);
            this.tB_Code.TabIndex = 6;
            this.tB_Code.Visible = false;
            this.tB_Code.TextChanged += new System.EventHandler(this.tB_Code_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(180, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 15);
            this.label2.TabIndex = 7;
            this.label2.Text = "厂家代码";
            // 
            // lB_UserPwd
            // 
            this.lB_UserPwd.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lB_UserPwd.Location = new System.Drawing.Point(510, 20);
            this.lB_UserPwd.Name = "lB_UserPwd";
            this.lB_UserPwd.Size = new System.Drawing.Size(149, 25);
            this.lB_UserPwd.TabIndex = 8;
            this.lB_UserPwd.Text = "经销商密码";
            this.lB_UserPwd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tB_ComPwd
            // 
            this.tB_ComPwd.Font = new System.Drawing.Font("宋体", 12F);
            this.tB_ComPwd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tB_ComPwd.Location = new System.Drawing.Point(679, 16);
            this.tB_ComPwd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tB_ComPwd.MaxLength = 19;
            this.tB_ComPwd.Name = "tB_ComPwd";
            this.tB_ComPwd.PasswordChar = '*';
            this.tB_ComPwd.Size = new System.Drawing.Size(220, 30);
            this.tB_ComPwd.TabIndex = 9;
            this.tB_ComPwd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tB_Account_KeyPress);
            // 
            // btn_Read
            // 
            this.btn_Read.Font = new System.Drawing.Font("宋体", 12F);
            this.btn_Read.Location = new System.Drawing.Point(480, 480);
            this.btn_Read.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_Read.Name = "btn_Read";
            this.btn_Read.Size = new System.Drawing.Size(200, 38);
            this.btn_Read.TabIndex = 10;
            this.btn_Read.Text = "一键读取";
            this.btn_Read.UseVisualStyleBackColor = true;
            this.btn_Read.Click += new System.EventHandler(this.btn_Read_Click);
            // 
            // lB__Account
            // 
            this.lB__Account.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lB__Account.Location = new System.Drawing.Point(0, 25);
            this.lB__Account.Name = "lB__Account";
            this.lB__Account.Size = new System.Drawing.Size(149, 25);
            this.lB__Account.TabIndex = 11;
            this.lB__Account.Text = "POC 账号";
            this.lB__Account.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lB_Password
            // 
            this.lB_Password.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lB_Password.Location = new System.Drawing.Point(0, 60);
            this.lB_Password.Name = "lB_Password";
            this.lB_Password.Size = new System.Drawing.Size(149, 25);
            this.lB_Password.TabIndex = 12;
            this.lB_Password.Text = "POC 密码";
            this.lB_Password.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lB_IP
            // 
            this.lB_IP.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lB_IP.Location = new System.Drawing.Point(0, 95);
            this.lB_IP.Name = "lB_IP";
            this.lB_IP.Size = new System.Drawing.Size(149, 25);
            this.lB_IP.TabIndex = 13;
            this.lB_IP.Text = "IP 地址";
            this.lB_IP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tB_Account
            // 
            this.tB_Account.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tB_Account.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tB_Account.Location = new System.Drawing.Point(155, 25);
            this.tB_Account.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tB_Account.MaxLength = 20;
            this.tB_Account.Name = "tB_Account";
            this.tB_Account.Size = new System.Drawing.Size(220, 30);
            this.tB_Account.TabIndex = 14;
            this.tB_Account.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tB_Account_KeyPress);
            // 
            // tB_Password
            // 
            this.tB_Password.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tB_Password.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tB_Password.Location = new System.Drawing.Point(155, 60);
            this.tB_Password.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tB_Password.MaxLength = 32;
            this.tB_Password.Name = "tB_Password";
            this.tB_Password.PasswordChar = '*';
            this.tB_Password.Size = new System.Drawing.Size(220, 30);
            this.tB_Password.TabIndex = 15;
            this.tB_Password.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tB_Account_KeyPress);
            // 
            // tB_IP_1
            // 
            this.tB_IP_1.Font = new System.Drawing.Font("宋体", 12F);
            this.tB_IP_1.Location = new System.Drawing.Point(155, 95);
            this.tB_IP_1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tB_IP_1.MaxLength = 3;
            this.tB_IP_1.Name = "tB_IP_1";
            this.tB_IP_1.Size = new System.Drawing.Size(45, 30);
            this.tB_IP_1.TabIndex = 16;
            this.tB_IP_1.Text = "0";
            this.tB_IP_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tB_IP_1.TextChanged += new System.EventHandler(this.tB_IP_1_TextChanged);
            this.tB_IP_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tB_IP_1_KeyPress);
            // 
            // tB_IP_2
            // 
            this.tB_IP_2.Font = new System.Drawing.Font("宋体", 12F);
            this.tB_IP_2.Location = new System.Drawing.Point(213, 95);
            this.tB_IP_2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tB_IP_2.MaxLength = 3;
            this.tB_IP_2.Name = "tB_IP_2";
            this.tB_IP_2.Size = new System.Drawing.Size(45, 30);
            this.tB_IP_2.TabIndex = 17;
            this.tB_IP_2.Text = "0";
            this.tB_IP_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tB_IP_2.TextChanged += new System.EventHandler(this.tB_IP_2_TextChanged);
            this.tB_IP_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tB_IP_1_KeyPress);
            // 
            // tB_IP_3
            // 
            this.tB_IP_3.Font = new System.Drawing.Font("宋体", 12F);
            this.tB_IP_3.Location = new System.Drawing.Point(271, 95);
            this.tB_IP_3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tB_IP_3.MaxLength = 3;
            this.tB_IP_3.Name = "tB_IP_3";
            this.tB_IP_3.Size = new System.Drawing.Size(45, 30);
            this.tB_IP_3.TabIndex = 18;
            this.tB_IP_3.Text = "0";
            this.tB_IP_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tB_IP_3.TextChanged += new System.EventHandler(this.tB_IP_3_TextChanged);
            this.tB_IP_3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tB_IP_1_KeyPress);
            // 
            // tB_IP_4
            // 
            this.tB_IP_4.Font = new System.Drawing.Font("宋体", 12F);
            this.tB_IP_4.Location = new System.Drawing.Point(330, 95);
            this.tB_IP_4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tB_IP_4.MaxLength = 3;
            this.tB_IP_4.Name = "tB_IP_4";
            this.tB_IP_4.Size = new System.Drawing.Size(45, 30);
            this.tB_IP_4.TabIndex = 19;
            this.tB_IP_4.Text = "0";
            this.tB_IP_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tB_IP_4.TextChanged += new System.EventHandler(this.tB_IP_4_TextChanged);
            this.tB_IP_4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tB_IP_1_KeyPress);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(200, 102);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(15, 15);
            this.label7.TabIndex = 20;
            this.label7.Text = ".";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(258, 102);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(15, 15);
            this.label8.TabIndex = 21;
            this.label8.Text = ".";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(316, 102);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(15, 15);
            this.label9.TabIndex = 22;
            this.label9.Text = ".";
            // 
            // tB_IMEI
            // 
            this.tB_IMEI.Font = new System.Drawing.Font("宋体", 12F);
            this.tB_IMEI.Location = new System.Drawing.Point(155, 130);
            this.tB_IMEI.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tB_IMEI.MaxLength = 32;
            this.tB_IMEI.Name = "tB_IMEI";
            this.tB_IMEI.ReadOnly = true;
            this.tB_IMEI.Size = new System.Drawing.Size(220, 30);
            this.tB_IMEI.TabIndex = 23;
            this.tB_IMEI.TextChanged += new System.EventHandler(this.te_IMEIChange);
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(0, 130);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(149, 25);
            this.label10.TabIndex = 24;
            this.label10.Text = "IMEI";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lB_Platform
            // 
            this.lB_Platform.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lB_Platform.Location = new System.Drawing.Point(0, 165);
            this.lB_Platform.Name = "lB_Platform";
            this.lB_Platform.Size = new System.Drawing.Size(149, 25);
            this.lB_Platform.TabIndex = 26;
            this.lB_Platform.Text = "平台";
            this.lB_Platform.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbB_Platform
            // 
            this.cbB_Platform.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_Platform.Font = new System.Drawing.Font("宋体", 12F);
            this.cbB_Platform.FormattingEnabled = true;
            this.cbB_Platform.Location = new System.Drawing.Point(155, 165);
            this.cbB_Platform.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbB_Platform.Name = "cbB_Platform";
            this.cbB_Platform.Size = new System.Drawing.Size(220, 28);
            this.cbB_Platform.TabIndex = 27;
            this.cbB_Platform.Tag = "0";
            this.cbB_Platform.SelectedIndexChanged += new System.EventHandler(this.cbB_Platform_SelectedIndexChanged);
            // 
            // cB_UserPwd
            // 
            this.cB_UserPwd.AutoSize = true;
            this.cB_UserPwd.Font = new System.Drawing.Font("宋体", 12F);
            this.cB_UserPwd.Location = new System.Drawing.Point(905, 21);
            this.cB_UserPwd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cB_UserPwd.Name = "cB_UserPwd";
            this.cB_UserPwd.Size = new System.Drawing.Size(111, 24);
            this.cB_UserPwd.TabIndex = 28;
            this.cB_UserPwd.Text = "密码修改";
            this.cB_UserPwd.UseVisualStyleBackColor = true;
            this.cB_UserPwd.CheckedChanged += new System.EventHandler(this.cB_UserPwd_CheckedChanged);
            // 
            // gB_UserPwd
            // 
            this.gB_UserPwd.Controls.Add(this.pB_UserHidePwd);
            this.gB_UserPwd.Controls.Add(this.pB_UserDisplayPwd);
            this.gB_UserPwd.Controls.Add(this.lb_DealersConfirmPwd);
            this.gB_UserPwd.Controls.Add(this.lb_OldPassword);
            this.gB_UserPwd.Controls.Add(this.lb_NewPassword);
            this.gB_UserPwd.Controls.Add(this.tB_UserConfirmPwd);
            this.gB_UserPwd.Controls.Add(this.tB_UserOldPwd);
            this.gB_UserPwd.Enabled = false;
            this.gB_UserPwd.Location = new System.Drawing.Point(513, 5);
            this.gB_UserPwd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gB_UserPwd.Name = "gB_UserPwd";
            this.gB_UserPwd.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gB_UserPwd.Size = new System.Drawing.Size(496, 130);
            this.gB_UserPwd.TabIndex = 29;
            this.gB_UserPwd.TabStop = false;
            this.gB_UserPwd.Text = "经销商密码";
            // 
            // pB_UserHidePwd
            // 
            this.pB_UserHidePwd.Image = ((System.Drawing.Image)(resources.GetObject("pB_UserHidePwd.Image")));
            this.pB_UserHidePwd.Location = new System.Drawing.Point(381, 65);
            this.pB_UserHidePwd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pB_UserHidePwd.Name = "pB_UserHidePwd";
            this.pB_UserHidePwd.Size = new System.Drawing.Size(19, 20);
            this.pB_UserHidePwd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_UserHidePwd.TabIndex = 34;
            this.pB_UserHidePwd.TabStop = false;
            this.pB_UserHidePwd.Click += new System.EventHandler(this.pB_UserHidePwd_Click);
            // 
            // pB_UserDisplayPwd
            // 
            this.pB_UserDisplayPwd.Image = ((System.Drawing.Image)(resources.GetObject("pB_UserDisplayPwd.Image")));
            this.pB_UserDisplayPwd.Location = new System.Drawing.Point(381, 65);
            this.pB_UserDisplayPwd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pB_UserDisplayPwd.Name = "pB_UserDisplayPwd";
            this.pB_UserDisplayPwd.Size = new System.Drawing.Size(19, 20);
            this.pB_UserDisplayPwd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_UserDisplayPwd.TabIndex = 33;
            this.pB_UserDisplayPwd.TabStop = false;
            this.pB_UserDisplayPwd.Visible = false;
            this.pB_UserDisplayPwd.Click += new System.EventHandler(this.pB_UserHidePwd_Click);
            // 
            // lb_DealersConfirmPwd
            // 
            this.lb_DealersConfirmPwd.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lb_DealersConfirmPwd.Font = new System.Drawing.Font("宋体", 12F);
            this.lb_DealersConfirmPwd.ForeColor = System.Drawing.Color.Red;
            this.lb_DealersConfirmPwd.Location = new System.Drawing.Point(69, 98);
            this.lb_DealersConfirmPwd.Name = "lb_DealersConfirmPwd";
            this.lb_DealersConfirmPwd.Size = new System.Drawing.Size(400, 25);
            this.lb_DealersConfirmPwd.TabIndex = 30;
            this.lb_DealersConfirmPwd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb_OldPassword
            // 
            this.lb_OldPassword.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_OldPassword.Location = new System.Drawing.Point(0, 60);
            this.lb_OldPassword.Name = "lb_OldPassword";
            this.lb_OldPassword.Size = new System.Drawing.Size(149, 25);
            this.lb_OldPassword.TabIndex = 29;
            this.lb_OldPassword.Text = "确认新密码";
            this.lb_OldPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_NewPassword
            // 
            this.lb_NewPassword.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_NewPassword.Location = new System.Drawing.Point(0, 25);
            this.lb_NewPassword.Name = "lb_NewPassword";
            this.lb_NewPassword.Size = new System.Drawing.Size(149, 25);
            this.lb_NewPassword.TabIndex = 28;
            this.lb_NewPassword.Text = "新密码";
            this.lb_NewPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tB_UserConfirmPwd
            // 
            this.tB_UserConfirmPwd.Font = new System.Drawing.Font("宋体", 12F);
            this.tB_UserConfirmPwd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tB_UserConfirmPwd.Location = new System.Drawing.Point(150, 60);
            this.tB_UserConfirmPwd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tB_UserConfirmPwd.MaxLength = 19;
            this.tB_UserConfirmPwd.Name = "tB_UserConfirmPwd";
            this.tB_UserConfirmPwd.PasswordChar = '*';
            this.tB_UserConfirmPwd.Size = new System.Drawing.Size(220, 30);
            this.tB_UserConfirmPwd.TabIndex = 16;
            this.tB_UserConfirmPwd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tB_Account_KeyPress);
            this.tB_UserConfirmPwd.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tB_UserConfirmPwd_KeyUp);
            // 
            // tB_UserOldPwd
            // 
            this.tB_UserOldPwd.Font = new System.Drawing.Font("宋体", 12F);
            this.tB_UserOldPwd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tB_UserOldPwd.Location = new System.Drawing.Point(150, 25);
            this.tB_UserOldPwd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tB_UserOldPwd.MaxLength = 19;
            this.tB_UserOldPwd.Name = "tB_UserOldPwd";
            this.tB_UserOldPwd.PasswordChar = '*';
            this.tB_UserOldPwd.Size = new System.Drawing.Size(220, 30);
            this.tB_UserOldPwd.TabIndex = 15;
            this.tB_UserOldPwd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tB_Account_KeyPress);
            this.tB_UserOldPwd.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tB_UserConfirmPwd_KeyUp);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.gB_DNS);
            this.groupBox2.Controls.Add(this.gB_URL);
            this.groupBox2.Controls.Add(this.cbShowQRCode);
            this.groupBox2.Controls.Add(this.gB_APN);
            this.groupBox2.Controls.Add(this.tB_AccountAdd);
            this.groupBox2.Controls.Add(this.tB_IP_1);
            this.groupBox2.Controls.Add(this.tB_IP_2);
            this.groupBox2.Controls.Add(this.tB_IP_3);
            this.groupBox2.Controls.Add(this.tB_IP_4);
            this.groupBox2.Controls.Add(this.checkBox_accountAdd);
            this.groupBox2.Controls.Add(this.pB_HidePwd);
            this.groupBox2.Controls.Add(this.pB_DisplayPwd);
            this.groupBox2.Controls.Add(this.tB_Account);
            this.groupBox2.Controls.Add(this.lB__Account);
            this.groupBox2.Controls.Add(this.cbB_Platform);
            this.groupBox2.Controls.Add(this.lB_Password);
            this.groupBox2.Controls.Add(this.lB_Platform);
            this.groupBox2.Controls.Add(this.lB_IP);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.tB_Password);
            this.groupBox2.Controls.Add(this.tB_IMEI);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Location = new System.Drawing.Point(5, 5);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Size = new System.Drawing.Size(510, 380);
            this.groupBox2.TabIndex = 30;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "POC";
            // 
            // gB_DNS
            // 
            this.gB_DNS.Controls.Add(this.label4);
            this.gB_DNS.Controls.Add(this.tB_URL1);
            this.gB_DNS.Controls.Add(this.tB_CONTEXT);
            this.gB_DNS.Controls.Add(this.label3);
            this.gB_DNS.Controls.Add(this.label1);
            this.gB_DNS.Controls.Add(this.cB_DNS);
            this.gB_DNS.Controls.Add(this.tB_DNS);
            this.gB_DNS.Location = new System.Drawing.Point(4, 250);
            this.gB_DNS.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gB_DNS.Name = "gB_DNS";
            this.gB_DNS.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gB_DNS.Size = new System.Drawing.Size(500, 126);
            this.gB_DNS.TabIndex = 45;
            this.gB_DNS.TabStop = false;
            this.gB_DNS.Text = "PLATFORM CONTEXT/DNS";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("宋体", 12F);
            this.label4.Location = new System.Drawing.Point(0, 89);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(85, 25);
            this.label4.TabIndex = 47;
            this.label4.Text = "URL";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tB_URL1
            // 
            this.tB_URL1.Enabled = false;
            this.tB_URL1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tB_URL1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tB_URL1.Location = new System.Drawing.Point(85, 88);
            this.tB_URL1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tB_URL1.MaxLength = 60;
            this.tB_URL1.Name = "tB_URL1";
            this.tB_URL1.Size = new System.Drawing.Size(368, 30);
            this.tB_URL1.TabIndex = 46;
            // 
            // tB_CONTEXT
            // 
            this.tB_CONTEXT.Enabled = false;
            this.tB_CONTEXT.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tB_CONTEXT.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tB_CONTEXT.Location = new System.Drawing.Point(85, 20);
            this.tB_CONTEXT.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tB_CONTEXT.MaxLength = 40;
            this.tB_CONTEXT.Name = "tB_CONTEXT";
            this.tB_CONTEXT.Size = new System.Drawing.Size(368, 30);
            this.tB_CONTEXT.TabIndex = 45;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("宋体", 12F);
            this.label3.Location = new System.Drawing.Point(0, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 25);
            this.label3.TabIndex = 44;
            this.label3.Text = "DNS";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("宋体", 12F);
            this.label1.Location = new System.Drawing.Point(0, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 25);
            this.label1.TabIndex = 32;
            this.label1.Text = "CONTEXT";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cB_DNS
            // 
            this.cB_DNS.AutoSize = true;
            this.cB_DNS.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cB_DNS.Location = new System.Drawing.Point(470, 28);
            this.cB_DNS.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cB_DNS.Name = "cB_DNS";
            this.cB_DNS.Size = new System.Drawing.Size(18, 17);
            this.cB_DNS.TabIndex = 43;
            this.cB_DNS.UseVisualStyleBackColor = true;
            this.cB_DNS.CheckedChanged += new System.EventHandler(this.cB_DNS_CheckedChanged);
            // 
            // tB_DNS
            // 
            this.tB_DNS.Enabled = false;
            this.tB_DNS.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tB_DNS.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tB_DNS.Location = new System.Drawing.Point(85, 54);
            this.tB_DNS.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tB_DNS.MaxLength = 40;
            this.tB_DNS.Name = "tB_DNS";
            this.tB_DNS.Size = new System.Drawing.Size(368, 30);
            this.tB_DNS.TabIndex = 36;
            // 
            // gB_URL
            // 
            this.gB_URL.Controls.Add(this.cB_URL);
            this.gB_URL.Controls.Add(this.tB_URL);
            this.gB_URL.Location = new System.Drawing.Point(5, 250);
            this.gB_URL.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gB_URL.Name = "gB_URL";
            this.gB_URL.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gB_URL.Size = new System.Drawing.Size(500, 56);
            this.gB_URL.TabIndex = 44;
            this.gB_URL.TabStop = false;
            this.gB_URL.Text = "URL";
            this.gB_URL.Visible = false;
            // 
            // cB_URL
            // 
            this.cB_URL.AutoSize = true;
            this.cB_URL.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cB_URL.Location = new System.Drawing.Point(470, 28);
            this.cB_URL.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cB_URL.Name = "cB_URL";
            this.cB_URL.Size = new System.Drawing.Size(18, 17);
            this.cB_URL.TabIndex = 43;
            this.cB_URL.UseVisualStyleBackColor = true;
            this.cB_URL.CheckedChanged += new System.EventHandler(this.cB_URL_CheckedChanged);
            // 
            // tB_URL
            // 
            this.tB_URL.Enabled = false;
            this.tB_URL.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tB_URL.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tB_URL.Location = new System.Drawing.Point(11, 20);
            this.tB_URL.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tB_URL.MaxLength = 60;
            this.tB_URL.Name = "tB_URL";
            this.tB_URL.Size = new System.Drawing.Size(440, 30);
            this.tB_URL.TabIndex = 36;
            // 
            // cbShowQRCode
            // 
            this.cbShowQRCode.AutoSize = true;
            this.cbShowQRCode.Font = new System.Drawing.Font("宋体", 12F);
            this.cbShowQRCode.Location = new System.Drawing.Point(385, 135);
            this.cbShowQRCode.Margin = new System.Windows.Forms.Padding(4);
            this.cbShowQRCode.Name = "cbShowQRCode";
            this.cbShowQRCode.Size = new System.Drawing.Size(91, 24);
            this.cbShowQRCode.TabIndex = 44;
            this.cbShowQRCode.Text = "二维码";
            this.cbShowQRCode.UseVisualStyleBackColor = true;
            this.cbShowQRCode.CheckedChanged += new System.EventHandler(this.cbShowQRCode_CheckedChanged);
            // 
            // gB_APN
            // 
            this.gB_APN.Controls.Add(this.cB_APN);
            this.gB_APN.Controls.Add(this.tB_APN);
            this.gB_APN.Location = new System.Drawing.Point(5, 195);
            this.gB_APN.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gB_APN.Name = "gB_APN";
            this.gB_APN.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gB_APN.Size = new System.Drawing.Size(500, 56);
            this.gB_APN.TabIndex = 43;
            this.gB_APN.TabStop = false;
            this.gB_APN.Text = "APN";
            this.toolTip1.SetToolTip(this.gB_APN, "格式说明(英文逗号,隔开)：APN地址,用户名称,用户密码,鉴权类型");
            // 
            // cB_APN
            // 
            this.cB_APN.AutoSize = true;
            this.cB_APN.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cB_APN.Location = new System.Drawing.Point(470, 28);
            this.cB_APN.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cB_APN.Name = "cB_APN";
            this.cB_APN.Size = new System.Drawing.Size(18, 17);
            this.cB_APN.TabIndex = 42;
            this.cB_APN.UseVisualStyleBackColor = true;
            this.cB_APN.CheckedChanged += new System.EventHandler(this.cB_APN_CheckedChanged);
            // 
            // tB_APN
            // 
            this.tB_APN.Enabled = false;
            this.tB_APN.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tB_APN.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tB_APN.Location = new System.Drawing.Point(12, 20);
            this.tB_APN.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tB_APN.MaxLength = 20;
            this.tB_APN.Name = "tB_APN";
            this.tB_APN.Size = new System.Drawing.Size(440, 30);
            this.tB_APN.TabIndex = 36;
            this.toolTip1.SetToolTip(this.tB_APN, "格式说明(英文逗号,隔开)：APN地址,用户名称,用户密码,鉴权类型");
            // 
            // tB_AccountAdd
            // 
            this.tB_AccountAdd.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tB_AccountAdd.Location = new System.Drawing.Point(310, 25);
            this.tB_AccountAdd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tB_AccountAdd.MaxLength = 32;
            this.tB_AccountAdd.Name = "tB_AccountAdd";
            this.tB_AccountAdd.Size = new System.Drawing.Size(65, 30);
            this.tB_AccountAdd.TabIndex = 34;
            this.tB_AccountAdd.Visible = false;
            // 
            // checkBox_accountAdd
            // 
            this.checkBox_accountAdd.AutoSize = true;
            this.checkBox_accountAdd.Font = new System.Drawing.Font("宋体", 12F);
            this.checkBox_accountAdd.Location = new System.Drawing.Point(385, 30);
            this.checkBox_accountAdd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBox_accountAdd.Name = "checkBox_accountAdd";
            this.checkBox_accountAdd.Size = new System.Drawing.Size(71, 24);
            this.checkBox_accountAdd.TabIndex = 33;
            this.checkBox_accountAdd.Text = "递增";
            this.checkBox_accountAdd.UseVisualStyleBackColor = true;
            // 
            // pB_HidePwd
            // 
            this.pB_HidePwd.Image = ((System.Drawing.Image)(resources.GetObject("pB_HidePwd.Image")));
            this.pB_HidePwd.Location = new System.Drawing.Point(385, 65);
            this.pB_HidePwd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pB_HidePwd.Name = "pB_HidePwd";
            this.pB_HidePwd.Size = new System.Drawing.Size(19, 20);
            this.pB_HidePwd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_HidePwd.TabIndex = 32;
            this.pB_HidePwd.TabStop = false;
            this.pB_HidePwd.Click += new System.EventHandler(this.pB_HidePwd_Click);
            // 
            // pB_DisplayPwd
            // 
            this.pB_DisplayPwd.Image = ((System.Drawing.Image)(resources.GetObject("pB_DisplayPwd.Image")));
            this.pB_DisplayPwd.Location = new System.Drawing.Point(384, 65);
            this.pB_DisplayPwd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pB_DisplayPwd.Name = "pB_DisplayPwd";
            this.pB_DisplayPwd.Size = new System.Drawing.Size(19, 20);
            this.pB_DisplayPwd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_DisplayPwd.TabIndex = 31;
            this.pB_DisplayPwd.TabStop = false;
            this.pB_DisplayPwd.Visible = false;
            this.pB_DisplayPwd.Click += new System.EventHandler(this.pB_HidePwd_Click);
            // 
            // gB_DeviceInfo
            // 
            this.gB_DeviceInfo.Controls.Add(this.lb_UnitTypeID);
            this.gB_DeviceInfo.Controls.Add(this.lb_version);
            this.gB_DeviceInfo.Controls.Add(this.lb_UnitmodelID);
            this.gB_DeviceInfo.Controls.Add(this.lb_type);
            this.gB_DeviceInfo.Location = new System.Drawing.Point(513, 145);
            this.gB_DeviceInfo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gB_DeviceInfo.Name = "gB_DeviceInfo";
            this.gB_DeviceInfo.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gB_DeviceInfo.Size = new System.Drawing.Size(496, 100);
            this.gB_DeviceInfo.TabIndex = 30;
            this.gB_DeviceInfo.TabStop = false;
            this.gB_DeviceInfo.Text = "设备信息";
            // 
            // lb_UnitTypeID
            // 
            this.lb_UnitTypeID.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lb_UnitTypeID.Font = new System.Drawing.Font("宋体", 12F);
            this.lb_UnitTypeID.Location = new System.Drawing.Point(100, 50);
            this.lb_UnitTypeID.Name = "lb_UnitTypeID";
            this.lb_UnitTypeID.Size = new System.Drawing.Size(390, 32);
            this.lb_UnitTypeID.TabIndex = 31;
            this.lb_UnitTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb_version
            // 
            this.lb_version.Font = new System.Drawing.Font("宋体", 12F);
            this.lb_version.Location = new System.Drawing.Point(3, 55);
            this.lb_version.Name = "lb_version";
            this.lb_version.Size = new System.Drawing.Size(105, 25);
            this.lb_version.TabIndex = 30;
            this.lb_version.Text = "版本号：";
            this.lb_version.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_UnitmodelID
            // 
            this.lb_UnitmodelID.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lb_UnitmodelID.Font = new System.Drawing.Font("宋体", 12F);
            this.lb_UnitmodelID.Location = new System.Drawing.Point(100, 20);
            this.lb_UnitmodelID.Name = "lb_UnitmodelID";
            this.lb_UnitmodelID.Size = new System.Drawing.Size(390, 32);
            this.lb_UnitmodelID.TabIndex = 29;
            this.lb_UnitmodelID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb_type
            // 
            this.lb_type.Font = new System.Drawing.Font("宋体", 12F);
            this.lb_type.Location = new System.Drawing.Point(3, 25);
            this.lb_type.Name = "lb_type";
            this.lb_type.Size = new System.Drawing.Size(105, 25);
            this.lb_type.TabIndex = 28;
            this.lb_type.Text = "型号：";
            this.lb_type.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cB_WritePrompt
            // 
            this.cB_WritePrompt.AutoSize = true;
            this.cB_WritePrompt.Font = new System.Drawing.Font("宋体", 12F);
            this.cB_WritePrompt.Location = new System.Drawing.Point(5, 530);
            this.cB_WritePrompt.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cB_WritePrompt.Name = "cB_WritePrompt";
            this.cB_WritePrompt.Size = new System.Drawing.Size(111, 24);
            this.cB_WritePrompt.TabIndex = 34;
            this.cB_WritePrompt.Text = "写入提示";
            this.cB_WritePrompt.UseVisualStyleBackColor = true;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(155, 15);
            this.progressBar1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.progressBar1.MarqueeAnimationSpeed = 10;
            this.progressBar1.Maximum = 10;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(451, 22);
            this.progressBar1.Step = 1;
            this.progressBar1.TabIndex = 35;
            // 
            // lB_PortText
            // 
            this.lB_PortText.AutoSize = true;
            this.lB_PortText.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lB_PortText.Location = new System.Drawing.Point(35, 15);
            this.lB_PortText.Name = "lB_PortText";
            this.lB_PortText.Size = new System.Drawing.Size(114, 20);
            this.lB_PortText.TabIndex = 36;
            this.lB_PortText.Text = "设备已断开";
            // 
            // gB_ViewState
            // 
            this.gB_ViewState.Controls.Add(this.pB__PortlistFail);
            this.gB_ViewState.Controls.Add(this.pB__PortlistSucceed);
            this.gB_ViewState.Controls.Add(this.lb_language);
            this.gB_ViewState.Controls.Add(this.progressBar1);
            this.gB_ViewState.Controls.Add(this.lB_PortText);
            this.gB_ViewState.Controls.Add(this.lb_AutoActivate);
            this.gB_ViewState.Location = new System.Drawing.Point(0, 550);
            this.gB_ViewState.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gB_ViewState.Name = "gB_ViewState";
            this.gB_ViewState.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gB_ViewState.Size = new System.Drawing.Size(1042, 48);
            this.gB_ViewState.TabIndex = 37;
            this.gB_ViewState.TabStop = false;
            // 
            // pB__PortlistFail
            // 
            this.pB__PortlistFail.Image = ((System.Drawing.Image)(resources.GetObject("pB__PortlistFail.Image")));
            this.pB__PortlistFail.Location = new System.Drawing.Point(3, 10);
            this.pB__PortlistFail.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pB__PortlistFail.Name = "pB__PortlistFail";
            this.pB__PortlistFail.Size = new System.Drawing.Size(35, 35);
            this.pB__PortlistFail.TabIndex = 41;
            this.pB__PortlistFail.TabStop = false;
            // 
            // pB__PortlistSucceed
            // 
            this.pB__PortlistSucceed.Image = ((System.Drawing.Image)(resources.GetObject("pB__PortlistSucceed.Image")));
            this.pB__PortlistSucceed.Location = new System.Drawing.Point(3, 10);
            this.pB__PortlistSucceed.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pB__PortlistSucceed.Name = "pB__PortlistSucceed";
            this.pB__PortlistSucceed.Size = new System.Drawing.Size(35, 35);
            this.pB__PortlistSucceed.TabIndex = 40;
            this.pB__PortlistSucceed.TabStop = false;
            // 
            // lb_language
            // 
            this.lb_language.AutoSize = true;
            this.lb_language.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_language.Location = new System.Drawing.Point(805, 15);
            this.lb_language.Name = "lb_language";
            this.lb_language.Size = new System.Drawing.Size(53, 18);
            this.lb_language.TabIndex = 37;
            this.lb_language.Text = "语言:";
            this.lb_language.BindingContextChanged += new System.EventHandler(this.lb_language_Click);
            this.lb_language.Click += new System.EventHandler(this.lb_language_Click);
            // 
            // lb_AutoActivate
            // 
            this.lb_AutoActivate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lb_AutoActivate.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_AutoActivate.ForeColor = System.Drawing.Color.Green;
            this.lb_AutoActivate.Location = new System.Drawing.Point(611, 10);
            this.lb_AutoActivate.Name = "lb_AutoActivate";
            this.lb_AutoActivate.Size = new System.Drawing.Size(320, 35);
            this.lb_AutoActivate.TabIndex = 41;
            this.lb_AutoActivate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_ReadUserPwd
            // 
            this.btn_ReadUserPwd.Font = new System.Drawing.Font("宋体", 12F);
            this.btn_ReadUserPwd.Location = new System.Drawing.Point(720, 480);
            this.btn_ReadUserPwd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_ReadUserPwd.Name = "btn_ReadUserPwd";
            this.btn_ReadUserPwd.Size = new System.Drawing.Size(200, 38);
            this.btn_ReadUserPwd.TabIndex = 39;
            this.btn_ReadUserPwd.TabStop = false;
            this.btn_ReadUserPwd.Text = "经销商密码读取";
            this.btn_ReadUserPwd.UseVisualStyleBackColor = true;
            this.btn_ReadUserPwd.Visible = false;
            this.btn_ReadUserPwd.Click += new System.EventHandler(this.btn_ReadUserPwd_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 4000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // cB_AutoActivate
            // 
            this.cB_AutoActivate.AutoSize = true;
            this.cB_AutoActivate.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cB_AutoActivate.Location = new System.Drawing.Point(149, 530);
            this.cB_AutoActivate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cB_AutoActivate.Name = "cB_AutoActivate";
            this.cB_AutoActivate.Size = new System.Drawing.Size(111, 24);
            this.cB_AutoActivate.TabIndex = 40;
            this.cB_AutoActivate.Text = "自动写码";
            this.cB_AutoActivate.UseVisualStyleBackColor = true;
            this.cB_AutoActivate.CheckedChanged += new System.EventHandler(this.cB_AutoActivate_CheckedChanged);
            // 
            // timer2
            // 
            this.timer2.Interval = 1000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // gB_UserSetup
            // 
            this.gB_UserSetup.Controls.Add(this.cB_network_4G5G);
            this.gB_UserSetup.Controls.Add(this.cb_network_5G);
            this.gB_UserSetup.Location = new System.Drawing.Point(513, 250);
            this.gB_UserSetup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gB_UserSetup.Name = "gB_UserSetup";
            this.gB_UserSetup.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gB_UserSetup.Size = new System.Drawing.Size(496, 60);
            this.gB_UserSetup.TabIndex = 42;
            this.gB_UserSetup.TabStop = false;
            this.gB_UserSetup.Text = "用户操作";
            // 
            // cB_network_4G5G
            // 
            this.cB_network_4G5G.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cB_network_4G5G.Font = new System.Drawing.Font("宋体", 12F);
            this.cB_network_4G5G.FormattingEnabled = true;
            this.cB_network_4G5G.Location = new System.Drawing.Point(5, 24);
            this.cB_network_4G5G.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cB_network_4G5G.Name = "cB_network_4G5G";
            this.cB_network_4G5G.Size = new System.Drawing.Size(100, 28);
            this.cB_network_4G5G.TabIndex = 45;
            this.cB_network_4G5G.Tag = "0";
            this.cB_network_4G5G.SelectedIndexChanged += new System.EventHandler(this.cB_network_4G5G_SelectedIndexChanged);
            // 
            // cb_network_5G
            // 
            this.cb_network_5G.AutoSize = true;
            this.cb_network_5G.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_network_5G.Location = new System.Drawing.Point(5, 24);
            this.cb_network_5G.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cb_network_5G.Name = "cb_network_5G";
            this.cb_network_5G.Size = new System.Drawing.Size(91, 24);
            this.cb_network_5G.TabIndex = 41;
            this.cb_network_5G.Text = "4G模式";
            this.cb_network_5G.UseVisualStyleBackColor = true;
            this.cb_network_5G.Visible = false;
            this.cb_network_5G.CheckedChanged += new System.EventHandler(this.cb_network_5G_CheckedChanged);
            // 
            // tC_SystemSetup
            // 
            this.tC_SystemSetup.Controls.Add(this.tabPage_SysSetup);
            this.tC_SystemSetup.Controls.Add(this.tabPage_KeyProgram);
            this.tC_SystemSetup.Controls.Add(this.tabPage_Unicode);
            this.tC_SystemSetup.Location = new System.Drawing.Point(10, 50);
            this.tC_SystemSetup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tC_SystemSetup.Multiline = true;
            this.tC_SystemSetup.Name = "tC_SystemSetup";
            this.tC_SystemSetup.SelectedIndex = 0;
            this.tC_SystemSetup.Size = new System.Drawing.Size(1025, 420);
            this.tC_SystemSetup.TabIndex = 43;
            this.tC_SystemSetup.Tag = "";
            // 
            // tabPage_SysSetup
            // 
            this.tabPage_SysSetup.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage_SysSetup.Controls.Add(this.groupBox2);
            this.tabPage_SysSetup.Controls.Add(this.gB_UserSetup);
            this.tabPage_SysSetup.Controls.Add(this.gB_UserPwd);
            this.tabPage_SysSetup.Controls.Add(this.gB_DeviceInfo);
            this.tabPage_SysSetup.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tabPage_SysSetup.Location = new System.Drawing.Point(4, 25);
            this.tabPage_SysSetup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage_SysSetup.Name = "tabPage_SysSetup";
            this.tabPage_SysSetup.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage_SysSetup.Size = new System.Drawing.Size(1017, 391);
            this.tabPage_SysSetup.TabIndex = 0;
            this.tabPage_SysSetup.Text = "系统设置";
            // 
            // tabPage_KeyProgram
            // 
            this.tabPage_KeyProgram.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage_KeyProgram.Controls.Add(this.groupB_KeyBox);
            this.tabPage_KeyProgram.Controls.Add(this.cB_KeyEnable);
            this.tabPage_KeyProgram.Location = new System.Drawing.Point(4, 25);
            this.tabPage_KeyProgram.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage_KeyProgram.Name = "tabPage_KeyProgram";
            this.tabPage_KeyProgram.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage_KeyProgram.Size = new System.Drawing.Size(1017, 391);
            this.tabPage_KeyProgram.TabIndex = 1;
            this.tabPage_KeyProgram.Text = "按键编程";
            // 
            // groupB_KeyBox
            // 
            this.groupB_KeyBox.Controls.Add(this.gB_UserKey_OK);
            this.groupB_KeyBox.Controls.Add(this.gB_UserKey_BACK);
            this.groupB_KeyBox.Controls.Add(this.gB_UserKey_POWER);
            this.groupB_KeyBox.Enabled = false;
            this.groupB_KeyBox.Location = new System.Drawing.Point(3, -10);
            this.groupB_KeyBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupB_KeyBox.Name = "groupB_KeyBox";
            this.groupB_KeyBox.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupB_KeyBox.Size = new System.Drawing.Size(939, 320);
            this.groupB_KeyBox.TabIndex = 49;
            this.groupB_KeyBox.TabStop = false;
            // 
            // gB_UserKey_OK
            // 
            this.gB_UserKey_OK.Controls.Add(this.label18);
            this.gB_UserKey_OK.Controls.Add(this.cB_UserKey_OK_Long);
            this.gB_UserKey_OK.Controls.Add(this.label17);
            this.gB_UserKey_OK.Controls.Add(this.cB_UserKey_OK_Short);
            this.gB_UserKey_OK.Location = new System.Drawing.Point(20, 24);
            this.gB_UserKey_OK.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gB_UserKey_OK.Name = "gB_UserKey_OK";
            this.gB_UserKey_OK.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gB_UserKey_OK.Size = new System.Drawing.Size(320, 100);
            this.gB_UserKey_OK.TabIndex = 45;
            this.gB_UserKey_OK.TabStop = false;
            this.gB_UserKey_OK.Text = "确定(YES)";
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label18.Location = new System.Drawing.Point(5, 65);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(100, 25);
            this.label18.TabIndex = 47;
            this.label18.Text = "长按";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cB_UserKey_OK_Long
            // 
            this.cB_UserKey_OK_Long.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cB_UserKey_OK_Long.FormattingEnabled = true;
            this.cB_UserKey_OK_Long.Items.AddRange(new object[] {
            "无",
            "群组选择",
            "成员选择",
            "好友选择",
            "设备信息播报",
            "信号强度播报",
            "当前电量播报",
            "SIM卡快捷切换",
            "快捷单呼",
            "确定",
            "菜单",
            "返回",
            "背光",
            "静音"});
            this.cB_UserKey_OK_Long.Location = new System.Drawing.Point(149, 65);
            this.cB_UserKey_OK_Long.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cB_UserKey_OK_Long.Name = "cB_UserKey_OK_Long";
            this.cB_UserKey_OK_Long.Size = new System.Drawing.Size(160, 23);
            this.cB_UserKey_OK_Long.TabIndex = 46;
            this.cB_UserKey_OK_Long.DropDownClosed += new System.EventHandler(this.cB_UserKey_OK_Long_DropDownClosed);
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label17.Location = new System.Drawing.Point(5, 25);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(100, 25);
            this.label17.TabIndex = 45;
            this.label17.Text = "短按";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cB_UserKey_OK_Short
            // 
            this.cB_UserKey_OK_Short.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cB_UserKey_OK_Short.FormattingEnabled = true;
            this.cB_UserKey_OK_Short.Items.AddRange(new object[] {
            "无",
            "群组选择",
            "成员选择",
            "好友选择",
            "设备信息播报",
            "信号强度播报",
            "当前电量播报",
            "SIM卡快捷切换",
            "快捷单呼",
            "确定",
            "菜单",
            "返回",
            "背光",
            "静音"});
            this.cB_UserKey_OK_Short.Location = new System.Drawing.Point(149, 25);
            this.cB_UserKey_OK_Short.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cB_UserKey_OK_Short.Name = "cB_UserKey_OK_Short";
            this.cB_UserKey_OK_Short.Size = new System.Drawing.Size(160, 23);
            this.cB_UserKey_OK_Short.TabIndex = 44;
            this.cB_UserKey_OK_Short.Tag = "0";
            this.cB_UserKey_OK_Short.DropDownClosed += new System.EventHandler(this.cB_UserKey_OK_Short_DropDownClosed);
            // 
            // gB_UserKey_BACK
            // 
            this.gB_UserKey_BACK.Controls.Add(this.label19);
            this.gB_UserKey_BACK.Controls.Add(this.cB_UserKey_BACK_Long);
            this.gB_UserKey_BACK.Controls.Add(this.label20);
            this.gB_UserKey_BACK.Controls.Add(this.cB_UserKey_BACK_Short);
            this.gB_UserKey_BACK.Location = new System.Drawing.Point(349, 25);
            this.gB_UserKey_BACK.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gB_UserKey_BACK.Name = "gB_UserKey_BACK";
            this.gB_UserKey_BACK.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gB_UserKey_BACK.Size = new System.Drawing.Size(320, 100);
            this.gB_UserKey_BACK.TabIndex = 46;
            this.gB_UserKey_BACK.TabStop = false;
            this.gB_UserKey_BACK.Text = "返回(NO)";
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label19.Location = new System.Drawing.Point(5, 65);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(100, 25);
            this.label19.TabIndex = 47;
            this.label19.Text = "长按";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cB_UserKey_BACK_Long
            // 
            this.cB_UserKey_BACK_Long.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cB_UserKey_BACK_Long.FormattingEnabled = true;
            this.cB_UserKey_BACK_Long.Items.AddRange(new object[] {
            "无",
            "群组选择",
            "成员选择",
            "好友选择",
            "设备信息播报",
            "信号强度播报",
            "当前电量播报",
            "SIM卡快捷切换",
            "快捷单呼",
            "确定",
            "菜单",
            "返回",
            "背光",
            "静音"});
            this.cB_UserKey_BACK_Long.Location = new System.Drawing.Point(149, 65);
            this.cB_UserKey_BACK_Long.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cB_UserKey_BACK_Long.Name = "cB_UserKey_BACK_Long";
            this.cB_UserKey_BACK_Long.Size = new System.Drawing.Size(160, 23);
            this.cB_UserKey_BACK_Long.TabIndex = 46;
            this.cB_UserKey_BACK_Long.DropDownClosed += new System.EventHandler(this.cB_UserKey_BACK_Long_DropDownClosed);
            // 
            // label20
            // 
            this.label20.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label20.Location = new System.Drawing.Point(5, 25);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(100, 25);
            this.label20.TabIndex = 45;
            this.label20.Text = "短按";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cB_UserKey_BACK_Short
            // 
            this.cB_UserKey_BACK_Short.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cB_UserKey_BACK_Short.FormattingEnabled = true;
            this.cB_UserKey_BACK_Short.Items.AddRange(new object[] {
            "无",
            "群组选择",
            "成员选择",
            "好友选择",
            "设备信息播报",
            "信号强度播报",
            "当前电量播报",
            "SIM卡快捷切换",
            "快捷单呼",
            "确定",
            "菜单",
            "返回",
            "背光",
            "静音"});
            this.cB_UserKey_BACK_Short.Location = new System.Drawing.Point(149, 25);
            this.cB_UserKey_BACK_Short.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cB_UserKey_BACK_Short.Name = "cB_UserKey_BACK_Short";
            this.cB_UserKey_BACK_Short.Size = new System.Drawing.Size(160, 23);
            this.cB_UserKey_BACK_Short.TabIndex = 44;
            this.cB_UserKey_BACK_Short.DropDownClosed += new System.EventHandler(this.cB_UserKey_BACK_Short_DropDownClosed);
            // 
            // gB_UserKey_POWER
            // 
            this.gB_UserKey_POWER.Controls.Add(this.label21);
            this.gB_UserKey_POWER.Controls.Add(this.cB_UserKey_POWER_Long);
            this.gB_UserKey_POWER.Controls.Add(this.label22);
            this.gB_UserKey_POWER.Controls.Add(this.cB_UserKey_POWER_Short);
            this.gB_UserKey_POWER.Location = new System.Drawing.Point(20, 134);
            this.gB_UserKey_POWER.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gB_UserKey_POWER.Name = "gB_UserKey_POWER";
            this.gB_UserKey_POWER.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gB_UserKey_POWER.Size = new System.Drawing.Size(320, 100);
            this.gB_UserKey_POWER.TabIndex = 47;
            this.gB_UserKey_POWER.TabStop = false;
            this.gB_UserKey_POWER.Text = "POWER";
            // 
            // label21
            // 
            this.label21.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label21.Location = new System.Drawing.Point(5, 65);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(100, 25);
            this.label21.TabIndex = 47;
            this.label21.Text = "长按";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cB_UserKey_POWER_Long
            // 
            this.cB_UserKey_POWER_Long.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cB_UserKey_POWER_Long.FormattingEnabled = true;
            this.cB_UserKey_POWER_Long.Items.AddRange(new object[] {
            "无",
            "群组选择",
            "成员选择",
            "好友选择",
            "设备信息播报",
            "信号强度播报",
            "当前电量播报",
            "SIM卡快捷切换",
            "快捷单呼",
            "确定",
            "菜单",
            "返回",
            "背光",
            "静音"});
            this.cB_UserKey_POWER_Long.Location = new System.Drawing.Point(149, 65);
            this.cB_UserKey_POWER_Long.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cB_UserKey_POWER_Long.Name = "cB_UserKey_POWER_Long";
            this.cB_UserKey_POWER_Long.Size = new System.Drawing.Size(160, 23);
            this.cB_UserKey_POWER_Long.TabIndex = 46;
            this.cB_UserKey_POWER_Long.DropDownClosed += new System.EventHandler(this.cB_UserKey_POWER_Long_DropDownClosed);
            // 
            // label22
            // 
            this.label22.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label22.Location = new System.Drawing.Point(5, 25);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(100, 25);
            this.label22.TabIndex = 45;
            this.label22.Text = "短按";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cB_UserKey_POWER_Short
            // 
            this.cB_UserKey_POWER_Short.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cB_UserKey_POWER_Short.FormattingEnabled = true;
            this.cB_UserKey_POWER_Short.Items.AddRange(new object[] {
            "无",
            "群组选择",
            "成员选择",
            "好友选择",
            "设备信息播报",
            "信号强度播报",
            "当前电量播报",
            "SIM卡快捷切换",
            "快捷单呼",
            "确定",
            "菜单",
            "返回",
            "背光",
            "静音"});
            this.cB_UserKey_POWER_Short.Location = new System.Drawing.Point(149, 25);
            this.cB_UserKey_POWER_Short.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cB_UserKey_POWER_Short.Name = "cB_UserKey_POWER_Short";
            this.cB_UserKey_POWER_Short.Size = new System.Drawing.Size(160, 23);
            this.cB_UserKey_POWER_Short.TabIndex = 44;
            this.cB_UserKey_POWER_Short.DropDownClosed += new System.EventHandler(this.cB_UserKey_POWER_Short_DropDownClosed);
            // 
            // cB_KeyEnable
            // 
            this.cB_KeyEnable.AutoSize = true;
            this.cB_KeyEnable.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cB_KeyEnable.Location = new System.Drawing.Point(20, 318);
            this.cB_KeyEnable.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cB_KeyEnable.Name = "cB_KeyEnable";
            this.cB_KeyEnable.Size = new System.Drawing.Size(111, 24);
            this.cB_KeyEnable.TabIndex = 48;
            this.cB_KeyEnable.Text = "按键编程";
            this.cB_KeyEnable.UseVisualStyleBackColor = true;
            this.cB_KeyEnable.CheckedChanged += new System.EventHandler(this.cB_KeyEnable_CheckedChanged);
            // 
            // tabPage_Unicode
            // 
            this.tabPage_Unicode.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage_Unicode.Controls.Add(this.cB_unicodeEN);
            this.tabPage_Unicode.Controls.Add(this.btn_UnicodeWrite);
            this.tabPage_Unicode.Controls.Add(this.label23);
            this.tabPage_Unicode.Controls.Add(this.tB_UnicodeTTS1);
            this.tabPage_Unicode.Location = new System.Drawing.Point(4, 25);
            this.tabPage_Unicode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage_Unicode.Name = "tabPage_Unicode";
            this.tabPage_Unicode.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage_Unicode.Size = new System.Drawing.Size(1017, 391);
            this.tabPage_Unicode.TabIndex = 2;
            this.tabPage_Unicode.Text = "TTS广播文字";
            // 
            // cB_unicodeEN
            // 
            this.cB_unicodeEN.AutoSize = true;
            this.cB_unicodeEN.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cB_unicodeEN.Location = new System.Drawing.Point(20, 318);
            this.cB_unicodeEN.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cB_unicodeEN.Name = "cB_unicodeEN";
            this.cB_unicodeEN.Size = new System.Drawing.Size(111, 24);
            this.cB_unicodeEN.TabIndex = 49;
            this.cB_unicodeEN.Text = "广播文字";
            this.cB_unicodeEN.UseVisualStyleBackColor = true;
            // 
            // btn_UnicodeWrite
            // 
            this.btn_UnicodeWrite.Font = new System.Drawing.Font("宋体", 12F);
            this.btn_UnicodeWrite.Location = new System.Drawing.Point(707, 298);
            this.btn_UnicodeWrite.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_UnicodeWrite.Name = "btn_UnicodeWrite";
            this.btn_UnicodeWrite.Size = new System.Drawing.Size(200, 38);
            this.btn_UnicodeWrite.TabIndex = 47;
            this.btn_UnicodeWrite.Text = "文字写入";
            this.btn_UnicodeWrite.UseVisualStyleBackColor = true;
            this.btn_UnicodeWrite.Click += new System.EventHandler(this.btn_UnicodeWrite_Click);
            // 
            // label23
            // 
            this.label23.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label23.Location = new System.Drawing.Point(32, 78);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(100, 25);
            this.label23.TabIndex = 46;
            this.label23.Text = "广播文字1";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tB_UnicodeTTS1
            // 
            this.tB_UnicodeTTS1.Font = new System.Drawing.Font("宋体", 12F);
            this.tB_UnicodeTTS1.Location = new System.Drawing.Point(173, 78);
            this.tB_UnicodeTTS1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tB_UnicodeTTS1.MaxLength = 50;
            this.tB_UnicodeTTS1.Multiline = true;
            this.tB_UnicodeTTS1.Name = "tB_UnicodeTTS1";
            this.tB_UnicodeTTS1.Size = new System.Drawing.Size(591, 80);
            this.tB_UnicodeTTS1.TabIndex = 16;
            // 
            // timer3
            // 
            this.timer3.Enabled = true;
            this.timer3.Interval = 3000;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // btn_PlatformAutoRead
            // 
            this.btn_PlatformAutoRead.Font = new System.Drawing.Font("宋体", 5.4F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_PlatformAutoRead.Location = new System.Drawing.Point(480, 485);
            this.btn_PlatformAutoRead.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_PlatformAutoRead.Name = "btn_PlatformAutoRead";
            this.btn_PlatformAutoRead.Size = new System.Drawing.Size(81, 28);
            this.btn_PlatformAutoRead.TabIndex = 43;
            this.btn_PlatformAutoRead.TabStop = false;
            this.btn_PlatformAutoRead.Text = "平台自动读取";
            this.btn_PlatformAutoRead.UseVisualStyleBackColor = true;
            this.btn_PlatformAutoRead.Click += new System.EventHandler(this.btn_PlatformAutoRead_Click);
            // 
            // cB_AutoReadInfo
            // 
            this.cB_AutoReadInfo.AutoSize = true;
            this.cB_AutoReadInfo.Checked = true;
            this.cB_AutoReadInfo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cB_AutoReadInfo.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cB_AutoReadInfo.Location = new System.Drawing.Point(300, 530);
            this.cB_AutoReadInfo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cB_AutoReadInfo.Name = "cB_AutoReadInfo";
            this.cB_AutoReadInfo.Size = new System.Drawing.Size(191, 24);
            this.cB_AutoReadInfo.TabIndex = 44;
            this.cB_AutoReadInfo.Text = "自动读取设备信息";
            this.cB_AutoReadInfo.UseVisualStyleBackColor = true;
            this.cB_AutoReadInfo.CheckedChanged += new System.EventHandler(this.cB_AutoReadInfo_CheckedChanged);
            // 
            // timerTick
            // 
            this.timerTick.Enabled = true;
            this.timerTick.Interval = 200;
            this.timerTick.Tick += new System.EventHandler(this.timerTick_Tick);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1042, 593);
            this.Controls.Add(this.cB_AutoReadInfo);
            this.Controls.Add(this.btn_ReadUserPwd);
            this.Controls.Add(this.btn_Read);
            this.Controls.Add(this.btn_Write);
            this.Controls.Add(this.cB_WritePrompt);
            this.Controls.Add(this.tC_SystemSetup);
            this.Controls.Add(this.cB_AutoActivate);
            this.Controls.Add(this.gB_ViewState);
            this.Controls.Add(this.cB_UserPwd);
            this.Controls.Add(this.tB_ComPwd);
            this.Controls.Add(this.lB_UserPwd);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tB_Code);
            this.Controls.Add(this.lb_port);
            this.Controls.Add(this.cbBComPort);
            this.Controls.Add(this.btn_PlatformAutoRead);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "v1.1.23";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.gB_UserPwd.ResumeLayout(false);
            this.gB_UserPwd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pB_UserHidePwd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_UserDisplayPwd)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.gB_DNS.ResumeLayout(false);
            this.gB_DNS.PerformLayout();
            this.gB_URL.ResumeLayout(false);
            this.gB_URL.PerformLayout();
            this.gB_APN.ResumeLayout(false);
            this.gB_APN.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pB_HidePwd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_DisplayPwd)).EndInit();
            this.gB_DeviceInfo.ResumeLayout(false);
            this.gB_ViewState.ResumeLayout(false);
            this.gB_ViewState.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pB__PortlistFail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB__PortlistSucceed)).EndInit();
            this.gB_UserSetup.ResumeLayout(false);
            this.gB_UserSetup.PerformLayout();
            this.tC_SystemSetup.ResumeLayout(false);
            this.tabPage_SysSetup.ResumeLayout(false);
            this.tabPage_KeyProgram.ResumeLayout(false);
            this.tabPage_KeyProgram.PerformLayout();
            this.groupB_KeyBox.ResumeLayout(false);
            this.gB_UserKey_OK.ResumeLayout(false);
            this.gB_UserKey_BACK.ResumeLayout(false);
            this.gB_UserKey_POWER.ResumeLayout(false);
            this.tabPage_Unicode.ResumeLayout(false);
            this.tabPage_Unicode.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.Button btn_Write;
        private System.Windows.Forms.ComboBox cbBComPort;
        private System.Windows.Forms.Label lb_port;
        private System.Windows.Forms.TextBox tB_Code;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lB_UserPwd;
        private System.Windows.Forms.TextBox tB_ComPwd;
        private System.Windows.Forms.Button btn_Read;
        private System.Windows.Forms.Label lB__Account;
        private System.Windows.Forms.Label lB_Password;
        private System.Windows.Forms.Label lB_IP;
        private System.Windows.Forms.TextBox tB_Account;
        private System.Windows.Forms.TextBox tB_Password;
        private System.Windows.Forms.TextBox tB_IP_1;
        private System.Windows.Forms.TextBox tB_IP_2;
        private System.Windows.Forms.TextBox tB_IP_3;
        private System.Windows.Forms.TextBox tB_IP_4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tB_IMEI;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lB_Platform;
        private System.Windows.Forms.ComboBox cbB_Platform;
        private System.Windows.Forms.CheckBox cB_UserPwd;
        private System.Windows.Forms.GroupBox gB_UserPwd;
        private System.Windows.Forms.Label lb_NewPassword;
        private System.Windows.Forms.TextBox tB_UserConfirmPwd;
        private System.Windows.Forms.TextBox tB_UserOldPwd;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lb_OldPassword;
        private System.Windows.Forms.GroupBox gB_DeviceInfo;
        private System.Windows.Forms.Label lb_UnitmodelID;
        private System.Windows.Forms.Label lb_type;
        private System.Windows.Forms.Label lb_DealersConfirmPwd;
        private System.Windows.Forms.PictureBox pB_HidePwd;
        private System.Windows.Forms.PictureBox pB_DisplayPwd;
        private System.Windows.Forms.PictureBox pB_UserHidePwd;
        private System.Windows.Forms.PictureBox pB_UserDisplayPwd;
        private System.Windows.Forms.CheckBox checkBox_accountAdd;
        private System.Windows.Forms.TextBox tB_AccountAdd;
        private System.Windows.Forms.CheckBox cB_WritePrompt;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label lB_PortText;
        private System.Windows.Forms.GroupBox gB_ViewState;
        private System.Windows.Forms.Label lb_language;
        private System.Windows.Forms.Button btn_ReadUserPwd;
        private System.Windows.Forms.Label lb_UnitTypeID;
        private System.Windows.Forms.Label lb_version;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.CheckBox cB_AutoActivate;
        private System.Windows.Forms.Label lb_AutoActivate;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.GroupBox gB_UserSetup;
        private System.Windows.Forms.CheckBox cb_network_5G;
        private System.Windows.Forms.TabControl tC_SystemSetup;
        private System.Windows.Forms.TabPage tabPage_SysSetup;
        private System.Windows.Forms.ComboBox cB_UserKey_OK_Short;
        private System.Windows.Forms.GroupBox gB_UserKey_POWER;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox cB_UserKey_POWER_Long;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox cB_UserKey_POWER_Short;
        private System.Windows.Forms.GroupBox gB_UserKey_BACK;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cB_UserKey_BACK_Long;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox cB_UserKey_BACK_Short;
        private System.Windows.Forms.GroupBox gB_UserKey_OK;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cB_UserKey_OK_Long;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.CheckBox cB_KeyEnable;
        private System.Windows.Forms.TabPage tabPage_KeyProgram;
        private System.Windows.Forms.GroupBox groupB_KeyBox;
        private System.Windows.Forms.TabPage tabPage_Unicode;
        private System.Windows.Forms.TextBox tB_UnicodeTTS1;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.CheckBox cB_unicodeEN;
        private System.Windows.Forms.Button btn_UnicodeWrite;
        private System.Windows.Forms.Timer timer3;
        private System.Windows.Forms.PictureBox pB__PortlistFail;
        private System.Windows.Forms.PictureBox pB__PortlistSucceed;
        private System.Windows.Forms.Button btn_PlatformAutoRead;
        private System.Windows.Forms.CheckBox cB_AutoReadInfo;
        private System.Windows.Forms.TextBox tB_APN;
        private System.Windows.Forms.GroupBox gB_APN;
        private System.Windows.Forms.CheckBox cbShowQRCode;
        private System.Windows.Forms.Timer timerTick;
        private System.Windows.Forms.GroupBox gB_URL;
        private System.Windows.Forms.TextBox tB_URL;
        private System.Windows.Forms.CheckBox cB_URL;
        private System.Windows.Forms.CheckBox cB_APN;
        private System.Windows.Forms.ComboBox cB_network_4G5G;
        private System.Windows.Forms.GroupBox gB_DNS;
        private System.Windows.Forms.CheckBox cB_DNS;
        private System.Windows.Forms.TextBox tB_DNS;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tB_CONTEXT;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tB_URL1;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
