namespace ObdeVik
{
    partial class FImport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FImport));
            this.P_Body = new System.Windows.Forms.Panel();
            this.P_Target = new System.Windows.Forms.Panel();
            this.CB_Target = new System.Windows.Forms.ComboBox();
            this.B_Target = new System.Windows.Forms.Button();
            this.L_Target = new System.Windows.Forms.Label();
            this.P_Source = new System.Windows.Forms.Panel();
            this.TB_Source = new System.Windows.Forms.TextBox();
            this.B_Source = new System.Windows.Forms.Button();
            this.L_Source = new System.Windows.Forms.Label();
            this.P_Bottom = new System.Windows.Forms.Panel();
            this.B_CANCEL = new System.Windows.Forms.Button();
            this.B_OK = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.P_Body.SuspendLayout();
            this.P_Target.SuspendLayout();
            this.P_Source.SuspendLayout();
            this.P_Bottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // P_Body
            // 
            this.P_Body.BackgroundImage = global::ObdeVik.Properties.Resources.BodyVerlauf;
            this.P_Body.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.P_Body.Controls.Add(this.P_Target);
            this.P_Body.Controls.Add(this.P_Source);
            this.P_Body.Controls.Add(this.P_Bottom);
            this.P_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P_Body.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.P_Body.Location = new System.Drawing.Point(0, 0);
            this.P_Body.Name = "P_Body";
            this.P_Body.Padding = new System.Windows.Forms.Padding(10);
            this.P_Body.Size = new System.Drawing.Size(384, 112);
            this.P_Body.TabIndex = 10;
            // 
            // P_Target
            // 
            this.P_Target.BackColor = System.Drawing.Color.Transparent;
            this.P_Target.Controls.Add(this.CB_Target);
            this.P_Target.Controls.Add(this.B_Target);
            this.P_Target.Controls.Add(this.L_Target);
            this.P_Target.Dock = System.Windows.Forms.DockStyle.Top;
            this.P_Target.Location = new System.Drawing.Point(10, 40);
            this.P_Target.Name = "P_Target";
            this.P_Target.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.P_Target.Size = new System.Drawing.Size(364, 30);
            this.P_Target.TabIndex = 13;
            // 
            // CB_Target
            // 
            this.CB_Target.AccessibleDescription = "text";
            this.CB_Target.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CB_Target.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_Target.FormattingEnabled = true;
            this.CB_Target.Location = new System.Drawing.Point(120, 0);
            this.CB_Target.Name = "CB_Target";
            this.CB_Target.Size = new System.Drawing.Size(209, 25);
            this.CB_Target.TabIndex = 18;
            this.toolTip.SetToolTip(this.CB_Target, "target database name/deviceid");
            this.CB_Target.SelectedIndexChanged += new System.EventHandler(this.CB_Target_SelectedIndexChanged);
            this.CB_Target.TextChanged += new System.EventHandler(this.CB_Target_TextChanged);
            // 
            // B_Target
            // 
            this.B_Target.Dock = System.Windows.Forms.DockStyle.Right;
            this.B_Target.Font = new System.Drawing.Font("Wingdings", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.B_Target.ForeColor = System.Drawing.Color.Black;
            this.B_Target.Location = new System.Drawing.Point(329, 0);
            this.B_Target.Name = "B_Target";
            this.B_Target.Size = new System.Drawing.Size(35, 26);
            this.B_Target.TabIndex = 17;
            this.B_Target.Text = "0";
            this.B_Target.UseVisualStyleBackColor = true;
            this.B_Target.Visible = false;
            this.B_Target.Click += new System.EventHandler(this.B_Target_Click);
            // 
            // L_Target
            // 
            this.L_Target.Dock = System.Windows.Forms.DockStyle.Left;
            this.L_Target.ForeColor = System.Drawing.Color.Black;
            this.L_Target.Location = new System.Drawing.Point(0, 0);
            this.L_Target.Name = "L_Target";
            this.L_Target.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.L_Target.Size = new System.Drawing.Size(120, 26);
            this.L_Target.TabIndex = 9;
            this.L_Target.Text = "TARGET DEVICE-ID:";
            this.toolTip.SetToolTip(this.L_Target, "target database name/deviceid");
            // 
            // P_Source
            // 
            this.P_Source.BackColor = System.Drawing.Color.Transparent;
            this.P_Source.Controls.Add(this.TB_Source);
            this.P_Source.Controls.Add(this.B_Source);
            this.P_Source.Controls.Add(this.L_Source);
            this.P_Source.Dock = System.Windows.Forms.DockStyle.Top;
            this.P_Source.Location = new System.Drawing.Point(10, 10);
            this.P_Source.Name = "P_Source";
            this.P_Source.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.P_Source.Size = new System.Drawing.Size(364, 30);
            this.P_Source.TabIndex = 10;
            // 
            // TB_Source
            // 
            this.TB_Source.AccessibleDescription = "text";
            this.TB_Source.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TB_Source.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TB_Source.Location = new System.Drawing.Point(120, 0);
            this.TB_Source.Name = "TB_Source";
            this.TB_Source.Size = new System.Drawing.Size(209, 25);
            this.TB_Source.TabIndex = 10;
            this.toolTip.SetToolTip(this.TB_Source, "csv or db file to import");
            this.TB_Source.TextChanged += new System.EventHandler(this.TB_Source_TextChanged);
            // 
            // B_Source
            // 
            this.B_Source.Dock = System.Windows.Forms.DockStyle.Right;
            this.B_Source.Font = new System.Drawing.Font("Wingdings", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.B_Source.ForeColor = System.Drawing.Color.Black;
            this.B_Source.Location = new System.Drawing.Point(329, 0);
            this.B_Source.Name = "B_Source";
            this.B_Source.Size = new System.Drawing.Size(35, 26);
            this.B_Source.TabIndex = 17;
            this.B_Source.Text = "0";
            this.B_Source.UseVisualStyleBackColor = true;
            this.B_Source.Click += new System.EventHandler(this.B_Source_Click);
            // 
            // L_Source
            // 
            this.L_Source.Dock = System.Windows.Forms.DockStyle.Left;
            this.L_Source.ForeColor = System.Drawing.Color.Black;
            this.L_Source.Location = new System.Drawing.Point(0, 0);
            this.L_Source.Name = "L_Source";
            this.L_Source.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.L_Source.Size = new System.Drawing.Size(120, 26);
            this.L_Source.TabIndex = 9;
            this.L_Source.Text = "IMPORT SOURCE:";
            this.toolTip.SetToolTip(this.L_Source, "csv or db file to import");
            // 
            // P_Bottom
            // 
            this.P_Bottom.BackColor = System.Drawing.Color.Transparent;
            this.P_Bottom.Controls.Add(this.B_CANCEL);
            this.P_Bottom.Controls.Add(this.B_OK);
            this.P_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.P_Bottom.Location = new System.Drawing.Point(10, 72);
            this.P_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.P_Bottom.Name = "P_Bottom";
            this.P_Bottom.Size = new System.Drawing.Size(364, 30);
            this.P_Bottom.TabIndex = 9;
            // 
            // B_CANCEL
            // 
            this.B_CANCEL.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.B_CANCEL.Dock = System.Windows.Forms.DockStyle.Right;
            this.B_CANCEL.Location = new System.Drawing.Point(190, 0);
            this.B_CANCEL.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.B_CANCEL.Name = "B_CANCEL";
            this.B_CANCEL.Size = new System.Drawing.Size(87, 30);
            this.B_CANCEL.TabIndex = 9;
            this.B_CANCEL.Text = "&CANCEL";
            // 
            // B_OK
            // 
            this.B_OK.Dock = System.Windows.Forms.DockStyle.Right;
            this.B_OK.Enabled = false;
            this.B_OK.Location = new System.Drawing.Point(277, 0);
            this.B_OK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.B_OK.Name = "B_OK";
            this.B_OK.Size = new System.Drawing.Size(87, 30);
            this.B_OK.TabIndex = 8;
            this.B_OK.Text = "&OK";
            this.B_OK.Click += new System.EventHandler(this.B_OK_Click);
            // 
            // FImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 112);
            this.Controls.Add(this.P_Body);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 150);
            this.Name = "FImport";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "IMPORT LOG";
            this.P_Body.ResumeLayout(false);
            this.P_Target.ResumeLayout(false);
            this.P_Source.ResumeLayout(false);
            this.P_Source.PerformLayout();
            this.P_Bottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel P_Body;
        private System.Windows.Forms.Panel P_Source;
        private System.Windows.Forms.TextBox TB_Source;
        private System.Windows.Forms.Button B_Source;
        private System.Windows.Forms.Label L_Source;
        private System.Windows.Forms.Panel P_Bottom;
        private System.Windows.Forms.Button B_OK;
        private System.Windows.Forms.Button B_CANCEL;
        private System.Windows.Forms.Panel P_Target;
        private System.Windows.Forms.Button B_Target;
        private System.Windows.Forms.Label L_Target;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ComboBox CB_Target;
    }
}
