namespace GroupManagement
{
    partial class MainForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.btnApply = new System.Windows.Forms.Button();
            this.tbTargetGroup = new System.Windows.Forms.TextBox();
            this.lblTargetGroup = new System.Windows.Forms.Label();
            this.lblGroupObject = new System.Windows.Forms.Label();
            this.tbSourceObject = new System.Windows.Forms.TextBox();
            this.tbInfo = new System.Windows.Forms.TextBox();
            this.tbComputerNames = new System.Windows.Forms.TextBox();
            this.lblComputerNames = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.cbImpersonate = new System.Windows.Forms.CheckBox();
            this.cbExcludeServers = new System.Windows.Forms.CheckBox();
            this.tbPassword = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.lblUsername = new System.Windows.Forms.Label();
            this.tbUsername = new System.Windows.Forms.TextBox();
            this.lblDomain = new System.Windows.Forms.Label();
            this.tbDomain = new System.Windows.Forms.TextBox();
            this.cbTypes = new System.Windows.Forms.ComboBox();
            this.lblType = new System.Windows.Forms.Label();
            this.lblR1 = new System.Windows.Forms.Label();
            this.lblR2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblR3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblR4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblRequired = new System.Windows.Forms.Label();
            this.lvComputers = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.btnPopulate = new System.Windows.Forms.Button();
            this.cbManual = new System.Windows.Forms.CheckBox();
            this.btnSelect = new System.Windows.Forms.Button();
            this.lblR5 = new System.Windows.Forms.Label();
            this.cbRemove = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(673, 543);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(104, 32);
            this.btnApply.TabIndex = 0;
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // tbTargetGroup
            // 
            this.tbTargetGroup.Location = new System.Drawing.Point(242, 18);
            this.tbTargetGroup.Name = "tbTargetGroup";
            this.tbTargetGroup.Size = new System.Drawing.Size(146, 20);
            this.tbTargetGroup.TabIndex = 1;
            // 
            // lblTargetGroup
            // 
            this.lblTargetGroup.AutoSize = true;
            this.lblTargetGroup.BackColor = System.Drawing.Color.Transparent;
            this.lblTargetGroup.Location = new System.Drawing.Point(55, 20);
            this.lblTargetGroup.Name = "lblTargetGroup";
            this.lblTargetGroup.Size = new System.Drawing.Size(181, 13);
            this.lblTargetGroup.TabIndex = 2;
            this.lblTargetGroup.Text = "Local PC/Server Group: (destination)";
            // 
            // lblGroupObject
            // 
            this.lblGroupObject.AutoSize = true;
            this.lblGroupObject.BackColor = System.Drawing.Color.Transparent;
            this.lblGroupObject.Location = new System.Drawing.Point(80, 58);
            this.lblGroupObject.Name = "lblGroupObject";
            this.lblGroupObject.Size = new System.Drawing.Size(156, 13);
            this.lblGroupObject.TabIndex = 3;
            this.lblGroupObject.Text = "AD Group/User Name (source):";
            // 
            // tbSourceObject
            // 
            this.tbSourceObject.Location = new System.Drawing.Point(242, 55);
            this.tbSourceObject.Name = "tbSourceObject";
            this.tbSourceObject.Size = new System.Drawing.Size(146, 20);
            this.tbSourceObject.TabIndex = 4;
            // 
            // tbInfo
            // 
            this.tbInfo.BackColor = System.Drawing.Color.White;
            this.tbInfo.Location = new System.Drawing.Point(483, 174);
            this.tbInfo.Multiline = true;
            this.tbInfo.Name = "tbInfo";
            this.tbInfo.ReadOnly = true;
            this.tbInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbInfo.Size = new System.Drawing.Size(416, 363);
            this.tbInfo.TabIndex = 5;
            this.tbInfo.TextChanged += new System.EventHandler(this.tbInfo_TextChanged);
            // 
            // tbComputerNames
            // 
            this.tbComputerNames.Enabled = false;
            this.tbComputerNames.Location = new System.Drawing.Point(338, 133);
            this.tbComputerNames.Name = "tbComputerNames";
            this.tbComputerNames.Size = new System.Drawing.Size(561, 20);
            this.tbComputerNames.TabIndex = 6;
            // 
            // lblComputerNames
            // 
            this.lblComputerNames.AutoSize = true;
            this.lblComputerNames.BackColor = System.Drawing.Color.Transparent;
            this.lblComputerNames.Location = new System.Drawing.Point(54, 134);
            this.lblComputerNames.Name = "lblComputerNames";
            this.lblComputerNames.Size = new System.Drawing.Size(283, 13);
            this.lblComputerNames.TabIndex = 7;
            this.lblComputerNames.Text = "Manual Computer Names (seperate multiple with comma's):";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(795, 543);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(104, 32);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // cbImpersonate
            // 
            this.cbImpersonate.AutoSize = true;
            this.cbImpersonate.BackColor = System.Drawing.Color.Transparent;
            this.cbImpersonate.Location = new System.Drawing.Point(603, 95);
            this.cbImpersonate.Name = "cbImpersonate";
            this.cbImpersonate.Size = new System.Drawing.Size(129, 17);
            this.cbImpersonate.TabIndex = 9;
            this.cbImpersonate.Text = "Use Other Credentials";
            this.cbImpersonate.UseVisualStyleBackColor = false;
            this.cbImpersonate.CheckedChanged += new System.EventHandler(this.cbImpersonate_CheckedChanged);
            // 
            // cbExcludeServers
            // 
            this.cbExcludeServers.AutoSize = true;
            this.cbExcludeServers.BackColor = System.Drawing.Color.Transparent;
            this.cbExcludeServers.Checked = true;
            this.cbExcludeServers.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbExcludeServers.Location = new System.Drawing.Point(267, 95);
            this.cbExcludeServers.Name = "cbExcludeServers";
            this.cbExcludeServers.Size = new System.Drawing.Size(103, 17);
            this.cbExcludeServers.TabIndex = 10;
            this.cbExcludeServers.Text = "Exclude Servers";
            this.cbExcludeServers.UseVisualStyleBackColor = false;
            // 
            // tbPassword
            // 
            this.tbPassword.Enabled = false;
            this.tbPassword.Location = new System.Drawing.Point(483, 55);
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.Size = new System.Drawing.Size(146, 20);
            this.tbPassword.TabIndex = 14;
            this.tbPassword.UseSystemPasswordChar = true;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.BackColor = System.Drawing.Color.Transparent;
            this.lblPassword.Location = new System.Drawing.Point(421, 58);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(56, 13);
            this.lblPassword.TabIndex = 13;
            this.lblPassword.Text = "Password:";
            // 
            // lblUsername
            // 
            this.lblUsername.AutoSize = true;
            this.lblUsername.BackColor = System.Drawing.Color.Transparent;
            this.lblUsername.Location = new System.Drawing.Point(419, 21);
            this.lblUsername.Name = "lblUsername";
            this.lblUsername.Size = new System.Drawing.Size(58, 13);
            this.lblUsername.TabIndex = 12;
            this.lblUsername.Text = "Username:";
            // 
            // tbUsername
            // 
            this.tbUsername.Enabled = false;
            this.tbUsername.Location = new System.Drawing.Point(483, 18);
            this.tbUsername.Name = "tbUsername";
            this.tbUsername.Size = new System.Drawing.Size(146, 20);
            this.tbUsername.TabIndex = 11;
            // 
            // lblDomain
            // 
            this.lblDomain.AutoSize = true;
            this.lblDomain.BackColor = System.Drawing.Color.Transparent;
            this.lblDomain.Location = new System.Drawing.Point(646, 21);
            this.lblDomain.Name = "lblDomain";
            this.lblDomain.Size = new System.Drawing.Size(101, 13);
            this.lblDomain.TabIndex = 16;
            this.lblDomain.Text = "AD Source Domain:";
            // 
            // tbDomain
            // 
            this.tbDomain.Location = new System.Drawing.Point(753, 17);
            this.tbDomain.Name = "tbDomain";
            this.tbDomain.Size = new System.Drawing.Size(146, 20);
            this.tbDomain.TabIndex = 15;
            // 
            // cbTypes
            // 
            this.cbTypes.BackColor = System.Drawing.Color.White;
            this.cbTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTypes.FormattingEnabled = true;
            this.cbTypes.Items.AddRange(new object[] {
            "Group",
            "User"});
            this.cbTypes.Location = new System.Drawing.Point(753, 55);
            this.cbTypes.Name = "cbTypes";
            this.cbTypes.Size = new System.Drawing.Size(146, 21);
            this.cbTypes.TabIndex = 17;
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.BackColor = System.Drawing.Color.Transparent;
            this.lblType.Location = new System.Drawing.Point(646, 58);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(89, 13);
            this.lblType.TabIndex = 18;
            this.lblType.Text = "AD Source Type:";
            // 
            // lblR1
            // 
            this.lblR1.AutoSize = true;
            this.lblR1.BackColor = System.Drawing.Color.Transparent;
            this.lblR1.ForeColor = System.Drawing.Color.Red;
            this.lblR1.Location = new System.Drawing.Point(411, 24);
            this.lblR1.Name = "lblR1";
            this.lblR1.Size = new System.Drawing.Size(11, 13);
            this.lblR1.TabIndex = 19;
            this.lblR1.Text = "*";
            this.lblR1.Visible = false;
            // 
            // lblR2
            // 
            this.lblR2.AutoSize = true;
            this.lblR2.BackColor = System.Drawing.Color.Transparent;
            this.lblR2.ForeColor = System.Drawing.Color.Red;
            this.lblR2.Location = new System.Drawing.Point(411, 61);
            this.lblR2.Name = "lblR2";
            this.lblR2.Size = new System.Drawing.Size(11, 13);
            this.lblR2.TabIndex = 20;
            this.lblR2.Text = "*";
            this.lblR2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblR2.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(639, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(11, 13);
            this.label3.TabIndex = 21;
            this.label3.Text = "*";
            // 
            // lblR3
            // 
            this.lblR3.AutoSize = true;
            this.lblR3.BackColor = System.Drawing.Color.Transparent;
            this.lblR3.ForeColor = System.Drawing.Color.Red;
            this.lblR3.Location = new System.Drawing.Point(638, 24);
            this.lblR3.Name = "lblR3";
            this.lblR3.Size = new System.Drawing.Size(11, 13);
            this.lblR3.TabIndex = 22;
            this.lblR3.Text = "*";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(48, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(11, 13);
            this.label5.TabIndex = 23;
            this.label5.Text = "*";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(72, 61);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(11, 13);
            this.label6.TabIndex = 24;
            this.label6.Text = "*";
            // 
            // lblR4
            // 
            this.lblR4.AutoSize = true;
            this.lblR4.BackColor = System.Drawing.Color.Transparent;
            this.lblR4.ForeColor = System.Drawing.Color.Red;
            this.lblR4.Location = new System.Drawing.Point(42, 137);
            this.lblR4.Name = "lblR4";
            this.lblR4.Size = new System.Drawing.Size(11, 13);
            this.lblR4.TabIndex = 25;
            this.lblR4.Text = "*";
            this.lblR4.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(766, 99);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 13);
            this.label1.TabIndex = 26;
            this.label1.Text = "*";
            // 
            // lblRequired
            // 
            this.lblRequired.AutoSize = true;
            this.lblRequired.BackColor = System.Drawing.Color.Transparent;
            this.lblRequired.Location = new System.Drawing.Point(777, 96);
            this.lblRequired.Name = "lblRequired";
            this.lblRequired.Size = new System.Drawing.Size(80, 13);
            this.lblRequired.TabIndex = 27;
            this.lblRequired.Text = "Required Fields";
            // 
            // lvComputers
            // 
            this.lvComputers.CheckBoxes = true;
            this.lvComputers.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.lvComputers.Location = new System.Drawing.Point(57, 174);
            this.lvComputers.Name = "lvComputers";
            this.lvComputers.Size = new System.Drawing.Size(416, 363);
            this.lvComputers.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvComputers.TabIndex = 28;
            this.lvComputers.UseCompatibleStateImageBehavior = false;
            this.lvComputers.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Computer Name";
            this.columnHeader1.Width = 392;
            // 
            // btnPopulate
            // 
            this.btnPopulate.Location = new System.Drawing.Point(57, 543);
            this.btnPopulate.Name = "btnPopulate";
            this.btnPopulate.Size = new System.Drawing.Size(104, 32);
            this.btnPopulate.TabIndex = 29;
            this.btnPopulate.Text = "Find Computers";
            this.btnPopulate.UseVisualStyleBackColor = true;
            this.btnPopulate.Click += new System.EventHandler(this.btnPopulate_Click);
            // 
            // cbManual
            // 
            this.cbManual.AutoSize = true;
            this.cbManual.BackColor = System.Drawing.Color.Transparent;
            this.cbManual.Location = new System.Drawing.Point(111, 95);
            this.cbManual.Name = "cbManual";
            this.cbManual.Size = new System.Drawing.Size(114, 17);
            this.cbManual.TabIndex = 30;
            this.cbManual.Text = "Manually Add PC's";
            this.cbManual.UseVisualStyleBackColor = false;
            this.cbManual.CheckedChanged += new System.EventHandler(this.cbManual_CheckedChanged);
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(181, 543);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(104, 32);
            this.btnSelect.TabIndex = 31;
            this.btnSelect.Text = "Select All";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // lblR5
            // 
            this.lblR5.AutoSize = true;
            this.lblR5.BackColor = System.Drawing.Color.Transparent;
            this.lblR5.ForeColor = System.Drawing.Color.Red;
            this.lblR5.Location = new System.Drawing.Point(42, 183);
            this.lblR5.Name = "lblR5";
            this.lblR5.Size = new System.Drawing.Size(11, 13);
            this.lblR5.TabIndex = 32;
            this.lblR5.Text = "*";
            // 
            // cbRemove
            // 
            this.cbRemove.AutoSize = true;
            this.cbRemove.BackColor = System.Drawing.Color.Transparent;
            this.cbRemove.Location = new System.Drawing.Point(422, 95);
            this.cbRemove.Name = "cbRemove";
            this.cbRemove.Size = new System.Drawing.Size(137, 17);
            this.cbRemove.TabIndex = 33;
            this.cbRemove.Text = "Remove instead of Add";
            this.cbRemove.UseVisualStyleBackColor = false;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(956, 585);
            this.Controls.Add(this.tbComputerNames);
            this.Controls.Add(this.cbRemove);
            this.Controls.Add(this.lblR5);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.cbManual);
            this.Controls.Add(this.btnPopulate);
            this.Controls.Add(this.lvComputers);
            this.Controls.Add(this.lblRequired);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblR4);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lblR3);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblR2);
            this.Controls.Add(this.lblR1);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.cbTypes);
            this.Controls.Add(this.lblDomain);
            this.Controls.Add(this.tbDomain);
            this.Controls.Add(this.tbPassword);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.lblUsername);
            this.Controls.Add(this.tbUsername);
            this.Controls.Add(this.cbExcludeServers);
            this.Controls.Add(this.cbImpersonate);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblComputerNames);
            this.Controls.Add(this.tbInfo);
            this.Controls.Add(this.tbSourceObject);
            this.Controls.Add(this.lblGroupObject);
            this.Controls.Add(this.lblTargetGroup);
            this.Controls.Add(this.tbTargetGroup);
            this.Controls.Add(this.btnApply);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(972, 624);
            this.MinimumSize = new System.Drawing.Size(972, 624);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Remote Group Manager for Windows";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.TextBox tbTargetGroup;
        private System.Windows.Forms.Label lblTargetGroup;
        private System.Windows.Forms.Label lblGroupObject;
        private System.Windows.Forms.TextBox tbSourceObject;
        private System.Windows.Forms.TextBox tbInfo;
        private System.Windows.Forms.TextBox tbComputerNames;
        private System.Windows.Forms.Label lblComputerNames;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.CheckBox cbImpersonate;
        private System.Windows.Forms.CheckBox cbExcludeServers;
        private System.Windows.Forms.TextBox tbPassword;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.Label lblUsername;
        private System.Windows.Forms.TextBox tbUsername;
        private System.Windows.Forms.Label lblDomain;
        private System.Windows.Forms.TextBox tbDomain;
        private System.Windows.Forms.ComboBox cbTypes;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Label lblR1;
        private System.Windows.Forms.Label lblR2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblR3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblR4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblRequired;
        private System.Windows.Forms.ListView lvComputers;
        private System.Windows.Forms.Button btnPopulate;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.CheckBox cbManual;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.Label lblR5;
        private System.Windows.Forms.CheckBox cbRemove;
    }
}
