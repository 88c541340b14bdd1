/*
 * Models one XML element, named SessionType by default, holding a card number, a timestamp, three
 * optional enumerated values with presence flags, eight integer figures and three repeating
 * integer lists. Both constructors set the element name and call Init, which resets every field
 * and builds empty collections. Setters for CardNo, TimeStamp and the eight integers run the base
 * restriction check before storing. Each optional enum getter throws until a value is set or its
 * flag turned on. Clone rebuilds an instance with the same element name and copies every field,
 * giving the copy its own timestamp and collection objects.
 */
using System;

namespace Zalrevel.CPRCardDataLib
{
   /// <summary>
   /// Runtime metadata marks the class as an element whose children form an ordered sequence; the
   /// attributes on the properties below give each child's name and conversion.
   /// </summary>
   [LiquidTechnologies.Runtime.Silverlight50.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.Silverlight50.XmlObjectBase.XmlElementGroupType.Sequence,LiquidTechnologies.Runtime.Silverlight50.XmlObjectBase.XmlElementType.Element,"SessionType","",true,false,LiquidTechnologies.Runtime.Silverlight50.Conversions.ConversionType.Unknown,null,false)]
   public  class SessionType : XmlCommonBase
   {
      
      /// <summary>
      /// Mandatory string element. It is empty after Init, and the setter stores the
      /// whitespace-preserved value.
      /// </summary>
      protected  string m_CardNo;
      /// <summary>
      /// Created once in Init with DateType.DateTime. The TimeStamp setter writes into this object
      /// rather than replacing it.
      /// </summary>
      protected  LiquidTechnologies.Runtime.Silverlight50.XmlDateTime m_TimeStamp;
      /// <summary>
      /// Each optional enum field is paired with a flag. The flag, not the enum value, decides
      /// whether the element counts as present, because NONE is also the default value.
      /// </summary>
      protected  Enumerations.SessionTypeType m_SessionType;
      protected  bool m_IsValidSessionType;
      protected  Enumerations.PatientType m_Patient;
      protected  bool m_IsValidPatient;
      protected  Enumerations.SurfaceType m_Surface;
      protected  bool m_IsValidSurface;
      /// <summary>
      /// Eight mandatory integers, all zero after Init. Their setters check against restriction
      /// indices 5 to 12.
      /// </summary>
      protected  int m_Cycles;
      protected  int m_Compressions;
      protected  int m_Duration_Seconds;
      protected  int m_AverageDepth_mm;
      protected  int m_AverageRate_perMinute;
      protected  int m_AdequateDepth_Percent;
      protected  int m_AdequateRate_Percent;
      protected  int m_HandsOnTime_Seconds;
      /// <summary>
      /// Repeating integer child elements. Each list is created empty in Init with its element name
      /// and PositiveInt conversion.
      /// </summary>
      protected XmlSimpleTypeCollection<int> m_Depth_mmCol;
      protected XmlSimpleTypeCollection<int> m_Rate_perMinuteCol;
      protected XmlSimpleTypeCollection<int> m_PauseCol;
   
      /// <summary>
      /// Uses the schema's own element name.
      /// </summary>
      public SessionType() : base()
      {
         _elementName = "SessionType";
         Init();  
      }
      
      /// <summary>
      /// Lets the same content be read or written under another element name. Clone uses this to
      /// keep the source's name.
      /// </summary>
      public SessionType(string elementName) : base()
      {
          _elementName = elementName;
          Init();  
      }
      
      /// <summary>
      /// Resets the whole object to empty card number, DateTime-typed timestamp, NONE with flags
      /// false for the three enums, zero for the eight counts, and fresh empty collections. Because
      /// the collections are replaced, a reference a caller took from Depth_mmCol,
      /// Rate_perMinuteCol or PauseCol before a later Init no longer belongs to this object.
      /// </summary>
      protected override void Init()
      {
         Registration.iRegistrationIndicator = 0;
         m_CardNo = "";
         m_TimeStamp = new LiquidTechnologies.Runtime.Silverlight50.XmlDateTime(LiquidTechnologies.Runtime.Silverlight50.XmlDateTime.DateType.DateTime);
         m_SessionType = Enumerations.SessionTypeType.NONE;
         m_IsValidSessionType = false;
         m_Patient = Enumerations.PatientType.NONE;
         m_IsValidPatient = false;
         m_Surface = Enumerations.SurfaceType.NONE;
         m_IsValidSurface = false;
         m_Cycles = 0;
         m_Compressions = 0;
         m_Duration_Seconds = 0;
         m_AverageDepth_mm = 0;
         m_AverageRate_perMinute = 0;
         m_AdequateDepth_Percent = 0;
         m_AdequateRate_Percent = 0;
         m_HandsOnTime_Seconds = 0;
       
         // The numeric arguments and restriction strings go to the runtime as they stand. All
         // three lists share the same settings apart from their element names.
         m_Depth_mmCol = new XmlSimpleTypeCollection<int>("Depth_mm", "", LiquidTechnologies.Runtime.Silverlight50.Conversions.ConversionType.PositiveInt, 6, 6, null, LiquidTechnologies.Runtime.Silverlight50.WhitespaceUtils.WhitespaceRule.collapse, new LiquidTechnologies.Runtime.Silverlight50.PrimitiveRestrictions("","-1","-1","","","","","-1","-1","-1"));
         m_Rate_perMinuteCol = new XmlSimpleTypeCollection<int>("Rate_perMinute", "", LiquidTechnologies.Runtime.Silverlight50.Conversions.ConversionType.PositiveInt, 6, 6, null, LiquidTechnologies.Runtime.Silverlight50.WhitespaceUtils.WhitespaceRule.collapse, new LiquidTechnologies.Runtime.Silverlight50.PrimitiveRestrictions("","-1","-1","","","","","-1","-1","-1"));
         m_PauseCol = new XmlSimpleTypeCollection<int>("Pause", "", LiquidTechnologies.Runtime.Silverlight50.Conversions.ConversionType.PositiveInt, 6, 6, null, LiquidTechnologies.Runtime.Silverlight50.WhitespaceUtils.WhitespaceRule.collapse, new LiquidTechnologies.Runtime.Silverlight50.PrimitiveRestrictions("","-1","-1","","","","","-1","-1","-1"));
      }

      /// <summary>
      /// Builds the copy through the element-name constructor, so the copy's Init gives it its own
      /// empty collections before the fields are copied.
      /// </summary>
      public override object Clone()
      {
         SessionType copy = new SessionType(_elementName);
      
         copy.m_CardNo = this.m_CardNo;
         // The TimeStamp setter mutates this object in place, so the copy gets its own clone
         // rather than the shared reference. Otherwise setting TimeStamp on one instance would
         // change the other.
         copy.m_TimeStamp = (LiquidTechnologies.Runtime.Silverlight50.XmlDateTime)this.m_TimeStamp.Clone();
         // Each enum value and its flag are copied as a pair, so an absent element stays absent in
         // the copy and its getter still throws there.
         copy.m_SessionType = this.m_SessionType;
         copy.m_IsValidSessionType = this.m_IsValidSessionType;
         copy.m_Patient = this.m_Patient;
         copy.m_IsValidPatient = this.m_IsValidPatient;
         copy.m_Surface = this.m_Surface;
         copy.m_IsValidSurface = this.m_IsValidSurface;
         copy.m_Cycles = this.m_Cycles;
         copy.m_Compressions = this.m_Compressions;
         copy.m_Duration_Seconds = this.m_Duration_Seconds;
         copy.m_AverageDepth_mm = this.m_AverageDepth_mm;
         copy.m_AverageRate_perMinute = this.m_AverageRate_perMinute;
         copy.m_AdequateDepth_Percent = this.m_AdequateDepth_Percent;
         copy.m_AdequateRate_Percent = this.m_AdequateRate_Percent;
         copy.m_HandsOnTime_Seconds = this.m_HandsOnTime_Seconds;
       
         // Items are added one by one into the copy's own collections. Adding or removing items on
         // either object later does not affect the other.
         foreach (int loopvar in this.m_Depth_mmCol)
         {
            copy.m_Depth_mmCol.Add(loopvar);
         }
         foreach (int loopvar in this.m_Rate_perMinuteCol)
         {
            copy.m_Rate_perMinuteCol.Add(loopvar);
         }
         foreach (int loopvar in this.m_PauseCol)
         {
            copy.m_PauseCol.Add(loopvar);
         }
         return copy;
      }
      /// <summary>
      /// Target xml namespace of this class.
      /// </summary>
      protected override string TargetNamespace
      {
         // An empty string puts elements of this type in no namespace. Namespace below returns the
         // same value.
         get
         {
            return  "";
         }
      }
      [LiquidTechnologies.Runtime.Silverlight50.ElementInfoSeqPrimMndAttribute("CardNo","",null,LiquidTechnologies.Runtime.Silverlight50.Conversions.ConversionType.String,null,LiquidTechnologies.Runtime.Silverlight50.WhitespaceUtils.WhitespaceRule.preserve,"","-1","-1","","","","","-1","-1","-1")]
      public  string CardNo
      {
         get
         {
            return m_CardNo;
         }
         set
         {
            // Whitespace handling runs before the restriction check, so the check and the stored
            // field both see the processed string.
            value = LiquidTechnologies.Runtime.Silverlight50.WhitespaceUtils.Preserve(value);
            // The indices follow element order: CardNo 0 and TimeStamp 1. The three enum elements,
            // which pass no index, come next. Cycles through HandsOnTime_Seconds then use 5 to 12.
            base.CheckElementRestriction(0, value);
            m_CardNo = value;
         }
    
      }
      [LiquidTechnologies.Runtime.Silverlight50.ElementInfoSeqPrimMndAttribute("TimeStamp","",null,LiquidTechnologies.Runtime.Silverlight50.Conversions.ConversionType.DateTime,null,LiquidTechnologies.Runtime.Silverlight50.WhitespaceUtils.WhitespaceRule.collapse,"","-1","-1","","","","","-1","-1","-1")]
      public  LiquidTechnologies.Runtime.Silverlight50.XmlDateTime TimeStamp
      {
         get
         {
            // Returns the stored object itself, so changing it through the returned reference
            // changes this instance.
            return m_TimeStamp;
         }
         set
         {
            // Copies the value into the existing object, keeping the DateTime type chosen in Init
            // even if the incoming value has another type. The field reference never changes.
            base.CheckElementRestriction(1, value);
            m_TimeStamp.SetDateTime(value, m_TimeStamp.Type); // keep the original type
         }
    
      }
      /// <summary>
      /// Named SessionTypeA because a C# member cannot share its enclosing class's name. The
      /// attribute still maps it to the element SessionType and names IsValidSessionType as its
      /// presence flag.
      /// </summary>
      [LiquidTechnologies.Runtime.Silverlight50.ElementInfoSeqEnumOptAttribute("SessionType","","IsValidSessionType",null,typeof(Enumerations),"SessionTypeTypeFromString","SessionTypeTypeToString")]
      public  Enumerations.SessionTypeType SessionTypeA
      {
         get
         {
            // Reading before a value is set, or after the flag is cleared, throws
            // LtInvalidStateException instead of returning the NONE default.
            if (!m_IsValidSessionType)
               throw new LiquidTechnologies.Runtime.Silverlight50.LtInvalidStateException("The Property SessionType is not valid. Set SessionTypeValid = true");
            return m_SessionType;
         }
         set
         {
            // Any assignment marks the element present, including NONE.
            m_SessionType = value;
            m_IsValidSessionType = true;
         }
      }
         
      /// <summary>
      /// Determines whether the element SessionType is present. If set to False and the object is serialized the element will not be written to the XML.
      /// </summary>
      public bool IsValidSessionType
      {
         get
         {
            return m_IsValidSessionType;
         }
         set
         {
            // Only a change of the flag does anything. Example: with the flag false, setting true
            // calls SessionTypeA = NONE, which sets the flag to true, and then stores true, so the
            // element is present with value NONE. With the flag true, setting false also resets
            // the value to NONE before clearing it, so turning it back on never restores the old
            // value.
            if (value != m_IsValidSessionType)
            {
               // invoke the Set accessor to ensure that any dependent properties are updated
               SessionTypeA = Enumerations.SessionTypeType.NONE; 
               // Must follow the setter call, because that call always sets the flag to true.
               m_IsValidSessionType = value;
            }
         }
      }
      [LiquidTechnologies.Runtime.Silverlight50.ElementInfoSeqEnumOptAttribute("Patient","","IsValidPatient",null,typeof(Enumerations),"PatientTypeFromString","PatientTypeToString")]
      public  Enumerations.PatientType Patient
      {
         get
         {
            // Same guard as SessionTypeA: no value is returned until one has been set.
            if (!m_IsValidPatient)
               throw new LiquidTechnologies.Runtime.Silverlight50.LtInvalidStateException("The Property Patient is not valid. Set PatientValid = true");
            return m_Patient;
         }
         set
         {
            // Assigning any value, NONE included, makes Patient present.
            m_Patient = value;
            m_IsValidPatient = true;
         }
      }
         
      /// <summary>
      /// Determines whether the element Patient is present. If set to False and the object is serialized the element will not be written to the XML.
      /// </summary>
      public bool IsValidPatient
      {
         get
         {
            return m_IsValidPatient;
         }
         set
         {
            // Same rule as IsValidSessionType: a flag change resets Patient to NONE, and the flag
            // is written after the setter call.
            if (value != m_IsValidPatient)
            {
               // invoke the Set accessor to ensure that any dependent properties are updated
               Patient = Enumerations.PatientType.NONE; 
               m_IsValidPatient = value;
            }
         }
      }
      [LiquidTechnologies.Runtime.Silverlight50.ElementInfoSeqEnumOptAttribute("Surface","","IsValidSurface",null,typeof(Enumerations),"SurfaceTypeFromString","SurfaceTypeToString")]
      public  Enumerations.SurfaceType Surface
      {
         get
         {
            // Throws until Surface is set or its flag is turned on.
            if (!m_IsValidSurface)
               throw new LiquidTechnologies.Runtime.Silverlight50.LtInvalidStateException("The Property Surface is not valid. Set SurfaceValid = true");
            return m_Surface;
         }
         set
         {
            m_Surface = value;
            m_IsValidSurface = true;
         }
      }
         
      /// <summary>
      /// Determines whether the element Surface is present. If set to False and the object is serialized the element will not be written to the XML.
      /// </summary>
      public bool IsValidSurface
      {
         get
         {
            return m_IsValidSurface;
         }
         set
         {
            // Same rule as IsValidSessionType: a flag change resets Surface to NONE, and the
            // assignment below must follow the setter call.
            if (value != m_IsValidSurface)
            {
               // invoke the Set accessor to ensure that any dependent properties are updated
               Surface = Enumerations.SurfaceType.NONE; 
               m_IsValidSurface = value;
            }
         }
      }
      [LiquidTechnologies.Runtime.Silverlight50.ElementInfoSeqPrimMndAttribute("Cycles","",null,LiquidTechnologies.Runtime.Silverlight50.Conversions.ConversionType.PositiveInt,null,LiquidTechnologies.Runtime.Silverlight50.WhitespaceUtils.WhitespaceRule.collapse,"","-1","-1","","","","","-1","-1","-1")]
      public  int Cycles
      {
         get
         {
            return m_Cycles;
         }
         set
         {
            // The check runs before the store, so a value rejected by the base check leaves the
            // previous Cycles in place.
            base.CheckElementRestriction(5, value);
            m_Cycles = value;
         }
    
      }
      [LiquidTechnologies.Runtime.Silverlight50.ElementInfoSeqPrimMndAttribute("Compressions","",null,LiquidTechnologies.Runtime.Silverlight50.Conversions.ConversionType.PositiveInt,null,LiquidTechnologies.Runtime.Silverlight50.WhitespaceUtils.WhitespaceRule.collapse,"","-1","-1","","","","","-1","-1","-1")]
      public  int Compressions
      {
         get
         {
            return m_Compressions;
         }
         set
         {
            // Index 6, the seventh element of the sequence; the value is stored only after the
            // check.
            base.CheckElementRestriction(6, value);
            m_Compressions = value;
         }
    
      }
      [LiquidTechnologies.Runtime.Silverlight50.ElementInfoSeqPrimMndAttribute("Duration_Seconds","",null,LiquidTechnologies.Runtime.Silverlight50.Conversions.ConversionType.PositiveInt,null,LiquidTechnologies.Runtime.Silverlight50.WhitespaceUtils.WhitespaceRule.collapse,"","-1","-1","","","","","-1","-1","-1")]
      public  int Duration_Seconds
      {
         get
         {
            return m_Duration_Seconds;
         }
         set
         {
            // Index 7; the value is in seconds, as named.
            base.CheckElementRestriction(7, value);
            m_Duration_Seconds = value;
         }
    
      }
      [LiquidTechnologies.Runtime.Silverlight50.ElementInfoSeqPrimMndAttribute("AverageDepth_mm","",null,LiquidTechnologies.Runtime.Silverlight50.Conversions.ConversionType.PositiveInt,null,LiquidTechnologies.Runtime.Silverlight50.WhitespaceUtils.WhitespaceRule.collapse,"","-1","-1","","","","","-1","-1","-1")]
      public  int AverageDepth_mm
      {
         get
         {
            return m_AverageDepth_mm;
         }
         set
         {
            // Index 8 for the average depth; the check comes before the field changes.
            base.CheckElementRestriction(8, value);
            m_AverageDepth_mm = value;
         }
    
      }
      [LiquidTechnologies.Runtime.Silverlight50.ElementInfoSeqPrimMndAttribute("AverageRate_perMinute","",null,LiquidTechnologies.Runtime.Silverlight50.Conversions.ConversionType.PositiveInt,null,LiquidTechnologies.Runtime.Silverlight50.WhitespaceUtils.WhitespaceRule.collapse,"","-1","-1","","","","","-1","-1","-1")]
      public  int AverageRate_perMinute
      {
         get
         {
            return m_AverageRate_perMinute;
         }
         set
         {
            // Index 9 for the average rate.
            base.CheckElementRestriction(9, value);
            m_AverageRate_perMinute = value;
         }
    
      }
      [LiquidTechnologies.Runtime.Silverlight50.ElementInfoSeqPrimMndAttribute("AdequateDepth_Percent","",null,LiquidTechnologies.Runtime.Silverlight50.Conversions.ConversionType.PositiveInt,null,LiquidTechnologies.Runtime.Silverlight50.WhitespaceUtils.WhitespaceRule.collapse,"","-1","-1","","","","","-1","-1","-1")]
      public  int AdequateDepth_Percent
      {
         get
         {
            return m_AdequateDepth_Percent;
         }
         set
         {
            // Index 10; nothing here ties this value to the depth list below.
            base.CheckElementRestriction(10, value);
            m_AdequateDepth_Percent = value;
         }
    
      }
      [LiquidTechnologies.Runtime.Silverlight50.ElementInfoSeqPrimMndAttribute("AdequateRate_Percent","",null,LiquidTechnologies.Runtime.Silverlight50.Conversions.ConversionType.PositiveInt,null,LiquidTechnologies.Runtime.Silverlight50.WhitespaceUtils.WhitespaceRule.collapse,"","-1","-1","","","","","-1","-1","-1")]
      public  int AdequateRate_Percent
      {
         get
         {
            return m_AdequateRate_Percent;
         }
         set
         {
            // Index 11 for the rate percentage.
            base.CheckElementRestriction(11, value);
            m_AdequateRate_Percent = value;
         }
    
      }
      [LiquidTechnologies.Runtime.Silverlight50.ElementInfoSeqPrimMndAttribute("HandsOnTime_Seconds","",null,LiquidTechnologies.Runtime.Silverlight50.Conversions.ConversionType.PositiveInt,null,LiquidTechnologies.Runtime.Silverlight50.WhitespaceUtils.WhitespaceRule.collapse,"","-1","-1","","","","","-1","-1","-1")]
      public  int HandsOnTime_Seconds
      {
         get
         {
            return m_HandsOnTime_Seconds;
         }
         set
         {
            // Index 12 is the last checked scalar element. The three collections after it have no
            // index here.
            base.CheckElementRestriction(12, value);
            m_HandsOnTime_Seconds = value;
         }
    
      }
      /// <summary>
      /// A collection representing the element Depth_mm.
      /// </summary>
      [LiquidTechnologies.Runtime.Silverlight50.ElementInfoSeqPrimColAttribute("Depth_mm","")]
      public  XmlSimpleTypeCollection<int> Depth_mmCol
      {
         // No setter exists: callers add or remove items through this returned object, and Clone
         // copies the same object item by item.
         get
         {
            return m_Depth_mmCol;
         }
      }
      /// <summary>
      /// A collection representing the element Rate_perMinute.
      /// </summary>
      [LiquidTechnologies.Runtime.Silverlight50.ElementInfoSeqPrimColAttribute("Rate_perMinute","")]
      public  XmlSimpleTypeCollection<int> Rate_perMinuteCol
      {
         // Returns the same collection object on every read until Init runs again.
         get
         {
            return m_Rate_perMinuteCol;
         }
      }
      /// <summary>
      /// A collection representing the element Pause.
      /// </summary>
      [LiquidTechnologies.Runtime.Silverlight50.ElementInfoSeqPrimColAttribute("Pause","")]
      public  XmlSimpleTypeCollection<int> PauseCol
      {
         // Returns the same collection object on every read until Init runs again.
         get
         {
            return m_PauseCol;
         }
      }

      /// <summary>
      /// The public counterpart of TargetNamespace, also empty.
      /// </summary>
      public override string Namespace
      {
         get
         {
            return "";
         }
      }

      /// <summary>
      /// The instance is its own XmlObjectBase view, so the runtime works on this object directly.
      /// </summary>
      public  override LiquidTechnologies.Runtime.Silverlight50.XmlObjectBase GetBase()
      {
         return this;
      }
      
   } // End SessionType
 
}
