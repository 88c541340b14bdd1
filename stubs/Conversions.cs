// Stands in for the LiquidTechnologies runtime (LiquidTechnologies.Runtime.Silverlight50), which no registry serves.
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace LiquidTechnologies.Runtime.Silverlight50
{
	/// <summary>
	/// Turns the text of an element into a value of its schema type, and checks values against that type.
	/// </summary>
	public static class Conversions
	{
		/// <summary>
		/// The schema types of simple elements.
		/// </summary>
		public enum ConversionType
		{
			NONE,
			Unknown,
			String,
			DateTime,
			/// <summary>xs:positiveInteger, 1 and up.</summary>
			PositiveInt,
		}

		#region Conversion
		/// <summary>
		/// The value that the text stands for in the given type.
		/// </summary>
		internal static object Parse(string text, ConversionType type, string elementName)
		{
			switch (type)
			{
				case ConversionType.String:
					return text;
				case ConversionType.DateTime:
					return XmlDateTime.Parse(text);
				case ConversionType.PositiveInt:
					int number;
					if (!int.TryParse(text, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out number))
					{
						throw new LtInvalidValueException("The element " + elementName + " holds [" + text + "], which is not an integer.");
					}
					return number;
				default:
					throw new LtException("The element " + elementName + " has the type " + type + ", which cannot be read.");
			}
		}

		/// <summary>
		/// Throws LtInvalidValueException where the value is not of the given type.
		/// </summary>
		internal static void Check(object value, ConversionType type, string elementName)
		{
			bool valid;
			switch (type)
			{
				case ConversionType.String:
					valid = value is string;
					break;
				case ConversionType.DateTime:
					valid = value is XmlDateTime;
					break;
				case ConversionType.PositiveInt:
					valid = value is int && (int)value >= 1;
					break;
				default:
					valid = true;
					break;
			}
			if (!valid)
			{
				throw new LtInvalidValueException("The value [" + value + "] is not valid for the element " + elementName + " of type " + type + ".");
			}
		}
		#endregion
	}

	/// <summary>
	/// The xs:whiteSpace rules.
	/// </summary>
	public static class WhitespaceUtils
	{
		public enum WhitespaceRule
		{
			preserve,
			collapse,
		}

		private static readonly Regex WhitespaceRun = new Regex("[ \t\r\n]+");

		/// <summary>
		/// Keeps the text as it is.
		/// </summary>
		public static string Preserve(string value)
		{
			return value;
		}

		/// <summary>
		/// Turns each run of tabs, line ends and spaces into one space, and drops those at either end.
		/// </summary>
		public static string Collapse(string value)
		{
			return WhitespaceRun.Replace(value, " ").Trim(' ');
		}

		/// <summary>
		/// Applies the given rule to the text.
		/// </summary>
		internal static string Apply(string value, WhitespaceRule rule)
		{
			return rule == WhitespaceRule.collapse ? Collapse(value) : Preserve(value);
		}
	}

	/// <summary>
	/// The facets that restrict a simple type. The classes pass none ("" and "-1" stand for no facet), and this stand-in enforces none.
	/// </summary>
	public class PrimitiveRestrictions
	{
		public PrimitiveRestrictions(params string[] facets) { }
	}
}
