namespace ObdeVik
{
  partial class FMain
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
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FMain));
      this.MenuLeiste = new System.Windows.Forms.MenuStrip();
      this.MenuApplication = new System.Windows.Forms.ToolStripMenuItem();
      this.MenuSave = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
      this.MenuImport = new System.Windows.Forms.ToolStripMenuItem();
      this.MenuOptions = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
      this.MenuInfo = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.MenuExit = new System.Windows.Forms.ToolStripMenuItem();
      this.MenuSystem = new System.Windows.Forms.ToolStripMenuItem();
      this.MenuLog = new System.Windows.Forms.ToolStripMenuItem();
      this.MenuLogTable = new System.Windows.Forms.ToolStripMenuItem();
      this.MenuLogGraph = new System.Windows.Forms.ToolStripMenuItem();
      this.MenuNetwork = new System.Windows.Forms.ToolStripMenuItem();
      this.MenuMeter = new System.Windows.Forms.ToolStripMenuItem();
      this.MenuMeterTable = new System.Windows.Forms.ToolStripMenuItem();
      this.MenuMeterGraph = new System.Windows.Forms.ToolStripMenuItem();
      this.MenuMeterStatus = new System.Windows.Forms.ToolStripMenuItem();
      this.MenuLogIn = new System.Windows.Forms.ToolStripMenuItem();
      this.P_Body = new System.Windows.Forms.Panel();
      this.P_Status = new System.Windows.Forms.Panel();
      this.TB_Timeout = new System.Windows.Forms.TextBox();
      this.label1 = new System.Windows.Forms.Label();
      this.L_Status = new System.Windows.Forms.Label();
      this.B_Exit = new System.Windows.Forms.Button();
      this.PBar = new System.Windows.Forms.ProgressBar();
      this.pConnection = new System.Windows.Forms.ProgressBar();
      this.CMSdgv = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.MenuCMSCopy = new System.Windows.Forms.ToolStripMenuItem();
      this.toolTip = new System.Windows.Forms.ToolTip(this.components);
      this.P_Progress = new System.Windows.Forms.Panel();
      this.MenuLeiste.SuspendLayout();
      this.P_Status.SuspendLayout();
      this.CMSdgv.SuspendLayout();
      this.P_Progress.SuspendLayout();
      this.SuspendLayout();
      // 
      // MenuLeiste
      // 
      this.MenuLeiste.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.MenuApplication,
        this.MenuSystem,
        this.MenuLog,
        this.MenuNetwork,
        this.MenuMeter,
        this.MenuLogIn});
      this.MenuLeiste.Location = new System.Drawing.Point(0, 0);
      this.MenuLeiste.Name = "MenuLeiste";
      this.MenuLeiste.Size = new System.Drawing.Size(1264, 24);
      this.MenuLeiste.TabIndex = 0;
      this.MenuLeiste.Text = "menuStrip1";
      // 
      // MenuApplication
      // 
      this.MenuApplication.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.MenuSave,
        this.toolStripSeparator2,
        this.MenuImport,
        this.MenuOptions,
        this.toolStripSeparator3,
        this.MenuInfo,
        this.toolStripSeparator1,
        this.MenuExit});
      this.MenuApplication.Name = "MenuApplication";
      this.MenuApplication.Size = new System.Drawing.Size(80, 20);
      this.MenuApplication.Text = "Application";
      this.MenuApplication.MouseHover += new System.EventHandler(this.MenuApplication_MouseHover);
      // 
      // MenuSave
      // 
      this.MenuSave.Name = "MenuSave";
      this.MenuSave.ShortcutKeyDisplayString = "";
      this.MenuSave.Size = new System.Drawing.Size(133, 22);
      this.MenuSave.Text = "Save View";
      this.MenuSave.Click += new System.EventHandler(this.MenuSaveView_Click);
      // 
      // toolStripSeparator2
      // 
      this.toolStripSeparator2.Name = "toolStripSeparator2";
      this.toolStripSeparator2.Size = new System.Drawing.Size(130, 6);
      // 
      // MenuImport
      // 
      this.MenuImport.Name = "MenuImport";
      this.MenuImport.ShortcutKeyDisplayString = "";
      this.MenuImport.Size = new System.Drawing.Size(133, 22);
      this.MenuImport.Text = "Import Log";
      this.MenuImport.Click += new System.EventHandler(this.MenuImport_Click);
      // 
      // MenuOptions
      // 
      this.MenuOptions.Name = "MenuOptions";
      this.MenuOptions.ShortcutKeyDisplayString = "";
      this.MenuOptions.Size = new System.Drawing.Size(133, 22);
      this.MenuOptions.Text = "Options";
      this.MenuOptions.Click += new System.EventHandler(this.MenuOptions_Click);
      // 
      // toolStripSeparator3
      // 
      this.toolStripSeparator3.Name = "toolStripSeparator3";
      this.toolStripSeparator3.Size = new System.Drawing.Size(130, 6);
      // 
      // MenuInfo
      // 
      this.MenuInfo.Name = "MenuInfo";
      this.MenuInfo.ShortcutKeyDisplayString = "";
      this.MenuInfo.Size = new System.Drawing.Size(133, 22);
      this.MenuInfo.Text = "Info";
      this.MenuInfo.Click += new System.EventHandler(this.MenuInfo_Click);
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new System.Drawing.Size(130, 6);
      // 
      // MenuExit
      // 
      this.MenuExit.Name = "MenuExit";
      this.MenuExit.ShortcutKeyDisplayString = "";
      this.MenuExit.Size = new System.Drawing.Size(133, 22);
      this.MenuExit.Text = "Exit";
      this.MenuExit.Click += new System.EventHandler(this.MenuExit_Click);
      // 
      // MenuSystem
      // 
      this.MenuSystem.Name = "MenuSystem";
      this.MenuSystem.Size = new System.Drawing.Size(57, 20);
      this.MenuSystem.Text = "System";
      this.MenuSystem.Click += new System.EventHandler(this.MenuSystem_Click);
      // 
      // MenuLog
      // 
      this.MenuLog.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.MenuLogTable,
        this.MenuLogGraph});
      this.MenuLog.Name = "MenuLog";
      this.MenuLog.Size = new System.Drawing.Size(39, 20);
      this.MenuLog.Text = "Log";
      this.MenuLog.Click += new System.EventHandler(this.MenuLog_Click);
      this.MenuLog.MouseHover += new System.EventHandler(this.MenuLog_MouseHover);
      // 
      // MenuLogTable
      // 
      this.MenuLogTable.Name = "MenuLogTable";
      this.MenuLogTable.Size = new System.Drawing.Size(106, 22);
      this.MenuLogTable.Text = "Table";
      this.MenuLogTable.Click += new System.EventHandler(this.MenuLogTable_Click);
      // 
      // MenuLogGraph
      // 
      this.MenuLogGraph.Name = "MenuLogGraph";
      this.MenuLogGraph.Size = new System.Drawing.Size(106, 22);
      this.MenuLogGraph.Text = "Graph";
      this.MenuLogGraph.Click += new System.EventHandler(this.MenuLogGraph_Click);
      // 
      // MenuNetwork
      // 
      this.MenuNetwork.Name = "MenuNetwork";
      this.MenuNetwork.Size = new System.Drawing.Size(64, 20);
      this.MenuNetwork.Text = "Network";
      this.MenuNetwork.Click += new System.EventHandler(this.MenuNetwork_Click);
      // 
      // MenuMeter
      // 
      this.MenuMeter.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.MenuMeterTable,
        this.MenuMeterGraph,
        this.MenuMeterStatus});
      this.MenuMeter.Name = "MenuMeter";
      this.MenuMeter.Size = new System.Drawing.Size(50, 20);
      this.MenuMeter.Text = "Meter";
      this.MenuMeter.Click += new System.EventHandler(this.MenuMeter_Click);
      this.MenuMeter.MouseHover += new System.EventHandler(this.MenuMeter_MouseHover);
      // 
      // MenuMeterTable
      // 
      this.MenuMeterTable.Name = "MenuMeterTable";
      this.MenuMeterTable.Size = new System.Drawing.Size(106, 22);
      this.MenuMeterTable.Text = "Table";
      this.MenuMeterTable.Click += new System.EventHandler(this.MenuMeterTable_Click);
      // 
      // MenuMeterGraph
      // 
      this.MenuMeterGraph.Name = "MenuMeterGraph";
      this.MenuMeterGraph.Size = new System.Drawing.Size(106, 22);
      this.MenuMeterGraph.Text = "Graph";
      this.MenuMeterGraph.Click += new System.EventHandler(this.MenuMeterGraph_Click);
      // 
      // MenuMeterStatus
      // 
      this.MenuMeterStatus.Name = "MenuMeterStatus";
      this.MenuMeterStatus.Size = new System.Drawing.Size(106, 22);
      this.MenuMeterStatus.Text = "Status";
      this.MenuMeterStatus.Click += new System.EventHandler(this.MenuMeterStatus_Click);
      // 
      // MenuLogIn
      // 
      this.MenuLogIn.Name = "MenuLogIn";
      this.MenuLogIn.Size = new System.Drawing.Size(74, 20);
      this.MenuLogIn.Text = "LogIn/Out";
      this.MenuLogIn.Click += new System.EventHandler(this.MenuLogIn_Click);
      // 
      // P_Body
      // 
      this.P_Body.BackgroundImage = global::ObdeVik.Properties.Resources.BodyVerlauf;
      this.P_Body.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.P_Body.Dock = System.Windows.Forms.DockStyle.Fill;
      this.P_Body.Location = new System.Drawing.Point(0, 24);
      this.P_Body.Name = "P_Body";
      this.P_Body.Size = new System.Drawing.Size(1264, 656);
      this.P_Body.TabIndex = 1;
      // 
      // P_Status
      // 
      this.P_Status.Controls.Add(this.P_Progress);
      this.P_Status.Controls.Add(this.L_Status);
      this.P_Status.Controls.Add(this.pConnection);
      this.P_Status.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.P_Status.Location = new System.Drawing.Point(0, 680);
      this.P_Status.Name = "P_Status";
      this.P_Status.Padding = new System.Windows.Forms.Padding(1);
      this.P_Status.Size = new System.Drawing.Size(1264, 22);
      this.P_Status.TabIndex = 0;
      // 
      // TB_Timeout
      // 
      this.TB_Timeout.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.TB_Timeout.Dock = System.Windows.Forms.DockStyle.Right;
      this.TB_Timeout.Enabled = false;
      this.TB_Timeout.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.TB_Timeout.Location = new System.Drawing.Point(-24, 0);
      this.TB_Timeout.Name = "TB_Timeout";
      this.TB_Timeout.ReadOnly = true;
      this.TB_Timeout.Size = new System.Drawing.Size(60, 20);
      this.TB_Timeout.TabIndex = 41;
      this.TB_Timeout.TabStop = false;
      this.TB_Timeout.Text = "60";
      this.TB_Timeout.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.toolTip.SetToolTip(this.TB_Timeout, "Timeout in [s]");
      // 
      // label1
      // 
      this.label1.Dock = System.Windows.Forms.DockStyle.Right;
      this.label1.Location = new System.Drawing.Point(36, 0);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(5, 20);
      this.label1.TabIndex = 43;
      this.label1.Text = " ";
      // 
      // L_Status
      // 
      this.L_Status.Dock = System.Windows.Forms.DockStyle.Left;
      this.L_Status.Location = new System.Drawing.Point(22, 1);
      this.L_Status.Name = "L_Status";
      this.L_Status.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
      this.L_Status.Size = new System.Drawing.Size(697, 20);
      this.L_Status.TabIndex = 5;
      this.L_Status.Text = "Status";
      // 
      // B_Exit
      // 
      this.B_Exit.Dock = System.Windows.Forms.DockStyle.Right;
      this.B_Exit.ForeColor = System.Drawing.Color.Black;
      this.B_Exit.Location = new System.Drawing.Point(41, 0);
      this.B_Exit.Name = "B_Exit";
      this.B_Exit.Size = new System.Drawing.Size(19, 20);
      this.B_Exit.TabIndex = 42;
      this.B_Exit.Text = "x";
      this.toolTip.SetToolTip(this.B_Exit, "Abort Request");
      this.B_Exit.UseCompatibleTextRendering = true;
      this.B_Exit.UseVisualStyleBackColor = true;
      this.B_Exit.Click += new System.EventHandler(this.B_Exit_Click);
      // 
      // PBar
      // 
      this.PBar.Dock = System.Windows.Forms.DockStyle.Right;
      this.PBar.Location = new System.Drawing.Point(60, 0);
      this.PBar.MarqueeAnimationSpeed = 10;
      this.PBar.Name = "PBar";
      this.PBar.Size = new System.Drawing.Size(150, 20);
      this.PBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
      this.PBar.TabIndex = 4;
      // 
      // pConnection
      // 
      this.pConnection.Dock = System.Windows.Forms.DockStyle.Left;
      this.pConnection.Location = new System.Drawing.Point(1, 1);
      this.pConnection.MarqueeAnimationSpeed = 1;
      this.pConnection.Name = "pConnection";
      this.pConnection.Size = new System.Drawing.Size(21, 20);
      this.pConnection.Step = 1;
      this.pConnection.TabIndex = 6;
      this.pConnection.Click += new System.EventHandler(this.pConnection_Click);
      // 
      // CMSdgv
      // 
      this.CMSdgv.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.MenuCMSCopy});
      this.CMSdgv.Name = "CMSdgv";
      this.CMSdgv.Size = new System.Drawing.Size(170, 26);
      // 
      // MenuCMSCopy
      // 
      this.MenuCMSCopy.Name = "MenuCMSCopy";
      this.MenuCMSCopy.Size = new System.Drawing.Size(169, 22);
      this.MenuCMSCopy.Text = "Copy          Strg+C";
      this.MenuCMSCopy.Click += new System.EventHandler(this.MenuCMSCopy_Click);
      // 
      // toolTip
      // 
      this.toolTip.AutomaticDelay = 0;
      this.toolTip.AutoPopDelay = 5000;
      this.toolTip.InitialDelay = 100;
      this.toolTip.ReshowDelay = 0;
      this.toolTip.ShowAlways = true;
      this.toolTip.UseAnimation = false;
      this.toolTip.UseFading = false;
      // 
      // P_Progress
      // 
      this.P_Progress.Controls.Add(this.TB_Timeout);
      this.P_Progress.Controls.Add(this.label1);
      this.P_Progress.Controls.Add(this.B_Exit);
      this.P_Progress.Controls.Add(this.PBar);
      this.P_Progress.Dock = System.Windows.Forms.DockStyle.Right;
      this.P_Progress.Location = new System.Drawing.Point(1053, 1);
      this.P_Progress.Name = "P_Progress";
      this.P_Progress.Size = new System.Drawing.Size(210, 20);
      this.P_Progress.TabIndex = 0;
      this.P_Progress.Visible = false;
      // 
      // FMain
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoSize = true;
      this.ClientSize = new System.Drawing.Size(1264, 702);
      this.Controls.Add(this.P_Body);
      this.Controls.Add(this.MenuLeiste);
      this.Controls.Add(this.P_Status);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MainMenuStrip = this.MenuLeiste;
      this.MinimumSize = new System.Drawing.Size(1024, 640);
      this.Name = "FMain";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Service Tool";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FMain_FormClosing);
      this.Load += new System.EventHandler(this.FMain_Load);
      this.MenuLeiste.ResumeLayout(false);
      this.MenuLeiste.PerformLayout();
      this.P_Status.ResumeLayout(false);
      this.CMSdgv.ResumeLayout(false);
      this.P_Progress.ResumeLayout(false);
      this.P_Progress.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    public System.Windows.Forms.MenuStrip MenuLeiste;
    private System.Windows.Forms.ToolStripMenuItem MenuSystem;
    private System.Windows.Forms.ToolStripMenuItem MenuLog;
    private System.Windows.Forms.ToolStripMenuItem MenuNetwork;
    private System.Windows.Forms.ToolStripMenuItem MenuMeter;
    private System.Windows.Forms.ToolStripMenuItem MenuLogIn;
    public System.Windows.Forms.Panel P_Body;
    private System.Windows.Forms.ToolStripMenuItem MenuApplication;
    private System.Windows.Forms.ToolStripMenuItem MenuSave;
    private System.Windows.Forms.ToolStripMenuItem MenuExit;
    private System.Windows.Forms.Panel P_Status;
    private System.Windows.Forms.Label L_Status;
    private System.Windows.Forms.ProgressBar PBar;
    private System.Windows.Forms.ToolStripMenuItem MenuInfo;
    private System.Windows.Forms.ProgressBar pConnection;
    private System.Windows.Forms.ToolStripMenuItem MenuOptions;
    public System.Windows.Forms.ContextMenuStrip CMSdgv;
    private System.Windows.Forms.ToolStripMenuItem MenuCMSCopy;
    public System.Windows.Forms.ToolTip toolTip;
    private System.Windows.Forms.ToolStripMenuItem MenuLogGraph;
    private System.Windows.Forms.ToolStripMenuItem MenuImport;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripMenuItem MenuLogTable;
    private System.Windows.Forms.ToolStripMenuItem MenuMeterStatus;
    private System.Windows.Forms.ToolStripMenuItem MenuMeterTable;
    private System.Windows.Forms.ToolStripMenuItem MenuMeterGraph;
    private System.Windows.Forms.TextBox TB_Timeout;
    private System.Windows.Forms.Button B_Exit;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Panel P_Progress;
  }
}
