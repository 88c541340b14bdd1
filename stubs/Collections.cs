// Stands in for the LiquidTechnologies runtime (LiquidTechnologies.Runtime.Silverlight50), which no registry serves.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Linq;

namespace LiquidTechnologies.Runtime.Silverlight50
{
	/// <summary>
	/// A collection that reads its items from the elements of a document.
	/// </summary>
	internal interface IXmlElementCollection
	{
		void Read(IEnumerable<XElement> elements, XmlSerializationContext context);
	}

	/// <summary>
	/// A collection of objects of a generated class.
	/// </summary>
	public class XmlCollection<T> : IEnumerable<T>, IXmlElementCollection where T : XmlObjectBase, new()
	{
		private readonly List<T> _items = new List<T>();
		private readonly string _elementName;
		private readonly int _minOccurs;
		private readonly int _maxOccurs;

		public XmlCollection(string elementName, string targetNamespace, int minOccurs, int maxOccurs, bool isPseudoElement)
		{
			_elementName = elementName;
			_minOccurs = minOccurs;
			_maxOccurs = maxOccurs;
		}

		public void Add(T item)
		{
			_items.Add(item);
		}

		public IEnumerator<T> GetEnumerator()
		{
			return _items.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		void IXmlElementCollection.Read(IEnumerable<XElement> elements, XmlSerializationContext context)
		{
			foreach (XElement element in elements)
			{
				T item = new T();
				item.FromXmlElement(element, context);
				Add(item);
			}
			XmlObjectBase.CheckOccurs(_items.Count, _minOccurs, _maxOccurs, _elementName);
		}
	}

	/// <summary>
	/// A collection of values of a simple type, each checked against that type as it is added.
	/// </summary>
	public class XmlTypeCollection<T> : IEnumerable<T>, IXmlElementCollection
	{
		private readonly List<T> _items = new List<T>();
		private readonly string _elementName;
		private readonly Conversions.ConversionType _dataType;
		private readonly int _minOccurs;
		private readonly int _maxOccurs;
		private readonly WhitespaceUtils.WhitespaceRule _whitespaceRule;

		public XmlTypeCollection(string elementName, string targetNamespace, Conversions.ConversionType dataType, int minOccurs, int maxOccurs,
			string formatOverride, WhitespaceUtils.WhitespaceRule wsRule, PrimitiveRestrictions primValues)
		{
			_elementName = elementName;
			_dataType = dataType;
			_minOccurs = minOccurs;
			_maxOccurs = maxOccurs;
			_whitespaceRule = wsRule;
		}

		public void Add(T value)
		{
			Conversions.Check(value, _dataType, _elementName);
			_items.Add(value);
		}

		public IEnumerator<T> GetEnumerator()
		{
			return _items.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		void IXmlElementCollection.Read(IEnumerable<XElement> elements, XmlSerializationContext context)
		{
			foreach (XElement element in elements)
			{
				Add((T)Conversions.Parse(WhitespaceUtils.Apply(element.Value, _whitespaceRule), _dataType, _elementName));
			}
			XmlObjectBase.CheckOccurs(_items.Count, _minOccurs, _maxOccurs, _elementName);
		}
	}

	/// <summary>
	/// A collection of values of an enumeration. Nothing in the classes makes one; it has its constructor only.
	/// </summary>
	public class XmlEnumCollection<T>
	{
		public XmlEnumCollection(string elementName, string targetNamespace, int minOccurs, int maxOccurs, Type enumClass, string fromStringMethod, string toStringMethod) { }
	}

	/// <summary>
	/// A collection of objects of abstract element types. Nothing in the classes makes one; it has its constructor only.
	/// </summary>
	public class XmlAbstractCollection<T> where T : XmlObjectInterface
	{
		public XmlAbstractCollection(string elementName, string targetNamespace, int minOccurs, int maxOccurs, Type classFactoryType, string createObjectMethod) { }
	}
}
