namespace netsdkdemoV7
{
    partial class NetsdkDemo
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
            this.loginButton = new System.Windows.Forms.Button();
            this.passwordTextBox = new System.Windows.Forms.TextBox();
            this.passwordLabel = new System.Windows.Forms.Label();
            this.accountTextBox = new System.Windows.Forms.TextBox();
            this.accountLabel = new System.Windows.Forms.Label();
            this.portNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.portLabel = new System.Windows.Forms.Label();
            this.ipTextBox = new System.Windows.Forms.TextBox();
            this.ipLabel = new System.Windows.Forms.Label();
            this.getDeviceListButton = new System.Windows.Forms.Button();
            this.deviceListComboBox = new System.Windows.Forms.ComboBox();
            this.deviceListLabel = new System.Windows.Forms.Label();
            this.livePanel = new System.Windows.Forms.Panel();
            this.liveButton = new System.Windows.Forms.Button();
            this.stopButton = new System.Windows.Forms.Button();
            this.button_zoomstop = new System.Windows.Forms.Button();
            this.button_stop = new System.Windows.Forms.Button();
            this.button_wiperopen = new System.Windows.Forms.Button();
            this.button_wiperclose = new System.Windows.Forms.Button();
            this.button_near = new System.Windows.Forms.Button();
            this.button_far = new System.Windows.Forms.Button();
            this.button_down = new System.Windows.Forms.Button();
            this.button_right = new System.Windows.Forms.Button();
            this.button_left = new System.Windows.Forms.Button();
            this.button_up = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button_getPtzHVangle = new System.Windows.Forms.Button();
            this.HangleLabel = new System.Windows.Forms.Label();
            this.VangleLabel = new System.Windows.Forms.Label();
            this.HangleBox = new System.Windows.Forms.TextBox();
            this.VangleBox = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.SetPtz = new System.Windows.Forms.Button();
            this.button_getPtzCoordinateCfg = new System.Windows.Forms.Button();
            this.button_setRatio = new System.Windows.Forms.Button();
            this.button_setPtzCoordinateyCfg = new System.Windows.Forms.Button();
            this.button_setPtzCoordinatexCfg = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.RatioBox = new System.Windows.Forms.TextBox();
            this.button_getRatio = new System.Windows.Forms.Button();
            this.CoordinateyLabel = new System.Windows.Forms.Label();
            this.CoordinateyBox = new System.Windows.Forms.TextBox();
            this.CoordinatexLabel = new System.Windows.Forms.Label();
            this.CoordinatexBox = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.portNumericUpDown)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // loginButton
            // 
            this.loginButton.Location = new System.Drawing.Point(830, 12);
            this.loginButton.Name = "loginButton";
            this.loginButton.Size = new System.Drawing.Size(90, 22);
            this.loginButton.TabIndex = 17;
            this.loginButton.Text = "Login";
            this.loginButton.UseVisualStyleBackColor = true;
            this.loginButton.Click += new System.EventHandler(this.loginButton_Click);
            // 
            // passwordTextBox
            // 
            this.passwordTextBox.Location = new System.Drawing.Point(690, 12);
            this.passwordTextBox.Name = "passwordTextBox";
            this.passwordTextBox.PasswordChar = '*';
            this.passwordTextBox.Size = new System.Drawing.Size(100, 21);
            this.passwordTextBox.TabIndex = 16;
            this.passwordTextBox.Text = "<password>";
            // 
            // passwordLabel
            // 
            this.passwordLabel.AutoSize = true;
            this.passwordLabel.Location = new System.Drawing.Point(636, 16);
            this.passwordLabel.Name = "passwordLabel";
            this.passwordLabel.Size = new System.Drawing.Size(53, 12);
            this.passwordLabel.TabIndex = 15;
            this.passwordLabel.Text = "Password";
            // 
            // accountTextBox
            // 
            this.accountTextBox.Location = new System.Drawing.Point(471, 13);
            this.accountTextBox.Name = "accountTextBox";
            this.accountTextBox.Size = new System.Drawing.Size(100, 21);
            this.accountTextBox.TabIndex = 14;
            this.accountTextBox.Text = "admin";
            // 
            // accountLabel
            // 
            this.accountLabel.AutoSize = true;
            this.accountLabel.Location = new System.Drawing.Point(421, 16);
            this.accountLabel.Name = "accountLabel";
            this.accountLabel.Size = new System.Drawing.Size(47, 12);
            this.accountLabel.TabIndex = 13;
            this.accountLabel.Text = "Account";
            // 
            // portNumericUpDown
            // 
            this.portNumericUpDown.Location = new System.Drawing.Point(221, 13);
            this.portNumericUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.portNumericUpDown.Name = "portNumericUpDown";
            this.portNumericUpDown.Size = new System.Drawing.Size(120, 21);
            this.portNumericUpDown.TabIndex = 12;
            this.portNumericUpDown.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
            // 
            // portLabel
            // 
            this.portLabel.AutoSize = true;
            this.portLabel.Location = new System.Drawing.Point(191, 16);
            this.portLabel.Name = "portLabel";
            this.portLabel.Size = new System.Drawing.Size(29, 12);
            this.portLabel.TabIndex = 11;
            this.portLabel.Text = "Port";
            // 
            // ipTextBox
            // 
            this.ipTextBox.Location = new System.Drawing.Point(26, 13);
            this.ipTextBox.Name = "ipTextBox";
            this.ipTextBox.Size = new System.Drawing.Size(100, 21);
            this.ipTextBox.TabIndex = 10;
            this.ipTextBox.Text = "10.80.4.16";
            // 
            // ipLabel
            // 
            this.ipLabel.AutoSize = true;
            this.ipLabel.Location = new System.Drawing.Point(5, 16);
            this.ipLabel.Name = "ipLabel";
            this.ipLabel.Size = new System.Drawing.Size(17, 12);
            this.ipLabel.TabIndex = 9;
            this.ipLabel.Text = "IP";
            // 
            // getDeviceListButton
            // 
            this.getDeviceListButton.Location = new System.Drawing.Point(221, 62);
            this.getDeviceListButton.Name = "getDeviceListButton";
            this.getDeviceListButton.Size = new System.Drawing.Size(75, 23);
            this.getDeviceListButton.TabIndex = 20;
            this.getDeviceListButton.Text = "Get";
            this.getDeviceListButton.UseVisualStyleBackColor = true;
            this.getDeviceListButton.Click += new System.EventHandler(this.getDeviceListButton_Click);
            // 
            // deviceListComboBox
            // 
            this.deviceListComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.deviceListComboBox.FormattingEnabled = true;
            this.deviceListComboBox.Location = new System.Drawing.Point(82, 64);
            this.deviceListComboBox.Name = "deviceListComboBox";
            this.deviceListComboBox.Size = new System.Drawing.Size(121, 20);
            this.deviceListComboBox.TabIndex = 19;
            // 
            // deviceListLabel
            // 
            this.deviceListLabel.AutoSize = true;
            this.deviceListLabel.Location = new System.Drawing.Point(5, 67);
            this.deviceListLabel.Name = "deviceListLabel";
            this.deviceListLabel.Size = new System.Drawing.Size(71, 12);
            this.deviceListLabel.TabIndex = 18;
            this.deviceListLabel.Text = "Device List";
            // 
            // livePanel
            // 
            this.livePanel.Location = new System.Drawing.Point(7, 91);
            this.livePanel.Name = "livePanel";
            this.livePanel.Size = new System.Drawing.Size(394, 368);
            this.livePanel.TabIndex = 21;
            this.livePanel.Paint += new System.Windows.Forms.PaintEventHandler(this.livePanel_Paint);
            // 
            // liveButton
            // 
            this.liveButton.Location = new System.Drawing.Point(193, 465);
            this.liveButton.Name = "liveButton";
            this.liveButton.Size = new System.Drawing.Size(75, 23);
            this.liveButton.TabIndex = 22;
            this.liveButton.Text = "Start";
            this.liveButton.UseVisualStyleBackColor = true;
            this.liveButton.Click += new System.EventHandler(this.liveButton_Click);
            // 
            // stopButton
            // 
            this.stopButton.Location = new System.Drawing.Point(314, 465);
            this.stopButton.Name = "stopButton";
            this.stopButton.Size = new System.Drawing.Size(75, 23);
            this.stopButton.TabIndex = 23;
            this.stopButton.Text = "Stop";
            this.stopButton.UseVisualStyleBackColor = true;
            this.stopButton.Click += new System.EventHandler(this.stopButton_Click);
            // 
            // button_zoomstop
            // 
            this.button_zoomstop.Location = new System.Drawing.Point(147, 231);
            this.button_zoomstop.Name = "button_zoomstop";
            this.button_zoomstop.Size = new System.Drawing.Size(75, 23);
            this.button_zoomstop.TabIndex = 33;
            this.button_zoomstop.Text = "Zoom Stop";
            this.button_zoomstop.UseVisualStyleBackColor = true;
            this.button_zoomstop.Click += new System.EventHandler(this.button_zoomstop_Click);
            // 
            // button_stop
            // 
            this.button_stop.Location = new System.Drawing.Point(16, 231);
            this.button_stop.Name = "button_stop";
            this.button_stop.Size = new System.Drawing.Size(75, 23);
            this.button_stop.TabIndex = 31;
            this.button_stop.Text = "Stop";
            this.button_stop.UseVisualStyleBackColor = true;
            this.button_stop.Click += new System.EventHandler(this.button_stop_Click);
            // 
            // button_wiperopen
            // 
            this.button_wiperopen.Location = new System.Drawing.Point(16, 183);
            this.button_wiperopen.Name = "button_wiperopen";
            this.button_wiperopen.Size = new System.Drawing.Size(75, 23);
            this.button_wiperopen.TabIndex = 34;
            this.button_wiperopen.Text = "Wipe Open";
            this.button_wiperopen.UseVisualStyleBackColor = true;
            this.button_wiperopen.Click += new System.EventHandler(this.button_wiperopen_Click);
            // 
            // button_wiperclose
            // 
            this.button_wiperclose.Location = new System.Drawing.Point(147, 183);
            this.button_wiperclose.Name = "button_wiperclose";
            this.button_wiperclose.Size = new System.Drawing.Size(75, 23);
            this.button_wiperclose.TabIndex = 32;
            this.button_wiperclose.Text = "Wipe Close";
            this.button_wiperclose.UseVisualStyleBackColor = true;
            this.button_wiperclose.Click += new System.EventHandler(this.button_wiperclose_Click);
            // 
            // button_near
            // 
            this.button_near.Location = new System.Drawing.Point(147, 134);
            this.button_near.Name = "button_near";
            this.button_near.Size = new System.Drawing.Size(75, 23);
            this.button_near.TabIndex = 30;
            this.button_near.Text = "Zoom Near";
            this.button_near.UseVisualStyleBackColor = true;
            this.button_near.Click += new System.EventHandler(this.button_near_Click);
            // 
            // button_far
            // 
            this.button_far.Location = new System.Drawing.Point(16, 134);
            this.button_far.Name = "button_far";
            this.button_far.Size = new System.Drawing.Size(75, 23);
            this.button_far.TabIndex = 29;
            this.button_far.Text = "Zoom Far";
            this.button_far.UseVisualStyleBackColor = true;
            this.button_far.Click += new System.EventHandler(this.button_far_Click);
            // 
            // button_down
            // 
            this.button_down.Location = new System.Drawing.Point(147, 40);
            this.button_down.Name = "button_down";
            this.button_down.Size = new System.Drawing.Size(75, 23);
            this.button_down.TabIndex = 28;
            this.button_down.Text = "Down";
            this.button_down.UseVisualStyleBackColor = true;
            this.button_down.Click += new System.EventHandler(this.button_down_Click);
            // 
            // button_right
            // 
            this.button_right.Location = new System.Drawing.Point(147, 88);
            this.button_right.Name = "button_right";
            this.button_right.Size = new System.Drawing.Size(75, 23);
            this.button_right.TabIndex = 27;
            this.button_right.Text = "Right";
            this.button_right.UseVisualStyleBackColor = true;
            this.button_right.Click += new System.EventHandler(this.button_right_Click);
            // 
            // button_left
            // 
            this.button_left.Location = new System.Drawing.Point(16, 88);
            this.button_left.Name = "button_left";
            this.button_left.Size = new System.Drawing.Size(75, 23);
            this.button_left.TabIndex = 26;
            this.button_left.Text = "Left";
            this.button_left.UseVisualStyleBackColor = true;
            this.button_left.Click += new System.EventHandler(this.button_left_Click);
            // 
            // button_up
            // 
            this.button_up.Location = new System.Drawing.Point(16, 40);
            this.button_up.Name = "button_up";
            this.button_up.Size = new System.Drawing.Size(75, 23);
            this.button_up.TabIndex = 25;
            this.button_up.Text = "Up";
            this.button_up.UseVisualStyleBackColor = true;
            this.button_up.Click += new System.EventHandler(this.button_up_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button_up);
            this.groupBox1.Controls.Add(this.button_zoomstop);
            this.groupBox1.Controls.Add(this.button_down);
            this.groupBox1.Controls.Add(this.button_stop);
            this.groupBox1.Controls.Add(this.button_left);
            this.groupBox1.Controls.Add(this.button_wiperclose);
            this.groupBox1.Controls.Add(this.button_wiperopen);
            this.groupBox1.Controls.Add(this.button_right);
            this.groupBox1.Controls.Add(this.button_far);
            this.groupBox1.Controls.Add(this.button_near);
            this.groupBox1.Location = new System.Drawing.Point(434, 91);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(238, 269);
            this.groupBox1.TabIndex = 35;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "ptz panel";
            // 
            // button_getPtzHVangle
            // 
            this.button_getPtzHVangle.Location = new System.Drawing.Point(60, 83);
            this.button_getPtzHVangle.Name = "button_getPtzHVangle";
            this.button_getPtzHVangle.Size = new System.Drawing.Size(100, 31);
            this.button_getPtzHVangle.TabIndex = 37;
            this.button_getPtzHVangle.Text = "Get HV Angle";
            this.button_getPtzHVangle.UseVisualStyleBackColor = true;
            this.button_getPtzHVangle.Click += new System.EventHandler(this.button_getPtzHVangle_Click);
            // 
            // HangleLabel
            // 
            this.HangleLabel.AutoSize = true;
            this.HangleLabel.Location = new System.Drawing.Point(14, 26);
            this.HangleLabel.Name = "HangleLabel";
            this.HangleLabel.Size = new System.Drawing.Size(101, 12);
            this.HangleLabel.TabIndex = 38;
            this.HangleLabel.Text = "Horizontal Angle";
            this.HangleLabel.Click += new System.EventHandler(this.HangleLabel_Click);
            // 
            // VangleLabel
            // 
            this.VangleLabel.AutoSize = true;
            this.VangleLabel.Location = new System.Drawing.Point(14, 59);
            this.VangleLabel.Name = "VangleLabel";
            this.VangleLabel.Size = new System.Drawing.Size(89, 12);
            this.VangleLabel.TabIndex = 40;
            this.VangleLabel.Text = "Vertical Angle";
            this.VangleLabel.Click += new System.EventHandler(this.VangleLabel_Click);
            // 
            // HangleBox
            // 
            this.HangleBox.Location = new System.Drawing.Point(132, 23);
            this.HangleBox.Name = "HangleBox";
            this.HangleBox.Size = new System.Drawing.Size(100, 21);
            this.HangleBox.TabIndex = 39;
            this.HangleBox.TextChanged += new System.EventHandler(this.HangleBox_TextChanged);
            // 
            // VangleBox
            // 
            this.VangleBox.Location = new System.Drawing.Point(132, 56);
            this.VangleBox.Name = "VangleBox";
            this.VangleBox.Size = new System.Drawing.Size(100, 21);
            this.VangleBox.TabIndex = 41;
            this.VangleBox.TextChanged += new System.EventHandler(this.VangleBox_TextChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.HangleLabel);
            this.groupBox2.Controls.Add(this.HangleBox);
            this.groupBox2.Controls.Add(this.button_getPtzHVangle);
            this.groupBox2.Controls.Add(this.VangleLabel);
            this.groupBox2.Controls.Add(this.VangleBox);
            this.groupBox2.Location = new System.Drawing.Point(434, 366);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(238, 122);
            this.groupBox2.TabIndex = 42;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "angle panel";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.SetPtz);
            this.groupBox3.Controls.Add(this.button_getPtzCoordinateCfg);
            this.groupBox3.Controls.Add(this.button_setRatio);
            this.groupBox3.Controls.Add(this.button_setPtzCoordinateyCfg);
            this.groupBox3.Controls.Add(this.button_setPtzCoordinatexCfg);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.RatioBox);
            this.groupBox3.Controls.Add(this.button_getRatio);
            this.groupBox3.Controls.Add(this.CoordinateyLabel);
            this.groupBox3.Controls.Add(this.CoordinateyBox);
            this.groupBox3.Controls.Add(this.CoordinatexLabel);
            this.groupBox3.Controls.Add(this.CoordinatexBox);
            this.groupBox3.Location = new System.Drawing.Point(715, 91);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(301, 336);
            this.groupBox3.TabIndex = 43;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "coord panel";
            this.groupBox3.Enter += new System.EventHandler(this.groupBox3_Enter);
            // 
            // SetPtz
            // 
            this.SetPtz.Location = new System.Drawing.Point(81, 290);
            this.SetPtz.Name = "SetPtz";
            this.SetPtz.Size = new System.Drawing.Size(100, 23);
            this.SetPtz.TabIndex = 54;
            this.SetPtz.Text = "Set PTZ";
            this.SetPtz.UseVisualStyleBackColor = true;
            this.SetPtz.Click += new System.EventHandler(this.SetPtz_Click);
            // 
            // button_getPtzCoordinateCfg
            // 
            this.button_getPtzCoordinateCfg.Location = new System.Drawing.Point(81, 134);
            this.button_getPtzCoordinateCfg.Name = "button_getPtzCoordinateCfg";
            this.button_getPtzCoordinateCfg.Size = new System.Drawing.Size(100, 23);
            this.button_getPtzCoordinateCfg.TabIndex = 44;
            this.button_getPtzCoordinateCfg.Text = "Get Coords";
            this.button_getPtzCoordinateCfg.UseVisualStyleBackColor = true;
            this.button_getPtzCoordinateCfg.Click += new System.EventHandler(this.button_getPtzCoordinateCfg_Click);
            // 
            // button_setRatio
            // 
            this.button_setRatio.Location = new System.Drawing.Point(198, 186);
            this.button_setRatio.Name = "button_setRatio";
            this.button_setRatio.Size = new System.Drawing.Size(97, 23);
            this.button_setRatio.TabIndex = 51;
            this.button_setRatio.Text = "Set Multple";
            this.button_setRatio.UseVisualStyleBackColor = true;
            this.button_setRatio.Click += new System.EventHandler(this.button_setRatio_Click);
            // 
            // button_setPtzCoordinateyCfg
            // 
            this.button_setPtzCoordinateyCfg.Location = new System.Drawing.Point(198, 92);
            this.button_setPtzCoordinateyCfg.Name = "button_setPtzCoordinateyCfg";
            this.button_setPtzCoordinateyCfg.Size = new System.Drawing.Size(97, 23);
            this.button_setPtzCoordinateyCfg.TabIndex = 49;
            this.button_setPtzCoordinateyCfg.Text = "Set Tiltposion";
            this.button_setPtzCoordinateyCfg.UseVisualStyleBackColor = true;
            this.button_setPtzCoordinateyCfg.Click += new System.EventHandler(this.button_setPtzCoordinateyCfg_Click);
            // 
            // button_setPtzCoordinatexCfg
            // 
            this.button_setPtzCoordinatexCfg.Location = new System.Drawing.Point(198, 35);
            this.button_setPtzCoordinatexCfg.Name = "button_setPtzCoordinatexCfg";
            this.button_setPtzCoordinatexCfg.Size = new System.Drawing.Size(97, 23);
            this.button_setPtzCoordinatexCfg.TabIndex = 50;
            this.button_setPtzCoordinatexCfg.Text = "Set Panposion";
            this.button_setPtzCoordinatexCfg.UseVisualStyleBackColor = true;
            this.button_setPtzCoordinatexCfg.Click += new System.EventHandler(this.button_setPtzCoordinatexCfg_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 222);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 12);
            this.label1.TabIndex = 53;
            this.label1.Text = "Multple";
            // 
            // RatioBox
            // 
            this.RatioBox.Location = new System.Drawing.Point(81, 219);
            this.RatioBox.Name = "RatioBox";
            this.RatioBox.Size = new System.Drawing.Size(100, 21);
            this.RatioBox.TabIndex = 48;
            // 
            // button_getRatio
            // 
            this.button_getRatio.Location = new System.Drawing.Point(198, 235);
            this.button_getRatio.Name = "button_getRatio";
            this.button_getRatio.Size = new System.Drawing.Size(98, 23);
            this.button_getRatio.TabIndex = 52;
            this.button_getRatio.Text = "Get Multple";
            this.button_getRatio.UseVisualStyleBackColor = true;
            this.button_getRatio.Click += new System.EventHandler(this.button_getRatio_Click);
            // 
            // CoordinateyLabel
            // 
            this.CoordinateyLabel.AutoSize = true;
            this.CoordinateyLabel.Location = new System.Drawing.Point(10, 97);
            this.CoordinateyLabel.Name = "CoordinateyLabel";
            this.CoordinateyLabel.Size = new System.Drawing.Size(53, 12);
            this.CoordinateyLabel.TabIndex = 46;
            this.CoordinateyLabel.Text = "Vertical";
            // 
            // CoordinateyBox
            // 
            this.CoordinateyBox.Location = new System.Drawing.Point(81, 94);
            this.CoordinateyBox.Name = "CoordinateyBox";
            this.CoordinateyBox.Size = new System.Drawing.Size(100, 21);
            this.CoordinateyBox.TabIndex = 47;
            // 
            // CoordinatexLabel
            // 
            this.CoordinatexLabel.AutoSize = true;
            this.CoordinatexLabel.Location = new System.Drawing.Point(10, 40);
            this.CoordinatexLabel.Name = "CoordinatexLabel";
            this.CoordinatexLabel.Size = new System.Drawing.Size(65, 12);
            this.CoordinatexLabel.TabIndex = 44;
            this.CoordinatexLabel.Text = "Horizontal";
            // 
            // CoordinatexBox
            // 
            this.CoordinatexBox.Location = new System.Drawing.Point(81, 37);
            this.CoordinatexBox.Name = "CoordinatexBox";
            this.CoordinatexBox.Size = new System.Drawing.Size(100, 21);
            this.CoordinatexBox.TabIndex = 45;
            // 
            // NetsdkDemo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1033, 493);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.stopButton);
            this.Controls.Add(this.liveButton);
            this.Controls.Add(this.livePanel);
            this.Controls.Add(this.getDeviceListButton);
            this.Controls.Add(this.deviceListComboBox);
            this.Controls.Add(this.deviceListLabel);
            this.Controls.Add(this.loginButton);
            this.Controls.Add(this.passwordTextBox);
            this.Controls.Add(this.passwordLabel);
            this.Controls.Add(this.accountTextBox);
            this.Controls.Add(this.accountLabel);
            this.Controls.Add(this.portNumericUpDown);
            this.Controls.Add(this.portLabel);
            this.Controls.Add(this.ipTextBox);
            this.Controls.Add(this.ipLabel);
            this.Name = "NetsdkDemo";
            this.Text = "NetsdkDemo";
            this.Load += new System.EventHandler(this.NetsdkDemo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.portNumericUpDown)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button loginButton;
        private System.Windows.Forms.TextBox passwordTextBox;
        private System.Windows.Forms.Label passwordLabel;
        private System.Windows.Forms.TextBox accountTextBox;
        private System.Windows.Forms.Label accountLabel;
        private System.Windows.Forms.NumericUpDown portNumericUpDown;
        private System.Windows.Forms.Label portLabel;
        private System.Windows.Forms.TextBox ipTextBox;
        private System.Windows.Forms.Label ipLabel;
        private System.Windows.Forms.Button getDeviceListButton;
        private System.Windows.Forms.ComboBox deviceListComboBox;
        private System.Windows.Forms.Label deviceListLabel;
        private System.Windows.Forms.Panel livePanel;
        private System.Windows.Forms.Button liveButton;
        private System.Windows.Forms.Button stopButton;
        private System.Windows.Forms.Button button_zoomstop;
        private System.Windows.Forms.Button button_stop;
        private System.Windows.Forms.Button button_wiperopen;
        private System.Windows.Forms.Button button_wiperclose;
        private System.Windows.Forms.Button button_near;
        private System.Windows.Forms.Button button_far;
        private System.Windows.Forms.Button button_down;
        private System.Windows.Forms.Button button_right;
        private System.Windows.Forms.Button button_left;
        private System.Windows.Forms.Button button_up;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button_getPtzHVangle;
        private System.Windows.Forms.Label HangleLabel;
        private System.Windows.Forms.Label VangleLabel;
        private System.Windows.Forms.TextBox HangleBox;
        private System.Windows.Forms.TextBox VangleBox;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox RatioBox;
        private System.Windows.Forms.Button button_getRatio;
        private System.Windows.Forms.Label CoordinateyLabel;
        private System.Windows.Forms.TextBox CoordinateyBox;
        private System.Windows.Forms.Label CoordinatexLabel;
        private System.Windows.Forms.TextBox CoordinatexBox;
        private System.Windows.Forms.Button button_setPtzCoordinatexCfg;
        private System.Windows.Forms.Button button_setPtzCoordinateyCfg;
        private System.Windows.Forms.Button button_setRatio;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button_getPtzCoordinateCfg;
        private System.Windows.Forms.Button SetPtz;
    }
}
