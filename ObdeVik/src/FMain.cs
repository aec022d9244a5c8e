/*
 * Runs the main window, which shows one view at a time inside P_Body and links those views to a
 * TLS connection and two SQLite databases. Menu handlers call LoadUserControl, which disposes the
 * previous view and builds a fresh one, except that the login view is kept because SendRequest
 * reads its device id. The nested TlsMgr connects and sends requests, then calls back into the
 * form to hide the progress panel, set the connection bar and fall back to the login view after a
 * disconnect. FMain_Load must run before any other handler, because it creates tlsMgr and both
 * databases, which FMain_FormClosing closes again. Shared helpers check text box input by tag,
 * supply tooltip texts and fill date pickers from preset range names.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Drawing;
using System.Windows.Forms;
using Jalnodex.Core;
using ExtensionsNET;

namespace ObdeVik
{
public partial class FMain : Form
{
  /// <summary>
  /// Names the views that LoadUserControl can build and place in the body panel.
  /// </summary>
  private enum UC {LogIn, System, LogTable, LogGraph, MeterTable, MeterGraph, MeterStatus, Network};

  /// <summary>
  /// True unless the application title contains "consumer", compared in lower case.
  /// </summary>
  public bool IsServiceTool { get { return !FileIO.APP_ATTRIBUTE_TITLE.ToLower().Contains("consumer"); } }

  private UCLogIn     uclogin;
  private UCSystem    ucsystem;
  private UCLogTable  uclogtable;
  private UCLogGraph  ucloggraph;
  private UCMeterTable  ucmetertable;
  private UCMeterGraph  ucmetergraph;
  private UCMeterStatus ucmeterstatus;
  private UCNetwork   ucnetwork;
  /// <summary>
  /// The view now shown in P_Body; it is null until FMain_Load shows the login view, and most
  /// handlers below use it without a null check.
  /// </summary>
  private UserControl uccurrent;
  private bool        isFirstDigestRequest;
  private bool        isHGP30;
  private Dictionary<string,string> dic;

  public bool IsFirstDigestRequest { get => isFirstDigestRequest; set => isFirstDigestRequest = value; }
  /// <summary>
  /// Setting this also shows or hides the meter table and graph menu items, so the menu follows the
  /// flag.
  /// </summary>
  public bool IsHGP30 { get => isHGP30; set { isHGP30 = value; MenuMeterTable.Visible = value; MenuMeterGraph.Visible = value; } }


  /// <summary>
  /// These are created in FMain_Load, not in the constructor; tlsMgr is set to null again when the
  /// form closes.
  /// </summary>
  public TlsMgr   tlsMgr = null;
  public SQLiteDatabase dataDB = null;
  public SQLiteDatabase systemDB = null;

  /// <summary>
  /// The storage folder and the application files are checked or created here, before FMain_Load
  /// opens any database inside that folder.
  /// </summary>
  public FMain()
  {
      InitializeComponent();

      this.DoubleBufferRecursive(true);//reduce flickering : https://stackoverflow.com/questions/27198504/how-to-remove-flickering-when-panel-enabled 
      this.Text = FileIO.APP_NAME_AND_VERISON;

      FileIO.CheckOrCreateDir(FileIO.PATH_STORE);
      FileIO.CheckOrCreateApplicationFiles(new List<string>() { "pem", "xml" });

      this.IsHGP30 = false;
      this.MenuNetwork.Visible = true;
      this.MenuMeterStatus.Visible = true;
      this.MenuMeterTable.Visible = false;
      this.MenuMeterGraph.Visible = false;
  }

  /// <summary>
  /// Opens the data database as a per-device file in the store folder; for device id abc the path
  /// is PATH_STORE + "abc.db". dataDB must already exist, so this works only after FMain_Load.
  /// </summary>
  public void UpdateDatabasePath(string deviceid)
  {
    this.dataDB.Init(FileIO.PATH_STORE + deviceid + ".db");
  }

  private void FMain_Load(object sender, EventArgs e)
  {
    // OpenSSL is initialised before TlsMgr is constructed, and that constructor builds on it.
    OpenSSL.Library.Init();
    this.tlsMgr = new TlsMgr(this);
    this.dataDB = new SQLiteDatabase();
    this.systemDB = new SQLiteDatabase();
    this.systemDB.Init(FileIO.PATH_STORE + "settings.db", true);
    // The stored timeout is in seconds and becomes milliseconds here. It is used only if it lies
    // between 1 s and 600 s: a stored 30 gives 30000, while 0 or 700 leaves the TlsMgr default in
    // place.
    int t = (int)this.systemDB.GetLongSetting(colOptions.tlstimeout) * 1000;
    if( t <= (60*10*1000) && t >= 1000) this.tlsMgr.Timeout = t;

    SetupTooltips();
    // The login view is always the first view shown.
    LoadUserControl(UC.LogIn);
  }

  /// <summary>
  /// Tear-down order: disconnect, remove temporary files, let the login or graph view save its
  /// state with OnClose, close both databases, then stop the timer and the server and drop the
  /// references.
  /// </summary>
  private void FMain_FormClosing(object sender, FormClosingEventArgs e)
  {
    tlsMgr.DoDisconnect();
    // The PEM files that a PFX login wrote are no longer needed once the connection is dropped.
    FileIO.DeleteTemp();
    if( uccurrent != null)
    {
      if( uccurrent == uclogin   ) uclogin.OnClose();
      if( uccurrent == ucloggraph) ucloggraph.OnClose();
      if( uccurrent == ucmetergraph) ucmetergraph.OnClose();
    }
    this.dataDB.Deinit();
    this.systemDB.Deinit();
    tlsMgr.StopTLSTimer();
    tlsMgr.tlsServer.StopServer();
    tlsMgr.tlsServer = null;
    tlsMgr = null;

    Dispose();
  }

  /// <summary>
  /// Logs through tlsMgr and repeats the text in the status label. The DialogResult from the log
  /// call is returned, and OnConnectionFeedback uses it to decide whether to log out.
  /// </summary>
  public DialogResult LogAndStatus(string text, MessageBoxIcon severity = MessageBoxIcon.Information)
  {
    DialogResult dr = tlsMgr.Log(text, severity);

    Status(text);

    return dr;
  }

  public void Status(string text)
  {
    L_Status.Text = text;
  }

//------------------------------------------------------------------------------------------------

  private void MenuLog_Click(object sender, EventArgs e)
  {
  }

  private void MenuLogGraph_Click(object sender, EventArgs e)
  {
    LoadUserControl(UC.LogGraph);
  }

  private void MenuLogTable_Click(object sender, EventArgs e)
  {
    LoadUserControl(UC.LogTable);
  }

  private void MenuMeter_Click(object sender, EventArgs e)
  {
  }

  private void MenuMeterStatus_Click(object sender, EventArgs e)
  {
    LoadUserControl(UC.MeterStatus);
  }

  private void MenuMeterTable_Click(object sender, EventArgs e)
  {
    LoadUserControl(UC.MeterTable);
  }

  private void MenuMeterGraph_Click(object sender, EventArgs e)
  {
    LoadUserControl(UC.MeterGraph);
  }

  private void MenuSystem_Click(object sender, EventArgs e)
  {
    LoadUserControl(UC.System);
  }

  private void MenuNetwork_Click(object sender, EventArgs e)
  {
    LoadUserControl(UC.Network);
  }

  /// <summary>
  /// Logs out only after the user confirms with Yes.
  /// </summary>
  private void MenuLogIn_Click(object sender, EventArgs e)
  {
    if (MessageBox.Show("Are you sure to logout?", "Confirm logout", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
      DoLogout();
  }

  /// <summary>
  /// Writes the current view's ToString text, converted by AsBytes1252, to a csv file chosen by the
  /// user. On success it offers to open the file stored in FILEPATH_LASTFILE.
  /// </summary>
  private void MenuSaveView_Click(object sender, EventArgs e)
  {
    if (FileIO.SaveFile(uccurrent.ToString().AsBytes1252(), "csv", "Save File"))
    {
      LogAndStatus("file saved");
      if (DialogResult.Yes == MessageBox.Show("File saved.\n\nOpen saved file now?", "Open saved file?", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
      {
        FileIO.OpenFile(FileIO.FILEPATH_LASTFILE);
      }
    }
    else
    {
      LogAndStatus("file not saved", MessageBoxIcon.Warning);
    }
  }

  /// <summary>
  /// After the modal import dialog closes, NavigateToGraph switches to a new log graph view and
  /// selects "import" in its domain box. The cast holds because the call just before it made a
  /// UCLogGraph current.
  /// </summary>
  private void MenuImport_Click(object sender, EventArgs e)
  {
    FImport import = new FImport(this);
    import.ShowDialog();
    if( import.NavigateToGraph)
    {
      MenuLogGraph_Click(null, null);
      ((UCLogGraph)uccurrent).CB_Domain.Text = "import";
    }
  }

  /// <summary>
  /// When the user presses OK, the new timeout is applied and the data database is reopened if a
  /// path was given. The login view, if shown, reloads its login type.
  /// </summary>
  private void MenuOptions_Click(object sender, EventArgs e)
  {
    FOptions options = new FOptions(systemDB, dataDB.DatabasePath);

    if( DialogResult.OK == options.ShowDialog())
    {
      tlsMgr.Timeout = options.Timeout;
      if(!string.IsNullOrEmpty(options.DbPath)) dataDB.Init(options.DbPath);
    
      if( uccurrent == uclogin) uclogin.UpdateLogInType();
    }
  }

  private void MenuInfo_Click(object sender, EventArgs e)
  {
    FInfoBox info = new FInfoBox();
    info.ShowDialog();
  }

  private void MenuExit_Click(object sender, EventArgs e)
  {
    Close();
  }

  /// <summary>
  /// This and the two hover handlers below open their drop-down when the pointer rests on the item,
  /// with no click needed.
  /// </summary>
  private void MenuLog_MouseHover(object sender, EventArgs e)
  {
    MenuLog.ShowDropDown();
  }

  private void MenuMeter_MouseHover(object sender, EventArgs e)
  {
    MenuMeter.ShowDropDown();
  }

  private void MenuApplication_MouseHover(object sender, EventArgs e)
  {
    MenuApplication.ShowDropDown();
  }

  /// <summary>
  /// Drops the connection, removes temporary files and rebuilds a fresh login view.
  /// </summary>
  public void DoLogout()
  {
    tlsMgr.DoDisconnect();
    FileIO.DeleteTemp();
    LoadUserControl(UC.LogIn);
  }

  private void LoadUserControl(UC id)
  {
    Status("");
    // Leaving the login view saves its fields; Mono raises no Leave when the view is removed.
    if( uccurrent != null && uccurrent == uclogin) uclogin.OnClose();
    // The previous view is removed from the panel and disposed; the login view is kept, because
    // SendRequest reads it. Each call builds a fresh instance of the chosen view.
    P_Body.Controls.Clear();
    if (uccurrent != null && uccurrent != uclogin) uccurrent.Dispose();

    // For LogIn, the old login instance is disposed here, because the cleanup above skips it.
    switch (id)
    {
    case UC.System:    ucsystem    = new UCSystem(this);    uccurrent = ucsystem;    break;
    case UC.LogTable:  uclogtable  = new UCLogTable(this);  uccurrent = uclogtable;  break;
    case UC.LogGraph:  ucloggraph  = new UCLogGraph(this);  uccurrent = ucloggraph;  break;
    case UC.MeterStatus: ucmeterstatus = new UCMeterStatus(this); uccurrent = ucmeterstatus; break;
    case UC.MeterTable: ucmetertable = new UCMeterTable(this); uccurrent = ucmetertable; break;
    case UC.MeterGraph: ucmetergraph = new UCMeterGraph(this); uccurrent = ucmetergraph; break;
    case UC.Network:   ucnetwork    = new UCNetwork(this);    uccurrent = ucnetwork;    break;
    case UC.LogIn:     if (uclogin != null) uclogin.Dispose();
                       uclogin      = new UCLogIn(this);      uccurrent = uclogin;      break;
    default: break;
    }
  
    // The new view fills the body panel and takes focus.
    uccurrent.Dock = DockStyle.Fill;
    P_Body.Controls.Add(uccurrent);
    uccurrent.Focus();
  }

  /// <summary>
  /// The status text and the progress panel are painted through DoEvents before the send. The send
  /// passes uclogin.CustomDeviceId, so the login view must exist. When no connection is up,
  /// OnConnectionFeedback("") takes its disconnected path: it hides the progress panel and may
  /// return to the login view.
  /// </summary>
  public void SendRequest(string req, string dataToSend = "")
  {
    Status(req.Replace("&", "&&")); //because ampersand as the first letter is the shortcut without double ampersand...
    P_Progress.Visible = true;
    Application.DoEvents();

    if(tlsMgr.Connected)
      tlsMgr.DoSendRequest(req, dataToSend, uclogin.CustomDeviceId);
    else
    {
      LogAndStatus("Can't send request, TLS not connected!", MessageBoxIcon.Warning);
      tlsMgr.OnConnectionFeedback("");
    }
  }

  /// <summary>
  /// Hides the progress panel and stops the TLS timer; this handler does not disconnect.
  /// </summary>
  private void B_Exit_Click(object sender, EventArgs e)
  {
    P_Progress.Visible = false;
    tlsMgr.StopTLSTimer();
  }

  /// <summary>
  /// Clicking the connection indicator opens the TLS log.
  /// </summary>
  private void pConnection_Click(object sender, EventArgs e)
  {
    tlsMgr.ShowLog();
  }

  /// <summary>
  /// SourceControl is the control the context menu was opened on; it is cast to a DataGridView and
  /// Copy is called on it.
  /// </summary>
  private void MenuCMSCopy_Click(object sender, EventArgs e)
  {
    ((DataGridView)CMSdgv.SourceControl).Copy();
  }
//------------------------------------------------------------------------------------------------

  public class TlsMgr : Tls
  {
    /// <summary>
    /// The owning form, whose controls the callbacks below update.
    /// </summary>
    FMain parent;
    
    /// <summary>
    /// Sets the XML namespace and the envelope element names, with the same names for client and
    /// server roles, and turns on SuppressAllErrorMessage in the base class.
    /// </summary>
    public TlsMgr(FMain _parent) : base(_parent)
    {
      parent = _parent;
      Namespace           = "urn:schema-smgw:hgp-3-0";
      EnvelopeIn          = "envelope-service-in";
      EnvelopeOut         = "envelope-service-out";

      EnvelopeServerIn    = "envelope-service-in";
      EnvelopeServerOut   = "envelope-service-out";

      SuppressAllErrorMessage    = true;
    }

    /// <summary>
    /// Connected after a timeout: warns and stays on the current view. Connected otherwise: shows
    /// the System view. Not connected: the bar drops to 0 and the user is asked whether to switch
    /// to the login view, and any answer other than Cancel logs out. On the login view itself the
    /// logout happens without asking. Every path re-enables the menu and the body.
    /// </summary>
    public override void OnConnectionFeedback(string info)
    {
      parent.P_Progress.Visible = false;
    
      DialogResult dr;
      if(Connected)
      {
        parent.pConnection.Value = 100;
        if(IsTimeout)
        {
          parent.uccurrent.TabIndex++;
          parent.LogAndStatus(info, MessageBoxIcon.Warning);
        }
        else
        {
          parent.LogAndStatus(info, MessageBoxIcon.Information);
          parent.MenuSystem_Click(null, null);
        }
      }
      else
      {
        parent.pConnection.Value = 0;
        if(IsTimeout)
        {
          parent.uccurrent.TabIndex++;
          dr = parent.LogAndStatus("Connection timeout occured or connection lost!\n\nSwitch to LogIn window? " + info, MessageBoxIcon.Warning);
        }
        else
        {
          if(parent.uccurrent == parent.uclogin)
            dr = DialogResult.OK;
          else
            dr = parent.LogAndStatus("Disconnected!\n\nSwitch to LogIn window? " + info, MessageBoxIcon.Warning);
        }

        if (dr != DialogResult.Cancel)
          parent.DoLogout();
      }
      parent.MenuLeiste.Enabled = true;
      parent.P_Body.Enabled = true;
    }

    /// <summary>
    /// Hides the progress panel and increments the current view's TabIndex, the same change the
    /// timeout paths make.
    /// </summary>
    public override void OnResponse()
    {
      Application.DoEvents();
      parent.P_Progress.Visible = false;
      parent.uccurrent.TabIndex++;
    }

    /// <summary>
    /// A nonzero start value sets the countdown; a zero value lowers the displayed number by one.
    /// With start 60, three later calls with 0 show 59, 58 and 57. The box starts at "60" from the
    /// designer.
    /// </summary>
    public override void OnUpdateTimeout(bool _isTimerRunning, int _startValue)
    {
      parent.TB_Timeout.Visible = _isTimerRunning;
      if (_startValue != 0)
        parent.TB_Timeout.Text = _startValue.ToString();
      else
        parent.TB_Timeout.Text = (int.Parse(parent.TB_Timeout.Text) - 1).ToString();      
    }

    /// <summary>
    /// The address is built as host plus ":" plus port, so "h" and "p" give "h:p". Certificate and
    /// key go to tlsServer, and the progress panel is painted before DoConnect runs.
    /// </summary>
    public void Connect(string cert, string key, string ipadr, string port, bool isServer)
    {
      Address = ipadr + ":" + port;

      tlsServer.Cert = cert;
      tlsServer.Key = key;

      IsServerMode = isServer;

      parent.LogAndStatus("connection, please wait...", MessageBoxIcon.Information);
      parent.P_Progress.Visible = true;
      Application.DoEvents();

      DoConnect();
    }
  }
    
//---------------------------------------------------------------------------------------
  public void EnableButton(Button b, List<TextBox> listTb)
  {
    bool enable = true;

    foreach( var tb in listTb)
    {
      string tag = (tb.Tag == null) ? "" : tb.Tag.ToString();
      string input = tb.Text;
      string description = tb.AccessibleDescription;
  
      bool isCorrect = IsCorrect(tag, input, description);
      tb.ForeColor = isCorrect ? Color.Black : Color.Red;
      enable &= isCorrect;
    }

    b.Enabled = enable;    
  }

  /// <summary>
  /// The keys are field names that views pass to GetTooltipInfo. This runs once from FMain_Load,
  /// and adding a key twice would throw.
  /// </summary>
  private void SetupTooltips()
  {
    dic = new Dictionary<string,string>();
    dic.Add("device-id", "Device id of smgw - this should be the same as on the front label of smgw, below the barcode");
    dic.Add("device-id-hex", "Device id in hex notation located on the left side of the front label");
    dic.Add("han-protocol", "The protocol version, that is used for the HAN-interface (in picture: H)");
    dic.Add("hw-id", "Hardware version of this smgw");
    dic.Add("kernel", "Operating system uses the given linux kernel version");
    dic.Add("os", "Current RENVOVEL version for this operating system");
    dic.Add("serial-number", "Serial number of smgw located on the side label");
    dic.Add("smgw", "Current version of running application");
    dic.Add("wan-protocol", "The protocol version, that is used for WAN-interface (in picture: W)");
    dic.Add("xsd", "Verification definition version for transfered profiles");
    dic.Add("lmn-id", "Local meter identification (Server-ID)");
    dic.Add("address", "Local meter technical address");
    dic.Add("protocol", "Protocol format for data exchange from meter");
    dic.Add("manufactor", "3 character manufactor abbrevation");
    dic.Add("medium", "Technical coding used for meter medium");
    dic.Add("configured", "Shows whether meter is configured");
    dic.Add("connected", "Shows whether meter is connected/in range");
    dic.Add("count", "Count of actual used slots in the list of stored entries");
    dic.Add("max", "Maximum number of slots in the list of stored entries");
    dic.Add("stored", "Consecutive index of stored entries in the list over time");
    dic.Add("first", "Date-Time of the oldest saved entry in the list");
    dic.Add("last", "Date-Time of the youngest saved entry in the list");
    dic.Add("memory", "Memory usage of storage list");
    dic.Add("evpid", "Enter EVP-Id");
    dic.Add("openssl", "Used OpenSSL version");
  }

  /// <summary>
  /// Returns "" for an unknown key. The lookup needs SetupTooltips to have run first.
  /// </summary>
  public string GetTooltipInfo(string key)
  {
    string text = "";
    if(dic.TryGetValue(key, out text))
      return text;
    
    return "";
  }

  /// <summary>
  /// The tag is checked first, often together with the description, and the first matching branch
  /// decides. Empty input passes at once for gateway, tags starting with server, and interval. Any
  /// tag that no branch handles passes.
  /// </summary>
  public bool IsCorrect(string tag, string input, string description)
  {
    bool isCorrect = true;

    if(input == "")
    { 
      if( tag == "gateway" || tag.StartsWith("server") || tag == "interval")
        return isCorrect;
    }

    // Patterns with {0,n} also accept "", so user, password, pin, providerid, hexstring and evpid
    // pass when empty. delay needs one to three digits plus s, m, h or d, such as "15m"; duration
    // also accepts "inf". priority accepts 0 to 255, so "255" passes and "256" or "" fails. text
    // needs at least one character.
    if( tag == "user" || description == "user" )
      isCorrect = Regex.Match(input, "^[A-Za-z0-9_@\\.\\-]{0,255}$").Success;
    else if( tag == "password" || description == "password" )
      isCorrect = Regex.Match(input, "^[A-Za-z0-9_!%,:=~'@\\-\\+\\*\\.\\?\\[\\]\\{\\}\\^]{0,255}$").Success;
    else if( tag == "pin" || description == "pin" )
      isCorrect = Regex.Match(input, "^[0-9]{0,4}$").Success;
    else if( tag == "providerid" || description == "providerid" )
      isCorrect = Regex.Match(input, "^[0-9]{0,6}$").Success;
    else if( tag == "hostname" )
    {
      // A hostname starting with EDNT must be exactly 14 characters: one hex character, three
      // capital letters, two hex characters and eight digits. Any other hostname may hold up to 18
      // uppercase hex digits.
      if( input.StartsWith("EDNT") )
        isCorrect = Regex.Match(input, "^([A-F0-9]{1}[A-Z]{3}[A-F0-9]{2}[0-9]{8})$").Success;
      else
        isCorrect = Regex.Match(input, "^[0-9A-F]{0,18}$").Success;
    }
    else if( tag == "hexstring" || description == "hexstring" )
      isCorrect = Regex.Match(input, "^[0-9A-F]{0,18}$").Success;
    else if( tag == "delay" || description == "delay" )
      isCorrect = Regex.Match(input, "^([0-9]{1,3}[smhd]{1})$").Success;
    else if( tag == "duration" || description == "duration" )
      isCorrect = Regex.Match(input, "^([0-9]{1,3}[smhd]{1}|inf)$").Success;
    else if( tag == "priority" || description == "priority" )
      isCorrect = Regex.Match(input, "^([01]?[0-9]?[0-9]|2[0-4][0-9]|25[0-5])$").Success;
    else if( tag == "integer" || description == "integer" )
      isCorrect = input.IsValidInt32();
    else if( tag == "port" || description == "ushort" )
      isCorrect = input.IsValidUshort();
    else if( tag == "ip" || description == "ip" )
      isCorrect = Regex.Match(input, @"^(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)(\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)){3}$").Success;
    else if( description == "text" )
      isCorrect = input.Length > 0;
    else if( tag == "evpid" )
      return Regex.Match(input, "^[A-Za-z0-9\\.\\-]{0,255}$").Success;
    else if( tag == "interval" || description == "interval" )
    {
      // Empty input never reaches this branch, because it returned true above. A number passes
      // only if it lies from 0 to 86400 inclusive, and text that is not a number fails.
      int value = 0;
      if(int.TryParse(input, out value))
        isCorrect = value >= 0 && value <= 86400;
      else
        isCorrect = false;
    }
    else
      isCorrect = true;

    return isCorrect;
  }

//-----------------------------------------------------------
  public bool SelectDateTimePredefined(ComboBox predefined, DateTimePicker from, DateTimePicker to, 
                                       CheckBox cfrom, CheckBox cto)
  {
    // Returns true only for an empty preset, which tells the caller to keep the current range.
    // Otherwise the pickers and check boxes are set, the pickers are enabled to match their boxes,
    // and false is returned. An unknown preset changes only the enabling.
    if( String.IsNullOrEmpty(predefined.Text))
    {//return true -> set's current time range
      return true;
    }
    else if( predefined.Text == "Today")
    {
      // Starts at midnight today, with no upper bound.
      from.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
      cfrom.Checked = true;
      cto.Checked = false;
    }
    else if( predefined.Text == "Yesterday")
    {
      // Runs from midnight yesterday to midnight today; on the 10th that is the 9th at 00:00 to
      // the 10th at 00:00.
      to.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
      from.Value = to.Value.AddDays(-1);
      cto.Checked = true;
      cfrom.Checked = true;
    }
    else if( predefined.Text == "Last 3 Days")
    {
      // This and the five and seven day presets end at midnight today, so today is not included.
      to.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
      from.Value = to.Value.AddDays(-3);
      cto.Checked = true;
      cfrom.Checked = true;
    }
    else if( predefined.Text == "Last 5 Days")
    {
      to.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
      from.Value = to.Value.AddDays(-5);
      cto.Checked = true;
      cfrom.Checked = true;
    }
    else if( predefined.Text == "Last 7 Days")
    {
      to.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
      from.Value = to.Value.AddDays(-7);
      cto.Checked = true;
      cfrom.Checked = true;
    }
    else if( predefined.Text == "This Week")
    {
      // The offset moves back to Monday: on a Wednesday it is -2. The end is set to now, but its
      // box is left unchecked.
      from.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
      int offset = 0;
      switch (DateTime.Now.DayOfWeek)
      {
      case DayOfWeek.Friday   : offset = -4;break;
      case DayOfWeek.Monday   : offset = 0; break;
      case DayOfWeek.Saturday : offset = -5;break;
      case DayOfWeek.Sunday   : offset = -6;break;
      case DayOfWeek.Thursday : offset = -3;break;
      case DayOfWeek.Tuesday  : offset = -1;break;
      case DayOfWeek.Wednesday: offset = -2;break;
      default: break;
      }
      from.Value = from.Value.AddDays(offset);
      to.Value = DateTime.Now;
      cto.Checked = false;
      cfrom.Checked = true;
    }
    else if( predefined.Text == "Last Week")
    {
      // Ends at midnight this Monday and starts seven days before that. On a Monday the offset is
      // 0, so the range is the seven days ending today at 00:00.
      to.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
      int offset = 0;
      switch (DateTime.Now.DayOfWeek)
      {
      case DayOfWeek.Friday   : offset = -4;break;
      case DayOfWeek.Monday   : offset = 0; break;
      case DayOfWeek.Saturday : offset = -5;break;
      case DayOfWeek.Sunday   : offset = -6;break;
      case DayOfWeek.Thursday : offset = -3;break;
      case DayOfWeek.Tuesday  : offset = -1;break;
      case DayOfWeek.Wednesday: offset = -2;break;
      default: break;
      }
      to.Value = to.Value.AddDays(offset);
      from.Value = to.Value.AddDays(-7);
      cto.Checked = true;
      cfrom.Checked = true;
    }
    else if( predefined.Text == "This Month")
    {
      // Starts on the first day of the current month, with no upper bound.
      from.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
      to.Value = DateTime.Now;
      cto.Checked = false;
      cfrom.Checked = true;
    }
    else if( predefined.Text == "Last Month")
    {
      // Runs from the first day of the previous month to the first day of this month; AddMonths
      // moves January back to December of the year before.
      to.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
      from.Value = to.Value.AddMonths(-1);
      cto.Checked = true;
      cfrom.Checked = true;
    }
    else if (predefined.Text == "all")
    {
      // Clears both bounds, so no range is applied.
      cto.Checked = false;
      cfrom.Checked = false;
    }
 
    // Only the bounds whose box is checked stay editable.
    from.Enabled = cfrom.Checked;
    to.Enabled = cto.Checked;

    // Any preset that was handled returns false.
    return false;
  }
}
}
