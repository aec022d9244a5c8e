/*
 * Shows the options dialog: the constructor loads four settings from the system database into the
 * controls, and closing with OK writes them back as strings. The log database path is only exposed
 * through DbPath for the caller to handle.
 */
using System;
using System.Windows.Forms;

namespace ObdeVik{
    public partial class FOptions: Form{
        SQLiteDatabase sysDB;
        public FOptions(SQLiteDatabase _systemDB, string logdbPath){
            InitializeComponent();

            sysDB = _systemDB;
            TB_LogDBPath.Text = logdbPath;  
            // Stored values must lie within the control ranges set in the designer (20–600 and
            // 1–10000), or setting Value throws.
            NUD_Timeout.Value = (decimal)sysDB.GetLongSetting(colOptions.tlstimeout);
            NUD_MaxSeries.Value = (decimal)sysDB.GetLongSetting(colOptions.maxseries);
            CHB_ToolTip.Checked = sysDB.GetBoolSetting(colOptions.sensetooltip);           
            CHB_UsePem.Checked = sysDB.GetBoolSetting(colOptions.usepemlogin);
        }

        /// <summary>
        /// Converts seconds to milliseconds, e.g. 20 becomes 20000.
        /// </summary>
        public int Timeout {  get { return (int)NUD_Timeout.Value * 1000; } }
        public string DbPath { get { return TB_LogDBPath.Text; } }

        private void B_SetLogDBPath_Click(object sender, EventArgs e) {
            FileIO.ChooseFile(TB_LogDBPath, "db", "Choose Log-Database File");
        }

        private void FOptions_FormClosing(object sender, FormClosingEventArgs e){
            if (DialogResult == DialogResult.OK) {
                sysDB.SetSetting(colOptions.tlstimeout, NUD_Timeout.Value.ToString());
                sysDB.SetSetting(colOptions.maxseries, NUD_MaxSeries.Value.ToString());
                // Booleans are stored in lowercase, as "true" or "false".
                sysDB.SetSetting(colOptions.sensetooltip, CHB_ToolTip.Checked.ToString().ToLower());                
                sysDB.SetSetting(colOptions.usepemlogin, CHB_UsePem.Checked.ToString().ToLower());
            }
        }
    }
}
