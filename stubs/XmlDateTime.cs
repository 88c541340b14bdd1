// Stands in for the LiquidTechnologies runtime (LiquidTechnologies.Runtime.Silverlight50), which no registry serves.
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace LiquidTechnologies.Runtime.Silverlight50
{
	/// <summary>
	/// An xs:dateTime value, with its time zone where it has one.
	/// </summary>
	public class XmlDateTime
	{
		/// <summary>
		/// The schema types a date can have.
		/// </summary>
		public enum DateType
		{
			DateTime,
		}

		#region State
		private const string Format = "yyyy-MM-dd'T'HH:mm:ss.FFFFFFF";
		private static readonly Regex Lexical = new Regex(@"^(\d{4}-\d\d-\d\dT\d\d:\d\d:\d\d(?:\.\d{1,7})?)(Z|[+-]\d\d:\d\d)?$");

		private DateTime _value;
		private TimeSpan? _offset;
		private DateType _type;
		#endregion

		public XmlDateTime(DateType type)
		{
			_type = type;
		}

		/// <summary>
		/// The schema type of this value.
		/// </summary>
		public DateType Type
		{
			get { return _type; }
		}

		/// <summary>
		/// Takes the date, time and time zone of another value, with the given type.
		/// </summary>
		public void SetDateTime(XmlDateTime value, DateType type)
		{
			_value = value._value;
			_offset = value._offset;
			_type = type;
		}

		/// <summary>
		/// A copy of this value.
		/// </summary>
		public object Clone()
		{
			XmlDateTime copy = new XmlDateTime(_type);
			copy.SetDateTime(this, _type);
			return copy;
		}

		#region Text
		/// <summary>
		/// Reads xs:dateTime text, such as 2026-03-14T09:30:00 or 2026-03-14T09:30:00.5+01:00.
		/// </summary>
		public static XmlDateTime Parse(string text)
		{
			XmlDateTime result = new XmlDateTime(DateType.DateTime);
			Match match = Lexical.Match(text);
			if (!match.Success || !DateTime.TryParseExact(match.Groups[1].Value, Format, CultureInfo.InvariantCulture, DateTimeStyles.None, out result._value))
			{
				throw new LtInvalidValueException("[" + text + "] is not an xs:dateTime.");
			}
			string zone = match.Groups[2].Value;
			if (zone == "Z")
			{
				result._offset = TimeSpan.Zero;
			}
			else if (zone != "")
			{
				TimeSpan offset = new TimeSpan(int.Parse(zone.Substring(1, 2), CultureInfo.InvariantCulture), int.Parse(zone.Substring(4, 2), CultureInfo.InvariantCulture), 0);
				result._offset = zone[0] == '-' ? offset.Negate() : offset;
			}
			return result;
		}

		/// <summary>
		/// The value as xs:dateTime text.
		/// </summary>
		public override string ToString()
		{
			string text = _value.ToString(Format, CultureInfo.InvariantCulture);
			if (_offset == null)
			{
				return text;
			}
			if (_offset.Value == TimeSpan.Zero)
			{
				return text + "Z";
			}
			TimeSpan offset = _offset.Value.Duration();
			return text + (_offset.Value < TimeSpan.Zero ? "-" : "+") + offset.ToString(@"hh\:mm", CultureInfo.InvariantCulture);
		}
		#endregion
	}
}
