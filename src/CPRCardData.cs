using LiquidTechnologies.Runtime.Silverlight50;


namespace Zalrevel.CPRCardDataLib
{
	// This class maps the element 'CPRCardData'.
	[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Content, XmlObjectBase.XmlElementType.NotSpecified, "CPRCardData", "",
	   true, false, LiquidTechnologies.Runtime.Silverlight50.Conversions.ConversionType.NONE, null, false)]
	public class CPRCardData : XmlCommonBase
	{
		
		#region Collection Declarations

		protected XmlObjectCollection<SessionType> m_SessionCol;
		#endregion

		
		/// <summary>
		/// Constructor with no parameters, the element name of this object will use the name "CPRCardData" as default
		/// </summary>
		public CPRCardData() :
			base()
		{
			_elementName = "CPRCardData";
			Init();
		}

		/// <summary>
		/// Constructor which accepts the elementName.
		/// </summary>
		/// <param name="elementName">Root element name</param>
		public CPRCardData(string elementName) :
			base()
		{
			_elementName = elementName;
			Init();
		}

		/// <summary>
		/// Initializes all of the objects managed by the class
		/// </summary>
		protected override void Init()
		{
			// Writing this static field runs Registration's static initializer first, so the
			// runtime is registered before any collection is built. The zero then replaces the 1
			// that the initializer stored.
			Registration.iRegistrationIndicator = 0;
			
			#region Collection Initializations
			// Session children are optional: the lower bound passed here is 0, so an empty
			// collection is valid.
			m_SessionCol = new XmlObjectCollection<SessionType>("Session", @"", 0,-1, false);
			#endregion

			
		}

		/// <summary>
		/// Creates a clone of the object it is called on.
		/// </summary>
		/// <returns>A deep copy of the object the method is invoked on.</returns>
		public override object Clone()
		{
			// The clone keeps this object's element name, and the constructor's Init gives it its
			// own empty collection. Each session is cloned in turn, so the copy shares no
			// SessionType instance with the source.
			CPRCardData cloneObj = new CPRCardData(_elementName);
			
			foreach (SessionType elem in m_SessionCol)
			{
				cloneObj.m_SessionCol.Add((SessionType)elem.Clone());
			}
			
			return cloneObj;
		}
		

		
		/// <summary>
		/// The namespace of the generated type
		/// </summary>
		protected override string TargetNamespace
		{
			get
			{
				return @"";
			}
		}

		#region Element Property Accessors

		/// <summary>
		/// Represents XML Element "CPRCardData/Session".
		/// </summary>
		[ElementInfoSeqClsColAttribute("Session", "",XmlObjectBase.XmlElementType.NotSpecified)]
		public XmlObjectCollection<SessionType> SessionCol
		{
			get { return m_SessionCol; }
		}
		#endregion

		#region Base Class Properties
		public override string Namespace
		{
			get 
			{
				return "";
			}
		}

		public override XmlObjectBase GetBase()
		{
			return this;
		}
		#endregion
	}
}
