/*
 * Extension methods for a WinForms Chart that turn lists of PointObj into series and points, style
 * those series from a DataGridView, read axis extents, find the data point under the mouse and map
 * string Y values onto labelled bands. Series are usually created first with AddChartSeries,
 * AddChartSeriesPointAndLine or CreateSeries, named after each point's sLegendText.
 * CreateChartPoints then fills them by matching that text against each series' LegendText. Every
 * plotted DataPoint carries its PointObj in Tag, and CreateChartBubbles also writes bucket sizes
 * into the PointObj count field.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;

namespace ObdeVik
{
	public static class ExtChart
	{
        /// <summary>
        /// Keeping the PointObj in Tag lets code holding a DataPoint, such as one returned by
        /// GetSeriesDatapoint, get back the source object.
        /// </summary>
        public static void AddDataPoint(this Series s, PointObj po)
        {
            DataPoint dataPoint = new DataPoint();
            dataPoint.XValue = po.x;
            dataPoint.SetValueY(po.y);
            dataPoint.Tag = po;
            s.Points.Add(dataPoint);
        }
		/// <summary>
		/// Random colors are assigned first, then overridden by the back color of column 0 in the
		/// first grid row whose column 2 text equals the series LegendText, so only series with no
		/// matching row keep a random color.
		/// </summary>
		public static void SetColorsFrom(this Chart chart, DataGridView dgv, Random randomGenerator)
		{
			foreach (Series series in chart.Series)
			{
				Color color = ExtColor.GetRandomColor();
				// Integer average of the three channels; for example (250+230+150)/3 = 210 is over
				// 200 and is redrawn, keeping very light colors off the chart.
				while((color.R + color.G + color.B)/3 > 200) 
				{
					color = ExtColor.GetRandomColor();
				}
				series.Color = color;
			}
			foreach (Series series2 in chart.Series)
			{
				foreach (DataGridViewRow dataGridViewRow in dgv.Rows)
				{
					if (dataGridViewRow.Cells[2].Value.ToString() == series2.LegendText)
					{
						series2.Color = dataGridViewRow.Cells[0].Style.BackColor;
						break;
					}
				}
			}
		}
		
		/// <summary>
		/// Column 3 must hold a MarkerStyle member name or Enum.Parse throws; with no break, the
		/// last matching row wins.
		/// </summary>
		public static void SetMarkerStyleFrom(this Chart chart, DataGridView dgv)
		{
			foreach (Series series in chart.Series)
			{
				foreach (DataGridViewRow dataGridViewRow in dgv.Rows)
				{
					if (series.LegendText == dataGridViewRow.Cells[2].Value.ToString())
					{
						series.MarkerStyle = (MarkerStyle)Enum.Parse(typeof(MarkerStyle), dataGridViewRow.Cells[3].Value.ToString());
					}
				}
			}
		}

		/// <summary>
		/// Scans every point of every series; with no points at all the result stays
		/// double.MaxValue (the Max methods return double.MinValue).
		/// </summary>
		public static double GetMinXFromChart(this Chart chart)
		{
			double min = double.MaxValue;
			foreach (Series series in chart.Series)
			{
				using (IEnumerator<DataPoint> points = series.Points.GetEnumerator())
				{
					while (points.MoveNext())
					{
						DataPoint point = points.Current;
						if (point.XValue < min)
						{
							min = point.XValue;
						}
					}
				}
			}
			return min;
		}

		public static double GetMaxXFromChart(this Chart chart)
		{
			double max = double.MinValue;
			foreach (Series series in chart.Series)
			{
				using (IEnumerator<DataPoint> points = series.Points.GetEnumerator())
				{
					while (points.MoveNext())
					{
						DataPoint point = points.Current;
						if (point.XValue > max)
						{
							max = point.XValue;
						}
					}
				}
			}
			return max;
		}


		/// <summary>
		/// Only the first Y value of each point is compared.
		/// </summary>
		public static double GetMinYFromChart(this Chart chart)
		{
			double min = double.MaxValue;
			foreach (Series series in chart.Series)
			{
				using (IEnumerator<DataPoint> points = series.Points.GetEnumerator())
				{
					while (points.MoveNext())
					{
						DataPoint point = points.Current;
						if (point.YValues[0] < min)
						{
							min = point.YValues[0];
						}
					}
				}
			}
			return min;
		}

		public static double GetMaxYFromChart(this Chart chart)
		{
			double max = double.MinValue;
			foreach (Series series in chart.Series)
			{
				using (IEnumerator<DataPoint> points = series.Points.GetEnumerator())
				{
					while (points.MoveNext())
					{
						DataPoint point = points.Current;
						if (point.YValues[0] > max)
						{
							max = point.YValues[0];
						}
					}
				}
			}
			return max;
		}
		/// <summary>
		/// Returns null with s null when there are no series, when the hit is not a data point, or
		/// when the hit test throws.
		/// </summary>
		public static DataPoint GetSeriesDatapoint(this Chart chart, MouseEventArgs e, out Series s)
		{
			DataPoint dataPoint = null;
			s = null;
			if (chart.Series.Count == 0)
			{
				return null;
			}
			try
			{
				HitTestResult hitTestResult = chart.HitTest(e.X, e.Y);
				if (hitTestResult.ChartElementType == ChartElementType.DataPoint)
				{
					dataPoint = hitTestResult.Series.Points[hitTestResult.PointIndex];
					s = hitTestResult.Series;
				}
			}
			catch
			{
				return null;
			}
			return dataPoint;
		}
		/// <summary>
		/// Builds one point per (legend, time bucket) pair, sized by how many points fell into it.
		/// AddChartSeries runs first so every legend has a series whose collection index can go
		/// into the bucket key; afterwards all series are replaced by one named seriesName.
		/// </summary>
		public static void CreateChartBubbles(this Chart chart, int maxSeries, List<PointObj> listPoints, int intervalMinutes, string seriesName, Color col, int limit = int.MaxValue)
		{
			AddChartSeries(chart, maxSeries, listPoints, new List<Color>(), SeriesChartType.Point, ChartValueType.DateTime, MarkerStyle.Square, "");
			Dictionary<long, PointObj> dictionary = new Dictionary<long, PointObj>();
			foreach(var point in listPoints)
            {
				DateTime dateTime = DateTime.FromOADate(point.x);

				var multi = chart.Series.IndexOf(point.sLegendText);

				// Key digits: legend index times (10^12 + 1), then year, month, day, hour and
				// minute/intervalMinutes. With interval 15, minutes 30 to 44 all give 2 and share
				// a bucket. A bucket never spans hours, and intervalMinutes must not be zero.
				long tt = multi + multi*1000000000000;
				tt += dateTime.Year*100000000L;
				tt += dateTime.Month * 1000000;
				tt += dateTime.Day * 10000;
				tt += dateTime.Hour * 100;
				tt += dateTime.Minute/intervalMinutes;
				// The first point of a bucket is the one plotted; its own count field is
				// overwritten to 1 and then incremented.
				if (dictionary.ContainsKey(tt) == false)
                {
                    dictionary.Add(tt, point);
					dictionary[tt].count = 1;
				} else
                {
					dictionary[tt].count++;
                }
			}
			chart.Series.Clear();
			chart.CreateSeries(seriesName, SeriesChartType.Point, ChartValueType.DateTime, MarkerStyle.Square, col);

			// The first remove keys enumerated are skipped, so at most limit buckets are drawn;
			// with the default limit, remove is negative and nothing is skipped.
			var remove = dictionary.Keys.Count - limit;

			// After the Clear and CreateSeries above this loop runs for the single new series.
			foreach(Series s in chart.Series)
            {
                s.Points.Clear();
                foreach (var tt in dictionary.Keys)
                {
					if (remove <= 0)
					{
						s.AddDataPoint(dictionary[tt]);
						// Size is 1 plus twice the truncated natural log, e.g. count 1 gives 1,
						// count 10 (ln 2.30) gives 5, count 100 (ln 4.61) gives 9.
						s.Points[s.Points.Count - 1].MarkerSize = 1 + (int) Math.Log(dictionary[tt].count) + (int)Math.Log(dictionary[tt].count);
					}
					remove--;
				}
            }
		}
		/// <summary>
		/// skip is computed from the whole list and decremented for every point, matching or not,
		/// so the first Count - limit entries of listPoints are dropped before any matching.
		/// </summary>
		public static void CreateChartPoints(this Chart chart, List<PointObj> listPoints, int limit = int.MaxValue, bool addSameToEachSeries = false, bool skipZero = false)
		{
			foreach (Series series in chart.Series)
            {
				series.Points.Clear();
				int skip = listPoints.Count - limit;

				using (List<PointObj>.Enumerator enumerator = listPoints.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						PointObj current = enumerator.Current;
						// A point goes into a series when addSameToEachSeries is set, its legend
						// is empty, the names are equal, or the series name is the legend plus a
						// space and suffix, as AddChartSeries builds with additionalName.
						if (!(skipZero && current.y == 0.0) && (addSameToEachSeries || current.sLegendText == "" || series.LegendText == current.sLegendText || series.LegendText.StartsWith(current.sLegendText + " ")) && skip <= 0)
						{
							series.AddDataPoint(current);
						}
						skip--;
					}
				}
			}
		}


		/// <summary>
		/// Gives each distinct sY a band index in order of first appearance and rewrites y to the
		/// band centre; for sY "a", "b", "a" the y values become 50, 150, 50. Label k covers 100k
		/// to 100k+100 and the axis runs from 0 to 100 times the label count. A null list clears
		/// the labels and leaves the axis limits unchanged.
		/// </summary>
		public static void CreateYCustomLabels(this Chart chart, List<PointObj> lpo)
		{
			chart.ChartAreas[0].AxisY.CustomLabels.Clear();
			List<string> list = new List<string>();
			if (lpo == null)
			{
				return;
			}
			using (List<PointObj>.Enumerator enumerator = lpo.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					PointObj current = enumerator.Current;
					if (!list.Contains(current.sY))
					{
						list.Add(current.sY);
					}
					current.y = 50 + list.IndexOf(current.sY) * 100;
				}
			}
			using (List<string>.Enumerator labels = list.GetEnumerator())
			{
				while (labels.MoveNext())
				{
					string labelText = labels.Current;
					var customLabel = new CustomLabel();
					// Labels were cleared above and are added in index order, so the current count
					// equals this label's band index.
					int count = chart.ChartAreas[0].AxisY.CustomLabels.Count;
					customLabel.FromPosition = count * 100;
					customLabel.ToPosition = customLabel.FromPosition + 100.0;
					customLabel.Text = labelText;
					chart.ChartAreas[0].AxisY.CustomLabels.Add(customLabel);
				}
			}
			chart.ChartAreas[0].AxisY.Maximum = chart.ChartAreas[0].AxisY.CustomLabels.Count * 100;
			chart.ChartAreas[0].AxisY.Minimum = 0.0;
			chart.ChartAreas[0].AxisY.Interval = 100.0;
		}

		/// <summary>
		/// Clears the points of every series and lays out one 100-wide band per string, in list
		/// order; points are not placed here.
		/// </summary>
		public static void AddYAxisCustomLabelsToGraph(this Chart chart, List<string> list)
		{
			foreach (Series series in chart.Series)
			{
				series.Points.Clear();
			}
			chart.ChartAreas[0].AxisY.CustomLabels.Clear();
			using (List<string>.Enumerator labels = list.GetEnumerator())
			{
				while (labels.MoveNext())
				{
					string labelText = labels.Current;
					var customLabel = new CustomLabel();
					int count = chart.ChartAreas[0].AxisY.CustomLabels.Count;
					customLabel.FromPosition = count * 100;
					customLabel.ToPosition = customLabel.FromPosition + 100.0;
					customLabel.Text = labelText;
					chart.ChartAreas[0].AxisY.CustomLabels.Add(customLabel);
				}
			}
			chart.ChartAreas[0].AxisY.Maximum = chart.ChartAreas[0].AxisY.CustomLabels.Count * 100;
			chart.ChartAreas[0].AxisY.Minimum = 0.0;
			chart.ChartAreas[0].AxisY.Interval = 100.0;
		}

		/// <summary>
		/// Returns -1 for a null list, -2 once more than maxSeries distinct names are seen,
		/// otherwise 0. Series that already exist under a name are left as they are, and the nth
		/// new name gets listColors[n], or Color.Empty when the list is too short.
		/// </summary>
		public static int AddChartSeries(this Chart chart, int maxSeries, List<PointObj> listPoints, List<Color> listColors, SeriesChartType sct = SeriesChartType.Point, ChartValueType cvt = ChartValueType.DateTime, MarkerStyle ms = MarkerStyle.Square, String additionalName = "")
		{
			if (listPoints == null)
			{
				return -1;
			}
			List<string> list = new List<string>();
			foreach (PointObj current in listPoints)
			{
				string text = string.IsNullOrEmpty(additionalName) ? current.sLegendText : (current.sLegendText + " " + additionalName);
				if (!list.Contains(text))
				{
					// The check precedes the Add, so maxSeries + 1 names can be created: with
					// maxSeries 2 a third name is still added, which makes the method return -2,
					// and a fourth breaks the loop.
					if (list.Count > maxSeries)
					{
						break;
					}
					list.Add(text);
					int colorIndex = list.IndexOf(text);
					if (listColors.Count > colorIndex)
					{
						if (chart.Series.FindByName(text) == null)
						{
							chart.CreateSeries(text, sct, cvt, ms, listColors[colorIndex]);
						}
					}
					else if (chart.Series.FindByName(text) == null)
					{
						chart.CreateSeries(text, sct, cvt, ms, Color.Empty);
					}
				}
			}
			if (list.Count > maxSeries)
			{
				return -2;
			}
			return 0;
		}

		/// <summary>
		/// Replaces all series with a " points" and a " line" series per distinct name; the nth
		/// name uses listColors[2n] and [2n+1], so the color list needs two entries per name. A
		/// fixedName yields one pair.
		/// </summary>
		public static void AddChartSeriesPointAndLine(this Chart chart, List<PointObj> listPoints, List<Color> listColors, String fixedName = "")
		{
			chart.Series.Clear();
			List<string> list = new List<string>();
			foreach (PointObj current in listPoints)
			{
				
				string text = (string.IsNullOrEmpty(fixedName) ? current.sLegendText : fixedName);
				if (!list.Contains(text + " points"))
				{
					string item;
					item = text + " points";
					list.Add(item);
					chart.CreateSeries(item, SeriesChartType.Point, ChartValueType.DateTime, MarkerStyle.Square, listColors[list.IndexOf(item)]);
					item = text + " line";
					list.Add(item);
					chart.CreateSeries(item, SeriesChartType.Line, ChartValueType.DateTime, MarkerStyle.None, listColors[list.IndexOf(item)]);
				}
			}
		}

		/// <summary>
		/// Series names must be unique in the collection, so callers here either clear it or check
		/// FindByName before calling.
		/// </summary>
		public static void CreateSeries(this Chart chart, string name, SeriesChartType sct, ChartValueType cvt, MarkerStyle ms, Color col)
		{
			chart.Series.Add(name);
			Series series = chart.Series.FindByName(name);
			series.LegendText = name;
			series.ChartType = sct;
			series.XValueType = cvt;
			series.MarkerStyle = ms;
			series.Color = col;
		}
	}
}
