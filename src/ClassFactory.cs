using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using System.Xml;
using LiquidTechnologies.Runtime.Silverlight50;

namespace Zalrevel.CPRCardDataLib
{
	public static class ClassFactory
	{
	    #region Internal State
		/// <summary>
		/// Maps namespace URI to a map of type name to class. Every type here lives in the empty
		/// namespace. It is filled once in the static constructor and only read afterwards.
		/// </summary>
		static Dictionary<string, Dictionary<string, Type>> _nsMap;

	    static ClassFactory()
	    {
			_nsMap = new Dictionary<string, Dictionary<string, Type>>();
			Dictionary<string, Type> innerMap = new Dictionary<string, Type>();
			innerMap.Add(@"CPRCardData", typeof(Zalrevel.CPRCardDataLib.CPRCardData));
			innerMap.Add(@"SessionType", typeof(Zalrevel.CPRCardDataLib.SessionType));
			_nsMap.Add(@"", innerMap);
	    }
	    #endregion
		
		#region Deserialization Methods

		/// <summary>
		/// Deserializes a string of xml and returns a strongly typed object
		/// </summary>
		public static XmlObjectBase FromXml(string xmlIn)
        {
			return FromXml(xmlIn, XmlSerializationContext.Default);
		}

		/// <summary>
		/// Deserializes a string of xml and returns a strongly typed object
		/// </summary>
		/// <param name="xmlIn">An xml string</param>
		/// <param name="context">The context that this xml is being read into</param>
		public static XmlObjectBase FromXml(string xmlIn, XmlSerializationContext context)
        {
			XDocument doc = XmlObjectBase.LoadXmlDocument(xmlIn, context);
			// Only the document root is mapped. Its name, or its explicit type name, must be
			// CPRCardData or SessionType.
			return FromXmlElement(doc.Root, context);
		}

		/// <summary>
		/// Deserializes a stream of xml and returns a strongly typed object
		/// </summary>
		public static XmlObjectBase FromXmlStream(System.IO.Stream stream)
        {
			return FromXmlStream(stream, XmlSerializationContext.Default);
		}

		/// <summary>
		/// Deserializes a stream of xml and returns a strongly typed object
		/// </summary>
		public static XmlObjectBase FromXmlStream(System.IO.Stream stream, XmlSerializationContext context)
        {
			XDocument doc = XmlObjectBase.LoadXmlDocument(stream, context);
			return FromXmlElement(doc.Root, context);
		}
	
		/// <summary>
		/// Deserializes an XmlElement, given that its name matches a schema defined element, and returns a strongly typed object
		/// </summary>
		public static XmlObjectBase FromXmlElement(XElement xmlParent)
        {
			return FromXmlElement(xmlParent, XmlSerializationContext.Default);
		}

		/// <summary>
		/// Deserializes an XmlElement, given that its name matches a schema defined element, and returns a strongly typed object
		/// </summary>
		public static XmlObjectBase FromXmlElement(XElement xmlParent, XmlSerializationContext context)
		{
			string localName, namespaceUri;
			// When the element names an explicit type, that type name and its namespace choose the
			// class. Otherwise the element's own name and namespace choose it.
			if (ClassFactoryHelper.GetElementType(xmlParent) == "")
			{
				localName = xmlParent.Name.LocalName;
				namespaceUri = xmlParent.Name.NamespaceName;
			}
			else
			{
				localName = ClassFactoryHelper.GetElementType(xmlParent);
				namespaceUri = ClassFactoryHelper.GetElementTypeNamespaceUri(xmlParent);
			}
            XmlObjectBase objOut = ClassFactoryHelper.CreateObject(_nsMap, localName, namespaceUri, context);
			// A name missing from _nsMap yields null. It is thrown as LtException naming both
			// parts, so an unknown root fails before any data is loaded.
			if (objOut == null)
			{
				throw new LtException(string.Format("Failed load the element {0}:{1}. No appropriate class exists to load the data into. Ensure that the XML document complies with the schema.", localName, namespaceUri));
			}
			objOut.FromXmlElement(xmlParent, context);
			return objOut;
		}
		#endregion
	}
}
