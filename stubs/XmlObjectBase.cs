// Stands in for the LiquidTechnologies runtime (LiquidTechnologies.Runtime.Silverlight50), which no registry serves.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace LiquidTechnologies.Runtime.Silverlight50
{
	/// <summary>
	/// The base of every class that maps an element of a schema.
	/// </summary>
	public abstract class XmlObjectBase
	{
		public enum XmlElementGroupType
		{
			Sequence,
			Content,
		}

		public enum XmlElementType
		{
			NotSpecified,
			Element,
		}

		/// <summary>
		/// The name of the element this object is read from.
		/// </summary>
		protected string _elementName;

		#region Members of the Generated Classes
		protected abstract void Init();

		public abstract object Clone();

		protected abstract string TargetNamespace { get; }

		public abstract string Namespace { get; }

		public abstract XmlObjectBase GetBase();
		#endregion

		#region Licence
		/// <summary>
		/// Registers a licence for a schema. This stand-in holds no licence to give, and refuses every key.
		/// </summary>
		public static void Register(string licensee, string schemaName, string key)
		{
			throw new LtException("The licence for the schema " + schemaName + " is refused: this stand-in for the LiquidTechnologies runtime accepts no key.");
		}
		#endregion

		#region Reading
		/// <summary>
		/// Parses a document from a string.
		/// </summary>
		public static XDocument LoadXmlDocument(string xmlIn, XmlSerializationContext context)
		{
			return XDocument.Parse(xmlIn, LoadOptions.PreserveWhitespace);
		}

		/// <summary>
		/// Parses a document from a stream.
		/// </summary>
		public static XDocument LoadXmlDocument(Stream stream, XmlSerializationContext context)
		{
			return XDocument.Load(stream, LoadOptions.PreserveWhitespace);
		}

		/// <summary>
		/// Reads the element into this object, property by property in the order they are declared, and takes the element's name.
		/// </summary>
		public void FromXmlElement(XElement xmlParent, XmlSerializationContext context)
		{
			_elementName = xmlParent.Name.LocalName;
			foreach ((PropertyInfo Property, IElementInfo Info) element in ElementProperties())
			{
				element.Info.Read(this, element.Property, xmlParent, context);
			}
		}

		/// <summary>
		/// Throws LtException where a collection read from a document holds fewer than minOccurs or more than maxOccurs (-1: no bound) items.
		/// </summary>
		internal static void CheckOccurs(int count, int minOccurs, int maxOccurs, string elementName)
		{
			if (count < minOccurs || (maxOccurs != -1 && count > maxOccurs))
			{
				throw new LtException("The element " + elementName + " occurs " + count + " times, outside " + minOccurs + ".." + (maxOccurs == -1 ? "unbounded" : maxOccurs.ToString()) + ".");
			}
		}
		#endregion

		#region Restrictions
		private static readonly ConcurrentDictionary<Type, List<(PropertyInfo Property, IElementInfo Info)>> _elementProperties = new ConcurrentDictionary<Type, List<(PropertyInfo Property, IElementInfo Info)>>();

		/// <summary>
		/// Checks a value against the type of the element property at the index, counted in declaration order.
		/// </summary>
		protected void CheckElementRestriction(int index, object value)
		{
			ElementInfoSeqPrimMndAttribute info = ElementProperties()[index].Info as ElementInfoSeqPrimMndAttribute;
			if (info != null)
			{
				info.Check(value);
			}
		}

		/// <summary>
		/// The properties that map elements, each with its element's attribute, in the order they are declared.
		/// </summary>
		private List<(PropertyInfo Property, IElementInfo Info)> ElementProperties()
		{
			return _elementProperties.GetOrAdd(GetType(), type => type.GetProperties().OrderBy(p => p.MetadataToken)
				.SelectMany(p => p.GetCustomAttributes().OfType<IElementInfo>().Select(info => (p, info))).ToList());
		}
		#endregion
	}

	/// <summary>
	/// The base of the generated classes.
	/// </summary>
	public abstract class XmlGeneratedClass : XmlObjectBase
	{
		protected XmlGeneratedClass() { }
	}

	/// <summary>
	/// An object of an abstract element type.
	/// </summary>
	public interface XmlObjectInterface
	{
	}
}
