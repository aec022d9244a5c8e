/*
 * A collapsible chart panel that plots the rows of a data grid's DataTable, taken from either the
 * log table or the meter table, and keeps its settings in the system database under graphId. The
 * constructor loads those settings into the menu controls while the wait flag is set, then fills
 * the keyword lists by querying the data database. Nearly every control change leads to Redraw,
 * which turns table rows into PointObj items, rebuilds the series and legend, and then calls
 * AdjustAxes to fit or apply the Y range. The wait flag is the shared guard: while it is true,
 * Redraw and GetKeywords return at once. Leaving the control writes the settings back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace ObdeVik
{
    public class UCGraph : UserControl
    {
        /// <summary>
        /// Host panel whose height this control switches between GRAPHMAX (expanded) and GRAPHMIN
        /// (only the menu bar shown).
        /// </summary>
        private Panel frame;
        /// <summary>
        /// Supplies systemDB for the per-graph settings and options, and dataDB for the keyword
        /// queries.
        /// </summary>
        private FMain parent;
        /// <summary>
        /// Grid whose DataSource DataTable is plotted; it is also scrolled on double-click and
        /// searched for units by GetYTitleForObisId.
        /// </summary>
        private DataGridView dataDGV;
        /// <summary>
        /// Filled only when isLog is false; GetObisName reads ObisLong for the long format and
        /// ObisShort otherwise.
        /// </summary>
        private Dictionary<string, string> ObisLong;
        private Dictionary<string, string> ObisShort;
        /// <summary>
        /// Passed to ExtChart.SetColorsFrom on every redraw.
        /// </summary>
        private Random randomGenerator;
        /// <summary>
        /// Chooses the log table over the meter table for column lists, keyword queries and
        /// PointObj building, and is the only mode in which presets act.
        /// </summary>
        private bool isLog;
        /// <summary>
        /// Re-entrancy guard: while it is true, Redraw and GetKeywords return immediately, so a
        /// batch of control assignments does not trigger a chart rebuild for each one.
        /// </summary>
        private bool wait;
        /// <summary>
        /// Expanded and collapsed heights of frame, captured in the constructor from frame's height
        /// and P_Menu's height (40 in the designer).
        /// </summary>
        private int GRAPHMAX, GRAPHMIN;
        /// <summary>
        /// Row key for this graph's settings in the graph table of systemDB.
        /// </summary>
        private int graphId;
        /// <summary>
        /// Limit read from the options: it ends keyword filling in GetKeywords and is passed to the
        /// series builders in Redraw.
        /// </summary>
        private int maxNumSeries;
        /// <summary>
        /// When true, moving the mouse off a data point clears the tooltip.
        /// </summary>
        private bool isSenseToolTip;
        /// <summary>
        /// Appended directly to the table name in the keyword query.
        /// </summary>
        public string additionalName;
        /// <summary>
        /// X column name; it has no combo box and is set only from the stored settings or a preset.
        /// </summary>
        private string xcol;
        private System.Windows.Forms.Panel P_Menu;
        private System.Windows.Forms.Button B_Visible;
        private System.Windows.Forms.Panel P_SeriesKey;
        public ComboBox CB_SeriesKeyword;
        private System.Windows.Forms.Label L_SeriesKeyword;
        private System.Windows.Forms.Panel P_SeriesColumn;
        private System.Windows.Forms.ComboBox CB_SeriesColumn;
        private System.Windows.Forms.Label L_SeriesColumn;
        private System.Windows.Forms.Panel P_Body;
        private System.Windows.Forms.Panel P_Legend;
        private System.Windows.Forms.DataGridView DGV_Legend;
        private System.Windows.Forms.DataGridViewButtonColumn ColColor;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColShow;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColName;
        private TextBox TB_Title;
        private System.Windows.Forms.Label L_Placeholder;
        private Button B_Redraw;
        private Button B_Configure;
        private Panel P_Submenu;
        private Panel P_NumEntries;
        private Label L_SeriesPoints;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart;
        private System.Windows.Forms.Panel P_ChartType;
        private System.Windows.Forms.ComboBox CB_SeriesType;
        private System.Windows.Forms.Label L_SeriesType;
        private System.Windows.Forms.ToolTip toolTip;
        private Panel P_Predefined;
        private ComboBox CB_Predefined;
        private Label L_Predefined;
        private Panel P_ChartMenu;
        private NumericUpDown NUD_Series3D;
        private System.Windows.Forms.CheckBox CHB_Series3D;
        private NumericUpDown NUD_SeriesMaxPoints;
        private Panel P_3D;
        private Button B_YCalculate;
        private Panel P_YIntervalType;
        private ComboBox CB_YIntervalType;
        private Label label13;
        private Panel P_YInterval;
        private NumericUpDown NUD_YInterval;
        private Label label12;
        private Panel P_YMaximum;
        private ComboBox CB_YMax;
        private Label label6;
        private Panel P_YMinimum;
        private ComboBox CB_YMin;
        private Label label10;
        private Panel P_YZoom;
        private ComboBox CB_YZoom;
        private Label label4;
        private Panel P_YKey;
        private ComboBox CB_YKeyword;
        private Label label8;
        private Panel P_YColumn;
        private ComboBox CB_YColumn;
        private Label label3;
        /// <summary>
        /// The getter reports the smallest X that ExtChart.GetMinXFromChart finds in the chart,
        /// while the setter writes the axis minimum, so a read after a write need not return the
        /// written value.
        /// </summary>
        public double Minimum {
            get {
                return ExtChart.GetMinXFromChart(chart);
            }
            set {
                chart.ChartAreas[0].AxisX.Minimum = value;
            }
        }

        /// <summary>
        /// Same split as Minimum, for the upper end of the X axis.
        /// </summary>
        public double Maximum {
            get {
                return ExtChart.GetMaxXFromChart(chart);
            }
            set {
                chart.ChartAreas[0].AxisX.Maximum = value;
            }
        }

        /// <summary>
        /// Owns the tool tip, which Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Settings load in a fixed order. The designer controls must exist first, and the column
        /// lists must be filled before the stored column names are assigned to the DropDownList
        /// boxes. wait stays true from the first assignment until all stored values are in, because
        /// each assignment would otherwise raise a change event that redraws or reloads keywords.
        /// </summary>
        public UCGraph(Panel _frame, FMain _parent, DataGridView _dgv, string _additionalName, bool _isLog, int _graphId)
        {
            InitializeComponent();
            ExtControl.DoubleBufferRecursive(this, true);
            this.frame = _frame;
            this.parent = _parent;
            this.dataDGV = _dgv;
            this.graphId = _graphId;
            this.isLog = _isLog;
            this.additionalName = _additionalName;
            if (!isLog)
            {
                // The obis maps are read only for meter graphs, and the preset box is hidden for
                // them because presets act only in log mode.
                ObisLong = XmlIO.GetObisMap(FileIO.FILEPATH_DEFAULT_STOREOBIS, true);
                ObisShort = XmlIO.GetObisMap(FileIO.FILEPATH_DEFAULT_STOREOBIS, false);
                P_Predefined.Visible = false;
            }
            randomGenerator = new Random();
            // Captured before any collapse, so GRAPHMAX is the frame's full height.
            GRAPHMAX = this.frame.Size.Height;
            GRAPHMIN = this.P_Menu.Size.Height;
            wait = true;
            CreateComboBoxItems();
            bool b = false;
            // One stored row for this graphId; each value below is looked up in it by column name.
            Dictionary<string, string> dic = this.parent.systemDB.GetTableRow(tables.graph, "", this.graphId);
            CB_Predefined.Text = ExtDictionary.GetValue(dic, SQLiteDatabase.GetColName(colGraph.predefined));
            xcol = ExtDictionary.GetValue(dic, SQLiteDatabase.GetColName(colGraph.xcolumn));
            CB_YColumn.Text = ExtDictionary.GetValue(dic, SQLiteDatabase.GetColName(colGraph.ycolumn));
            CB_YKeyword.Text = ExtDictionary.GetValue(dic, SQLiteDatabase.GetColName(colGraph.ykeyword));
            CB_YZoom.Text = ExtDictionary.GetValue(dic, SQLiteDatabase.GetColName(colGraph.yzoom));
            CB_YMin.Text = ExtDictionary.GetValue(dic, SQLiteDatabase.GetColName(colGraph.yminimum));
            CB_YMax.Text = ExtDictionary.GetValue(dic, SQLiteDatabase.GetColName(colGraph.ymaximum));
            NUD_YInterval.Value = ExtDictionary.GetIntValue(dic, SQLiteDatabase.GetColName(colGraph.yinterval));
            CB_YIntervalType.Text = ExtDictionary.GetValue(dic, SQLiteDatabase.GetColName(colGraph.yivtype));
            CB_SeriesColumn.Text = ExtDictionary.GetValue(dic, SQLiteDatabase.GetColName(colGraph.scolumn));
            CB_SeriesKeyword.Text = ExtDictionary.GetValue(dic, SQLiteDatabase.GetColName(colGraph.skeyword));
            CB_SeriesType.Text = ExtDictionary.GetValue(dic, SQLiteDatabase.GetColName(colGraph.stype));
            int numentries = ExtDictionary.GetIntValue(dic, SQLiteDatabase.GetColName(colGraph.smaxpoints));
            // A stored point limit outside the box's 1..99999 range falls back to 10000; a stored
            // 0, for example, is below 1 and becomes 10000. The other numeric boxes receive their
            // stored values without this check.
            NUD_SeriesMaxPoints.Value = (numentries < NUD_SeriesMaxPoints.Minimum || numentries > NUD_SeriesMaxPoints.Maximum) ? 10000 : numentries;
            CHB_Series3D.Checked = ExtDictionary.GetBoolValue(dic, SQLiteDatabase.GetColName(colGraph.s3d));
            NUD_Series3D.Value = ExtDictionary.GetIntValue(dic, SQLiteDatabase.GetColName(colGraph.s3dangle));
            b = ExtDictionary.GetBoolValue(dic, SQLiteDatabase.GetColName(colGraph.visible));
            // Lowered only after every stored value is set, so the change events raised above did
            // nothing.
            wait = false;
            // GetKeywords below uses maxNumSeries, so the option must be read before those calls.
            maxNumSeries = (int)parent.systemDB.GetLongSetting(colOptions.maxseries);
            isSenseToolTip = parent.systemDB.GetBoolSetting(colOptions.sensetooltip);
            // The button glyph follows the body's visibility, the same rule that B_Visible_Click
            // applies.
            if (P_Body.Visible == true) B_Visible.Text = "0"; else B_Visible.Text = "1";
            // A graph saved as collapsed is collapsed by running the toggle handler once.
            if (b == false) this.B_Visible_Click(null, null);
            // Runs after wait is lowered because GetKeywords returns at once while it is set; each
            // call keeps the stored keyword text.
            GetKeywords(CB_SeriesColumn, CB_SeriesKeyword);
            GetKeywords(CB_YColumn, CB_YKeyword);
        }

 
        private void CreateComboBoxItems()
        {
            // Both column boxes are cleared first and then get the same column list from the log
            // or meter table, so a second call does not duplicate entries.
            CB_SeriesColumn.Items.Clear();
            CB_YColumn.Items.Clear();
      
            string[] search;  
            if (this.isLog) search = SQLiteDatabase.GetArrayOfColumns(tables.log); else search = SQLiteDatabase.GetArrayOfColumns(tables.meter);
            CB_SeriesColumn.Items.AddRange(search);
            CB_YColumn.Items.AddRange(search);
        }

      
       
        /// <summary>
        /// Writes every menu setting back under graphId as text. visible is stored as whether the
        /// frame is taller than GRAPHMIN, so a collapsed graph saves false and the constructor
        /// collapses it again.
        /// </summary>
        public void UCGraph_Leave(Object sender, EventArgs e)
        {
            bool aus = frame.Size.Height != GRAPHMIN;
            parent.systemDB.SetSetting(colGraph.predefined, CB_Predefined.Text, graphId);
            parent.systemDB.SetSetting(colGraph.s3d, CHB_Series3D.Checked.ToString(), graphId);
            parent.systemDB.SetSetting(colGraph.s3dangle, NUD_Series3D.Value.ToString(), graphId);
            parent.systemDB.SetSetting(colGraph.scolumn, CB_SeriesColumn.Text, graphId);
            parent.systemDB.SetSetting(colGraph.skeyword, CB_SeriesKeyword.Text, graphId);
            parent.systemDB.SetSetting(colGraph.smaxpoints, NUD_SeriesMaxPoints.Value.ToString(), graphId);
            parent.systemDB.SetSetting(colGraph.stype, CB_SeriesType.Text, graphId);
            parent.systemDB.SetSetting(colGraph.visible, aus.ToString(), graphId);
            parent.systemDB.SetSetting(colGraph.ycolumn, CB_YColumn.Text, graphId);
            parent.systemDB.SetSetting(colGraph.yinterval, NUD_YInterval.Value.ToString(), graphId);
            parent.systemDB.SetSetting(colGraph.yivtype, CB_YIntervalType.Text, graphId);
            parent.systemDB.SetSetting(colGraph.ykeyword, CB_YKeyword.Text, graphId);
            parent.systemDB.SetSetting(colGraph.ymaximum, CB_YMax.Text, graphId);
            parent.systemDB.SetSetting(colGraph.yminimum, CB_YMin.Text, graphId);
            parent.systemDB.SetSetting(colGraph.yzoom, CB_YZoom.Text, graphId);
        }

        /// <summary>
        /// Clears the zoom on both axes so that new series are shown over their full range.
        /// </summary>
        private void ResetZoom()
        {
            chart.ChartAreas[0].AxisX.ScaleView.ZoomReset();
            chart.ChartAreas[0].AxisY.ScaleView.ZoomReset();
        }

        /// <summary>
        /// Fits the Y boxes to the data. min and max come from the chart's points, and the interval
        /// is a fifth of the span, so 0..50 gives 10. An empty span gives 1, and a span above
        /// 499995 is capped at the box maximum of 99999. Setting NUD_YInterval raises its
        /// ValueChanged handler, which redraws unless wait is set.
        /// </summary>
        private void CalculateAndSetY()
        {
            double min = ExtChart.GetMinYFromChart(chart);
            double max = ExtChart.GetMaxYFromChart(chart);
            double interval = (max - min) / 5;
            if (interval <= 0) interval = 1; else if (interval > (double)NUD_YInterval.Maximum) interval = (double)NUD_YInterval.Maximum;
            NUD_YInterval.Value = (decimal)interval;
            this.CB_YMin.Text = min.ToString();
            this.CB_YMax.Text = max.ToString();
        }

        /// <summary>
        /// Runs at the end of Redraw, after the series exist, because it reads data extents from
        /// the chart. It raises wait so that writing the Y boxes and NUD_YInterval does not start
        /// another Redraw, and lowers it at the end.
        /// </summary>
        private void AdjustAxes()
        {
            wait = true;
            double maxX = ExtChart.GetMaxXFromChart(chart);
            double minX = ExtChart.GetMinXFromChart(chart);
            // When the X axis maximum lies below the data's smallest X, the axis is reset to the
            // data's full X extent.
            if (chart.ChartAreas[0].AxisX.Maximum < minX)
            {
                chart.ChartAreas[0].AxisX.Maximum = maxX;
                chart.ChartAreas[0].AxisX.Minimum = minX;
            }
            // In auto mode the Y range follows the data and the boxes are written from it; in
            // manual mode the boxes' text drives the axis.
            if (CB_YZoom.Text == "auto")
            {
                // String values use the custom labels built in Redraw, so the axis keeps its own
                // range and the boxes only mirror it.
                if (CB_YIntervalType.Text == "String")
                {
                    this.CB_YMin.Text = chart.ChartAreas[0].AxisY.Minimum.ToString();
                    this.CB_YMax.Text = chart.ChartAreas[0].AxisY.Maximum.ToString();
                    this.NUD_YInterval.Value = (decimal)(double)chart.ChartAreas[0].AxisY.Interval;
                    chart.ChartAreas[0].AxisY.IntervalType = DateTimeIntervalType.Auto;
                }
               else
                {
                    if (CB_YIntervalType.Text == "Number")
                    {
                        double min = ExtChart.GetMinYFromChart(chart);
                        double max = ExtChart.GetMaxYFromChart(chart);
                        // A flat series is widened by a tenth of its magnitude on each side, so
                        // 20..20 becomes 18..22; for 0..0 nothing changes, and the interval below
                        // falls back to 1.
                        if (min == max)
                        {
                            min -= Math.Abs(min) / 10;
                            max += Math.Abs(max) / 10;
                        }
                        this.CB_YMin.Text = min.ToString();
                        this.CB_YMax.Text = max.ToString();
                        // The axis takes its values back from the box text, so the axis and the
                        // boxes show the same numbers.
                        chart.ChartAreas[0].AxisY.Maximum = ExtString.AsDouble(CB_YMax.Text);
                        chart.ChartAreas[0].AxisY.Minimum = ExtString.AsDouble(CB_YMin.Text);
                        double interval = (max - min) / 5;
                        if (interval <= 0) interval = 1; else if (interval > (double)NUD_YInterval.Maximum) interval = (double)NUD_YInterval.Maximum;
                        NUD_YInterval.Value = (decimal)interval;
                        chart.ChartAreas[0].AxisY.Interval = interval;
                        chart.ChartAreas[0].AxisY.IntervalType = DateTimeIntervalType.Number;
                    }
                    else
                    {
                        // The DateTime types leave Interval as NaN so the chart picks the step,
                        // and they take the interval unit from the text after DateTime (Hours,
                        // Days or Minutes); any other text means Auto.
                        if (CB_YIntervalType.Text.Contains("DateTime"))
                        {
                            double min = ExtChart.GetMinYFromChart(chart);
                            double max = ExtChart.GetMaxYFromChart(chart);
                            this.CB_YMin.Text = min.ToString();
                            this.CB_YMax.Text = max.ToString();
                            NUD_YInterval.Value = 1;
                            chart.ChartAreas[0].AxisY.Maximum = ExtString.AsDouble(CB_YMax.Text);
                            chart.ChartAreas[0].AxisY.Minimum = ExtString.AsDouble(CB_YMin.Text);
                            chart.ChartAreas[0].AxisY.Interval = Double.NaN;
                            if (CB_YIntervalType.Text.Contains("Hours"))
                                chart.ChartAreas[0].AxisY.IntervalType = DateTimeIntervalType.Hours;
                            else
                                if (CB_YIntervalType.Text.Contains("Days"))
                                chart.ChartAreas[0].AxisY.IntervalType = DateTimeIntervalType.Days;
                            else
                                    if (CB_YIntervalType.Text.Contains("Minutes"))
                                chart.ChartAreas[0].AxisY.IntervalType = DateTimeIntervalType.Minutes;
                            else
                                chart.ChartAreas[0].AxisY.IntervalType = DateTimeIntervalType.Auto;
                        }
                    }
                }
            }
            else
            {
                // Manual mode parses the box text, and a maximum below the minimum is raised to
                // it: min 10 with max 5 gives 10..10.
                double min = ExtString.AsDouble(CB_YMin.Text);
                double max = ExtString.AsDouble(CB_YMax.Text);
                if (max < min) max = min;
                chart.ChartAreas[0].AxisY.Minimum = min;
                chart.ChartAreas[0].AxisY.Maximum = max;
                chart.ChartAreas[0].AxisY.Interval = (double)NUD_YInterval.Value;
                // Number keeps a numeric interval type. The DateTime variants then replace Auto
                // with their unit, and String stays Auto.
                if (CB_YIntervalType.Text == "Number") chart.ChartAreas[0].AxisY.IntervalType = DateTimeIntervalType.Number; else chart.ChartAreas[0].AxisY.IntervalType = DateTimeIntervalType.Auto;
                if (CB_YIntervalType.Text.Contains("DateTime"))
                {
                    if (CB_YIntervalType.Text.Contains("Hours"))
                        chart.ChartAreas[0].AxisY.IntervalType = DateTimeIntervalType.Hours;
                    else
                        if (CB_YIntervalType.Text.Contains("Days"))
                        chart.ChartAreas[0].AxisY.IntervalType = DateTimeIntervalType.Days;
                    else
                            if (CB_YIntervalType.Text.Contains("Minutes"))
                        chart.ChartAreas[0].AxisY.IntervalType = DateTimeIntervalType.Minutes;
                    else
                        chart.ChartAreas[0].AxisY.IntervalType = DateTimeIntervalType.Auto;
                }
            }
            // The title is rebuilt here because the Y settings may have changed.
            SetGraphTitle();
            wait = false;
        }

        /// <summary>
        /// Presets get fixed titles. Otherwise an obisid series shows its keyword with the long
        /// name, and any other column pair reads as ykey (ycol) of skey (scol), for example rssi
        /// (message) of rat (message).
        /// </summary>
        private void SetGraphTitle()
        {
            string text = "";
            if (CB_Predefined.Text == "ssin")
                text = "Signal Strength in Net: 2G (GPRS), 3G (UMTS,EGPRS,HSDPA,HSUPA), 4G (LTE)";
            else
                if (CB_Predefined.Text == "rssi")
                text = "RSSI separated values";
            else
                    if (CB_Predefined.Text == "error")
                text = "Errors";
            else
                        if (CB_Predefined.Text == "push")
                text = "Meter.Push";
            else
            {
                if (CB_SeriesColumn.Text == "obisid")
                    text = CB_SeriesKeyword.Text + " " + GetObisName(CB_SeriesKeyword.Text, true);
                else
                    text = CB_YKeyword.Text + " (" + CB_YColumn.Text + ") of " + CB_SeriesKeyword.Text + " (" + CB_SeriesColumn.Text + ")";
            }
            this.TB_Title.Text = text;
        }

        /// <summary>
        /// Turns each DataTable row into a PointObj using the current column and keyword choices,
        /// and keeps only points whose IsValid is true; a null table gives null.
        /// </summary>
        private List<PointObj> CreateListOfPoints(DataTable dt)
        {
            if (dt == null) return null;

            // ssin rows are built as keepAlive points and ignore the column and keyword choices.
            if (CB_Predefined.Text == "ssin")
            {
                return CreateListOfPoints2(dt);
            }


            string xPropertyName = this.xcol;
            string yPropertyName = this.CB_YColumn.Text;
            string seriesPropertyName = this.CB_SeriesColumn.Text;
            // The series key is always all here; any filtering by series comes from seriesKeyword.
            string seriesKey = "all";
            string yKey = this.CB_YKeyword.Text;
            string seriesKeyword = this.CB_SeriesKeyword.Text;
            string dateTimeFormat = "DateTime";
            string yKeyType = this.CB_YIntervalType.Text;
            List<PointObj> list = new List<PointObj>();
            foreach (DataRow row in dt.Rows)
            {
                PointObj pobj = new PointObj(row, isLog, xPropertyName, yPropertyName, seriesPropertyName, seriesKey, yKey, seriesKeyword, dateTimeFormat, yKeyType);
                if (pobj.IsValid) list.Add(pobj);
            }
            return list;
        }

        /// <summary>
        /// Keeps only valid points, reading every row as a keepAlive point.
        /// </summary>
        private List<PointObj> CreateListOfPoints2(DataTable dt)
        {
            List<PointObj> list = new List<PointObj>();
            foreach (DataRow row in dt.Rows)
            {
                PointObj pobj = new PointObj(row, PointObj.PointType.keepAlive);
                if (pobj.IsValid) list.Add(pobj);
            }
            return list;
        }

        /// <summary>
        /// Recomputes the Y boxes from the current chart and then redraws, which applies them when
        /// Y zoom is manual.
        /// </summary>
        private void B_YCalculate_Click(object sender, EventArgs e)
        {
            CalculateAndSetY();
            Redraw();
        }

        private void B_Configure_Click(object sender, EventArgs e)
        {
            P_ChartMenu.Visible = !P_ChartMenu.Visible;
        }

        /// <summary>
        /// Toggles by P_Menu's visibility: the body and the menu are shown together, and the frame
        /// height switches between GRAPHMAX and GRAPHMIN.
        /// </summary>
        public void B_Visible_Click(object sender, EventArgs e)
        {
            bool state = !P_Menu.Visible;
            P_Body.Visible = state;
            P_Menu.Visible = state;
            frame.Size = new Size(this.Width, state ? GRAPHMAX : GRAPHMIN);
            if (state == true)  B_Visible.Text = "0"; else B_Visible.Text = "1";
        }

        public void B_Redraw_Click(object sender, EventArgs e)
        {
            Redraw();
        }


        /// <summary>
        /// Rebuilds the chart from scratch in this order: Y title, zoom reset, series removal,
        /// points from the grid's DataTable, series by type, colours and legend, then axes.
        /// P_Submenu is disabled while this runs and enabled again at the end.
        /// </summary>
        private void Redraw()
        {
            if (this.wait == true) return;
            this.P_Submenu.Enabled = false;
            string ytitle;
            // An obisid series takes its Y title from the unit in the data grid, presets have
            // fixed titles, and any other case uses the series keyword.
            if (CB_SeriesColumn.Text == SQLiteDatabase.GetColName(colMeter.obisid))
                ytitle = GetYTitleForObisId(CB_SeriesKeyword.Text);
            else
            {
                if (CB_Predefined.Text == "ssin") ytitle = "Signal in Net[G]";
                else
                    if (CB_Predefined.Text == "rssi") ytitle = "RSSI [dBm]";
                else
                        ytitle = CB_SeriesKeyword.Text;
            }
            chart.ChartAreas[0].AxisY.Title = ytitle;
            this.ResetZoom();
            this.ResetZoom();
            this.ResetZoom();
            // Points are cleared before the series collection is emptied.
            foreach (Series serie in this.chart.Series)
            {
                serie.Points.Clear();
            }
            this.chart.Series.Clear();
            List<PointObj> list = CreateListOfPoints((DataTable)this.dataDGV.DataSource);
            chart.ChartAreas[0].AxisY.CustomLabels.Clear();
            // For String Y values the axis shows custom labels built from the point list instead
            // of numbers.
            if (CB_YIntervalType.Text == "String") ExtChart.CreateYCustomLabels(chart, list);

            int seriesMaxPoints = (int)NUD_SeriesMaxPoints.Value;
            int nrSkipped = 0;
            // Types are matched by substring, so points + line runs both AddChartSeries calls, and
            // nrSkipped keeps the result of the line call.
            if (this.CB_SeriesType.Text.Contains("points"))
            {
                nrSkipped = ExtChart.AddChartSeries(chart, maxNumSeries, list, new List<Color>(), SeriesChartType.Point, System.Windows.Forms.DataVisualization.Charting.ChartValueType.DateTime, MarkerStyle.Square, "points");
            }
            if (CB_SeriesType.Text.Contains("line"))
            {
                nrSkipped = ExtChart.AddChartSeries(chart, maxNumSeries, list, new List<Color>(), SeriesChartType.Line, System.Windows.Forms.DataVisualization.Charting.ChartValueType.DateTime, MarkerStyle.None, "line");
            }
            // bubbles and the other types take separate paths, and both receive the per-series
            // point limit.
            if (CB_SeriesType.Text.Contains("bubbles"))
            {
                ExtChart.CreateChartBubbles(chart, maxNumSeries, list, 30, "bubbles", Color.Red, seriesMaxPoints);
            }
            else
            {
                ExtChart.CreateChartPoints(chart, list, seriesMaxPoints, false, false);
            }

            // Colours and marker styles are taken from the legend grid before the grid is rebuilt
            // from the new series.
            ExtChart.SetColorsFrom(chart, DGV_Legend, randomGenerator);
            ExtChart.SetMarkerStyleFrom(chart, DGV_Legend);
            if (CB_YIntervalType.Text == "String") ExtDataGridView.CreateLegend(DGV_Legend, chart, true); else ExtDataGridView.CreateLegend(DGV_Legend, chart, false);
            // Axes are fitted only now, because AdjustAxes reads the extents of the series just
            // added.
            AdjustAxes();
            this.chart.Visible = list.Count > 0;
            this.P_Submenu.Enabled = true;
            // A result of -2 from AddChartSeries is what triggers the series-limit notice.
            if (nrSkipped == -2)
            {
                MessageBox.Show("Chart has reached the maximum of " + maxNumSeries + " Series, due to that some data was skipped.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Applies one preset's settings as a single batch. wait is raised so that no assignment
        /// triggers a redraw or keyword reload, then restored to its earlier value so the caller
        /// decides when to redraw.
        /// </summary>
        private void SetPreset(string scol, string skey, string stype, string _xcol, string ycol, string ykey, string ytype, string yzoom, string ymax, string ymin, int maxpoints, int yinterval)
        {
            bool aw = this.wait;
            wait = true;
            CB_SeriesColumn.Text = scol;
            CB_SeriesKeyword.Text = skey;
            CB_SeriesType.Text = stype;
            xcol = _xcol;
            CB_YColumn.Text = ycol;
            CB_YKeyword.Text = ykey;
            CB_YIntervalType.Text = ytype;
            CB_YZoom.Text = yzoom;
            NUD_SeriesMaxPoints.Value = maxpoints;
            NUD_YInterval.Value = yinterval;
            CB_YMax.Text = ymax;
            CB_YMin.Text = ymin;
            wait = aw;
        }

        /// <summary>
        /// Presets act only in log mode, where each one sets the column, keyword, type and Y range
        /// choices and then redraws; custom matches no preset and just redraws with the current
        /// settings. The title is refreshed in every mode.
        /// </summary>
        private void CB_Predefined_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLog == true)
            {
                if (CB_Predefined.Text == "ssin")
                    SetPreset("message", "rat", "points + line", "audittime", "message", "rssi", "Number", "manual", "4", "0", 10000, 1);
                else
                    if (CB_Predefined.Text == "rssi")
                    SetPreset("message", "rat", "points + line", "audittime", "message", "rssi", "Number", "manual", "-30", "-90", 10000, 10);
                else
                        if (CB_Predefined.Text == "error")
                    SetPreset("eventid", "all", "points", "audittime", "level", "error", "String", "auto", "n. def", "n. def", 10000, 1);
                else
                            if (CB_Predefined.Text == "push")
                    SetPreset("level", "all", "points", "audittime", "eventid", "Meter.Push", "String", "auto", "n. def", "n. def", 10000, 1);
                Redraw();
            }
            this.SetGraphTitle();
        }


        /// <summary>
        /// Minimum, maximum and interval can be edited only in manual mode, because auto mode
        /// overwrites them on each redraw.
        /// </summary>
        private void CB_YZoom_SelectedIndexChanged(object sender, EventArgs e)
        {
            P_YMinimum.Enabled = CB_YZoom.Text != "auto";
            P_YMaximum.Enabled = CB_YZoom.Text != "auto";
            P_YInterval.Enabled = CB_YZoom.Text != "auto";
            Redraw();
        }

        private void CB_YIntervalType_SelectedIndexChanged(object sender, EventArgs e)
        {
            Redraw();
        }

        private void CB_SeriesType_SelectedIndexChanged(object sender, EventArgs e)
        {
            Redraw();
        }


        /// <summary>
        /// A new column needs its keyword list reloaded from the database before the redraw.
        /// </summary>
        private void CB_YColumn_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetKeywords(CB_YColumn, CB_YKeyword);
            Redraw();
        }

        private void CB_SeriesColumn_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetKeywords(CB_SeriesColumn, CB_SeriesKeyword);
            Redraw();
        }

        private void CB_YKeyword_SelectedIndexChanged(object sender, EventArgs e)
        {
             Redraw();
        }

        private void CB_SeriesKeyword_SelectedIndexChanged(object sender, EventArgs e)
        {
            Redraw();
        }

        /// <summary>
        /// Enter accepts a typed keyword: it is added to the list once, then the chart is redrawn
        /// with it.
        /// </summary>
        private void CB_SeriesKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                if (!CB_SeriesKeyword.Items.Contains(CB_SeriesKeyword.Text)) CB_SeriesKeyword.Items.Add(CB_SeriesKeyword.Text);
                Redraw();
            }
        }

        private void CB_YKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                if (!CB_YKeyword.Items.Contains(CB_YKeyword.Text)) CB_YKeyword.Items.Add(CB_YKeyword.Text);
                Redraw();
            }
        }

        /// <summary>
        /// Leaving the box redraws, which applies typed limits when Y zoom is manual.
        /// </summary>
        private void CB_YMin_Leave(object sender, EventArgs e)
        {
            Redraw();
        }

        private void CB_YMax_Leave(object sender, EventArgs e)
        {
            Redraw();
        }

        /// <summary>
        /// As with the keyword boxes, Enter keeps the typed limit in the list and redraws.
        /// </summary>
        private void CB_YMin_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                if (!CB_YMin.Items.Contains(CB_YMin.Text)) CB_YMin.Items.Add(CB_YMin.Text);
                Redraw();
            }
        }

        private void CB_YMax_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                if (!CB_YMax.Items.Contains(CB_YMax.Text)) CB_YMax.Items.Add(CB_YMax.Text);
                Redraw();
            }
        }

        /// <summary>
        /// Fills a keyword box with all, followed by the distinct values of the chosen column, read
        /// through dataDB from the log or meter table plus additionalName. The typed keyword is
        /// saved first and restored after the list is rebuilt, and wait is held so that the text
        /// changes do not redraw. Entries are read in the result's key order, and the loop ends at
        /// the first key greater than maxNumSeries.
        /// </summary>
        private void GetKeywords(ComboBox column, ComboBox keyword)
        {
            if (this.wait) return;
            this.wait = true;
            string keytext = keyword.Text;
            string colName;
            if (isLog) colName = SQLiteDatabase.GetTableName(tables.log); else colName = SQLiteDatabase.GetTableName(tables.meter);
            string sql = "SELECT DISTINCT " + column.Text + " FROM " + colName + additionalName;
            Dictionary<long, string[]> result = parent.dataDB.CustomSelect(sql);
            keyword.Items.Clear();
            keyword.Items.Add("all");
            foreach (long id in result.Keys)
            {
                if (id > this.maxNumSeries) break;
                keyword.Items.Add(result[id][0]);
            }            
            keyword.Text = keytext;
            this.wait = false;
        }

        /// <summary>
        /// Clicks and double-clicks in the legend go to the same shared handler.
        /// </summary>
        private void DGV_Legend_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            ExtDataGridView.E_Legend_CellContentClick(DGV_Legend, chart, e);
        }

        private void DGV_Legend_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ExtDataGridView.E_Legend_CellContentClick(DGV_Legend, chart, e);
        }

        private void DGV_Legend_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            LegendCellEndEdit(DGV_Legend, chart, e);
        }

        /// <summary>
        /// Only edits from column 3 onward change marker styles: the cell text is parsed as a
        /// MarkerStyle name and applied to every series whose legend text equals the name in column
        /// 2 of that row. Header rows (index -1) and the colour, show and name columns are ignored.
        /// Enum.Parse throws for text that is not a MarkerStyle name.
        /// </summary>
        private void LegendCellEndEdit(DataGridView dgv, System.Windows.Forms.DataVisualization.Charting.Chart chart, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            if (e.ColumnIndex < 3) return;
            foreach (Series serie in chart.Series)
            {
                if (serie.LegendText == dgv[2, e.RowIndex].Value.ToString())
                    serie.MarkerStyle = (MarkerStyle)Enum.Parse(typeof(MarkerStyle), dgv[e.ColumnIndex, e.RowIndex].Value.ToString());
            }
        }

        /// <summary>
        /// Passes dirty-state changes of the current legend cell to the shared grid helper.
        /// </summary>
        private void DGV_Legend_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            ExtDataGridView.E_CurrentCell_ConfirmDirtyState_ComboBox(DGV_Legend);
        }

        /// <summary>
        /// Double-clicking a point scrolls the data grid to the first row whose column 0 matches
        /// the point's id and selects that row; the point's Tag must hold a PointObj. Any
        /// exception, such as one for an index the grid rejects, is swallowed by the empty catch.
        /// </summary>
        private void chart_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                Series serie;
                DataPoint pos = ExtChart.GetSeriesDatapoint(chart, e, out serie);
                if(pos != null)
                {
                    PointObj po = (PointObj)pos.Tag;
                    dataDGV.FirstDisplayedScrollingRowIndex = ExtDataGridView.FindFirstRowIndexInColumnByValue(dataDGV, 0, po.id.ToString());
                    dataDGV.Rows[dataDGV.FirstDisplayedScrollingRowIndex].Selected = true;
                }

            }
            catch { }
        }

        /// <summary>
        /// Shows the Y value, X time and message of the point under the mouse. The tooltip is set
        /// only when its text differs, so moving within one point does not reset it; off a point it
        /// is cleared only when isSenseToolTip is set.
        /// </summary>
        private void chart_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                Series serie;
                DataPoint pos = ExtChart.GetSeriesDatapoint(chart, e, out serie);
                if (pos != null)
                {
                    PointObj po = (PointObj)pos.Tag;
                    string sY = po.sY;
                    string audittime = po.audittime;
                    string tt = "Y=" + sY + "\nX=" + audittime + "\nMESSAGE=" + po.message;
                    if (this.toolTip.GetToolTip(chart) != tt)
                        this.toolTip.SetToolTip(chart, tt);
                }
                else
                {
                    if (this.isSenseToolTip == true)
                    {
                        this.toolTip.SetToolTip(chart, "");
                    }
                }
            }
            catch { }
        }

        private void NUD_YInterval_ValueChanged(object sender, EventArgs e)
        {
            Redraw();
        }

        private void NUD_SeriesMaxPoints_ValueChanged(object sender, EventArgs e)
        {
            Redraw();
        }


        /// <summary>
        /// The rotation follows the box at once, without a redraw; the designer limits it to
        /// -179..179 in steps of 2.
        /// </summary>
        private void NUD_Series3D_ValueChanged(object sender, EventArgs e)
        {
            chart.ChartAreas[0].Area3DStyle.Rotation = (int)NUD_Series3D.Value;
        }

        /// <summary>
        /// 3D is switched on the chart area directly, without a redraw.
        /// </summary>
        private void CHB_Series3D_CheckedChanged(object sender, EventArgs e)
        {
            chart.ChartAreas[0].Area3DStyle.Enable3D = CHB_Series3D.Checked;
        }

        /// <summary>
        /// TryGetValue leaves name null when the id is missing, so an unknown id gives null, which
        /// the string concatenation in SetGraphTitle treats as empty.
        /// </summary>
        private string GetObisName(string id, bool longformat)
        {
            string name = "";
            if (longformat) ObisLong.TryGetValue(id, out name);
            else ObisShort.TryGetValue(id, out name);
            return name;
        }

        // get the unit for a certain obis code for the y axis title
        private string GetYTitleForObisId(string obis)
        {
            // all covers several series, so no single unit is shown. Otherwise the first grid row
            // with the code in column 6 supplies the unit from column 9, and a code that is not
            // found gives an empty title.
            string unit;
            if (obis == "all") unit = "several units";
            else
            {
                int index = ExtDataGridView.FindFirstRowIndexInColumnByValue(dataDGV, 6, obis);
                if (index >= 0) unit = dataDGV[9, index].Value.ToString(); else unit = "";
            }
            return unit;
        }

        /// <summary>
        /// DateTime.FromOADate throws for values outside the OLE Automation date range, and the
        /// picker then gets faultsafe.
        /// </summary>
        private void SetDateTime(DateTimePicker dtp, double set, DateTime faultsafe)
        {
            try
            {
                dtp.Value = DateTime.FromOADate(set);
            }
            catch
            {
                dtp.Value = faultsafe;
            }
        }

        /// <summary>
        /// Converts an OLE Automation date and returns DateTime.MinValue when the conversion
        /// throws.
        /// </summary>
        private DateTime DoubleToDateTime(double d)
        {
            DateTime value = DateTime.MinValue;
            try
            {
                value = DateTime.FromOADate(d);
            }
            catch
            {
            }
            return value;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the tool tip created in InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.P_Menu = new System.Windows.Forms.Panel();
            this.B_Configure = new System.Windows.Forms.Button();
            this.B_Redraw = new System.Windows.Forms.Button();
            this.P_Submenu = new System.Windows.Forms.Panel();
            this.P_ChartMenu = new System.Windows.Forms.Panel();
            this.P_3D = new System.Windows.Forms.Panel();
            this.NUD_Series3D = new System.Windows.Forms.NumericUpDown();
            this.CHB_Series3D = new System.Windows.Forms.CheckBox();
            this.P_NumEntries = new System.Windows.Forms.Panel();
            this.NUD_SeriesMaxPoints = new System.Windows.Forms.NumericUpDown();
            this.L_SeriesPoints = new System.Windows.Forms.Label();
            this.P_ChartType = new System.Windows.Forms.Panel();
            this.CB_SeriesType = new System.Windows.Forms.ComboBox();
            this.L_SeriesType = new System.Windows.Forms.Label();
            this.P_SeriesKey = new System.Windows.Forms.Panel();
            this.CB_SeriesKeyword = new System.Windows.Forms.ComboBox();
            this.L_SeriesKeyword = new System.Windows.Forms.Label();
            this.P_SeriesColumn = new System.Windows.Forms.Panel();
            this.CB_SeriesColumn = new System.Windows.Forms.ComboBox();
            this.L_SeriesColumn = new System.Windows.Forms.Label();
            this.B_YCalculate = new System.Windows.Forms.Button();
            this.P_YIntervalType = new System.Windows.Forms.Panel();
            this.CB_YIntervalType = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.P_YInterval = new System.Windows.Forms.Panel();
            this.NUD_YInterval = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.P_YMaximum = new System.Windows.Forms.Panel();
            this.CB_YMax = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.P_YMinimum = new System.Windows.Forms.Panel();
            this.CB_YMin = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.P_YZoom = new System.Windows.Forms.Panel();
            this.CB_YZoom = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.P_YKey = new System.Windows.Forms.Panel();
            this.CB_YKeyword = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.P_YColumn = new System.Windows.Forms.Panel();
            this.CB_YColumn = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.P_Predefined = new System.Windows.Forms.Panel();
            this.CB_Predefined = new System.Windows.Forms.ComboBox();
            this.L_Predefined = new System.Windows.Forms.Label();
            this.TB_Title = new System.Windows.Forms.TextBox();
            this.L_Placeholder = new System.Windows.Forms.Label();
            this.B_Visible = new System.Windows.Forms.Button();
            this.P_Body = new System.Windows.Forms.Panel();
            this.chart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.P_Legend = new System.Windows.Forms.Panel();
            this.DGV_Legend = new System.Windows.Forms.DataGridView();
            this.ColColor = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ColShow = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.P_Menu.SuspendLayout();
            this.P_Submenu.SuspendLayout();
            this.P_ChartMenu.SuspendLayout();
            this.P_3D.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_Series3D)).BeginInit();
            this.P_NumEntries.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SeriesMaxPoints)).BeginInit();
            this.P_ChartType.SuspendLayout();
            this.P_SeriesKey.SuspendLayout();
            this.P_SeriesColumn.SuspendLayout();
            this.P_YIntervalType.SuspendLayout();
            this.P_YInterval.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_YInterval)).BeginInit();
            this.P_YMaximum.SuspendLayout();
            this.P_YMinimum.SuspendLayout();
            this.P_YZoom.SuspendLayout();
            this.P_YKey.SuspendLayout();
            this.P_YColumn.SuspendLayout();
            this.P_Predefined.SuspendLayout();
            this.P_Body.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart)).BeginInit();
            this.P_Legend.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Legend)).BeginInit();
            this.SuspendLayout();
            // 
            // P_Menu
            // 
            this.P_Menu.BackColor = System.Drawing.Color.Transparent;
            this.P_Menu.BackgroundImage = global::ObdeVik.Properties.Resources.MenuVerlauf;
            this.P_Menu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.P_Menu.Controls.Add(this.B_Configure);
            this.P_Menu.Controls.Add(this.B_Redraw);
            this.P_Menu.Controls.Add(this.P_Submenu);
            this.P_Menu.Dock = System.Windows.Forms.DockStyle.Top;
            this.P_Menu.ForeColor = System.Drawing.Color.White;
            this.P_Menu.Location = new System.Drawing.Point(0, 0);
            this.P_Menu.Margin = new System.Windows.Forms.Padding(0);
            this.P_Menu.Name = "P_Menu";
            this.P_Menu.Size = new System.Drawing.Size(1247, 40);
            this.P_Menu.TabIndex = 45;
            // 
            // B_Configure
            // 
            this.B_Configure.Font = new System.Drawing.Font("Webdings", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.B_Configure.ForeColor = System.Drawing.Color.Black;
            this.B_Configure.Location = new System.Drawing.Point(83, 5);
            this.B_Configure.Name = "B_Configure";
            this.B_Configure.Size = new System.Drawing.Size(38, 30);
            this.B_Configure.TabIndex = 36;
            this.B_Configure.Text = "@";
            this.B_Configure.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip.SetToolTip(this.B_Configure, "configure graph");
            this.B_Configure.UseVisualStyleBackColor = true;
            this.B_Configure.Click += new System.EventHandler(this.B_Configure_Click);
            // 
            // B_Redraw
            // 
            this.B_Redraw.Font = new System.Drawing.Font("Webdings", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.B_Redraw.ForeColor = System.Drawing.Color.Black;
            this.B_Redraw.Location = new System.Drawing.Point(45, 5);
            this.B_Redraw.Name = "B_Redraw";
            this.B_Redraw.Size = new System.Drawing.Size(38, 30);
            this.B_Redraw.TabIndex = 35;
            this.B_Redraw.Text = "\u008F";
            this.B_Redraw.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.toolTip.SetToolTip(this.B_Redraw, "redraw graph");
            this.B_Redraw.UseCompatibleTextRendering = true;
            this.B_Redraw.UseVisualStyleBackColor = true;
            this.B_Redraw.Click += new System.EventHandler(this.B_Redraw_Click);
            // 
            // P_Submenu
            // 
            this.P_Submenu.Controls.Add(this.P_ChartMenu);
            this.P_Submenu.Controls.Add(this.TB_Title);
            this.P_Submenu.Controls.Add(this.L_Placeholder);
            this.P_Submenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P_Submenu.Location = new System.Drawing.Point(0, 0);
            this.P_Submenu.Name = "P_Submenu";
            this.P_Submenu.Padding = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.P_Submenu.Size = new System.Drawing.Size(1247, 40);
            this.P_Submenu.TabIndex = 35;
            // 
            // P_ChartMenu
            // 
            this.P_ChartMenu.BackgroundImage = global::ObdeVik.Properties.Resources.MenuVerlauf;
            this.P_ChartMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.P_ChartMenu.Controls.Add(this.P_3D);
            this.P_ChartMenu.Controls.Add(this.P_NumEntries);
            this.P_ChartMenu.Controls.Add(this.P_ChartType);
            this.P_ChartMenu.Controls.Add(this.P_SeriesKey);
            this.P_ChartMenu.Controls.Add(this.P_SeriesColumn);
            this.P_ChartMenu.Controls.Add(this.B_YCalculate);
            this.P_ChartMenu.Controls.Add(this.P_YIntervalType);
            this.P_ChartMenu.Controls.Add(this.P_YInterval);
            this.P_ChartMenu.Controls.Add(this.P_YMaximum);
            this.P_ChartMenu.Controls.Add(this.P_YMinimum);
            this.P_ChartMenu.Controls.Add(this.P_YZoom);
            this.P_ChartMenu.Controls.Add(this.P_YKey);
            this.P_ChartMenu.Controls.Add(this.P_YColumn);
            this.P_ChartMenu.Controls.Add(this.P_Predefined);
            this.P_ChartMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P_ChartMenu.Location = new System.Drawing.Point(124, 1);
            this.P_ChartMenu.Name = "P_ChartMenu";
            this.P_ChartMenu.Size = new System.Drawing.Size(1123, 37);
            this.P_ChartMenu.TabIndex = 65;
            this.P_ChartMenu.Visible = false;
            // 
            // P_3D
            // 
            this.P_3D.Controls.Add(this.NUD_Series3D);
            this.P_3D.Controls.Add(this.CHB_Series3D);
            this.P_3D.Dock = System.Windows.Forms.DockStyle.Left;
            this.P_3D.Location = new System.Drawing.Point(1022, 0);
            this.P_3D.Margin = new System.Windows.Forms.Padding(0);
            this.P_3D.Name = "P_3D";
            this.P_3D.Size = new System.Drawing.Size(80, 37);
            this.P_3D.TabIndex = 37;
            // 
            // NUD_Series3D
            // 
            this.NUD_Series3D.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NUD_Series3D.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUD_Series3D.Increment = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.NUD_Series3D.Location = new System.Drawing.Point(0, 15);
            this.NUD_Series3D.Maximum = new decimal(new int[] {
            179,
            0,
            0,
            0});
            this.NUD_Series3D.Minimum = new decimal(new int[] {
            179,
            0,
            0,
            -2147483648});
            this.NUD_Series3D.Name = "NUD_Series3D";
            this.NUD_Series3D.Size = new System.Drawing.Size(80, 23);
            this.NUD_Series3D.TabIndex = 47;
            this.toolTip.SetToolTip(this.NUD_Series3D, "angle for 3d view");
            this.NUD_Series3D.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.NUD_Series3D.ValueChanged += new System.EventHandler(this.NUD_Series3D_ValueChanged);
            // 
            // CHB_Series3D
            // 
            this.CHB_Series3D.Dock = System.Windows.Forms.DockStyle.Top;
            this.CHB_Series3D.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CHB_Series3D.ForeColor = System.Drawing.Color.Black;
            this.CHB_Series3D.Location = new System.Drawing.Point(0, 0);
            this.CHB_Series3D.Name = "CHB_Series3D";
            this.CHB_Series3D.Size = new System.Drawing.Size(80, 15);
            this.CHB_Series3D.TabIndex = 44;
            this.CHB_Series3D.Text = "3D";
            this.toolTip.SetToolTip(this.CHB_Series3D, "3d view");
            this.CHB_Series3D.UseCompatibleTextRendering = true;
            this.CHB_Series3D.UseVisualStyleBackColor = true;
            this.CHB_Series3D.CheckedChanged += new System.EventHandler(this.CHB_Series3D_CheckedChanged);
            // 
            // P_NumEntries
            // 
            this.P_NumEntries.Controls.Add(this.NUD_SeriesMaxPoints);
            this.P_NumEntries.Controls.Add(this.L_SeriesPoints);
            this.P_NumEntries.Dock = System.Windows.Forms.DockStyle.Left;
            this.P_NumEntries.Location = new System.Drawing.Point(942, 0);
            this.P_NumEntries.Margin = new System.Windows.Forms.Padding(0);
            this.P_NumEntries.Name = "P_NumEntries";
            this.P_NumEntries.Size = new System.Drawing.Size(80, 37);
            this.P_NumEntries.TabIndex = 35;
            // 
            // NUD_SeriesMaxPoints
            // 
            this.NUD_SeriesMaxPoints.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NUD_SeriesMaxPoints.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUD_SeriesMaxPoints.Location = new System.Drawing.Point(0, 15);
            this.NUD_SeriesMaxPoints.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.NUD_SeriesMaxPoints.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_SeriesMaxPoints.Name = "NUD_SeriesMaxPoints";
            this.NUD_SeriesMaxPoints.Size = new System.Drawing.Size(80, 23);
            this.NUD_SeriesMaxPoints.TabIndex = 73;
            this.toolTip.SetToolTip(this.NUD_SeriesMaxPoints, "maximal number of data points per series");
            this.NUD_SeriesMaxPoints.Value = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.NUD_SeriesMaxPoints.ValueChanged += new System.EventHandler(this.NUD_SeriesMaxPoints_ValueChanged);
            // 
            // L_SeriesPoints
            // 
            this.L_SeriesPoints.Dock = System.Windows.Forms.DockStyle.Top;
            this.L_SeriesPoints.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_SeriesPoints.ForeColor = System.Drawing.Color.Black;
            this.L_SeriesPoints.Location = new System.Drawing.Point(0, 0);
            this.L_SeriesPoints.Margin = new System.Windows.Forms.Padding(0);
            this.L_SeriesPoints.Name = "L_SeriesPoints";
            this.L_SeriesPoints.Size = new System.Drawing.Size(80, 15);
            this.L_SeriesPoints.TabIndex = 7;
            this.L_SeriesPoints.Text = "MAX POINTS";
            // 
            // P_ChartType
            // 
            this.P_ChartType.Controls.Add(this.CB_SeriesType);
            this.P_ChartType.Controls.Add(this.L_SeriesType);
            this.P_ChartType.Dock = System.Windows.Forms.DockStyle.Left;
            this.P_ChartType.Location = new System.Drawing.Point(862, 0);
            this.P_ChartType.Margin = new System.Windows.Forms.Padding(0);
            this.P_ChartType.Name = "P_ChartType";
            this.P_ChartType.Size = new System.Drawing.Size(80, 37);
            this.P_ChartType.TabIndex = 36;
            // 
            // CB_SeriesType
            // 
            this.CB_SeriesType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CB_SeriesType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_SeriesType.DropDownWidth = 100;
            this.CB_SeriesType.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_SeriesType.Items.AddRange(new object[] {
            "points",
            "line",
            "points + line",
            "bubbles"});
            this.CB_SeriesType.Location = new System.Drawing.Point(0, 15);
            this.CB_SeriesType.Margin = new System.Windows.Forms.Padding(0);
            this.CB_SeriesType.MaxLength = 5;
            this.CB_SeriesType.Name = "CB_SeriesType";
            this.CB_SeriesType.Size = new System.Drawing.Size(80, 23);
            this.CB_SeriesType.TabIndex = 8;
            this.CB_SeriesType.SelectedIndexChanged += new System.EventHandler(this.CB_SeriesType_SelectedIndexChanged);
            // 
            // L_SeriesType
            // 
            this.L_SeriesType.Dock = System.Windows.Forms.DockStyle.Top;
            this.L_SeriesType.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_SeriesType.ForeColor = System.Drawing.Color.Black;
            this.L_SeriesType.Location = new System.Drawing.Point(0, 0);
            this.L_SeriesType.Margin = new System.Windows.Forms.Padding(0);
            this.L_SeriesType.Name = "L_SeriesType";
            this.L_SeriesType.Size = new System.Drawing.Size(80, 15);
            this.L_SeriesType.TabIndex = 7;
            this.L_SeriesType.Text = "S-TYPE";
            // 
            // P_SeriesKey
            // 
            this.P_SeriesKey.Controls.Add(this.CB_SeriesKeyword);
            this.P_SeriesKey.Controls.Add(this.L_SeriesKeyword);
            this.P_SeriesKey.Dock = System.Windows.Forms.DockStyle.Left;
            this.P_SeriesKey.Location = new System.Drawing.Point(782, 0);
            this.P_SeriesKey.Margin = new System.Windows.Forms.Padding(0);
            this.P_SeriesKey.Name = "P_SeriesKey";
            this.P_SeriesKey.Size = new System.Drawing.Size(80, 37);
            this.P_SeriesKey.TabIndex = 28;
            // 
            // CB_SeriesKeyword
            // 
            this.CB_SeriesKeyword.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CB_SeriesKeyword.DropDownWidth = 100;
            this.CB_SeriesKeyword.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_SeriesKeyword.FormattingEnabled = true;
            this.CB_SeriesKeyword.Items.AddRange(new object[] {
            "all"});
            this.CB_SeriesKeyword.Location = new System.Drawing.Point(0, 15);
            this.CB_SeriesKeyword.Margin = new System.Windows.Forms.Padding(0);
            this.CB_SeriesKeyword.Name = "CB_SeriesKeyword";
            this.CB_SeriesKeyword.Size = new System.Drawing.Size(80, 23);
            this.CB_SeriesKeyword.TabIndex = 17;
            this.toolTip.SetToolTip(this.CB_SeriesKeyword, "the graphical series keyword allows to setup which series will be extracted from " +
        "the series column");
            this.CB_SeriesKeyword.SelectedIndexChanged += new System.EventHandler(this.CB_SeriesKeyword_SelectedIndexChanged);
            this.CB_SeriesKeyword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CB_SeriesKeyword_KeyDown);
            // 
            // L_SeriesKeyword
            // 
            this.L_SeriesKeyword.Dock = System.Windows.Forms.DockStyle.Top;
            this.L_SeriesKeyword.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_SeriesKeyword.ForeColor = System.Drawing.Color.Black;
            this.L_SeriesKeyword.Location = new System.Drawing.Point(0, 0);
            this.L_SeriesKeyword.Margin = new System.Windows.Forms.Padding(0);
            this.L_SeriesKeyword.Name = "L_SeriesKeyword";
            this.L_SeriesKeyword.Size = new System.Drawing.Size(80, 15);
            this.L_SeriesKeyword.TabIndex = 16;
            this.L_SeriesKeyword.Text = "S-KEYWORD";
            // 
            // P_SeriesColumn
            // 
            this.P_SeriesColumn.Controls.Add(this.CB_SeriesColumn);
            this.P_SeriesColumn.Controls.Add(this.L_SeriesColumn);
            this.P_SeriesColumn.Dock = System.Windows.Forms.DockStyle.Left;
            this.P_SeriesColumn.Location = new System.Drawing.Point(702, 0);
            this.P_SeriesColumn.Margin = new System.Windows.Forms.Padding(0);
            this.P_SeriesColumn.Name = "P_SeriesColumn";
            this.P_SeriesColumn.Size = new System.Drawing.Size(80, 37);
            this.P_SeriesColumn.TabIndex = 26;
            // 
            // CB_SeriesColumn
            // 
            this.CB_SeriesColumn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CB_SeriesColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_SeriesColumn.DropDownWidth = 100;
            this.CB_SeriesColumn.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_SeriesColumn.FormattingEnabled = true;
            this.CB_SeriesColumn.Location = new System.Drawing.Point(0, 15);
            this.CB_SeriesColumn.Margin = new System.Windows.Forms.Padding(0);
            this.CB_SeriesColumn.Name = "CB_SeriesColumn";
            this.CB_SeriesColumn.Size = new System.Drawing.Size(80, 23);
            this.CB_SeriesColumn.TabIndex = 17;
            this.toolTip.SetToolTip(this.CB_SeriesColumn, "which column represents the graphical series");
            this.CB_SeriesColumn.SelectedIndexChanged += new System.EventHandler(this.CB_SeriesColumn_SelectedIndexChanged);
            // 
            // L_SeriesColumn
            // 
            this.L_SeriesColumn.Dock = System.Windows.Forms.DockStyle.Top;
            this.L_SeriesColumn.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_SeriesColumn.ForeColor = System.Drawing.Color.Black;
            this.L_SeriesColumn.Location = new System.Drawing.Point(0, 0);
            this.L_SeriesColumn.Margin = new System.Windows.Forms.Padding(0);
            this.L_SeriesColumn.Name = "L_SeriesColumn";
            this.L_SeriesColumn.Size = new System.Drawing.Size(80, 15);
            this.L_SeriesColumn.TabIndex = 16;
            this.L_SeriesColumn.Text = "SERIES";
            // 
            // B_YCalculate
            // 
            this.B_YCalculate.AutoSize = true;
            this.B_YCalculate.Dock = System.Windows.Forms.DockStyle.Left;
            this.B_YCalculate.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_YCalculate.ForeColor = System.Drawing.Color.Black;
            this.B_YCalculate.Location = new System.Drawing.Point(620, 0);
            this.B_YCalculate.Name = "B_YCalculate";
            this.B_YCalculate.Size = new System.Drawing.Size(82, 37);
            this.B_YCalculate.TabIndex = 69;
            this.B_YCalculate.Text = "CALCULATE";
            this.toolTip.SetToolTip(this.B_YCalculate, "calculates min and max value for y-axis according to existing data points");
            this.B_YCalculate.UseVisualStyleBackColor = true;
            this.B_YCalculate.Click += new System.EventHandler(this.B_YCalculate_Click);
            // 
            // P_YIntervalType
            // 
            this.P_YIntervalType.Controls.Add(this.CB_YIntervalType);
            this.P_YIntervalType.Controls.Add(this.label13);
            this.P_YIntervalType.Dock = System.Windows.Forms.DockStyle.Left;
            this.P_YIntervalType.Location = new System.Drawing.Point(540, 0);
            this.P_YIntervalType.Margin = new System.Windows.Forms.Padding(0);
            this.P_YIntervalType.Name = "P_YIntervalType";
            this.P_YIntervalType.Size = new System.Drawing.Size(80, 37);
            this.P_YIntervalType.TabIndex = 71;
            // 
            // CB_YIntervalType
            // 
            this.CB_YIntervalType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CB_YIntervalType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_YIntervalType.DropDownWidth = 100;
            this.CB_YIntervalType.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_YIntervalType.FormattingEnabled = true;
            this.CB_YIntervalType.Items.AddRange(new object[] {
            "String",
            "Number",
            "DateTime|Days",
            "DateTime|Hours",
            "DateTime|Minutes"});
            this.CB_YIntervalType.Location = new System.Drawing.Point(0, 15);
            this.CB_YIntervalType.Margin = new System.Windows.Forms.Padding(0);
            this.CB_YIntervalType.Name = "CB_YIntervalType";
            this.CB_YIntervalType.Size = new System.Drawing.Size(80, 23);
            this.CB_YIntervalType.TabIndex = 18;
            this.toolTip.SetToolTip(this.CB_YIntervalType, "y-axis value type");
            this.CB_YIntervalType.SelectedIndexChanged += new System.EventHandler(this.CB_YIntervalType_SelectedIndexChanged);
            // 
            // label13
            // 
            this.label13.Dock = System.Windows.Forms.DockStyle.Top;
            this.label13.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(0, 0);
            this.label13.Margin = new System.Windows.Forms.Padding(0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(80, 15);
            this.label13.TabIndex = 16;
            this.label13.Text = "Y-TYPE";
            // 
            // P_YInterval
            // 
            this.P_YInterval.Controls.Add(this.NUD_YInterval);
            this.P_YInterval.Controls.Add(this.label12);
            this.P_YInterval.Dock = System.Windows.Forms.DockStyle.Left;
            this.P_YInterval.Location = new System.Drawing.Point(480, 0);
            this.P_YInterval.Margin = new System.Windows.Forms.Padding(0);
            this.P_YInterval.Name = "P_YInterval";
            this.P_YInterval.Size = new System.Drawing.Size(60, 37);
            this.P_YInterval.TabIndex = 70;
            // 
            // NUD_YInterval
            // 
            this.NUD_YInterval.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NUD_YInterval.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUD_YInterval.Location = new System.Drawing.Point(0, 15);
            this.NUD_YInterval.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.NUD_YInterval.Name = "NUD_YInterval";
            this.NUD_YInterval.Size = new System.Drawing.Size(60, 23);
            this.NUD_YInterval.TabIndex = 72;
            this.toolTip.SetToolTip(this.NUD_YInterval, "interval beween 2 y-axis raster lines");
            this.NUD_YInterval.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.NUD_YInterval.ValueChanged += new System.EventHandler(this.NUD_YInterval_ValueChanged);
            // 
            // label12
            // 
            this.label12.Dock = System.Windows.Forms.DockStyle.Top;
            this.label12.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(0, 0);
            this.label12.Margin = new System.Windows.Forms.Padding(0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(60, 15);
            this.label12.TabIndex = 16;
            this.label12.Text = "INTERVAL";
            // 
            // P_YMaximum
            // 
            this.P_YMaximum.Controls.Add(this.CB_YMax);
            this.P_YMaximum.Controls.Add(this.label6);
            this.P_YMaximum.Dock = System.Windows.Forms.DockStyle.Left;
            this.P_YMaximum.Location = new System.Drawing.Point(400, 0);
            this.P_YMaximum.Margin = new System.Windows.Forms.Padding(0);
            this.P_YMaximum.Name = "P_YMaximum";
            this.P_YMaximum.Size = new System.Drawing.Size(80, 37);
            this.P_YMaximum.TabIndex = 68;
            // 
            // CB_YMax
            // 
            this.CB_YMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CB_YMax.DropDownWidth = 100;
            this.CB_YMax.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_YMax.FormattingEnabled = true;
            this.CB_YMax.Location = new System.Drawing.Point(0, 15);
            this.CB_YMax.Margin = new System.Windows.Forms.Padding(0);
            this.CB_YMax.Name = "CB_YMax";
            this.CB_YMax.Size = new System.Drawing.Size(80, 23);
            this.CB_YMax.TabIndex = 17;
            this.toolTip.SetToolTip(this.CB_YMax, "max y-axis value");
            this.CB_YMax.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CB_YMax_KeyDown);
            this.CB_YMax.Leave += new System.EventHandler(this.CB_YMax_Leave);
            // 
            // label6
            // 
            this.label6.Dock = System.Windows.Forms.DockStyle.Top;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(0, 0);
            this.label6.Margin = new System.Windows.Forms.Padding(0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 15);
            this.label6.TabIndex = 16;
            this.label6.Text = "MAXIMUM";
            // 
            // P_YMinimum
            // 
            this.P_YMinimum.Controls.Add(this.CB_YMin);
            this.P_YMinimum.Controls.Add(this.label10);
            this.P_YMinimum.Dock = System.Windows.Forms.DockStyle.Left;
            this.P_YMinimum.Location = new System.Drawing.Point(320, 0);
            this.P_YMinimum.Margin = new System.Windows.Forms.Padding(0);
            this.P_YMinimum.Name = "P_YMinimum";
            this.P_YMinimum.Size = new System.Drawing.Size(80, 37);
            this.P_YMinimum.TabIndex = 69;
            // 
            // CB_YMin
            // 
            this.CB_YMin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CB_YMin.DropDownWidth = 100;
            this.CB_YMin.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_YMin.FormattingEnabled = true;
            this.CB_YMin.Location = new System.Drawing.Point(0, 15);
            this.CB_YMin.Margin = new System.Windows.Forms.Padding(0);
            this.CB_YMin.Name = "CB_YMin";
            this.CB_YMin.Size = new System.Drawing.Size(80, 23);
            this.CB_YMin.TabIndex = 17;
            this.toolTip.SetToolTip(this.CB_YMin, "min y-axis value");
            this.CB_YMin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CB_YMin_KeyDown);
            this.CB_YMin.Leave += new System.EventHandler(this.CB_YMin_Leave);
            // 
            // label10
            // 
            this.label10.Dock = System.Windows.Forms.DockStyle.Top;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(0, 0);
            this.label10.Margin = new System.Windows.Forms.Padding(0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(80, 15);
            this.label10.TabIndex = 16;
            this.label10.Text = "MINIMUM\r\n";
            // 
            // P_YZoom
            // 
            this.P_YZoom.Controls.Add(this.CB_YZoom);
            this.P_YZoom.Controls.Add(this.label4);
            this.P_YZoom.Dock = System.Windows.Forms.DockStyle.Left;
            this.P_YZoom.Location = new System.Drawing.Point(240, 0);
            this.P_YZoom.Margin = new System.Windows.Forms.Padding(0);
            this.P_YZoom.Name = "P_YZoom";
            this.P_YZoom.Size = new System.Drawing.Size(80, 37);
            this.P_YZoom.TabIndex = 67;
            // 
            // CB_YZoom
            // 
            this.CB_YZoom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CB_YZoom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_YZoom.DropDownWidth = 100;
            this.CB_YZoom.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_YZoom.FormattingEnabled = true;
            this.CB_YZoom.Items.AddRange(new object[] {
            "auto",
            "manual"});
            this.CB_YZoom.Location = new System.Drawing.Point(0, 15);
            this.CB_YZoom.Margin = new System.Windows.Forms.Padding(0);
            this.CB_YZoom.Name = "CB_YZoom";
            this.CB_YZoom.Size = new System.Drawing.Size(80, 23);
            this.CB_YZoom.TabIndex = 17;
            this.toolTip.SetToolTip(this.CB_YZoom, "zoom for y-axis");
            this.CB_YZoom.SelectedIndexChanged += new System.EventHandler(this.CB_YZoom_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Top;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Margin = new System.Windows.Forms.Padding(0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 15);
            this.label4.TabIndex = 16;
            this.label4.Text = "Y-ZOOM";
            // 
            // P_YKey
            // 
            this.P_YKey.Controls.Add(this.CB_YKeyword);
            this.P_YKey.Controls.Add(this.label8);
            this.P_YKey.Dock = System.Windows.Forms.DockStyle.Left;
            this.P_YKey.Location = new System.Drawing.Point(160, 0);
            this.P_YKey.Margin = new System.Windows.Forms.Padding(0);
            this.P_YKey.Name = "P_YKey";
            this.P_YKey.Size = new System.Drawing.Size(80, 37);
            this.P_YKey.TabIndex = 29;
            // 
            // CB_YKeyword
            // 
            this.CB_YKeyword.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CB_YKeyword.DropDownWidth = 100;
            this.CB_YKeyword.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_YKeyword.FormattingEnabled = true;
            this.CB_YKeyword.Items.AddRange(new object[] {
            "all"});
            this.CB_YKeyword.Location = new System.Drawing.Point(0, 15);
            this.CB_YKeyword.Margin = new System.Windows.Forms.Padding(0);
            this.CB_YKeyword.Name = "CB_YKeyword";
            this.CB_YKeyword.Size = new System.Drawing.Size(80, 23);
            this.CB_YKeyword.TabIndex = 17;
            this.toolTip.SetToolTip(this.CB_YKeyword, "which keywords to use for y-axis");
            this.CB_YKeyword.SelectedIndexChanged += new System.EventHandler(this.CB_YKeyword_SelectedIndexChanged);
            this.CB_YKeyword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CB_YKeyword_KeyDown);
            // 
            // label8
            // 
            this.label8.Dock = System.Windows.Forms.DockStyle.Top;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(0, 0);
            this.label8.Margin = new System.Windows.Forms.Padding(0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(80, 15);
            this.label8.TabIndex = 16;
            this.label8.Text = "Y-KEYWORD";
            // 
            // P_YColumn
            // 
            this.P_YColumn.Controls.Add(this.CB_YColumn);
            this.P_YColumn.Controls.Add(this.label3);
            this.P_YColumn.Dock = System.Windows.Forms.DockStyle.Left;
            this.P_YColumn.Location = new System.Drawing.Point(80, 0);
            this.P_YColumn.Margin = new System.Windows.Forms.Padding(0);
            this.P_YColumn.Name = "P_YColumn";
            this.P_YColumn.Size = new System.Drawing.Size(80, 37);
            this.P_YColumn.TabIndex = 17;
            // 
            // CB_YColumn
            // 
            this.CB_YColumn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CB_YColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_YColumn.DropDownWidth = 100;
            this.CB_YColumn.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_YColumn.FormattingEnabled = true;
            this.CB_YColumn.Location = new System.Drawing.Point(0, 15);
            this.CB_YColumn.Margin = new System.Windows.Forms.Padding(0);
            this.CB_YColumn.Name = "CB_YColumn";
            this.CB_YColumn.Size = new System.Drawing.Size(80, 23);
            this.CB_YColumn.TabIndex = 17;
            this.toolTip.SetToolTip(this.CB_YColumn, "which column to use for y-axis");
            this.CB_YColumn.SelectedIndexChanged += new System.EventHandler(this.CB_YColumn_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 15);
            this.label3.TabIndex = 16;
            this.label3.Text = "Y-COLUMN";
            // 
            // P_Predefined
            // 
            this.P_Predefined.Controls.Add(this.CB_Predefined);
            this.P_Predefined.Controls.Add(this.L_Predefined);
            this.P_Predefined.Dock = System.Windows.Forms.DockStyle.Left;
            this.P_Predefined.Location = new System.Drawing.Point(0, 0);
            this.P_Predefined.Margin = new System.Windows.Forms.Padding(0);
            this.P_Predefined.Name = "P_Predefined";
            this.P_Predefined.Size = new System.Drawing.Size(80, 37);
            this.P_Predefined.TabIndex = 37;
            // 
            // CB_Predefined
            // 
            this.CB_Predefined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CB_Predefined.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_Predefined.DropDownWidth = 100;
            this.CB_Predefined.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_Predefined.Items.AddRange(new object[] {
            "custom",
            "error",
            "push",
            "rssi",
            "ssin"});
            this.CB_Predefined.Location = new System.Drawing.Point(0, 15);
            this.CB_Predefined.Margin = new System.Windows.Forms.Padding(0);
            this.CB_Predefined.MaxLength = 5;
            this.CB_Predefined.Name = "CB_Predefined";
            this.CB_Predefined.Size = new System.Drawing.Size(80, 23);
            this.CB_Predefined.TabIndex = 8;
            this.toolTip.SetToolTip(this.CB_Predefined, "predefined graphs");
            this.CB_Predefined.SelectedIndexChanged += new System.EventHandler(this.CB_Predefined_SelectedIndexChanged);
            // 
            // L_Predefined
            // 
            this.L_Predefined.Dock = System.Windows.Forms.DockStyle.Top;
            this.L_Predefined.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_Predefined.ForeColor = System.Drawing.Color.White;
            this.L_Predefined.Location = new System.Drawing.Point(0, 0);
            this.L_Predefined.Margin = new System.Windows.Forms.Padding(0);
            this.L_Predefined.Name = "L_Predefined";
            this.L_Predefined.Size = new System.Drawing.Size(80, 15);
            this.L_Predefined.TabIndex = 7;
            this.L_Predefined.Text = "PRESETS";
            // 
            // TB_Title
            // 
            this.TB_Title.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TB_Title.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TB_Title.Location = new System.Drawing.Point(129, 9);
            this.TB_Title.Name = "TB_Title";
            this.TB_Title.Size = new System.Drawing.Size(600, 21);
            this.TB_Title.TabIndex = 45;
            this.TB_Title.Text = "Titel";
            this.TB_Title.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // L_Placeholder
            // 
            this.L_Placeholder.Dock = System.Windows.Forms.DockStyle.Left;
            this.L_Placeholder.Location = new System.Drawing.Point(0, 1);
            this.L_Placeholder.Name = "L_Placeholder";
            this.L_Placeholder.Size = new System.Drawing.Size(124, 37);
            this.L_Placeholder.TabIndex = 34;
            // 
            // B_Visible
            // 
            this.B_Visible.Font = new System.Drawing.Font("Webdings", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.B_Visible.ForeColor = System.Drawing.Color.Black;
            this.B_Visible.Location = new System.Drawing.Point(5, 5);
            this.B_Visible.Name = "B_Visible";
            this.B_Visible.Size = new System.Drawing.Size(38, 30);
            this.B_Visible.TabIndex = 32;
            this.B_Visible.Text = "1";
            this.B_Visible.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.toolTip.SetToolTip(this.B_Visible, "visibility on/off");
            this.B_Visible.UseCompatibleTextRendering = true;
            this.B_Visible.UseVisualStyleBackColor = true;
            this.B_Visible.Click += new System.EventHandler(this.B_Visible_Click);
            // 
            // P_Body
            // 
            this.P_Body.BackColor = System.Drawing.Color.White;
            this.P_Body.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.P_Body.Controls.Add(this.chart);
            this.P_Body.Controls.Add(this.P_Legend);
            this.P_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P_Body.Location = new System.Drawing.Point(0, 40);
            this.P_Body.Name = "P_Body";
            this.P_Body.Size = new System.Drawing.Size(1247, 350);
            this.P_Body.TabIndex = 46;
            // 
            // chart
            // 
            this.chart.BackColor = System.Drawing.Color.Transparent;
            chartArea1.AxisX.IsLabelAutoFit = false;
            chartArea1.AxisX.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisX.LabelStyle.Format = "dd.MM.yyyy HH:mm";
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea1.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea1.AxisY.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea1.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea1.AxisY.Title = "RSSI [dBm]";
            chartArea1.BackColor = System.Drawing.Color.Transparent;
            chartArea1.BorderColor = System.Drawing.Color.White;
            chartArea1.CursorX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Minutes;
            chartArea1.CursorX.IsUserSelectionEnabled = true;
            chartArea1.CursorY.IsUserEnabled = true;
            chartArea1.CursorY.IsUserSelectionEnabled = true;
            chartArea1.InnerPlotPosition.Auto = false;
            chartArea1.InnerPlotPosition.Height = 85F;
            chartArea1.InnerPlotPosition.Width = 90F;
            chartArea1.InnerPlotPosition.X = 10F;
            chartArea1.Name = "ChartArea1";
            chartArea1.Position.Auto = false;
            chartArea1.Position.Height = 92F;
            chartArea1.Position.Width = 96F;
            chartArea1.Position.Y = 8F;
            this.chart.ChartAreas.Add(chartArea1);
            this.chart.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Enabled = false;
            legend1.Name = "Legend1";
            this.chart.Legends.Add(legend1);
            this.chart.Location = new System.Drawing.Point(0, 0);
            this.chart.Name = "chart";
            this.chart.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Bright;
            this.chart.Size = new System.Drawing.Size(1032, 350);
            this.chart.TabIndex = 46;
            this.chart.Text = "chart2";
            title1.Font = new System.Drawing.Font("MS Reference Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            title1.Name = "Title1";
            title1.Position.Auto = false;
            title1.Position.Height = 7F;
            title1.Position.Width = 94F;
            title1.Position.X = 3F;
            title1.Position.Y = 2F;
            this.chart.Titles.Add(title1);
            this.chart.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.chart_MouseDoubleClick);
            this.chart.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chart_MouseMove);
            // 
            // P_Legend
            // 
            this.P_Legend.Controls.Add(this.DGV_Legend);
            this.P_Legend.Dock = System.Windows.Forms.DockStyle.Right;
            this.P_Legend.Location = new System.Drawing.Point(1032, 0);
            this.P_Legend.Name = "P_Legend";
            this.P_Legend.Size = new System.Drawing.Size(215, 350);
            this.P_Legend.TabIndex = 43;
            // 
            // DGV_Legend
            // 
            this.DGV_Legend.AllowUserToAddRows = false;
            this.DGV_Legend.AllowUserToDeleteRows = false;
            this.DGV_Legend.AllowUserToResizeColumns = false;
            this.DGV_Legend.AllowUserToResizeRows = false;
            this.DGV_Legend.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DGV_Legend.ColumnHeadersVisible = false;
            this.DGV_Legend.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColColor,
            this.ColShow,
            this.ColName});
            this.DGV_Legend.Location = new System.Drawing.Point(0, 28);
            this.DGV_Legend.MultiSelect = false;
            this.DGV_Legend.Name = "DGV_Legend";
            this.DGV_Legend.RowHeadersVisible = false;
            this.DGV_Legend.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.DGV_Legend.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DGV_Legend.ShowCellErrors = false;
            this.DGV_Legend.ShowEditingIcon = false;
            this.DGV_Legend.Size = new System.Drawing.Size(178, 159);
            this.DGV_Legend.TabIndex = 42;
            this.DGV_Legend.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Legend_CellContentClick);
            this.DGV_Legend.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Legend_CellContentDoubleClick);
            this.DGV_Legend.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Legend_CellEndEdit);
            this.DGV_Legend.CurrentCellDirtyStateChanged += new System.EventHandler(this.DGV_Legend_CurrentCellDirtyStateChanged);
            // 
            // ColColor
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColColor.DefaultCellStyle = dataGridViewCellStyle1;
            this.ColColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ColColor.HeaderText = "Color";
            this.ColColor.Name = "ColColor";
            this.ColColor.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColColor.Width = 25;
            // 
            // ColShow
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.NullValue = false;
            this.ColShow.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColShow.HeaderText = "Show";
            this.ColShow.Name = "ColShow";
            this.ColShow.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColShow.Width = 25;
            // 
            // ColName
            // 
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColName.DefaultCellStyle = dataGridViewCellStyle3;
            this.ColName.HeaderText = "Name";
            this.ColName.Name = "ColName";
            this.ColName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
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
            // UCGraph
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.B_Visible);
            this.Controls.Add(this.P_Body);
            this.Controls.Add(this.P_Menu);
            this.Name = "UCGraph";
            this.Size = new System.Drawing.Size(1247, 390);
            this.Leave += new System.EventHandler(this.UCGraph_Leave);
            this.P_Menu.ResumeLayout(false);
            this.P_Submenu.ResumeLayout(false);
            this.P_Submenu.PerformLayout();
            this.P_ChartMenu.ResumeLayout(false);
            this.P_ChartMenu.PerformLayout();
            this.P_3D.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NUD_Series3D)).EndInit();
            this.P_NumEntries.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SeriesMaxPoints)).EndInit();
            this.P_ChartType.ResumeLayout(false);
            this.P_SeriesKey.ResumeLayout(false);
            this.P_SeriesColumn.ResumeLayout(false);
            this.P_YIntervalType.ResumeLayout(false);
            this.P_YInterval.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NUD_YInterval)).EndInit();
            this.P_YMaximum.ResumeLayout(false);
            this.P_YMinimum.ResumeLayout(false);
            this.P_YZoom.ResumeLayout(false);
            this.P_YKey.ResumeLayout(false);
            this.P_YColumn.ResumeLayout(false);
            this.P_Predefined.ResumeLayout(false);
            this.P_Body.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart)).EndInit();
            this.P_Legend.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Legend)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
