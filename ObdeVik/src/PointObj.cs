/*
 * A single chart point read from one DataRow: numeric x and y for plotting, the strings they came
 * from, legend text naming its series, and a count used for bubble sizes. One constructor scores
 * signal quality from keep-alive log rows; the other picks cells by column name and optional
 * key=value keys, converting them by axis type. IsValid becomes true only when a constructor
 * reaches its end, so every early return leaves an invalid point.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;

namespace ObdeVik
{
	public class PointObj
	{
		public enum AxisType
		{
			Int,
			Double,
			DateTime,
			String
		}

		public enum PointType
		{
			undefined,

			keepAlive
		}
		
		public PointObj.PointType pointType;

		public bool IsValid;

		public double x;

		public double y;

		public string sX;

		public string sY;

		public long id;

		/// <summary>
		/// Filled by ExtChart.CreateChartBubbles with the number of points in the point's time
		/// bucket.
		/// </summary>
		public int count;

		public string timestamp;

		public string audittime;

		public string sLegendText;

		public string message;

		public string timestamp2;
        public string timestamp3;

		/// <summary>
		/// timestamp2 and timestamp3 are not set here and stay null.
		/// </summary>
		private void InitMember()
		{
			this.x = 0.0;
			this.y = 0.0;
			this.sX = "";
			this.sY = "";
			this.id = 0L;
			this.count = 0;
			this.timestamp = "";
			this.audittime = "";
			this.sLegendText = "";
			this.message = "";
			this.pointType = PointObj.PointType.undefined;
			this.IsValid = false;
		}

		/// <summary>
		/// Only rows with "System.Alive" in column 3 and an rssi key in the parsed message become
		/// valid; without rssi the point keeps x but stays invalid.
		/// </summary>
		public PointObj(DataRow row, PointObj.PointType pt)
		{
			this.InitMember();
			this.pointType = pt;
			if (pt == PointObj.PointType.keepAlive)
			{
				if (row.Field<string>(3) == "System.Alive")
				{
					this.id = long.Parse(row.Field<string>(0));
					this.timestamp = row.Field<string>(11);
					this.audittime = row.Field<string>(6);
					this.message = row.Field<string>(7);
					this.x = ExtString.AsDouble(this.audittime);
					this.sX = this.audittime;
					Dictionary<string, string> dictionary = ExtString.ToDictionary(this.message);

					if(dictionary.ContainsKey("rssi") == false)
                    {
						return;
                    }

					string rat = ExtDictionary.GetValue(dictionary, "rat");
					int ratClass = 0;
					int rssi = ExtDictionary.GetIntValue(dictionary, "rssi");
					// rat maps to a class: GPRS 1, UMTS-family names 2, LTE 3, anything else 0;
					// EGPRS does not start with "GPRS", so it lands in class 2.
					if (rat.StartsWith("GPRS"))
					{
						ratClass = 1;
					}
					else if (rat.StartsWith("LTE"))
					{
						ratClass = 3;
					}
					else if (rat.StartsWith("UMTS") || rat.StartsWith("EGPRS") || rat.StartsWith("HSDPA") || rat.StartsWith("HSDPA/HSUPA"))
					{
						ratClass = 2;
					}
					else
					{
						ratClass = 0;
					}
					double score = 0.0;
					// Score is class + 1 + rssi/100, e.g. LTE with rssi 20 gives 4.2; unknown rat
					// with rssi 0 keeps 0.
					if (ratClass != 0 || rssi != 0)
					{
						score = ratClass + 1.0 + rssi / 100.0;
					}
					this.y = score;

					this.sY = rssi.ToString();
					this.sLegendText = "SSiN";
					this.IsValid = true;
				}
			}
		}

		/// <summary>
		/// isLog selects the log column mapping and also fills timestamp, audittime and message. A
		/// key of "all" takes the whole cell; any other key reads that entry from the cell parsed
		/// as key/value pairs.
		/// </summary>
		public PointObj(DataRow row, bool isLog, string colX, string colY, string colS, string keyX, string keyY, string keyS, string typeX, string typeY)
		{
			this.InitMember();
			this.id = long.Parse(row.Field<string>(0));
			int xIndex;
			int yIndex;
			int seriesIndex;
			if (isLog)
			{
				this.timestamp = row.Field<string>(11);
				this.audittime = row.Field<string>(6);
				this.message = row.Field<string>(7);
				xIndex = (int)SQLiteDatabase.GetColLog(colX);
				yIndex = (int)SQLiteDatabase.GetColLog(colY);
				seriesIndex = (int)SQLiteDatabase.GetColLog(colS);
			}
			else
			{
				xIndex = (int)SQLiteDatabase.GetColMeter(colX);
				yIndex = (int)SQLiteDatabase.GetColMeter(colY);
				seriesIndex = (int)SQLiteDatabase.GetColMeter(colS);
			}
			if (keyX == "all")
			{
				this.sX = row.Field<string>(xIndex);
				this.SetValueByType(this.sX, out this.x, typeX);
			}
			else
			{
				string xText = row.Field<string>(xIndex);
				Dictionary<string, string> dictionary = ExtString.ToDictionary(xText);
				this.sX = ExtDictionary.GetValue(dictionary, keyX);
				this.SetValueByType(this.sX, out this.x, typeX);
			}
			string yText = row.Field<string>(yIndex);
			if (keyY == "all")
			{
				this.sY = yText;
				this.SetValueByType(this.sY, out this.y, typeY);
			}
			else
			{
				// Cheap text check: a Y cell not containing keyY anywhere makes the point invalid.
				if (!yText.Contains(keyY))
				{
					return;
				}
				// When Y and series share a column, the series filter uses keyY on that same cell.
				string seriesText = ((yIndex == seriesIndex) ? yText : row.Field<string>(seriesIndex));
				string seriesKey = (yIndex == seriesIndex) ? keyY : keyS;
				if (seriesKey == "all")
				{
					this.sY = yText;
					this.sLegendText = seriesText;
					this.SetValueByType(this.sY, out this.y, typeY);
				}
				else
				{
					if (!seriesText.Contains(seriesKey))
					{
						return;
					}
					Dictionary<string, string> dictionary = ExtString.ToDictionary(yText);
					if (dictionary.Count > 0)
					{
						this.sY = ExtDictionary.GetValue(dictionary, keyY);
					}
					else
					{
						this.sY = yText;
					}
					this.sLegendText = this.sY;
					this.SetValueByType(this.sY, out this.y, typeY);
				}
			}
			// This block always replaces sLegendText set above, or returns and leaves the point
			// invalid.
			if (keyS == "all")
			{
				this.sLegendText = row.Field<string>(seriesIndex);
			}
			else
			{
				string seriesCell = row.Field<string>(seriesIndex);
				Dictionary<string, string> dictionary = ExtString.ToDictionary(seriesCell);
				// Tried in order: key lookup, exact cell match, substring match.
				if (dictionary.ContainsKey(keyS))
				{
					this.sLegendText = ExtDictionary.GetValue(dictionary, keyS);
				}
				else
				{
					if (seriesCell == keyS)
					{
						this.sLegendText = keyS;
					}
					else
					{
						if (!seriesCell.Contains(keyS))
						{
							return;
						}
						this.sLegendText = keyS;
					}
				}
			}
			this.IsValid = true;
		}

		/// <summary>
		/// "DateTime" converts through ExtString.AsDouble; any other type, including "Number", is
		/// parsed as a double.
		/// </summary>
		private void SetValueByType(string value, out double axis, string type)
		{
			if (type == "Number")
			{
				this.SetDoubleValue(value, out axis);
				return;
			}
			if (type == "DateTime")
			{
				this.SetDateTimeValue(value, out axis);
				return;
			}
			this.SetDoubleValue(value, out axis);
		}

		/// <summary>
		/// Takes the first space-separated token that parses as an int, e.g. "rssi 17 dB" gives 17,
		/// and 0 when none does.
		/// </summary>
		private void SetIntValue(string s, out double v)
		{
			int num = 0;
			char[] separator = new char[]
			{
				' '
			};
			string[] array = s.Split(separator);
			for (int i = 0; i < array.Length; i++)
			{
				string value = array[i];
				if (int.TryParse(value, out num))
				{
					break;
				}
			}
			v = num;
		}

		/// <summary>
		/// Uses the current culture's number format, and unparsable text gives 0.
		/// </summary>
		private void SetDoubleValue(string s, out double v)
		{
			double num = 0.0;
			if (double.TryParse(s, out num))
			{
				v = num;
				return;
			}
			v = 0.0;
		}

		private void SetDateTimeValue(string s, out double v)
		{
			v = ExtString.AsDouble(s);
		}

		private void SetStringValue(string s, out double v)
		{
			v = 0.0;
		}
	}
}
