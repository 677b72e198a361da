namespace vehicleContour
{
    partial class Form1
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panelDemarcate = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.comboBoxDemarcateItems = new System.Windows.Forms.ComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.textBoxDemarcateValue = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.textBoxVOL = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.textBoxAD = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.textBoxREALWEIGHT = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.buttonDemarcateOK = new System.Windows.Forms.Button();
            this.buttonDemarcateCancel = new System.Windows.Forms.Button();
            this.buttonMin = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.buttonMaximun = new System.Windows.Forms.Button();
            this.panelLogin = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxUserName = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.buttonLoginIn = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.panelTop = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.labelUserName = new System.Windows.Forms.Label();
            this.labelTime = new System.Windows.Forms.Label();
            this.panelButton = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.shapeButtonStart = new vehicleContour.shapeButton();
            this.buttonWeight = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.buttonSystemSetting = new System.Windows.Forms.Button();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.labelSoftwareVersion = new System.Windows.Forms.Label();
            this.labelTechSurport = new System.Windows.Forms.Label();
            this.labelCopyRight = new System.Windows.Forms.Label();
            this.labelREGINF = new System.Windows.Forms.Label();
            this.panelTest = new System.Windows.Forms.Panel();
            this.panelZBZL = new System.Windows.Forms.Panel();
            this.labelZBZL = new System.Windows.Forms.Label();
            this.panelROW2 = new System.Windows.Forms.Panel();
            this.labelRow2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel21 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.panelLzz = new System.Windows.Forms.Panel();
            this.labelLzz = new System.Windows.Forms.Label();
            this.buttonClearL = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.panelRzz = new System.Windows.Forms.Panel();
            this.labelRzz = new System.Windows.Forms.Label();
            this.buttonClearR = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.panelFzz = new System.Windows.Forms.Panel();
            this.labelFzz = new System.Windows.Forms.Label();
            this.buttonClearF = new System.Windows.Forms.Button();
            this.panel15 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.panelKey = new System.Windows.Forms.Panel();
            this.labelKey = new System.Windows.Forms.Label();
            this.buttonClearKey = new System.Windows.Forms.Button();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.myLED1 = new controller.myLED();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.myLED2 = new controller.myLED();
            this.panel29 = new System.Windows.Forms.Panel();
            this.label64 = new System.Windows.Forms.Label();
            this.panel39 = new System.Windows.Forms.Panel();
            this.label71 = new System.Windows.Forms.Label();
            this.panelZZ1 = new System.Windows.Forms.Panel();
            this.labelZZ1 = new System.Windows.Forms.Label();
            this.panel40 = new System.Windows.Forms.Panel();
            this.label72 = new System.Windows.Forms.Label();
            this.panelZZ2 = new System.Windows.Forms.Panel();
            this.labelZZ2 = new System.Windows.Forms.Label();
            this.panel41 = new System.Windows.Forms.Panel();
            this.label73 = new System.Windows.Forms.Label();
            this.panelZZ3 = new System.Windows.Forms.Panel();
            this.labelZZ3 = new System.Windows.Forms.Label();
            this.panel42 = new System.Windows.Forms.Panel();
            this.label74 = new System.Windows.Forms.Label();
            this.panelZZ4 = new System.Windows.Forms.Panel();
            this.labelZZ4 = new System.Windows.Forms.Label();
            this.panel43 = new System.Windows.Forms.Panel();
            this.label75 = new System.Windows.Forms.Label();
            this.panelZZ5 = new System.Windows.Forms.Panel();
            this.labelZZ5 = new System.Windows.Forms.Label();
            this.panel44 = new System.Windows.Forms.Panel();
            this.label76 = new System.Windows.Forms.Label();
            this.panelZZ6 = new System.Windows.Forms.Panel();
            this.labelZZ6 = new System.Windows.Forms.Label();
            this.panel60 = new System.Windows.Forms.Panel();
            this.label30 = new System.Windows.Forms.Label();
            this.panelRM = new System.Windows.Forms.Panel();
            this.labelRM = new System.Windows.Forms.Label();
            this.label106 = new System.Windows.Forms.Label();
            this.panelRMbz = new System.Windows.Forms.Panel();
            this.labelRMbz = new System.Windows.Forms.Label();
            this.label107 = new System.Windows.Forms.Label();
            this.panelRMpd = new System.Windows.Forms.Panel();
            this.labelRMpd = new System.Windows.Forms.Label();
            this.panelMonitor = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panelCarinf = new System.Windows.Forms.Panel();
            this.label98 = new System.Windows.Forms.Label();
            this.comboBoxCLPH = new System.Windows.Forms.TextBox();
            this.label97 = new System.Windows.Forms.Label();
            this.comboBoxHpzl = new System.Windows.Forms.ComboBox();
            this.label96 = new System.Windows.Forms.Label();
            this.comboBoxCpys = new System.Windows.Forms.ComboBox();
            this.label95 = new System.Windows.Forms.Label();
            this.comboBoxCLLX = new System.Windows.Forms.ComboBox();
            this.label94 = new System.Windows.Forms.Label();
            this.comboBoxJCLX = new System.Windows.Forms.ComboBox();
            this.label93 = new System.Windows.Forms.Label();
            this.textBoxVIN = new System.Windows.Forms.TextBox();
            this.label117 = new System.Windows.Forms.Label();
            this.textBoxPpxh = new System.Windows.Forms.TextBox();
            this.label118 = new System.Windows.Forms.Label();
            this.textBoxFdjh = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBoxCZ = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxZBZL = new System.Windows.Forms.TextBox();
            this.buttonNext = new System.Windows.Forms.Button();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.textBoxQycZbzl = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.comboBoxStaff = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.radioButtonNet = new System.Windows.Forms.RadioButton();
            this.radioButtonSQL = new System.Windows.Forms.RadioButton();
            this.buttonReload = new System.Windows.Forms.Button();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.panel14 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.txtIp = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtPort = new System.Windows.Forms.TextBox();
            this.button8 = new System.Windows.Forms.Button();
            this.lbOnline = new System.Windows.Forms.ListBox();
            this.txtMsg = new System.Windows.Forms.RichTextBox();
            this.shapeContainer2 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.panel2.SuspendLayout();
            this.panelDemarcate.SuspendLayout();
            this.panelLogin.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.panelButton.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.panelTest.SuspendLayout();
            this.panelZBZL.SuspendLayout();
            this.panelROW2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel21.SuspendLayout();
            this.panelLzz.SuspendLayout();
            this.panelRzz.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panelFzz.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panelKey.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel29.SuspendLayout();
            this.panel39.SuspendLayout();
            this.panelZZ1.SuspendLayout();
            this.panel40.SuspendLayout();
            this.panelZZ2.SuspendLayout();
            this.panel41.SuspendLayout();
            this.panelZZ3.SuspendLayout();
            this.panel42.SuspendLayout();
            this.panelZZ4.SuspendLayout();
            this.panel43.SuspendLayout();
            this.panelZZ5.SuspendLayout();
            this.panel44.SuspendLayout();
            this.panelZZ6.SuspendLayout();
            this.panel60.SuspendLayout();
            this.panelRM.SuspendLayout();
            this.panelRMbz.SuspendLayout();
            this.panelRMpd.SuspendLayout();
            this.panelMonitor.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panelCarinf.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Controls.Add(this.panelDemarcate);
            this.panel2.Controls.Add(this.buttonMin);
            this.panel2.Controls.Add(this.buttonClose);
            this.panel2.Controls.Add(this.buttonMaximun);
            this.panel2.Controls.Add(this.panelLogin);
            this.panel2.Controls.Add(this.panelTop);
            this.panel2.Controls.Add(this.panelButton);
            this.panel2.Controls.Add(this.panelBottom);
            this.panel2.Controls.Add(this.panelTest);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1024, 768);
            this.panel2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseDown);
            this.panel2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseMove);
            this.panel2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseUp);
            // 
            // panelDemarcate
            // 
            this.panelDemarcate.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelDemarcate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDemarcate.Controls.Add(this.label18);
            this.panelDemarcate.Controls.Add(this.label37);
            this.panelDemarcate.Controls.Add(this.comboBoxDemarcateItems);
            this.panelDemarcate.Controls.Add(this.label38);
            this.panelDemarcate.Controls.Add(this.textBoxDemarcateValue);
            this.panelDemarcate.Controls.Add(this.label39);
            this.panelDemarcate.Controls.Add(this.label40);
            this.panelDemarcate.Controls.Add(this.textBoxVOL);
            this.panelDemarcate.Controls.Add(this.label41);
            this.panelDemarcate.Controls.Add(this.textBoxAD);
            this.panelDemarcate.Controls.Add(this.label42);
            this.panelDemarcate.Controls.Add(this.textBoxREALWEIGHT);
            this.panelDemarcate.Controls.Add(this.label43);
            this.panelDemarcate.Controls.Add(this.buttonDemarcateOK);
            this.panelDemarcate.Controls.Add(this.buttonDemarcateCancel);
            this.panelDemarcate.Location = new System.Drawing.Point(311, 60);
            this.panelDemarcate.Name = "panelDemarcate";
            this.panelDemarcate.Size = new System.Drawing.Size(402, 262);
            this.panelDemarcate.Visible = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label18.Location = new System.Drawing.Point(10, 10);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(49, 12);
            this.label18.Text = "轴重标定";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(10, 46);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(49, 12);
            this.label37.Text = "标定通道";
            // 
            // comboBoxDemarcateItems
            // 
            this.comboBoxDemarcateItems.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDemarcateItems.FormattingEnabled = true;
            this.comboBoxDemarcateItems.Items.AddRange(new object[] {
                        "左轴重",
                        "右轴重",
                        "前轮重"});
            this.comboBoxDemarcateItems.Location = new System.Drawing.Point(100, 42);
            this.comboBoxDemarcateItems.Name = "comboBoxDemarcateItems";
            this.comboBoxDemarcateItems.Size = new System.Drawing.Size(150, 20);
            this.comboBoxDemarcateItems.SelectedIndexChanged += new System.EventHandler(this.comboBoxDemarcateItems_SelectedIndexChanged);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(10, 80);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(73, 12);
            this.label38.Text = "标定载荷(kg)";
            // 
            // textBoxDemarcateValue
            // 
            this.textBoxDemarcateValue.Location = new System.Drawing.Point(100, 76);
            this.textBoxDemarcateValue.Name = "textBoxDemarcateValue";
            this.textBoxDemarcateValue.Size = new System.Drawing.Size(150, 21);
            this.textBoxDemarcateValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxOnlyDigit_KeyPress);
            this.textBoxDemarcateValue.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label39.Location = new System.Drawing.Point(10, 115);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(49, 12);
            this.label39.Text = "实时数据";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(10, 145);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(43, 12);
            this.label40.Text = "电压(V)";
            // 
            // textBoxVOL
            // 
            this.textBoxVOL.ReadOnly = true;
            this.textBoxVOL.Location = new System.Drawing.Point(100, 141);
            this.textBoxVOL.Name = "textBoxVOL";
            this.textBoxVOL.Size = new System.Drawing.Size(150, 21);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(10, 175);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(25, 12);
            this.label41.Text = "AD值";
            // 
            // textBoxAD
            // 
            this.textBoxAD.ReadOnly = true;
            this.textBoxAD.Location = new System.Drawing.Point(100, 171);
            this.textBoxAD.Name = "textBoxAD";
            this.textBoxAD.Size = new System.Drawing.Size(150, 21);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(10, 205);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(49, 12);
            this.label42.Text = "实时重量";
            // 
            // textBoxREALWEIGHT
            // 
            this.textBoxREALWEIGHT.ReadOnly = true;
            this.textBoxREALWEIGHT.Location = new System.Drawing.Point(100, 201);
            this.textBoxREALWEIGHT.Name = "textBoxREALWEIGHT";
            this.textBoxREALWEIGHT.Size = new System.Drawing.Size(150, 21);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(256, 205);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(13, 12);
            this.label43.Text = "kg";
            // 
            // buttonDemarcateOK
            // 
            this.buttonDemarcateOK.Location = new System.Drawing.Point(290, 40);
            this.buttonDemarcateOK.Name = "buttonDemarcateOK";
            this.buttonDemarcateOK.Size = new System.Drawing.Size(95, 35);
            this.buttonDemarcateOK.Text = "标定";
            this.buttonDemarcateOK.UseVisualStyleBackColor = true;
            this.buttonDemarcateOK.Click += new System.EventHandler(this.buttonDemarcateOK_Click);
            // 
            // buttonDemarcateCancel
            // 
            this.buttonDemarcateCancel.Location = new System.Drawing.Point(290, 205);
            this.buttonDemarcateCancel.Name = "buttonDemarcateCancel";
            this.buttonDemarcateCancel.Size = new System.Drawing.Size(95, 35);
            this.buttonDemarcateCancel.Text = "退出标定";
            this.buttonDemarcateCancel.UseVisualStyleBackColor = true;
            this.buttonDemarcateCancel.Click += new System.EventHandler(this.buttonDemarcateCancel_Click);
            // 
            // buttonMin
            // 
            this.buttonMin.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonMin.Location = new System.Drawing.Point(934, 12);
            this.buttonMin.Name = "buttonMin";
            this.buttonMin.Size = new System.Drawing.Size(40, 36);
            this.buttonMin.Text = "—";
            this.buttonMin.UseVisualStyleBackColor = true;
            this.buttonMin.Click += new System.EventHandler(this.button19_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonClose.Location = new System.Drawing.Point(978, 12);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(40, 36);
            this.buttonClose.Text = "×";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.button18_Click);
            // 
            // buttonMaximun
            // 
            this.buttonMaximun.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonMaximun.Location = new System.Drawing.Point(890, 12);
            this.buttonMaximun.Name = "buttonMaximun";
            this.buttonMaximun.Size = new System.Drawing.Size(40, 36);
            this.buttonMaximun.Text = "□";
            this.buttonMaximun.UseVisualStyleBackColor = true;
            this.buttonMaximun.Visible = false;
            // 
            // panelLogin
            // 
            this.panelLogin.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelLogin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelLogin.Controls.Add(this.label7);
            this.panelLogin.Controls.Add(this.textBoxUserName);
            this.panelLogin.Controls.Add(this.label45);
            this.panelLogin.Controls.Add(this.textBoxPassword);
            this.panelLogin.Controls.Add(this.buttonLoginIn);
            this.panelLogin.Controls.Add(this.button2);
            this.panelLogin.Location = new System.Drawing.Point(389, 324);
            this.panelLogin.Name = "panelLogin";
            this.panelLogin.Size = new System.Drawing.Size(246, 130);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(15, 19);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(37, 12);
            this.label7.Text = "用户名";
            // 
            // textBoxUserName
            // 
            this.textBoxUserName.Location = new System.Drawing.Point(75, 15);
            this.textBoxUserName.Name = "textBoxUserName";
            this.textBoxUserName.Size = new System.Drawing.Size(155, 21);
            this.textBoxUserName.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBoxUserName_MouseDown);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(15, 51);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(25, 12);
            this.label45.Text = "密码";
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.PasswordChar = '*';
            this.textBoxPassword.Location = new System.Drawing.Point(75, 47);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.Size = new System.Drawing.Size(155, 21);
            this.textBoxPassword.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBoxPassword_MouseDown);
            // 
            // buttonLoginIn
            // 
            this.buttonLoginIn.Location = new System.Drawing.Point(35, 85);
            this.buttonLoginIn.Name = "buttonLoginIn";
            this.buttonLoginIn.Size = new System.Drawing.Size(80, 30);
            this.buttonLoginIn.Text = "登录";
            this.buttonLoginIn.UseVisualStyleBackColor = true;
            this.buttonLoginIn.Click += new System.EventHandler(this.buttonLoginIn_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(130, 85);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(80, 30);
            this.button2.Text = "退出";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click_2);
            // 
            // panelTop
            // 
            this.panelTop.BackColor = System.Drawing.Color.MidnightBlue;
            this.panelTop.Controls.Add(this.label15);
            this.panelTop.Controls.Add(this.label32);
            this.panelTop.Controls.Add(this.labelUserName);
            this.panelTop.Controls.Add(this.labelTime);
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1024, 60);
            this.panelTop.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(20, 18);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(121, 12);
            this.label15.Text = "车辆整备质量检测系统";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.ForeColor = System.Drawing.Color.White;
            this.label32.Location = new System.Drawing.Point(560, 24);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(49, 12);
            this.label32.Text = "操作员：";
            // 
            // labelUserName
            // 
            this.labelUserName.AutoSize = true;
            this.labelUserName.ForeColor = System.Drawing.Color.White;
            this.labelUserName.Location = new System.Drawing.Point(620, 24);
            this.labelUserName.Name = "labelUserName";
            this.labelUserName.Size = new System.Drawing.Size(11, 12);
            this.labelUserName.Text = "";
            // 
            // labelTime
            // 
            this.labelTime.AutoSize = true;
            this.labelTime.ForeColor = System.Drawing.Color.White;
            this.labelTime.Location = new System.Drawing.Point(720, 24);
            this.labelTime.Name = "labelTime";
            this.labelTime.Size = new System.Drawing.Size(11, 12);
            this.labelTime.Text = "";
            // 
            // panelButton
            // 
            this.panelButton.BackColor = System.Drawing.Color.Transparent;
            this.panelButton.Controls.Add(this.panel16);
            this.panelButton.Controls.Add(this.buttonWeight);
            this.panelButton.Controls.Add(this.button1);
            this.panelButton.Controls.Add(this.button3);
            this.panelButton.Controls.Add(this.buttonSystemSetting);
            this.panelButton.Location = new System.Drawing.Point(0, 60);
            this.panelButton.Name = "panelButton";
            this.panelButton.Size = new System.Drawing.Size(120, 668);
            this.panelButton.Visible = false;
            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.Color.Transparent;
            this.panel16.Controls.Add(this.shapeButtonStart);
            this.panel16.Location = new System.Drawing.Point(10, 15);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(100, 100);
            // 
            // shapeButtonStart
            // 
            this.shapeButtonStart.BackColor = System.Drawing.Color.ForestGreen;
            this.shapeButtonStart.ForeColor = System.Drawing.Color.White;
            this.shapeButtonStart.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.shapeButtonStart.Location = new System.Drawing.Point(0, 0);
            this.shapeButtonStart.Name = "shapeButtonStart";
            this.shapeButtonStart.Size = new System.Drawing.Size(100, 100);
            this.shapeButtonStart.Text = "开始";
            this.shapeButtonStart.UseVisualStyleBackColor = true;
            this.shapeButtonStart.Click += new System.EventHandler(this.button8_Click_1);
            // 
            // buttonWeight
            // 
            this.buttonWeight.Location = new System.Drawing.Point(10, 140);
            this.buttonWeight.Name = "buttonWeight";
            this.buttonWeight.Size = new System.Drawing.Size(100, 45);
            this.buttonWeight.Text = "轴重标定";
            this.buttonWeight.UseVisualStyleBackColor = true;
            this.buttonWeight.Click += new System.EventHandler(this.button6_Click_1);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(10, 200);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 45);
            this.button1.Text = "打印报告";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(10, 260);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(100, 45);
            this.button3.Text = "记录查询";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // buttonSystemSetting
            // 
            this.buttonSystemSetting.Location = new System.Drawing.Point(10, 320);
            this.buttonSystemSetting.Name = "buttonSystemSetting";
            this.buttonSystemSetting.Size = new System.Drawing.Size(100, 45);
            this.buttonSystemSetting.Text = "系统设置";
            this.buttonSystemSetting.UseVisualStyleBackColor = true;
            this.buttonSystemSetting.Click += new System.EventHandler(this.buttonSystemSetting_Click);
            // 
            // panelBottom
            // 
            this.panelBottom.BackColor = System.Drawing.Color.MidnightBlue;
            this.panelBottom.Controls.Add(this.labelSoftwareVersion);
            this.panelBottom.Controls.Add(this.labelTechSurport);
            this.panelBottom.Controls.Add(this.labelCopyRight);
            this.panelBottom.Controls.Add(this.labelREGINF);
            this.panelBottom.Location = new System.Drawing.Point(0, 728);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(1024, 40);
            this.panelBottom.Visible = false;
            // 
            // labelSoftwareVersion
            // 
            this.labelSoftwareVersion.AutoSize = true;
            this.labelSoftwareVersion.ForeColor = System.Drawing.Color.White;
            this.labelSoftwareVersion.Location = new System.Drawing.Point(20, 14);
            this.labelSoftwareVersion.Name = "labelSoftwareVersion";
            this.labelSoftwareVersion.Size = new System.Drawing.Size(79, 12);
            this.labelSoftwareVersion.Text = "软件版本：1.0";
            // 
            // labelTechSurport
            // 
            this.labelTechSurport.AutoSize = true;
            this.labelTechSurport.ForeColor = System.Drawing.Color.White;
            this.labelTechSurport.Location = new System.Drawing.Point(200, 14);
            this.labelTechSurport.Name = "labelTechSurport";
            this.labelTechSurport.Size = new System.Drawing.Size(121, 12);
            this.labelTechSurport.Text = "技术支持：设备供应商";
            // 
            // labelCopyRight
            // 
            this.labelCopyRight.AutoSize = true;
            this.labelCopyRight.ForeColor = System.Drawing.Color.White;
            this.labelCopyRight.Location = new System.Drawing.Point(420, 14);
            this.labelCopyRight.Name = "labelCopyRight";
            this.labelCopyRight.Size = new System.Drawing.Size(49, 12);
            this.labelCopyRight.Text = "版权所有";
            // 
            // labelREGINF
            // 
            this.labelREGINF.AutoSize = true;
            this.labelREGINF.ForeColor = System.Drawing.Color.Yellow;
            this.labelREGINF.Location = new System.Drawing.Point(600, 4);
            this.labelREGINF.Name = "labelREGINF";
            this.labelREGINF.Size = new System.Drawing.Size(0, 12);
            this.labelREGINF.Visible = false;
            // 
            // panelTest
            // 
            this.panelTest.BackColor = System.Drawing.Color.Transparent;
            this.panelTest.Controls.Add(this.panelZBZL);
            this.panelTest.Controls.Add(this.panelROW2);
            this.panelTest.Controls.Add(this.panel1);
            this.panelTest.Controls.Add(this.panel3);
            this.panelTest.Location = new System.Drawing.Point(120, 60);
            this.panelTest.Name = "panelTest";
            this.panelTest.Size = new System.Drawing.Size(904, 668);
            this.panelTest.AutoScroll = true;
            this.panelTest.Visible = false;
            // 
            // panelZBZL
            // 
            this.panelZBZL.BackColor = System.Drawing.Color.Black;
            this.panelZBZL.Controls.Add(this.labelZBZL);
            this.panelZBZL.Location = new System.Drawing.Point(5, 5);
            this.panelZBZL.Name = "panelZBZL";
            this.panelZBZL.Size = new System.Drawing.Size(894, 50);
            // 
            // labelZBZL
            // 
            this.labelZBZL.AutoSize = true;
            this.labelZBZL.Font = new System.Drawing.Font("宋体", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelZBZL.ForeColor = System.Drawing.Color.Lime;
            this.labelZBZL.Location = new System.Drawing.Point(339, 12);
            this.labelZBZL.Name = "labelZBZL";
            this.labelZBZL.Size = new System.Drawing.Size(97, 12);
            this.labelZBZL.Text = "车辆整备质量测量";
            // 
            // panelROW2
            // 
            this.panelROW2.BackColor = System.Drawing.Color.Black;
            this.panelROW2.Controls.Add(this.labelRow2);
            this.panelROW2.Location = new System.Drawing.Point(5, 60);
            this.panelROW2.Name = "panelROW2";
            this.panelROW2.Size = new System.Drawing.Size(894, 40);
            // 
            // labelRow2
            // 
            this.labelRow2.AutoSize = true;
            this.labelRow2.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelRow2.ForeColor = System.Drawing.Color.Lime;
            this.labelRow2.Location = new System.Drawing.Point(404, 9);
            this.labelRow2.Name = "labelRow2";
            this.labelRow2.Size = new System.Drawing.Size(49, 12);
            this.labelRow2.Text = "欢迎参检";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.panel21);
            this.panel1.Controls.Add(this.panelLzz);
            this.panel1.Controls.Add(this.buttonClearL);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.panelRzz);
            this.panel1.Controls.Add(this.buttonClearR);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.panelFzz);
            this.panel1.Controls.Add(this.buttonClearF);
            this.panel1.Controls.Add(this.panel15);
            this.panel1.Controls.Add(this.panelKey);
            this.panel1.Controls.Add(this.buttonClearKey);
            this.panel1.Controls.Add(this.panel7);
            this.panel1.Controls.Add(this.myLED1);
            this.panel1.Controls.Add(this.panel6);
            this.panel1.Controls.Add(this.myLED2);
            this.panel1.Controls.Add(this.panel29);
            this.panel1.Controls.Add(this.panel39);
            this.panel1.Controls.Add(this.panelZZ1);
            this.panel1.Controls.Add(this.panel40);
            this.panel1.Controls.Add(this.panelZZ2);
            this.panel1.Controls.Add(this.panel41);
            this.panel1.Controls.Add(this.panelZZ3);
            this.panel1.Controls.Add(this.panel42);
            this.panel1.Controls.Add(this.panelZZ4);
            this.panel1.Controls.Add(this.panel43);
            this.panel1.Controls.Add(this.panelZZ5);
            this.panel1.Controls.Add(this.panel44);
            this.panel1.Controls.Add(this.panelZZ6);
            this.panel1.Controls.Add(this.panel60);
            this.panel1.Controls.Add(this.panelRM);
            this.panel1.Controls.Add(this.label106);
            this.panel1.Controls.Add(this.panelRMbz);
            this.panel1.Controls.Add(this.label107);
            this.panel1.Controls.Add(this.panelRMpd);
            this.panel1.Controls.Add(this.panelMonitor);
            this.panel1.Controls.Add(this.shapeContainer1);
            this.panel1.Location = new System.Drawing.Point(5, 105);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(445, 558);
            // 
            // panel21
            // 
            this.panel21.BackColor = System.Drawing.Color.SteelBlue;
            this.panel21.Controls.Add(this.label3);
            this.panel21.Location = new System.Drawing.Point(0, 0);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(120, 40);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(6, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 12);
            this.label3.Text = "左轴重(kg)";
            // 
            // panelLzz
            // 
            this.panelLzz.BackColor = System.Drawing.Color.Black;
            this.panelLzz.Controls.Add(this.labelLzz);
            this.panelLzz.Location = new System.Drawing.Point(125, 0);
            this.panelLzz.Name = "panelLzz";
            this.panelLzz.Size = new System.Drawing.Size(200, 40);
            // 
            // labelLzz
            // 
            this.labelLzz.AutoSize = true;
            this.labelLzz.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelLzz.ForeColor = System.Drawing.Color.Lime;
            this.labelLzz.Location = new System.Drawing.Point(94, 8);
            this.labelLzz.Name = "labelLzz";
            this.labelLzz.Size = new System.Drawing.Size(11, 12);
            this.labelLzz.Text = "0";
            // 
            // buttonClearL
            // 
            this.buttonClearL.Location = new System.Drawing.Point(330, 0);
            this.buttonClearL.Name = "buttonClearL";
            this.buttonClearL.Size = new System.Drawing.Size(80, 40);
            this.buttonClearL.Text = "左清零";
            this.buttonClearL.UseVisualStyleBackColor = true;
            this.buttonClearL.Click += new System.EventHandler(this.buttonClearL_Click);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.SteelBlue;
            this.label5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(0, 45);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(120, 40);
            this.label5.Text = "右轴重(kg)";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelRzz
            // 
            this.panelRzz.BackColor = System.Drawing.Color.Black;
            this.panelRzz.Controls.Add(this.labelRzz);
            this.panelRzz.Location = new System.Drawing.Point(125, 45);
            this.panelRzz.Name = "panelRzz";
            this.panelRzz.Size = new System.Drawing.Size(200, 40);
            // 
            // labelRzz
            // 
            this.labelRzz.AutoSize = true;
            this.labelRzz.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelRzz.ForeColor = System.Drawing.Color.Lime;
            this.labelRzz.Location = new System.Drawing.Point(94, 8);
            this.labelRzz.Name = "labelRzz";
            this.labelRzz.Size = new System.Drawing.Size(11, 12);
            this.labelRzz.Text = "0";
            // 
            // buttonClearR
            // 
            this.buttonClearR.Location = new System.Drawing.Point(330, 45);
            this.buttonClearR.Name = "buttonClearR";
            this.buttonClearR.Size = new System.Drawing.Size(80, 40);
            this.buttonClearR.Text = "右清零";
            this.buttonClearR.UseVisualStyleBackColor = true;
            this.buttonClearR.Click += new System.EventHandler(this.buttonClearR_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.SteelBlue;
            this.panel4.Controls.Add(this.label2);
            this.panel4.Location = new System.Drawing.Point(0, 90);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(120, 40);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(6, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 12);
            this.label2.Text = "前轮重(kg)";
            // 
            // panelFzz
            // 
            this.panelFzz.BackColor = System.Drawing.Color.Black;
            this.panelFzz.Controls.Add(this.labelFzz);
            this.panelFzz.Location = new System.Drawing.Point(125, 90);
            this.panelFzz.Name = "panelFzz";
            this.panelFzz.Size = new System.Drawing.Size(200, 40);
            // 
            // labelFzz
            // 
            this.labelFzz.AutoSize = true;
            this.labelFzz.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelFzz.ForeColor = System.Drawing.Color.Lime;
            this.labelFzz.Location = new System.Drawing.Point(94, 8);
            this.labelFzz.Name = "labelFzz";
            this.labelFzz.Size = new System.Drawing.Size(11, 12);
            this.labelFzz.Text = "0";
            // 
            // buttonClearF
            // 
            this.buttonClearF.Location = new System.Drawing.Point(330, 90);
            this.buttonClearF.Name = "buttonClearF";
            this.buttonClearF.Size = new System.Drawing.Size(80, 40);
            this.buttonClearF.Text = "前清零";
            this.buttonClearF.UseVisualStyleBackColor = true;
            this.buttonClearF.Click += new System.EventHandler(this.buttonClearF_Click);
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.SteelBlue;
            this.panel15.Controls.Add(this.label4);
            this.panel15.Location = new System.Drawing.Point(0, 135);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(120, 40);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(6, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(25, 12);
            this.label4.Text = "按键";
            // 
            // panelKey
            // 
            this.panelKey.BackColor = System.Drawing.Color.Black;
            this.panelKey.Controls.Add(this.labelKey);
            this.panelKey.Location = new System.Drawing.Point(125, 135);
            this.panelKey.Name = "panelKey";
            this.panelKey.Size = new System.Drawing.Size(200, 40);
            // 
            // labelKey
            // 
            this.labelKey.AutoSize = true;
            this.labelKey.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelKey.ForeColor = System.Drawing.Color.Lime;
            this.labelKey.Location = new System.Drawing.Point(94, 8);
            this.labelKey.Name = "labelKey";
            this.labelKey.Size = new System.Drawing.Size(11, 12);
            this.labelKey.Text = "0";
            // 
            // buttonClearKey
            // 
            this.buttonClearKey.Location = new System.Drawing.Point(330, 135);
            this.buttonClearKey.Name = "buttonClearKey";
            this.buttonClearKey.Size = new System.Drawing.Size(80, 40);
            this.buttonClearKey.Text = "清按键";
            this.buttonClearKey.UseVisualStyleBackColor = true;
            this.buttonClearKey.Click += new System.EventHandler(this.buttonClearKey_Click);
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.SteelBlue;
            this.panel7.Controls.Add(this.label16);
            this.panel7.Location = new System.Drawing.Point(0, 180);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(120, 30);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.ForeColor = System.Drawing.Color.White;
            this.label16.Location = new System.Drawing.Point(6, 6);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(49, 12);
            this.label16.Text = "进车光电";
            // 
            // myLED1
            // 
            this.myLED1.Location = new System.Drawing.Point(125, 180);
            this.myLED1.Name = "myLED1";
            this.myLED1.Size = new System.Drawing.Size(30, 30);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.SteelBlue;
            this.panel6.Controls.Add(this.label14);
            this.panel6.Location = new System.Drawing.Point(200, 180);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(120, 30);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(6, 6);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(49, 12);
            this.label14.Text = "出车光电";
            // 
            // myLED2
            // 
            this.myLED2.Location = new System.Drawing.Point(325, 180);
            this.myLED2.Name = "myLED2";
            this.myLED2.Size = new System.Drawing.Size(30, 30);
            // 
            // panel29
            // 
            this.panel29.BackColor = System.Drawing.Color.SteelBlue;
            this.panel29.Controls.Add(this.label64);
            this.panel29.Location = new System.Drawing.Point(0, 216);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(410, 30);
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label64.ForeColor = System.Drawing.Color.White;
            this.label64.Location = new System.Drawing.Point(6, 6);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(73, 12);
            this.label64.Text = "轴(组)重(kg)";
            // 
            // panel39
            // 
            this.panel39.BackColor = System.Drawing.Color.SteelBlue;
            this.panel39.Controls.Add(this.label71);
            this.panel39.Location = new System.Drawing.Point(0, 250);
            this.panel39.Name = "panel39";
            this.panel39.Size = new System.Drawing.Size(80, 36);
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label71.ForeColor = System.Drawing.Color.White;
            this.label71.Location = new System.Drawing.Point(6, 9);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(25, 12);
            this.label71.Text = "一轴";
            // 
            // panelZZ1
            // 
            this.panelZZ1.BackColor = System.Drawing.Color.Black;
            this.panelZZ1.Controls.Add(this.labelZZ1);
            this.panelZZ1.Location = new System.Drawing.Point(85, 250);
            this.panelZZ1.Name = "panelZZ1";
            this.panelZZ1.Size = new System.Drawing.Size(115, 36);
            // 
            // labelZZ1
            // 
            this.labelZZ1.AutoSize = true;
            this.labelZZ1.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelZZ1.ForeColor = System.Drawing.Color.Lime;
            this.labelZZ1.Location = new System.Drawing.Point(53, 8);
            this.labelZZ1.Name = "labelZZ1";
            this.labelZZ1.Size = new System.Drawing.Size(11, 12);
            this.labelZZ1.Text = "-";
            // 
            // panel40
            // 
            this.panel40.BackColor = System.Drawing.Color.SteelBlue;
            this.panel40.Controls.Add(this.label72);
            this.panel40.Location = new System.Drawing.Point(210, 250);
            this.panel40.Name = "panel40";
            this.panel40.Size = new System.Drawing.Size(80, 36);
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label72.ForeColor = System.Drawing.Color.White;
            this.label72.Location = new System.Drawing.Point(6, 9);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(25, 12);
            this.label72.Text = "二轴";
            // 
            // panelZZ2
            // 
            this.panelZZ2.BackColor = System.Drawing.Color.Black;
            this.panelZZ2.Controls.Add(this.labelZZ2);
            this.panelZZ2.Location = new System.Drawing.Point(295, 250);
            this.panelZZ2.Name = "panelZZ2";
            this.panelZZ2.Size = new System.Drawing.Size(115, 36);
            // 
            // labelZZ2
            // 
            this.labelZZ2.AutoSize = true;
            this.labelZZ2.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelZZ2.ForeColor = System.Drawing.Color.Lime;
            this.labelZZ2.Location = new System.Drawing.Point(53, 8);
            this.labelZZ2.Name = "labelZZ2";
            this.labelZZ2.Size = new System.Drawing.Size(11, 12);
            this.labelZZ2.Text = "-";
            // 
            // panel41
            // 
            this.panel41.BackColor = System.Drawing.Color.SteelBlue;
            this.panel41.Controls.Add(this.label73);
            this.panel41.Location = new System.Drawing.Point(0, 290);
            this.panel41.Name = "panel41";
            this.panel41.Size = new System.Drawing.Size(80, 36);
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label73.ForeColor = System.Drawing.Color.White;
            this.label73.Location = new System.Drawing.Point(6, 9);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(25, 12);
            this.label73.Text = "三轴";
            // 
            // panelZZ3
            // 
            this.panelZZ3.BackColor = System.Drawing.Color.Black;
            this.panelZZ3.Controls.Add(this.labelZZ3);
            this.panelZZ3.Location = new System.Drawing.Point(85, 290);
            this.panelZZ3.Name = "panelZZ3";
            this.panelZZ3.Size = new System.Drawing.Size(115, 36);
            // 
            // labelZZ3
            // 
            this.labelZZ3.AutoSize = true;
            this.labelZZ3.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelZZ3.ForeColor = System.Drawing.Color.Lime;
            this.labelZZ3.Location = new System.Drawing.Point(53, 8);
            this.labelZZ3.Name = "labelZZ3";
            this.labelZZ3.Size = new System.Drawing.Size(11, 12);
            this.labelZZ3.Text = "-";
            // 
            // panel42
            // 
            this.panel42.BackColor = System.Drawing.Color.SteelBlue;
            this.panel42.Controls.Add(this.label74);
            this.panel42.Location = new System.Drawing.Point(210, 290);
            this.panel42.Name = "panel42";
            this.panel42.Size = new System.Drawing.Size(80, 36);
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label74.ForeColor = System.Drawing.Color.White;
            this.label74.Location = new System.Drawing.Point(6, 9);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(25, 12);
            this.label74.Text = "四轴";
            // 
            // panelZZ4
            // 
            this.panelZZ4.BackColor = System.Drawing.Color.Black;
            this.panelZZ4.Controls.Add(this.labelZZ4);
            this.panelZZ4.Location = new System.Drawing.Point(295, 290);
            this.panelZZ4.Name = "panelZZ4";
            this.panelZZ4.Size = new System.Drawing.Size(115, 36);
            // 
            // labelZZ4
            // 
            this.labelZZ4.AutoSize = true;
            this.labelZZ4.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelZZ4.ForeColor = System.Drawing.Color.Lime;
            this.labelZZ4.Location = new System.Drawing.Point(53, 8);
            this.labelZZ4.Name = "labelZZ4";
            this.labelZZ4.Size = new System.Drawing.Size(11, 12);
            this.labelZZ4.Text = "-";
            // 
            // panel43
            // 
            this.panel43.BackColor = System.Drawing.Color.SteelBlue;
            this.panel43.Controls.Add(this.label75);
            this.panel43.Location = new System.Drawing.Point(0, 330);
            this.panel43.Name = "panel43";
            this.panel43.Size = new System.Drawing.Size(80, 36);
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label75.ForeColor = System.Drawing.Color.White;
            this.label75.Location = new System.Drawing.Point(6, 9);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(25, 12);
            this.label75.Text = "五轴";
            // 
            // panelZZ5
            // 
            this.panelZZ5.BackColor = System.Drawing.Color.Black;
            this.panelZZ5.Controls.Add(this.labelZZ5);
            this.panelZZ5.Location = new System.Drawing.Point(85, 330);
            this.panelZZ5.Name = "panelZZ5";
            this.panelZZ5.Size = new System.Drawing.Size(115, 36);
            // 
            // labelZZ5
            // 
            this.labelZZ5.AutoSize = true;
            this.labelZZ5.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelZZ5.ForeColor = System.Drawing.Color.Lime;
            this.labelZZ5.Location = new System.Drawing.Point(53, 8);
            this.labelZZ5.Name = "labelZZ5";
            this.labelZZ5.Size = new System.Drawing.Size(11, 12);
            this.labelZZ5.Text = "-";
            // 
            // panel44
            // 
            this.panel44.BackColor = System.Drawing.Color.SteelBlue;
            this.panel44.Controls.Add(this.label76);
            this.panel44.Location = new System.Drawing.Point(210, 330);
            this.panel44.Name = "panel44";
            this.panel44.Size = new System.Drawing.Size(80, 36);
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label76.ForeColor = System.Drawing.Color.White;
            this.label76.Location = new System.Drawing.Point(6, 9);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(25, 12);
            this.label76.Text = "六轴";
            // 
            // panelZZ6
            // 
            this.panelZZ6.BackColor = System.Drawing.Color.Black;
            this.panelZZ6.Controls.Add(this.labelZZ6);
            this.panelZZ6.Location = new System.Drawing.Point(295, 330);
            this.panelZZ6.Name = "panelZZ6";
            this.panelZZ6.Size = new System.Drawing.Size(115, 36);
            // 
            // labelZZ6
            // 
            this.labelZZ6.AutoSize = true;
            this.labelZZ6.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelZZ6.ForeColor = System.Drawing.Color.Lime;
            this.labelZZ6.Location = new System.Drawing.Point(53, 8);
            this.labelZZ6.Name = "labelZZ6";
            this.labelZZ6.Size = new System.Drawing.Size(11, 12);
            this.labelZZ6.Text = "-";
            // 
            // panel60
            // 
            this.panel60.BackColor = System.Drawing.Color.SteelBlue;
            this.panel60.Controls.Add(this.label30);
            this.panel60.Location = new System.Drawing.Point(0, 372);
            this.panel60.Name = "panel60";
            this.panel60.Size = new System.Drawing.Size(120, 36);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label30.ForeColor = System.Drawing.Color.White;
            this.label30.Location = new System.Drawing.Point(6, 9);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(73, 12);
            this.label30.Text = "整备质量(kg)";
            // 
            // panelRM
            // 
            this.panelRM.BackColor = System.Drawing.Color.Black;
            this.panelRM.Controls.Add(this.labelRM);
            this.panelRM.Location = new System.Drawing.Point(125, 372);
            this.panelRM.Name = "panelRM";
            this.panelRM.Size = new System.Drawing.Size(285, 36);
            // 
            // labelRM
            // 
            this.labelRM.AutoSize = true;
            this.labelRM.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelRM.ForeColor = System.Drawing.Color.Lime;
            this.labelRM.Location = new System.Drawing.Point(137, 7);
            this.labelRM.Name = "labelRM";
            this.labelRM.Size = new System.Drawing.Size(11, 12);
            this.labelRM.Text = "-";
            // 
            // label106
            // 
            this.label106.BackColor = System.Drawing.Color.SteelBlue;
            this.label106.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label106.ForeColor = System.Drawing.Color.White;
            this.label106.Location = new System.Drawing.Point(0, 412);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(120, 36);
            this.label106.Text = "标准值(kg)";
            this.label106.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelRMbz
            // 
            this.panelRMbz.BackColor = System.Drawing.Color.Black;
            this.panelRMbz.Controls.Add(this.labelRMbz);
            this.panelRMbz.Location = new System.Drawing.Point(125, 412);
            this.panelRMbz.Name = "panelRMbz";
            this.panelRMbz.Size = new System.Drawing.Size(285, 36);
            // 
            // labelRMbz
            // 
            this.labelRMbz.AutoSize = true;
            this.labelRMbz.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelRMbz.ForeColor = System.Drawing.Color.Lime;
            this.labelRMbz.Location = new System.Drawing.Point(137, 7);
            this.labelRMbz.Name = "labelRMbz";
            this.labelRMbz.Size = new System.Drawing.Size(11, 12);
            this.labelRMbz.Text = "-";
            // 
            // label107
            // 
            this.label107.BackColor = System.Drawing.Color.SteelBlue;
            this.label107.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label107.ForeColor = System.Drawing.Color.White;
            this.label107.Location = new System.Drawing.Point(0, 452);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(120, 36);
            this.label107.Text = "判定";
            this.label107.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelRMpd
            // 
            this.panelRMpd.BackColor = System.Drawing.Color.Black;
            this.panelRMpd.Controls.Add(this.labelRMpd);
            this.panelRMpd.Location = new System.Drawing.Point(125, 452);
            this.panelRMpd.Name = "panelRMpd";
            this.panelRMpd.Size = new System.Drawing.Size(285, 36);
            // 
            // labelRMpd
            // 
            this.labelRMpd.AutoSize = true;
            this.labelRMpd.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelRMpd.ForeColor = System.Drawing.Color.Lime;
            this.labelRMpd.Location = new System.Drawing.Point(137, 7);
            this.labelRMpd.Name = "labelRMpd";
            this.labelRMpd.Size = new System.Drawing.Size(11, 12);
            this.labelRMpd.Text = "-";
            // 
            // panelMonitor
            // 
            this.panelMonitor.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelMonitor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMonitor.Controls.Add(this.label10);
            this.panelMonitor.Controls.Add(this.button4);
            this.panelMonitor.Controls.Add(this.button5);
            this.panelMonitor.Controls.Add(this.button7);
            this.panelMonitor.Controls.Add(this.button6);
            this.panelMonitor.Location = new System.Drawing.Point(0, 494);
            this.panelMonitor.Name = "panelMonitor";
            this.panelMonitor.Size = new System.Drawing.Size(410, 64);
            this.panelMonitor.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(5, 5);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(49, 12);
            this.label10.Text = "遥控按键";
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(5, 24);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(95, 34);
            this.button4.Text = "置零";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(105, 24);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(95, 34);
            this.button5.Text = "确认";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(205, 24);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(95, 34);
            this.button7.Text = "撤销";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(305, 24);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(95, 34);
            this.button6.Text = "结束";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.panelCarinf);
            this.panel3.Controls.Add(this.panel5);
            this.panel3.Controls.Add(this.panel14);
            this.panel3.Controls.Add(this.shapeContainer2);
            this.panel3.Location = new System.Drawing.Point(455, 105);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(444, 558);
            // 
            // panelCarinf
            // 
            this.panelCarinf.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelCarinf.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCarinf.Controls.Add(this.label98);
            this.panelCarinf.Controls.Add(this.comboBoxCLPH);
            this.panelCarinf.Controls.Add(this.label97);
            this.panelCarinf.Controls.Add(this.comboBoxHpzl);
            this.panelCarinf.Controls.Add(this.label96);
            this.panelCarinf.Controls.Add(this.comboBoxCpys);
            this.panelCarinf.Controls.Add(this.label95);
            this.panelCarinf.Controls.Add(this.comboBoxCLLX);
            this.panelCarinf.Controls.Add(this.label94);
            this.panelCarinf.Controls.Add(this.comboBoxJCLX);
            this.panelCarinf.Controls.Add(this.label93);
            this.panelCarinf.Controls.Add(this.textBoxVIN);
            this.panelCarinf.Controls.Add(this.label117);
            this.panelCarinf.Controls.Add(this.textBoxPpxh);
            this.panelCarinf.Controls.Add(this.label118);
            this.panelCarinf.Controls.Add(this.textBoxFdjh);
            this.panelCarinf.Controls.Add(this.label11);
            this.panelCarinf.Controls.Add(this.textBoxCZ);
            this.panelCarinf.Controls.Add(this.label6);
            this.panelCarinf.Controls.Add(this.textBoxZBZL);
            this.panelCarinf.Controls.Add(this.buttonNext);
            this.panelCarinf.Location = new System.Drawing.Point(0, 0);
            this.panelCarinf.Name = "panelCarinf";
            this.panelCarinf.Size = new System.Drawing.Size(444, 200);
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(5, 12);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(49, 12);
            this.label98.Text = "号牌号码";
            // 
            // comboBoxCLPH
            // 
            this.comboBoxCLPH.Location = new System.Drawing.Point(78, 8);
            this.comboBoxCLPH.Name = "comboBoxCLPH";
            this.comboBoxCLPH.Size = new System.Drawing.Size(140, 21);
            this.comboBoxCLPH.Validated += new System.EventHandler(this.comboBoxCLPH_Validated);
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(222, 12);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(49, 12);
            this.label97.Text = "号牌种类";
            // 
            // comboBoxHpzl
            // 
            this.comboBoxHpzl.FormattingEnabled = true;
            this.comboBoxHpzl.Items.AddRange(new object[] {
                        "大型汽车(01)",
                        "小型汽车(02)",
                        "使馆汽车(03)",
                        "领馆汽车(04)",
                        "境外汽车(05)",
                        "外籍汽车(06)",
                        "两三轮摩托车(07)",
                        "轻便摩托车(08)",
                        "使馆摩托车(09)",
                        "领馆摩托车(10)",
                        "境外摩托车(11)",
                        "外籍摩托车(12)",
                        "低速车(13)",
                        "拖拉机(14)",
                        "挂车(15)",
                        "教练汽车(16)",
                        "教练摩托车(17)",
                        "试验汽车(18)",
                        "试验摩托车(19)",
                        "临时入境汽车(20)",
                        "临时入境摩托车(21)",
                        "临时行驶车(22)",
                        "警用汽车(23)",
                        "警用摩托(24)",
                        "原农机号牌(25)"});
            this.comboBoxHpzl.Location = new System.Drawing.Point(295, 8);
            this.comboBoxHpzl.Name = "comboBoxHpzl";
            this.comboBoxHpzl.Size = new System.Drawing.Size(140, 20);
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(5, 42);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(49, 12);
            this.label96.Text = "车牌颜色";
            // 
            // comboBoxCpys
            // 
            this.comboBoxCpys.FormattingEnabled = true;
            this.comboBoxCpys.Items.AddRange(new object[] {
                        "蓝色",
                        "黄色",
                        "白色",
                        "黑色",
                        "绿色"});
            this.comboBoxCpys.Location = new System.Drawing.Point(78, 38);
            this.comboBoxCpys.Name = "comboBoxCpys";
            this.comboBoxCpys.Size = new System.Drawing.Size(140, 20);
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(222, 42);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(49, 12);
            this.label95.Text = "车辆类型";
            // 
            // comboBoxCLLX
            // 
            this.comboBoxCLLX.DropDownWidth = 200;
            this.comboBoxCLLX.FormattingEnabled = true;
            this.comboBoxCLLX.Location = new System.Drawing.Point(295, 38);
            this.comboBoxCLLX.Name = "comboBoxCLLX";
            this.comboBoxCLLX.Size = new System.Drawing.Size(140, 20);
            this.comboBoxCLLX.SelectedIndexChanged += new System.EventHandler(this.comboBoxCLLX_SelectedIndexChanged);
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(5, 72);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(49, 12);
            this.label94.Text = "检测类别";
            // 
            // comboBoxJCLX
            // 
            this.comboBoxJCLX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxJCLX.FormattingEnabled = true;
            this.comboBoxJCLX.Items.AddRange(new object[] {
                        "车辆年检",
                        "新车上牌"});
            this.comboBoxJCLX.Location = new System.Drawing.Point(78, 68);
            this.comboBoxJCLX.Name = "comboBoxJCLX";
            this.comboBoxJCLX.Size = new System.Drawing.Size(140, 20);
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(222, 72);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(19, 12);
            this.label93.Text = "VIN";
            // 
            // textBoxVIN
            // 
            this.textBoxVIN.Location = new System.Drawing.Point(295, 68);
            this.textBoxVIN.Name = "textBoxVIN";
            this.textBoxVIN.Size = new System.Drawing.Size(140, 21);
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Location = new System.Drawing.Point(5, 102);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(49, 12);
            this.label117.Text = "品牌型号";
            // 
            // textBoxPpxh
            // 
            this.textBoxPpxh.Location = new System.Drawing.Point(78, 98);
            this.textBoxPpxh.Name = "textBoxPpxh";
            this.textBoxPpxh.Size = new System.Drawing.Size(140, 21);
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Location = new System.Drawing.Point(222, 102);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(49, 12);
            this.label118.Text = "发动机号";
            // 
            // textBoxFdjh
            // 
            this.textBoxFdjh.Location = new System.Drawing.Point(295, 98);
            this.textBoxFdjh.Name = "textBoxFdjh";
            this.textBoxFdjh.Size = new System.Drawing.Size(140, 21);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(5, 132);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(25, 12);
            this.label11.Text = "车主";
            // 
            // textBoxCZ
            // 
            this.textBoxCZ.Location = new System.Drawing.Point(78, 128);
            this.textBoxCZ.Name = "textBoxCZ";
            this.textBoxCZ.Size = new System.Drawing.Size(140, 21);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(222, 132);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 12);
            this.label6.Text = "整备质量";
            // 
            // textBoxZBZL
            // 
            this.textBoxZBZL.Location = new System.Drawing.Point(295, 128);
            this.textBoxZBZL.Name = "textBoxZBZL";
            this.textBoxZBZL.Size = new System.Drawing.Size(140, 21);
            this.textBoxZBZL.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxOnlyDigit_KeyPress);
            this.textBoxZBZL.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            // 
            // buttonNext
            // 
            this.buttonNext.Location = new System.Drawing.Point(345, 160);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(90, 32);
            this.buttonNext.Text = "下一辆";
            this.buttonNext.UseVisualStyleBackColor = true;
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.label12);
            this.panel5.Controls.Add(this.textBoxQycZbzl);
            this.panel5.Controls.Add(this.label13);
            this.panel5.Controls.Add(this.comboBoxStaff);
            this.panel5.Controls.Add(this.label1);
            this.panel5.Controls.Add(this.radioButtonNet);
            this.panel5.Controls.Add(this.radioButtonSQL);
            this.panel5.Controls.Add(this.buttonReload);
            this.panel5.Controls.Add(this.listBox1);
            this.panel5.Location = new System.Drawing.Point(0, 205);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(444, 208);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(5, 12);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(61, 12);
            this.label12.Text = "牵引车质量";
            // 
            // textBoxQycZbzl
            // 
            this.textBoxQycZbzl.Location = new System.Drawing.Point(78, 8);
            this.textBoxQycZbzl.Name = "textBoxQycZbzl";
            this.textBoxQycZbzl.Size = new System.Drawing.Size(140, 21);
            this.textBoxQycZbzl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxOnlyDigit_KeyPress);
            this.textBoxQycZbzl.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(222, 12);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(37, 12);
            this.label13.Text = "引车员";
            // 
            // comboBoxStaff
            // 
            this.comboBoxStaff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStaff.FormattingEnabled = true;
            this.comboBoxStaff.Location = new System.Drawing.Point(295, 8);
            this.comboBoxStaff.Name = "comboBoxStaff";
            this.comboBoxStaff.Size = new System.Drawing.Size(140, 20);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 12);
            this.label1.Text = "待检车辆";
            // 
            // radioButtonNet
            // 
            this.radioButtonNet.AutoSize = true;
            this.radioButtonNet.Location = new System.Drawing.Point(78, 41);
            this.radioButtonNet.Name = "radioButtonNet";
            this.radioButtonNet.Size = new System.Drawing.Size(47, 16);
            this.radioButtonNet.Text = "联网";
            this.radioButtonNet.UseVisualStyleBackColor = true;
            this.radioButtonNet.CheckedChanged += new System.EventHandler(this.radioButtonNet_CheckedChanged);
            // 
            // radioButtonSQL
            // 
            this.radioButtonSQL.AutoSize = true;
            this.radioButtonSQL.Location = new System.Drawing.Point(150, 41);
            this.radioButtonSQL.Name = "radioButtonSQL";
            this.radioButtonSQL.Size = new System.Drawing.Size(59, 16);
            this.radioButtonSQL.Text = "数据库";
            this.radioButtonSQL.UseVisualStyleBackColor = true;
            this.radioButtonSQL.CheckedChanged += new System.EventHandler(this.radioButtonSQL_CheckedChanged);
            // 
            // buttonReload
            // 
            this.buttonReload.Location = new System.Drawing.Point(360, 37);
            this.buttonReload.Name = "buttonReload";
            this.buttonReload.Size = new System.Drawing.Size(75, 26);
            this.buttonReload.Text = "刷新";
            this.buttonReload.UseVisualStyleBackColor = true;
            this.buttonReload.Click += new System.EventHandler(this.buttonReload_Click);
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 12;
            this.listBox1.Location = new System.Drawing.Point(5, 68);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(432, 136);
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel14.Controls.Add(this.label9);
            this.panel14.Controls.Add(this.txtIp);
            this.panel14.Controls.Add(this.label8);
            this.panel14.Controls.Add(this.txtPort);
            this.panel14.Controls.Add(this.button8);
            this.panel14.Controls.Add(this.lbOnline);
            this.panel14.Controls.Add(this.txtMsg);
            this.panel14.Location = new System.Drawing.Point(0, 418);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(444, 140);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(5, 10);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(49, 12);
            this.label9.Text = "服务器IP";
            // 
            // txtIp
            // 
            this.txtIp.FormattingEnabled = true;
            this.txtIp.Location = new System.Drawing.Point(78, 6);
            this.txtIp.Name = "txtIp";
            this.txtIp.Size = new System.Drawing.Size(140, 20);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(222, 10);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(25, 12);
            this.label8.Text = "端口";
            // 
            // txtPort
            // 
            this.txtPort.Location = new System.Drawing.Point(260, 6);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(70, 21);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(350, 4);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(85, 26);
            this.button8.Text = "保存";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // lbOnline
            // 
            this.lbOnline.FormattingEnabled = true;
            this.lbOnline.ItemHeight = 12;
            this.lbOnline.Location = new System.Drawing.Point(5, 36);
            this.lbOnline.Name = "lbOnline";
            this.lbOnline.Size = new System.Drawing.Size(140, 100);
            // 
            // txtMsg
            // 
            this.txtMsg.Location = new System.Drawing.Point(150, 36);
            this.txtMsg.Name = "txtMsg";
            this.txtMsg.Size = new System.Drawing.Size(287, 98);
            this.txtMsg.Text = "";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // timer1
            // 
            this.timer1.Interval = 100;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Interval = 200;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // Form1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.panel2);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "车辆整备质量检测系统";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseUp);
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panelCarinf.ResumeLayout(false);
            this.panelCarinf.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panelMonitor.ResumeLayout(false);
            this.panelMonitor.PerformLayout();
            this.panelRMpd.ResumeLayout(false);
            this.panelRMpd.PerformLayout();
            this.panelRMbz.ResumeLayout(false);
            this.panelRMbz.PerformLayout();
            this.panelRM.ResumeLayout(false);
            this.panelRM.PerformLayout();
            this.panel60.ResumeLayout(false);
            this.panel60.PerformLayout();
            this.panelZZ6.ResumeLayout(false);
            this.panelZZ6.PerformLayout();
            this.panel44.ResumeLayout(false);
            this.panel44.PerformLayout();
            this.panelZZ5.ResumeLayout(false);
            this.panelZZ5.PerformLayout();
            this.panel43.ResumeLayout(false);
            this.panel43.PerformLayout();
            this.panelZZ4.ResumeLayout(false);
            this.panelZZ4.PerformLayout();
            this.panel42.ResumeLayout(false);
            this.panel42.PerformLayout();
            this.panelZZ3.ResumeLayout(false);
            this.panelZZ3.PerformLayout();
            this.panel41.ResumeLayout(false);
            this.panel41.PerformLayout();
            this.panelZZ2.ResumeLayout(false);
            this.panelZZ2.PerformLayout();
            this.panel40.ResumeLayout(false);
            this.panel40.PerformLayout();
            this.panelZZ1.ResumeLayout(false);
            this.panelZZ1.PerformLayout();
            this.panel39.ResumeLayout(false);
            this.panel39.PerformLayout();
            this.panel29.ResumeLayout(false);
            this.panel29.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panelKey.ResumeLayout(false);
            this.panelKey.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.panelFzz.ResumeLayout(false);
            this.panelFzz.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panelRzz.ResumeLayout(false);
            this.panelRzz.PerformLayout();
            this.panelLzz.ResumeLayout(false);
            this.panelLzz.PerformLayout();
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelROW2.ResumeLayout(false);
            this.panelROW2.PerformLayout();
            this.panelZBZL.ResumeLayout(false);
            this.panelZBZL.PerformLayout();
            this.panelTest.ResumeLayout(false);
            this.panelTest.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            this.panelButton.ResumeLayout(false);
            this.panelButton.PerformLayout();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelLogin.ResumeLayout(false);
            this.panelLogin.PerformLayout();
            this.panelDemarcate.ResumeLayout(false);
            this.panelDemarcate.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
