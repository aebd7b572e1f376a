namespace afs
{
    partial class FormIPControl
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxAllowDeny = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelAllowDeny = new System.Windows.Forms.TableLayoutPanel();
            this.radioButtonDeny = new System.Windows.Forms.RadioButton();
            this.radioButtonAllow = new System.Windows.Forms.RadioButton();
            this.groupBoxIPControl = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelIPControl = new System.Windows.Forms.TableLayoutPanel();
            this.radioButtonIPAddress = new System.Windows.Forms.RadioButton();
            this.labelIPAddress = new System.Windows.Forms.Label();
            this.radioButtonLocalIP = new System.Windows.Forms.RadioButton();
            this.labelReverseHost = new System.Windows.Forms.Label();
            this.radioButtonReverseIP = new System.Windows.Forms.RadioButton();
            this.labelHost = new System.Windows.Forms.Label();
            this.radioButtonIPHost = new System.Windows.Forms.RadioButton();
            this.labelIPAddressUpper = new System.Windows.Forms.Label();
            this.labelIPAddressLower = new System.Windows.Forms.Label();
            this.textBoxReverseHost = new System.Windows.Forms.TextBox();
            this.textBoxHost = new System.Windows.Forms.TextBox();
            this.textBoxIPAddressUpper = new System.Windows.Forms.TextBox();
            this.textBoxIPAddressLower = new System.Windows.Forms.TextBox();
            this.radioButtonIPAddressRange = new System.Windows.Forms.RadioButton();
            this.labelSubnetMask = new System.Windows.Forms.Label();
            this.radioButtonIPAddressSubnetMask = new System.Windows.Forms.RadioButton();
            this.labelSubnetMaskIPAddress = new System.Windows.Forms.Label();
            this.textBoxSubnetMask = new System.Windows.Forms.TextBox();
            this.textBoxIPAddress = new System.Windows.Forms.TextBox();
            this.textBoxSubnetMaskIPAddress = new System.Windows.Forms.TextBox();
            this.tableLayoutPanelButtons = new System.Windows.Forms.TableLayoutPanel();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonHelp = new System.Windows.Forms.Button();
            this.tableLayoutPanelMain.SuspendLayout();
            this.groupBoxAllowDeny.SuspendLayout();
            this.tableLayoutPanelAllowDeny.SuspendLayout();
            this.groupBoxIPControl.SuspendLayout();
            this.tableLayoutPanelIPControl.SuspendLayout();
            this.tableLayoutPanelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.ColumnCount = 1;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Controls.Add(this.groupBoxAllowDeny, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.groupBoxIPControl, 0, 1);
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelButtons, 0, 2);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 3;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 360F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(594, 480);
            this.tableLayoutPanelMain.TabIndex = 0;
            // 
            // groupBoxAllowDeny
            // 
            this.groupBoxAllowDeny.Controls.Add(this.tableLayoutPanelAllowDeny);
            this.groupBoxAllowDeny.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxAllowDeny.Location = new System.Drawing.Point(3, 3);
            this.groupBoxAllowDeny.Name = "groupBoxAllowDeny";
            this.groupBoxAllowDeny.Size = new System.Drawing.Size(588, 79);
            this.groupBoxAllowDeny.TabIndex = 0;
            this.groupBoxAllowDeny.TabStop = false;
            this.groupBoxAllowDeny.Text = "allowordeny";
            // 
            // tableLayoutPanelAllowDeny
            // 
            this.tableLayoutPanelAllowDeny.ColumnCount = 1;
            this.tableLayoutPanelAllowDeny.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelAllowDeny.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelAllowDeny.Controls.Add(this.radioButtonDeny, 0, 1);
            this.tableLayoutPanelAllowDeny.Controls.Add(this.radioButtonAllow, 0, 0);
            this.tableLayoutPanelAllowDeny.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelAllowDeny.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanelAllowDeny.Name = "tableLayoutPanelAllowDeny";
            this.tableLayoutPanelAllowDeny.RowCount = 2;
            this.tableLayoutPanelAllowDeny.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelAllowDeny.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelAllowDeny.Size = new System.Drawing.Size(582, 50);
            this.tableLayoutPanelAllowDeny.TabIndex = 0;
            // 
            // radioButtonDeny
            // 
            this.radioButtonDeny.AutoSize = true;
            this.radioButtonDeny.Dock = System.Windows.Forms.DockStyle.Left;
            this.radioButtonDeny.Location = new System.Drawing.Point(3, 28);
            this.radioButtonDeny.Name = "radioButtonDeny";
            this.radioButtonDeny.Size = new System.Drawing.Size(576, 19);
            this.radioButtonDeny.TabIndex = 1;
            this.radioButtonDeny.TabStop = true;
            this.radioButtonDeny.Text = "deny";
            this.radioButtonDeny.UseVisualStyleBackColor = true;
            this.radioButtonDeny.CheckedChanged += new System.EventHandler(this.radioButtonDeny_CheckedChanged);
            // 
            // radioButtonAllow
            // 
            this.radioButtonAllow.AutoSize = true;
            this.radioButtonAllow.Dock = System.Windows.Forms.DockStyle.Left;
            this.radioButtonAllow.Location = new System.Drawing.Point(3, 3);
            this.radioButtonAllow.Name = "radioButtonAllow";
            this.radioButtonAllow.Size = new System.Drawing.Size(576, 19);
            this.radioButtonAllow.TabIndex = 0;
            this.radioButtonAllow.TabStop = true;
            this.radioButtonAllow.Text = "allow";
            this.radioButtonAllow.UseVisualStyleBackColor = true;
            this.radioButtonAllow.CheckedChanged += new System.EventHandler(this.radioButtonAllow_CheckedChanged);
            // 
            // groupBoxIPControl
            // 
            this.groupBoxIPControl.Controls.Add(this.tableLayoutPanelIPControl);
            this.groupBoxIPControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxIPControl.Location = new System.Drawing.Point(3, 88);
            this.groupBoxIPControl.Name = "groupBoxIPControl";
            this.groupBoxIPControl.Size = new System.Drawing.Size(588, 354);
            this.groupBoxIPControl.TabIndex = 1;
            this.groupBoxIPControl.TabStop = false;
            this.groupBoxIPControl.Text = "ipcontrol";
            // 
            // tableLayoutPanelIPControl
            // 
            this.tableLayoutPanelIPControl.ColumnCount = 2;
            this.tableLayoutPanelIPControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutPanelIPControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelIPControl.Controls.Add(this.radioButtonIPAddress, 0, 0);
            this.tableLayoutPanelIPControl.Controls.Add(this.labelIPAddress, 0, 1);
            this.tableLayoutPanelIPControl.Controls.Add(this.radioButtonLocalIP, 0, 12);
            this.tableLayoutPanelIPControl.Controls.Add(this.labelReverseHost, 0, 11);
            this.tableLayoutPanelIPControl.Controls.Add(this.radioButtonReverseIP, 0, 10);
            this.tableLayoutPanelIPControl.Controls.Add(this.labelHost, 0, 9);
            this.tableLayoutPanelIPControl.Controls.Add(this.radioButtonIPHost, 0, 8);
            this.tableLayoutPanelIPControl.Controls.Add(this.labelIPAddressUpper, 0, 7);
            this.tableLayoutPanelIPControl.Controls.Add(this.labelIPAddressLower, 0, 6);
            this.tableLayoutPanelIPControl.Controls.Add(this.textBoxReverseHost, 1, 11);
            this.tableLayoutPanelIPControl.Controls.Add(this.textBoxHost, 1, 9);
            this.tableLayoutPanelIPControl.Controls.Add(this.textBoxIPAddressUpper, 1, 7);
            this.tableLayoutPanelIPControl.Controls.Add(this.textBoxIPAddressLower, 1, 6);
            this.tableLayoutPanelIPControl.Controls.Add(this.radioButtonIPAddressRange, 0, 5);
            this.tableLayoutPanelIPControl.Controls.Add(this.labelSubnetMask, 0, 4);
            this.tableLayoutPanelIPControl.Controls.Add(this.radioButtonIPAddressSubnetMask, 0, 2);
            this.tableLayoutPanelIPControl.Controls.Add(this.labelSubnetMaskIPAddress, 0, 3);
            this.tableLayoutPanelIPControl.Controls.Add(this.textBoxSubnetMask, 1, 4);
            this.tableLayoutPanelIPControl.Controls.Add(this.textBoxIPAddress, 1, 1);
            this.tableLayoutPanelIPControl.Controls.Add(this.textBoxSubnetMaskIPAddress, 1, 3);
            this.tableLayoutPanelIPControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelIPControl.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanelIPControl.Name = "tableLayoutPanelIPControl";
            this.tableLayoutPanelIPControl.RowCount = 13;
            this.tableLayoutPanelIPControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelIPControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelIPControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelIPControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelIPControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelIPControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelIPControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelIPControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelIPControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelIPControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelIPControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelIPControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelIPControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelIPControl.Size = new System.Drawing.Size(582, 325);
            this.tableLayoutPanelIPControl.TabIndex = 0;
            // 
            // radioButtonIPAddress
            // 
            this.radioButtonIPAddress.AutoSize = true;
            this.tableLayoutPanelIPControl.SetColumnSpan(this.radioButtonIPAddress, 2);
            this.radioButtonIPAddress.Dock = System.Windows.Forms.DockStyle.Left;
            this.radioButtonIPAddress.Location = new System.Drawing.Point(3, 3);
            this.radioButtonIPAddress.Name = "radioButtonIPAddress";
            this.radioButtonIPAddress.Size = new System.Drawing.Size(576, 19);
            this.radioButtonIPAddress.TabIndex = 0;
            this.radioButtonIPAddress.TabStop = true;
            this.radioButtonIPAddress.Text = "ipaddresssingle";
            this.radioButtonIPAddress.UseVisualStyleBackColor = true;
            this.radioButtonIPAddress.CheckedChanged += new System.EventHandler(this.radioButtonIPAddress_CheckedChanged);
            // 
            // labelIPAddress
            // 
            this.labelIPAddress.AutoSize = true;
            this.labelIPAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelIPAddress.Location = new System.Drawing.Point(19, 25);
            this.labelIPAddress.Margin = new System.Windows.Forms.Padding(19, 0, 3, 0);
            this.labelIPAddress.Name = "labelIPAddress";
            this.labelIPAddress.Size = new System.Drawing.Size(228, 25);
            this.labelIPAddress.TabIndex = 1;
            this.labelIPAddress.Text = "ipaddress:";
            this.labelIPAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radioButtonLocalIP
            // 
            this.radioButtonLocalIP.AutoSize = true;
            this.tableLayoutPanelIPControl.SetColumnSpan(this.radioButtonLocalIP, 2);
            this.radioButtonLocalIP.Dock = System.Windows.Forms.DockStyle.Left;
            this.radioButtonLocalIP.Location = new System.Drawing.Point(3, 303);
            this.radioButtonLocalIP.Name = "radioButtonLocalIP";
            this.radioButtonLocalIP.Size = new System.Drawing.Size(576, 19);
            this.radioButtonLocalIP.TabIndex = 19;
            this.radioButtonLocalIP.TabStop = true;
            this.radioButtonLocalIP.Text = "localip";
            this.radioButtonLocalIP.UseVisualStyleBackColor = true;
            this.radioButtonLocalIP.CheckedChanged += new System.EventHandler(this.radioButtonLocalIP_CheckedChanged);
            // 
            // labelReverseHost
            // 
            this.labelReverseHost.AutoSize = true;
            this.labelReverseHost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelReverseHost.Location = new System.Drawing.Point(19, 275);
            this.labelReverseHost.Margin = new System.Windows.Forms.Padding(19, 0, 3, 0);
            this.labelReverseHost.Name = "labelReverseHost";
            this.labelReverseHost.Size = new System.Drawing.Size(228, 25);
            this.labelReverseHost.TabIndex = 17;
            this.labelReverseHost.Text = "reversehost:";
            this.labelReverseHost.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radioButtonReverseIP
            // 
            this.radioButtonReverseIP.AutoSize = true;
            this.tableLayoutPanelIPControl.SetColumnSpan(this.radioButtonReverseIP, 2);
            this.radioButtonReverseIP.Dock = System.Windows.Forms.DockStyle.Left;
            this.radioButtonReverseIP.Location = new System.Drawing.Point(3, 253);
            this.radioButtonReverseIP.Name = "radioButtonReverseIP";
            this.radioButtonReverseIP.Size = new System.Drawing.Size(576, 19);
            this.radioButtonReverseIP.TabIndex = 16;
            this.radioButtonReverseIP.TabStop = true;
            this.radioButtonReverseIP.Text = "reverseip";
            this.radioButtonReverseIP.UseVisualStyleBackColor = true;
            this.radioButtonReverseIP.CheckedChanged += new System.EventHandler(this.radioButtonReverseIP_CheckedChanged);
            // 
            // labelHost
            // 
            this.labelHost.AutoSize = true;
            this.labelHost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelHost.Location = new System.Drawing.Point(19, 225);
            this.labelHost.Margin = new System.Windows.Forms.Padding(19, 0, 3, 0);
            this.labelHost.Name = "labelHost";
            this.labelHost.Size = new System.Drawing.Size(228, 25);
            this.labelHost.TabIndex = 14;
            this.labelHost.Text = "hostordomain:";
            this.labelHost.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radioButtonIPHost
            // 
            this.radioButtonIPHost.AutoSize = true;
            this.tableLayoutPanelIPControl.SetColumnSpan(this.radioButtonIPHost, 2);
            this.radioButtonIPHost.Dock = System.Windows.Forms.DockStyle.Left;
            this.radioButtonIPHost.Location = new System.Drawing.Point(3, 203);
            this.radioButtonIPHost.Name = "radioButtonIPHost";
            this.radioButtonIPHost.Size = new System.Drawing.Size(576, 19);
            this.radioButtonIPHost.TabIndex = 13;
            this.radioButtonIPHost.TabStop = true;
            this.radioButtonIPHost.Text = "iphostordomain";
            this.radioButtonIPHost.UseVisualStyleBackColor = true;
            this.radioButtonIPHost.CheckedChanged += new System.EventHandler(this.radioButtonIPHost_CheckedChanged);
            // 
            // labelIPAddressUpper
            // 
            this.labelIPAddressUpper.AutoSize = true;
            this.labelIPAddressUpper.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelIPAddressUpper.Location = new System.Drawing.Point(19, 175);
            this.labelIPAddressUpper.Margin = new System.Windows.Forms.Padding(19, 0, 3, 0);
            this.labelIPAddressUpper.Name = "labelIPAddressUpper";
            this.labelIPAddressUpper.Size = new System.Drawing.Size(228, 25);
            this.labelIPAddressUpper.TabIndex = 11;
            this.labelIPAddressUpper.Text = "ipaddressupper:";
            this.labelIPAddressUpper.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelIPAddressLower
            // 
            this.labelIPAddressLower.AutoSize = true;
            this.labelIPAddressLower.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelIPAddressLower.Location = new System.Drawing.Point(19, 150);
            this.labelIPAddressLower.Margin = new System.Windows.Forms.Padding(19, 0, 3, 0);
            this.labelIPAddressLower.Name = "labelIPAddressLower";
            this.labelIPAddressLower.Size = new System.Drawing.Size(228, 25);
            this.labelIPAddressLower.TabIndex = 9;
            this.labelIPAddressLower.Text = "ipaddresslower:";
            this.labelIPAddressLower.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxReverseHost
            // 
            this.textBoxReverseHost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxReverseHost.Location = new System.Drawing.Point(253, 278);
            this.textBoxReverseHost.Name = "textBoxReverseHost";
            this.textBoxReverseHost.Size = new System.Drawing.Size(326, 20);
            this.textBoxReverseHost.TabIndex = 18;
            // 
            // textBoxHost
            // 
            this.textBoxHost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxHost.Location = new System.Drawing.Point(253, 228);
            this.textBoxHost.Name = "textBoxHost";
            this.textBoxHost.Size = new System.Drawing.Size(326, 20);
            this.textBoxHost.TabIndex = 15;
            // 
            // textBoxIPAddressUpper
            // 
            this.textBoxIPAddressUpper.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxIPAddressUpper.Location = new System.Drawing.Point(253, 178);
            this.textBoxIPAddressUpper.Name = "textBoxIPAddressUpper";
            this.textBoxIPAddressUpper.Size = new System.Drawing.Size(326, 20);
            this.textBoxIPAddressUpper.TabIndex = 12;
            // 
            // textBoxIPAddressLower
            // 
            this.textBoxIPAddressLower.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxIPAddressLower.Location = new System.Drawing.Point(253, 153);
            this.textBoxIPAddressLower.Name = "textBoxIPAddressLower";
            this.textBoxIPAddressLower.Size = new System.Drawing.Size(326, 20);
            this.textBoxIPAddressLower.TabIndex = 10;
            // 
            // radioButtonIPAddressRange
            // 
            this.radioButtonIPAddressRange.AutoSize = true;
            this.tableLayoutPanelIPControl.SetColumnSpan(this.radioButtonIPAddressRange, 2);
            this.radioButtonIPAddressRange.Dock = System.Windows.Forms.DockStyle.Left;
            this.radioButtonIPAddressRange.Location = new System.Drawing.Point(3, 128);
            this.radioButtonIPAddressRange.Name = "radioButtonIPAddressRange";
            this.radioButtonIPAddressRange.Size = new System.Drawing.Size(576, 19);
            this.radioButtonIPAddressRange.TabIndex = 8;
            this.radioButtonIPAddressRange.TabStop = true;
            this.radioButtonIPAddressRange.Text = "ipaddressrange";
            this.radioButtonIPAddressRange.UseVisualStyleBackColor = true;
            this.radioButtonIPAddressRange.CheckedChanged += new System.EventHandler(this.radioButtonIPAddressRange_CheckedChanged);
            // 
            // labelSubnetMask
            // 
            this.labelSubnetMask.AutoSize = true;
            this.labelSubnetMask.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSubnetMask.Location = new System.Drawing.Point(19, 100);
            this.labelSubnetMask.Margin = new System.Windows.Forms.Padding(19, 0, 3, 0);
            this.labelSubnetMask.Name = "labelSubnetMask";
            this.labelSubnetMask.Size = new System.Drawing.Size(228, 25);
            this.labelSubnetMask.TabIndex = 6;
            this.labelSubnetMask.Text = "subnetmask:";
            this.labelSubnetMask.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radioButtonIPAddressSubnetMask
            // 
            this.radioButtonIPAddressSubnetMask.AutoSize = true;
            this.tableLayoutPanelIPControl.SetColumnSpan(this.radioButtonIPAddressSubnetMask, 2);
            this.radioButtonIPAddressSubnetMask.Dock = System.Windows.Forms.DockStyle.Left;
            this.radioButtonIPAddressSubnetMask.Location = new System.Drawing.Point(3, 53);
            this.radioButtonIPAddressSubnetMask.Name = "radioButtonIPAddressSubnetMask";
            this.radioButtonIPAddressSubnetMask.Size = new System.Drawing.Size(576, 19);
            this.radioButtonIPAddressSubnetMask.TabIndex = 3;
            this.radioButtonIPAddressSubnetMask.TabStop = true;
            this.radioButtonIPAddressSubnetMask.Text = "ipaddresssubnetmask";
            this.radioButtonIPAddressSubnetMask.UseVisualStyleBackColor = true;
            this.radioButtonIPAddressSubnetMask.CheckedChanged += new System.EventHandler(this.radioButtonIPAddressSubnetMask_CheckedChanged);
            // 
            // labelSubnetMaskIPAddress
            // 
            this.labelSubnetMaskIPAddress.AutoSize = true;
            this.labelSubnetMaskIPAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSubnetMaskIPAddress.Location = new System.Drawing.Point(19, 75);
            this.labelSubnetMaskIPAddress.Margin = new System.Windows.Forms.Padding(19, 0, 3, 0);
            this.labelSubnetMaskIPAddress.Name = "labelSubnetMaskIPAddress";
            this.labelSubnetMaskIPAddress.Size = new System.Drawing.Size(228, 25);
            this.labelSubnetMaskIPAddress.TabIndex = 4;
            this.labelSubnetMaskIPAddress.Text = "ipaddress:";
            this.labelSubnetMaskIPAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxSubnetMask
            // 
            this.textBoxSubnetMask.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxSubnetMask.Location = new System.Drawing.Point(253, 103);
            this.textBoxSubnetMask.Name = "textBoxSubnetMask";
            this.textBoxSubnetMask.Size = new System.Drawing.Size(326, 20);
            this.textBoxSubnetMask.TabIndex = 7;
            // 
            // textBoxIPAddress
            // 
            this.textBoxIPAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxIPAddress.Location = new System.Drawing.Point(253, 28);
            this.textBoxIPAddress.Name = "textBoxIPAddress";
            this.textBoxIPAddress.Size = new System.Drawing.Size(326, 20);
            this.textBoxIPAddress.TabIndex = 2;
            // 
            // textBoxSubnetMaskIPAddress
            // 
            this.textBoxSubnetMaskIPAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxSubnetMaskIPAddress.Location = new System.Drawing.Point(253, 78);
            this.textBoxSubnetMaskIPAddress.Name = "textBoxSubnetMaskIPAddress";
            this.textBoxSubnetMaskIPAddress.Size = new System.Drawing.Size(326, 20);
            this.textBoxSubnetMaskIPAddress.TabIndex = 5;
            // 
            // tableLayoutPanelButtons
            // 
            this.tableLayoutPanelButtons.ColumnCount = 3;
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelButtons.Controls.Add(this.buttonOK, 0, 0);
            this.tableLayoutPanelButtons.Controls.Add(this.buttonCancel, 1, 0);
            this.tableLayoutPanelButtons.Controls.Add(this.buttonHelp, 2, 0);
            this.tableLayoutPanelButtons.Dock = System.Windows.Forms.DockStyle.Right;
            this.tableLayoutPanelButtons.Location = new System.Drawing.Point(289, 450);
            this.tableLayoutPanelButtons.Margin = new System.Windows.Forms.Padding(5);
            this.tableLayoutPanelButtons.Name = "tableLayoutPanelButtons";
            this.tableLayoutPanelButtons.RowCount = 1;
            this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelButtons.Size = new System.Drawing.Size(300, 25);
            this.tableLayoutPanelButtons.TabIndex = 2;
            // 
            // buttonOK
            // 
            this.buttonOK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonOK.Location = new System.Drawing.Point(1, 1);
            this.buttonOK.Margin = new System.Windows.Forms.Padding(1);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(98, 23);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "ok";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonCancel.Location = new System.Drawing.Point(101, 1);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(98, 23);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonHelp
            // 
            this.buttonHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonHelp.Location = new System.Drawing.Point(201, 1);
            this.buttonHelp.Margin = new System.Windows.Forms.Padding(1);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(98, 23);
            this.buttonHelp.TabIndex = 2;
            this.buttonHelp.Text = "help";
            this.buttonHelp.UseVisualStyleBackColor = true;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // FormIPControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(594, 480);
            this.Controls.Add(this.tableLayoutPanelMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormIPControl";
            this.Text = "ipcontroladd";
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.groupBoxAllowDeny.ResumeLayout(false);
            this.tableLayoutPanelAllowDeny.ResumeLayout(false);
            this.tableLayoutPanelAllowDeny.PerformLayout();
            this.groupBoxIPControl.ResumeLayout(false);
            this.tableLayoutPanelIPControl.ResumeLayout(false);
            this.tableLayoutPanelIPControl.PerformLayout();
            this.tableLayoutPanelButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.GroupBox groupBoxAllowDeny;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAllowDeny;
        private System.Windows.Forms.RadioButton radioButtonDeny;
        private System.Windows.Forms.RadioButton radioButtonAllow;
        private System.Windows.Forms.GroupBox groupBoxIPControl;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelIPControl;
        private System.Windows.Forms.RadioButton radioButtonIPAddress;
        private System.Windows.Forms.Label labelIPAddress;
        private System.Windows.Forms.RadioButton radioButtonLocalIP;
        private System.Windows.Forms.Label labelReverseHost;
        private System.Windows.Forms.RadioButton radioButtonReverseIP;
        private System.Windows.Forms.Label labelHost;
        private System.Windows.Forms.RadioButton radioButtonIPHost;
        private System.Windows.Forms.Label labelIPAddressUpper;
        private System.Windows.Forms.Label labelIPAddressLower;
        private System.Windows.Forms.TextBox textBoxReverseHost;
        private System.Windows.Forms.TextBox textBoxHost;
        private System.Windows.Forms.TextBox textBoxIPAddressUpper;
        private System.Windows.Forms.TextBox textBoxIPAddressLower;
        private System.Windows.Forms.RadioButton radioButtonIPAddressRange;
        private System.Windows.Forms.Label labelSubnetMask;
        private System.Windows.Forms.RadioButton radioButtonIPAddressSubnetMask;
        private System.Windows.Forms.Label labelSubnetMaskIPAddress;
        private System.Windows.Forms.TextBox textBoxSubnetMask;
        private System.Windows.Forms.TextBox textBoxIPAddress;
        private System.Windows.Forms.TextBox textBoxSubnetMaskIPAddress;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelButtons;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonHelp;
    }
}
