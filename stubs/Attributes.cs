// Stands in for the LiquidTechnologies runtime (LiquidTechnologies.Runtime.Silverlight50), which no registry serves.
using System;
using System.Reflection;
using System.Xml.Linq;

namespace LiquidTechnologies.Runtime.Silverlight50
{
	/// <summary>
	/// Reads the element of one property from its parent element.
	/// </summary>
	internal interface IElementInfo
	{
		void Read(XmlObjectBase owner, PropertyInfo property, XElement parent, XmlSerializationContext context);
	}

	/// <summary>
	/// Describes the element or type that a generated class maps.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class XmlObjectInfoAttribute : Attribute
	{
		public XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType groupType, XmlObjectBase.XmlElementType elementType, string elementName, string elementNamespace,
			bool isComplexType, bool isAbstract, Conversions.ConversionType conversionType, string formatOverride, bool isMixed) { }
	}

	/// <summary>
	/// A mandatory element of a simple type, in a sequence.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class ElementInfoSeqPrimMndAttribute : Attribute, IElementInfo
	{
		private readonly XName _name;
		private readonly Conversions.ConversionType _conversionType;
		private readonly WhitespaceUtils.WhitespaceRule _whitespaceRule;

		public ElementInfoSeqPrimMndAttribute(string elementName, string elementNamespace, string defaultValue, Conversions.ConversionType conversionType, string formatOverride,
			WhitespaceUtils.WhitespaceRule whitespaceRule, params string[] restrictions)
		{
			_name = XName.Get(elementName, elementNamespace);
			_conversionType = conversionType;
			_whitespaceRule = whitespaceRule;
		}

		/// <summary>
		/// Throws LtInvalidValueException where the value is not of this element's type.
		/// </summary>
		internal void Check(object value)
		{
			Conversions.Check(value, _conversionType, _name.LocalName);
		}

		void IElementInfo.Read(XmlObjectBase owner, PropertyInfo property, XElement parent, XmlSerializationContext context)
		{
			XElement element = parent.Element(_name);
			if (element == null)
			{
				throw new LtException("The mandatory element " + _name.LocalName + " is missing from " + parent.Name.LocalName + ".");
			}
			object value = Conversions.Parse(WhitespaceUtils.Apply(element.Value, _whitespaceRule), _conversionType, _name.LocalName);
			property.SetValue(owner, value, BindingFlags.DoNotWrapExceptions, null, null, null);
		}
	}

	/// <summary>
	/// An optional element of an enumeration type, in a sequence.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class ElementInfoSeqEnumOptAttribute : Attribute, IElementInfo
	{
		private readonly XName _name;
		private readonly Type _enumClass;
		private readonly string _fromStringMethod;

		public ElementInfoSeqEnumOptAttribute(string elementName, string elementNamespace, string validPropertyName, string defaultValue, Type enumClass, string fromStringMethod, string toStringMethod)
		{
			_name = XName.Get(elementName, elementNamespace);
			_enumClass = enumClass;
			_fromStringMethod = fromStringMethod;
		}

		void IElementInfo.Read(XmlObjectBase owner, PropertyInfo property, XElement parent, XmlSerializationContext context)
		{
			XElement element = parent.Element(_name);
			if (element != null)
			{
				object value = _enumClass.GetMethod(_fromStringMethod).Invoke(null, BindingFlags.DoNotWrapExceptions, null, new object[] { element.Value }, null);
				property.SetValue(owner, value, BindingFlags.DoNotWrapExceptions, null, null, null);
			}
		}
	}

	/// <summary>
	/// A collection of elements of a simple type, in a sequence.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class ElementInfoSeqPrimColAttribute : Attribute, IElementInfo
	{
		private readonly XName _name;

		public ElementInfoSeqPrimColAttribute(string elementName, string elementNamespace)
		{
			_name = XName.Get(elementName, elementNamespace);
		}

		void IElementInfo.Read(XmlObjectBase owner, PropertyInfo property, XElement parent, XmlSerializationContext context)
		{
			((IXmlElementCollection)property.GetValue(owner)).Read(parent.Elements(_name), context);
		}
	}

	/// <summary>
	/// A collection of elements of a generated class, in a sequence.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class ElementInfoSeqClsColAttribute : Attribute, IElementInfo
	{
		private readonly XName _name;

		public ElementInfoSeqClsColAttribute(string elementName, string elementNamespace, XmlObjectBase.XmlElementType elementType)
		{
			_name = XName.Get(elementName, elementNamespace);
		}

		void IElementInfo.Read(XmlObjectBase owner, PropertyInfo property, XElement parent, XmlSerializationContext context)
		{
			((IXmlElementCollection)property.GetValue(owner)).Read(parent.Elements(_name), context);
		}
	}
}
