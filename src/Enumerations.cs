/*
 * Converts three enumerations to and from their upper-case string forms, lists each one's names,
 * registers the serialization runtime and wraps its collection types. Each ToString and FromString
 * pair is a switch over the same fixed names, and any value outside them throws
 * LtInvalidValueException. The Names methods get their values through EnumHelper and run each one
 * through the matching ToString. Registration does its work in a static field initializer, so the
 * first access to iRegistrationIndicator (CPRCardData.Init writes it) runs RegisterLicense once
 * per app domain. The generic collection classes only forward their constructor arguments to
 * runtime base classes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using LiquidTechnologies.Runtime.Silverlight50;

namespace Zalrevel.CPRCardDataLib
{
	/// <summary>
	/// Enumerations used by the generated classes, with conversions to and from their string form.
	/// </summary>
	public class Enumerations
	{
		/// <summary>
		/// Each member maps to its own name; a cast value with no member, such as
		/// (SessionTypeType)7, falls to default and throws instead of returning a number.
		/// </summary>
		public static string SessionTypeTypeToString(SessionTypeType enumValue)
		{
			switch (enumValue)
			{
				case SessionTypeType.NONE:
					return "NONE";
				case SessionTypeType.TRAINING:
					return "TRAINING";
				case SessionTypeType.CLINICAL:
					return "CLINICAL";
				default:
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.CPRCardDataLib.Enumerations.SessionTypeType [" + enumValue.ToString() + "]");
			}
		}

		public static SessionTypeType SessionTypeTypeFromString(string enumValue)
		{
			// The input goes through WhitespaceUtils.Collapse before matching, but the match is
			// case-sensitive, so "training" throws; the error message shows the raw input, not the
			// collapsed one.
			switch (WhitespaceUtils.Collapse(enumValue))
			{
				case "NONE":
					return SessionTypeType.NONE;
				case "TRAINING":
					return SessionTypeType.TRAINING;
				case "CLINICAL":
					return SessionTypeType.CLINICAL;
				default:
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.CPRCardDataLib.Enumerations.SessionTypeType [" + enumValue + "]");
			}
		}

		public static List<string> SessionTypeTypeNames()
		{
			List<string> names = new List<string>();
			// Names come out in the order GetValues returns them, each through
			// SessionTypeTypeToString, so a new enum member without a matching case would make
			// this method throw.
			foreach (SessionTypeType value in EnumHelper.GetValues(typeof(SessionTypeType)))
			{
				names.Add(SessionTypeTypeToString(value));
			}
			return names;
		}

		public static string PatientTypeToString(PatientType enumValue)
		{
			switch (enumValue)
			{
				case PatientType.NONE:
					return "NONE";
				case PatientType.ADULT:
					return "ADULT";
				case PatientType.CHILD:
					return "CHILD";
				case PatientType.INFANT:
					return "INFANT";
				default:
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.CPRCardDataLib.Enumerations.PatientType [" + enumValue.ToString() + "]");
			}
		}

		public static PatientType PatientTypeFromString(string enumValue)
		{
			switch (WhitespaceUtils.Collapse(enumValue))
			{
				case "NONE":
					return PatientType.NONE;
				case "ADULT":
					return PatientType.ADULT;
				case "CHILD":
					return PatientType.CHILD;
				case "INFANT":
					return PatientType.INFANT;
				default:
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.CPRCardDataLib.Enumerations.PatientType [" + enumValue + "]");
			}
		}

		public static List<string> PatientTypeNames()
		{
			List<string> names = new List<string>();
			foreach (PatientType value in EnumHelper.GetValues(typeof(PatientType)))
			{
				names.Add(PatientTypeToString(value));
			}
			return names;
		}

		/// <summary>
		/// Keep these cases in step with SurfaceTypeFromString and the enum below, because the
		/// Names method calls this for every declared member.
		/// </summary>
		public static string SurfaceTypeToString(SurfaceType enumValue)
		{
			switch (enumValue)
			{
				case SurfaceType.NONE:
					return "NONE";
				case SurfaceType.FIRM:
					return "FIRM";
				case SurfaceType.HOSPITAL_BED_NO_BACKBOARD:
					return "HOSPITAL_BED_NO_BACKBOARD";
				case SurfaceType.HOSPITAL_BED_WITH_BACKBOARD:
					return "HOSPITAL_BED_WITH_BACKBOARD";
				case SurfaceType.STRETCHER:
					return "STRETCHER";
				case SurfaceType.OTHER:
					return "OTHER";
				default:
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.CPRCardDataLib.Enumerations.SurfaceType [" + enumValue.ToString() + "]");
			}
		}

		public static SurfaceType SurfaceTypeFromString(string enumValue)
		{
			switch (WhitespaceUtils.Collapse(enumValue))
			{
				case "NONE":
					return SurfaceType.NONE;
				case "FIRM":
					return SurfaceType.FIRM;
				case "HOSPITAL_BED_NO_BACKBOARD":
					return SurfaceType.HOSPITAL_BED_NO_BACKBOARD;
				case "HOSPITAL_BED_WITH_BACKBOARD":
					return SurfaceType.HOSPITAL_BED_WITH_BACKBOARD;
				case "STRETCHER":
					return SurfaceType.STRETCHER;
				case "OTHER":
					return SurfaceType.OTHER;
				default:
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.CPRCardDataLib.Enumerations.SurfaceType [" + enumValue + "]");
			}
		}

		public static List<string> SurfaceTypeNames()
		{
			List<string> names = new List<string>();
			foreach (SurfaceType value in EnumHelper.GetValues(typeof(SurfaceType)))
			{
				names.Add(SurfaceTypeToString(value));
			}
			return names;
		}

		/// <summary>
		/// Lists the values of an enumeration type.
		/// </summary>
		public static class EnumHelper
		{
			public static object[] GetValues(Type enumType)
			{
				// Non-enum types are rejected here, so the literal-field filter below only ever
				// sees enum fields.
				if (!enumType.IsEnum)
				{
					throw new ArgumentException("Type '" + enumType.Name + "' is not an enum.");
				}
				List<object> values = new List<object>();
				// An enum's public fields include the instance value__ field as well as one static
				// constant per member; IsLiteral keeps only the constants.
				foreach (FieldInfo field in enumType.GetFields())
				{
					if (field.IsLiteral)
					{
						// These fields are static, so the object argument to GetValue is ignored
						// and the boxed enum value is returned.
						values.Add(field.GetValue(enumType));
					}
				}
				return values.ToArray();
			}
		}

		/// <summary>
		/// NONE is 0, so default(PatientType) and an unset field both map to "NONE".
		/// </summary>
		public enum PatientType
		{
			NONE = 0,
			ADULT = 1,
			CHILD = 2,
			INFANT = 3,
		}

		public enum SessionTypeType
		{
			NONE = 0,
			TRAINING = 1,
			CLINICAL = 2,
		}

		public enum SurfaceType
		{
			NONE = 0,
			FIRM = 1,
			HOSPITAL_BED_NO_BACKBOARD = 2,
			HOSPITAL_BED_WITH_BACKBOARD = 3,
			STRETCHER = 4,
			OTHER = 5,
		}
	}

	internal class Registration
	{
		/// <summary>
		/// Registers with the runtime, sets the default schema type and adds the "xs" alias; the
		/// alias is added only when "xs" is missing, so an alias already in the dictionary is left
		/// as it is.
		/// </summary>
		private static int RegisterLicense()
		{	
			XmlObjectBase.Register(@"Example Licensee (3 * Developer Edition Concurrent)", @"CPRCardData.xsd", @"LICENSE-KEY-PLACEHOLDER");
			XmlSerializationContext.Default.SchemaType = LiquidTechnologies.Runtime.Silverlight50.SchemaType.DefaultSchemaType;
			if (!XmlSerializationContext.Default.NamespaceAliases.ContainsKey("xs"))
			{
				XmlSerializationContext.Default.NamespaceAliases.Add("xs", "http://www.w3.org/2001/XMLSchema-instance");
			}
			// This result initializes iRegistrationIndicator; CPRCardData.Init later writes 0 into
			// the field, but by then the initializer has already run.
			return 1;
		}
	
		// Change the value that is assigned to this variable, to zero, when including the provided classes in any file(s) in a .NET application.
		public static int iRegistrationIndicator = RegisterLicense();
	}

    /// <summary>
    /// A base class for generated classes.
    /// </summary>
    public abstract class XmlCommonBase : XmlGeneratedClass
    {
        /// <summary>
        /// Protected, so only derived generated classes such as CPRCardData can construct it.
        /// </summary>
        protected XmlCommonBase() : base() { }
    }

    /// <summary>
    /// A collection of element objects.
    /// </summary>
    public class XmlObjectCollection<T> : XmlCollection<T> where T : XmlObjectBase, new()
    {
        /// <summary>
        /// CPRCardData passes "Session", an empty namespace, 0 and -1, and false for the Session
        /// collection.
        /// </summary>
        public XmlObjectCollection(string elementName, string targetNamespace, int minOccurs, int maxOccurs, bool isPseudoElement)
            : base(elementName, targetNamespace, minOccurs, maxOccurs, isPseudoElement) { }
    }

    /// <summary>
    /// A collection of abstract element types (elements which have abstract=true).
    /// </summary>
    public class XmlAbstractObjectCollection<T> : XmlAbstractCollection<T> where T : XmlObjectInterface
    {
        public XmlAbstractObjectCollection(string elementName, string targetNamespace, int minOccurs, int maxOccurs, Type classFactoryType, string createObjectMethod)
            : base(elementName, targetNamespace, minOccurs, maxOccurs, classFactoryType, createObjectMethod) { }
    }

    /// <summary>
    ///  A collection that handles enumeration (enum) types
    /// </summary>
    public class XmlEnumTypeCollection<T> : XmlEnumCollection<T>
    {
        /// <summary>
        /// The from-string and to-string methods are named by string, so renaming a method such as
        /// PatientTypeFromString is not caught at compile time by callers passing its name.
        /// </summary>
        public XmlEnumTypeCollection(string elementName, string targetNamespace, int minOccurs, int maxOccurs, Type enumClass, string fromStringMethod, string toStringMethod) :
            base(elementName, targetNamespace, minOccurs, maxOccurs, enumClass, fromStringMethod, toStringMethod) { }
    }

    /// <summary>
    ///  A collection that handles types for the simple primitives 
    /// </summary>
    public class XmlSimpleTypeCollection<T> : XmlTypeCollection<T>
    {
        /// <summary>
        /// All arguments, including the whitespace rule and primitive restrictions, go unchanged to
        /// the base constructor.
        /// </summary>
        public XmlSimpleTypeCollection(string elementName, string targetNamespace, LiquidTechnologies.Runtime.Silverlight50.Conversions.ConversionType dataType, int minOccurs, int maxOccurs,
            string formatOverride, WhitespaceUtils.WhitespaceRule wsRule, PrimitiveRestrictions primValues) : 
			base(elementName, targetNamespace, dataType, minOccurs, maxOccurs, formatOverride, wsRule, primValues)
        { }
    }
}
