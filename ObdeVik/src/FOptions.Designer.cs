namespace ObdeVik{
    partial class FOptions {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing){
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent(){
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FOptions));
            this.P_Timeout = new System.Windows.Forms.Panel();
            this.NUD_Timeout = new System.Windows.Forms.NumericUpDown();
            this.L_Timeout = new System.Windows.Forms.Label();
            this.P_Body = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.CHB_UsePem = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.P_GraphSense = new System.Windows.Forms.Panel();
            this.CHB_ToolTip = new System.Windows.Forms.CheckBox();
            this.L_GraphSense = new System.Windows.Forms.Label();
            this.P_GraphMaxSeries = new System.Windows.Forms.Panel();
            this.NUD_MaxSeries = new System.Windows.Forms.NumericUpDown();
            this.L_GraphMaxSeries = new System.Windows.Forms.Label();
            this.P_Dbpath = new System.Windows.Forms.Panel();
            this.TB_LogDBPath = new System.Windows.Forms.TextBox();
            this.B_SetLogDBPath = new System.Windows.Forms.Button();
            this.L_Dbpath = new System.Windows.Forms.Label();
            this.P_Bottom = new System.Windows.Forms.Panel();
            this.B_OK = new System.Windows.Forms.Button();
            this.P_Timeout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_Timeout)).BeginInit();
            this.P_Body.SuspendLayout();
            this.panel1.SuspendLayout();
            this.P_GraphSense.SuspendLayout();
            this.P_GraphMaxSeries.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MaxSeries)).BeginInit();
            this.P_Dbpath.SuspendLayout();
            this.P_Bottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // P_Timeout
            // 
            this.P_Timeout.BackColor = System.Drawing.Color.Transparent;
            this.P_Timeout.Controls.Add(this.NUD_Timeout);
            this.P_Timeout.Controls.Add(this.L_Timeout);
            this.P_Timeout.Dock = System.Windows.Forms.DockStyle.Top;
            this.P_Timeout.Location = new System.Drawing.Point(10, 10);
            this.P_Timeout.Name = "P_Timeout";
            this.P_Timeout.Size = new System.Drawing.Size(414, 30);
            this.P_Timeout.TabIndex = 8;
            // 
            // NUD_Timeout
            // 
            this.NUD_Timeout.Dock = System.Windows.Forms.DockStyle.Left;
            this.NUD_Timeout.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUD_Timeout.Location = new System.Drawing.Point(180, 0);
            this.NUD_Timeout.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.NUD_Timeout.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.NUD_Timeout.Name = "NUD_Timeout";
            this.NUD_Timeout.Size = new System.Drawing.Size(72, 25);
            this.NUD_Timeout.TabIndex = 10;
            this.NUD_Timeout.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // L_Timeout
            // 
            this.L_Timeout.Dock = System.Windows.Forms.DockStyle.Left;
            this.L_Timeout.ForeColor = System.Drawing.Color.Black;
            this.L_Timeout.Location = new System.Drawing.Point(0, 0);
            this.L_Timeout.Name = "L_Timeout";
            this.L_Timeout.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.L_Timeout.Size = new System.Drawing.Size(180, 30);
            this.L_Timeout.TabIndex = 8;
            this.L_Timeout.Text = "[TLS] REQUEST-TIMEOUT [s]:";
            // 
            // P_Body
            // 
            this.P_Body.BackgroundImage = global::ObdeVik.Properties.Resources.BodyVerlauf;
            this.P_Body.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.P_Body.Controls.Add(this.panel1);
            this.P_Body.Controls.Add(this.P_GraphSense);
            this.P_Body.Controls.Add(this.P_GraphMaxSeries);
            this.P_Body.Controls.Add(this.P_Dbpath);
            this.P_Body.Controls.Add(this.P_Bottom);
            this.P_Body.Controls.Add(this.P_Timeout);
            this.P_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P_Body.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.P_Body.Location = new System.Drawing.Point(0, 0);
            this.P_Body.Name = "P_Body";
            this.P_Body.Padding = new System.Windows.Forms.Padding(10);
            this.P_Body.Size = new System.Drawing.Size(434, 232);
            this.P_Body.TabIndex = 9;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.CHB_UsePem);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(10, 130);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(414, 30);
            this.panel1.TabIndex = 14;
            // 
            // CHB_UsePem
            // 
            this.CHB_UsePem.AutoSize = true;
            this.CHB_UsePem.Dock = System.Windows.Forms.DockStyle.Left;
            this.CHB_UsePem.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CHB_UsePem.Location = new System.Drawing.Point(180, 0);
            this.CHB_UsePem.Name = "CHB_UsePem";
            this.CHB_UsePem.Size = new System.Drawing.Size(15, 30);
            this.CHB_UsePem.TabIndex = 11;
            this.CHB_UsePem.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.label1.Size = new System.Drawing.Size(180, 30);
            this.label1.TabIndex = 10;
            this.label1.Text = "[LOGIN] USE PEM-FILES:";
            // 
            // P_GraphSense
            // 
            this.P_GraphSense.BackColor = System.Drawing.Color.Transparent;
            this.P_GraphSense.Controls.Add(this.CHB_ToolTip);
            this.P_GraphSense.Controls.Add(this.L_GraphSense);
            this.P_GraphSense.Dock = System.Windows.Forms.DockStyle.Top;
            this.P_GraphSense.Location = new System.Drawing.Point(10, 100);
            this.P_GraphSense.Name = "P_GraphSense";
            this.P_GraphSense.Size = new System.Drawing.Size(414, 30);
            this.P_GraphSense.TabIndex = 11;
            // 
            // CHB_ToolTip
            // 
            this.CHB_ToolTip.AutoSize = true;
            this.CHB_ToolTip.Dock = System.Windows.Forms.DockStyle.Left;
            this.CHB_ToolTip.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CHB_ToolTip.Location = new System.Drawing.Point(180, 0);
            this.CHB_ToolTip.Name = "CHB_ToolTip";
            this.CHB_ToolTip.Size = new System.Drawing.Size(69, 30);
            this.CHB_ToolTip.TabIndex = 11;
            this.CHB_ToolTip.Text = "precise";
            this.CHB_ToolTip.UseVisualStyleBackColor = true;
            // 
            // L_GraphSense
            // 
            this.L_GraphSense.Dock = System.Windows.Forms.DockStyle.Left;
            this.L_GraphSense.ForeColor = System.Drawing.Color.Black;
            this.L_GraphSense.Location = new System.Drawing.Point(0, 0);
            this.L_GraphSense.Name = "L_GraphSense";
            this.L_GraphSense.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.L_GraphSense.Size = new System.Drawing.Size(180, 30);
            this.L_GraphSense.TabIndex = 10;
            this.L_GraphSense.Text = "[GRAPH] TOOLTIP-SENSITIVITY:";
            // 
            // P_GraphMaxSeries
            // 
            this.P_GraphMaxSeries.BackColor = System.Drawing.Color.Transparent;
            this.P_GraphMaxSeries.Controls.Add(this.NUD_MaxSeries);
            this.P_GraphMaxSeries.Controls.Add(this.L_GraphMaxSeries);
            this.P_GraphMaxSeries.Dock = System.Windows.Forms.DockStyle.Top;
            this.P_GraphMaxSeries.Location = new System.Drawing.Point(10, 70);
            this.P_GraphMaxSeries.Name = "P_GraphMaxSeries";
            this.P_GraphMaxSeries.Size = new System.Drawing.Size(414, 30);
            this.P_GraphMaxSeries.TabIndex = 13;
            // 
            // NUD_MaxSeries
            // 
            this.NUD_MaxSeries.Dock = System.Windows.Forms.DockStyle.Left;
            this.NUD_MaxSeries.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUD_MaxSeries.Location = new System.Drawing.Point(180, 0);
            this.NUD_MaxSeries.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.NUD_MaxSeries.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_MaxSeries.Name = "NUD_MaxSeries";
            this.NUD_MaxSeries.Size = new System.Drawing.Size(72, 25);
            this.NUD_MaxSeries.TabIndex = 11;
            this.NUD_MaxSeries.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // L_GraphMaxSeries
            // 
            this.L_GraphMaxSeries.Dock = System.Windows.Forms.DockStyle.Left;
            this.L_GraphMaxSeries.ForeColor = System.Drawing.Color.Black;
            this.L_GraphMaxSeries.Location = new System.Drawing.Point(0, 0);
            this.L_GraphMaxSeries.Name = "L_GraphMaxSeries";
            this.L_GraphMaxSeries.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.L_GraphMaxSeries.Size = new System.Drawing.Size(180, 30);
            this.L_GraphMaxSeries.TabIndex = 10;
            this.L_GraphMaxSeries.Text = "[GRAPH] MAX NUM SERIES:";
            // 
            // P_Dbpath
            // 
            this.P_Dbpath.BackColor = System.Drawing.Color.Transparent;
            this.P_Dbpath.Controls.Add(this.TB_LogDBPath);
            this.P_Dbpath.Controls.Add(this.B_SetLogDBPath);
            this.P_Dbpath.Controls.Add(this.L_Dbpath);
            this.P_Dbpath.Dock = System.Windows.Forms.DockStyle.Top;
            this.P_Dbpath.Location = new System.Drawing.Point(10, 40);
            this.P_Dbpath.Name = "P_Dbpath";
            this.P_Dbpath.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.P_Dbpath.Size = new System.Drawing.Size(414, 30);
            this.P_Dbpath.TabIndex = 10;
            // 
            // TB_LogDBPath
            // 
            this.TB_LogDBPath.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TB_LogDBPath.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TB_LogDBPath.Location = new System.Drawing.Point(180, 0);
            this.TB_LogDBPath.Name = "TB_LogDBPath";
            this.TB_LogDBPath.Size = new System.Drawing.Size(199, 25);
            this.TB_LogDBPath.TabIndex = 10;
            // 
            // B_SetLogDBPath
            // 
            this.B_SetLogDBPath.Dock = System.Windows.Forms.DockStyle.Right;
            this.B_SetLogDBPath.Font = new System.Drawing.Font("Wingdings", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.B_SetLogDBPath.ForeColor = System.Drawing.Color.Black;
            this.B_SetLogDBPath.Location = new System.Drawing.Point(379, 0);
            this.B_SetLogDBPath.Name = "B_SetLogDBPath";
            this.B_SetLogDBPath.Size = new System.Drawing.Size(35, 26);
            this.B_SetLogDBPath.TabIndex = 17;
            this.B_SetLogDBPath.Text = "0";
            this.B_SetLogDBPath.UseVisualStyleBackColor = true;
            this.B_SetLogDBPath.Click += new System.EventHandler(this.B_SetLogDBPath_Click);
            // 
            // L_Dbpath
            // 
            this.L_Dbpath.Dock = System.Windows.Forms.DockStyle.Left;
            this.L_Dbpath.ForeColor = System.Drawing.Color.Black;
            this.L_Dbpath.Location = new System.Drawing.Point(0, 0);
            this.L_Dbpath.Name = "L_Dbpath";
            this.L_Dbpath.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.L_Dbpath.Size = new System.Drawing.Size(180, 26);
            this.L_Dbpath.TabIndex = 9;
            this.L_Dbpath.Text = "[LOG] DATABASE-PATH:";
            // 
            // P_Bottom
            // 
            this.P_Bottom.BackColor = System.Drawing.Color.Transparent;
            this.P_Bottom.Controls.Add(this.B_OK);
            this.P_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.P_Bottom.Location = new System.Drawing.Point(10, 192);
            this.P_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.P_Bottom.Name = "P_Bottom";
            this.P_Bottom.Size = new System.Drawing.Size(414, 30);
            this.P_Bottom.TabIndex = 9;
            // 
            // B_OK
            // 
            this.B_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.B_OK.Dock = System.Windows.Forms.DockStyle.Right;
            this.B_OK.Location = new System.Drawing.Point(327, 0);
            this.B_OK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.B_OK.Name = "B_OK";
            this.B_OK.Size = new System.Drawing.Size(87, 30);
            this.B_OK.TabIndex = 8;
            this.B_OK.Text = "&OK";
            // 
            // FOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 232);
            this.Controls.Add(this.P_Body);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(450, 270);
            this.Name = "FOptions";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "OPTIONS";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FOptions_FormClosing);
            this.P_Timeout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NUD_Timeout)).EndInit();
            this.P_Body.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.P_GraphSense.ResumeLayout(false);
            this.P_GraphSense.PerformLayout();
            this.P_GraphMaxSeries.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MaxSeries)).EndInit();
            this.P_Dbpath.ResumeLayout(false);
            this.P_Dbpath.PerformLayout();
            this.P_Bottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel P_Timeout;
        private System.Windows.Forms.Label L_Timeout;
        private System.Windows.Forms.Panel P_Body;
        private System.Windows.Forms.Panel P_Bottom;
        private System.Windows.Forms.Button B_OK;
        private System.Windows.Forms.NumericUpDown NUD_Timeout;
        private System.Windows.Forms.Panel P_Dbpath;
        private System.Windows.Forms.Panel P_GraphSense;
        private System.Windows.Forms.TextBox TB_LogDBPath;
        private System.Windows.Forms.Label L_Dbpath;
        private System.Windows.Forms.Button B_SetLogDBPath;
        private System.Windows.Forms.Label L_GraphSense;
        private System.Windows.Forms.CheckBox CHB_ToolTip;
        private System.Windows.Forms.Panel P_GraphMaxSeries;
        private System.Windows.Forms.NumericUpDown NUD_MaxSeries;
        private System.Windows.Forms.Label L_GraphMaxSeries;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox CHB_UsePem;
        private System.Windows.Forms.Label label1;
    }
}
