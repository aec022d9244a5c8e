using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;

namespace ObdeVik
{
	/// <summary>
	/// One chart point built from a database row; IsValid stays false unless a constructor reaches
	/// its end, so callers must check it before plotting.
	/// </summary>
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

		public int count;

		public string timestamp;

		public string audittime;

		public string sLegendText;

		public string message;

		public string timestamp2;
        public string timestamp3;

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
		/// Keep-alive constructor: only rows whose column 3 is "System.Alive" produce a valid
		/// point, and the id column must parse as a long or this throws.
		/// </summary>
		public PointObj(DataRow row, PointObj.PointType pt)
		{
			this.InitMember();
			this.pointType = pt;
			PointObj.PointType pointType = pt;
			if (pointType == PointObj.PointType.keepAlive)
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

					// Messages without an rssi key leave the point invalid.
					if(dictionary.ContainsKey("rssi") == false)
                    {
						return;
                    }

					string value = ExtDictionary.GetValue(dictionary, "rat");
					int num2 = 0;
					int intValue = ExtDictionary.GetIntValue(dictionary, "rssi");
					if (value.StartsWith("GPRS"))
					{
						num2 = 1;
					}
					else if (value.StartsWith("LTE"))
					{
						num2 = 3;
					}
					else if (value.StartsWith("UMTS") || value.StartsWith("EGPRS") || value.StartsWith("HSDPA") || value.StartsWith("HSDPA/HSUPA"))
					{
						num2 = 2;
					}
					else
					{
						num2 = 0;
					}
					// Score = rat class + 1 + rssi/100, e.g. LTE (3) with rssi 25 gives 4.25; a
					// message with no known rat and rssi 0 scores 0.
					double num3 = 0.0;
					if (num2 != 0 || intValue != 0)
					{
						num3 = (double)num2 + 1.0 + (double)intValue / 100.0;
					}
					this.y = num3;

					this.sY = intValue.ToString();
					this.sLegendText = "SSiN";
					this.IsValid = true;
				}
			}
		}

		/// <summary>
		/// Generic constructor: column names are mapped to log or meter indexes, and a key of "all"
		/// takes the whole cell instead of one dictionary entry.
		/// </summary>
		public PointObj(DataRow row, bool isLog, string colX, string colY, string colS, string keyX, string keyY, string keyS, string typeX, string typeY)
		{
			this.InitMember();
			this.id = long.Parse(row.Field<string>(0));
			int num2;
			int num3;
			int num4;
			if (isLog)
			{
				this.timestamp = row.Field<string>(11);
				this.audittime = row.Field<string>(6);
				this.message = row.Field<string>(7);
				num2 = (int)SQLiteDatabase.GetColLog(colX);
				num3 = (int)SQLiteDatabase.GetColLog(colY);
				num4 = (int)SQLiteDatabase.GetColLog(colS);
			}
			else
			{
				num2 = (int)SQLiteDatabase.GetColMeter(colX);
				num3 = (int)SQLiteDatabase.GetColMeter(colY);
				num4 = (int)SQLiteDatabase.GetColMeter(colS);
			}
			if (keyX == "all")
			{
				this.sX = row.Field<string>(num2);
				this.SetValueByType(this.sX, out this.x, typeX);
			}
			else
			{
				string text = row.Field<string>(num2);
				Dictionary<string, string> dictionary = ExtString.ToDictionary(text);
				this.sX = ExtDictionary.GetValue(dictionary, keyX);
				this.SetValueByType(this.sX, out this.x, typeX);
			}
			string text2 = row.Field<string>(num3);
			if (keyY == "all")
			{
				this.sY = text2;
				this.SetValueByType(this.sY, out this.y, typeY);
			}
			else
			{
				// Rows whose Y text lacks keyY are rejected before any series lookup.
				if (!text2.Contains(keyY))
				{
					return;
				}
				// When Y and series share a column, the series key falls back to keyY.
				string text4 = ((num3 == num4) ? text2 : row.Field<string>(num4));
				string text3 = (num3 == num4) ? keyY : keyS;
				if (text3 == "all")
				{
					this.sY = text2;
					this.sLegendText = text4;
					this.SetValueByType(this.sY, out this.y, typeY);
				}
				else
				{
					if (!text4.Contains(text3))
					{
						return;
					}
					Dictionary<string, string> dictionary = ExtString.ToDictionary(text2);
					// Text that yields no dictionary entries is used whole as the Y value.
					if (dictionary.Count > 0)
					{
						this.sY = ExtDictionary.GetValue(dictionary, keyY);
					}
					else
					{
						this.sY = text2;
					}
					this.sLegendText = this.sY;
					this.SetValueByType(this.sY, out this.y, typeY);
				}
			}
			if (keyS == "all")
			{
				this.sLegendText = row.Field<string>(num4);
			}
			else
			{
				string text = row.Field<string>(num4);
				Dictionary<string, string> dictionary = ExtString.ToDictionary(text);
				if (dictionary.ContainsKey(keyS))
				{
					this.sLegendText = ExtDictionary.GetValue(dictionary, keyS);
				}
				else
				{
					// A series cell equal to or containing keyS still counts, with keyS itself as
					// the legend.
					if (text == keyS)
					{
						this.sLegendText = keyS;
					}
					else
					{
						if (!text.Contains(keyS))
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
		/// Any type other than "DateTime" is parsed as a plain number.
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
		/// Takes the first space-separated token that parses as an int; none gives 0.
		/// </summary>
		private void SetIntValue(string s, out double v)
		{
			int num = 0;
			char[] separator = new char[]
			{
				' '
			};
			string[] array = s.Split(separator);
			string[] array2 = array;
			for (int i = 0; i < array2.Length; i++)
			{
				string value = array2[i];
				if (int.TryParse(value, out num))
				{
					break;
				}
			}
			v = (double)num;
		}

		/// <summary>
		/// Unparsable text becomes 0, so bad values plot on the zero line.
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
