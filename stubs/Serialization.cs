// Stands in for the LiquidTechnologies runtime (LiquidTechnologies.Runtime.Silverlight50), which no registry serves.
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace LiquidTechnologies.Runtime.Silverlight50
{
	/// <summary>
	/// The kinds of schema the runtime reads.
	/// </summary>
	public enum SchemaType
	{
		DefaultSchemaType,
	}

	/// <summary>
	/// The settings that a document is read with.
	/// </summary>
	public class XmlSerializationContext
	{
		#region Settings
		private static readonly XmlSerializationContext _default = new XmlSerializationContext();
		private readonly Dictionary<string, string> _namespaceAliases = new Dictionary<string, string>();

		/// <summary>
		/// The context used where none is given.
		/// </summary>
		public static XmlSerializationContext Default
		{
			get { return _default; }
		}

		/// <summary>
		/// The kind of schema the classes were made from.
		/// </summary>
		public SchemaType SchemaType { get; set; }

		/// <summary>
		/// Prefixes and the namespaces they stand for.
		/// </summary>
		public Dictionary<string, string> NamespaceAliases
		{
			get { return _namespaceAliases; }
		}
		#endregion
	}

	/// <summary>
	/// Finds and makes the class that an element maps to.
	/// </summary>
	public static class ClassFactoryHelper
	{
		#region Element Types
		private static readonly XName XsiType = XName.Get("type", "http://www.w3.org/2001/XMLSchema-instance");

		/// <summary>
		/// The local name of the element's xsi:type, "" where it has none.
		/// </summary>
		public static string GetElementType(XElement element)
		{
			XAttribute type = element.Attribute(XsiType);
			if (type == null)
			{
				return "";
			}
			int colon = type.Value.IndexOf(':');
			return type.Value.Substring(colon + 1).Trim();
		}

		/// <summary>
		/// The namespace of the element's xsi:type, "" where it has none, null where its prefix is not declared.
		/// </summary>
		public static string GetElementTypeNamespaceUri(XElement element)
		{
			XAttribute type = element.Attribute(XsiType);
			if (type == null)
			{
				return "";
			}
			int colon = type.Value.IndexOf(':');
			XNamespace ns = colon < 0 ? element.GetDefaultNamespace() : element.GetNamespaceOfPrefix(type.Value.Substring(0, colon).Trim());
			return ns == null ? null : ns.NamespaceName;
		}
		#endregion

		#region Creation
		/// <summary>
		/// A new instance of the type mapped to the name in the namespace, null where none is.
		/// </summary>
		public static XmlObjectBase CreateObject(Dictionary<string, Dictionary<string, Type>> map, string localName, string namespaceUri, XmlSerializationContext context)
		{
			Dictionary<string, Type> types;
			Type type;
			if (namespaceUri == null || !map.TryGetValue(namespaceUri, out types) || !types.TryGetValue(localName, out type))
			{
				return null;
			}
			return (XmlObjectBase)Activator.CreateInstance(type, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DoNotWrapExceptions, null, null, null);
		}
		#endregion
	}
}
