/*
 * Tests the Enumerations helpers that map three enum types to name strings and back. The Names
 * lists give the members in declared order, each starting with NONE. FromString strips surrounding
 * whitespace but matches case-sensitively. Unknown names and undeclared values are refused with
 * LtInvalidValueException.
 */
using System.Collections.Generic;
using LiquidTechnologies.Runtime.Silverlight50;
using Xunit;
using Zalrevel.CPRCardDataLib;

namespace Zalrevel.CPRCardDataLib.Tests
{
	public class EnumerationsTests
	{
		[Fact]
		public void EachEnumerationTurnsToItsNamesAndBack()
		{
			// Assert.Equal compares the lists element by element, so this also fixes the order of
			// the names.
			Assert.Equal(new List<string> { "NONE", "TRAINING", "CLINICAL" }, Enumerations.SessionTypeTypeNames());
			Assert.Equal(new List<string> { "NONE", "ADULT", "CHILD", "INFANT" }, Enumerations.PatientTypeNames());
			Assert.Equal(new List<string> { "NONE", "FIRM", "HOSPITAL_BED_NO_BACKBOARD", "HOSPITAL_BED_WITH_BACKBOARD", "STRETCHER", "OTHER" }, Enumerations.SurfaceTypeNames());

			Assert.Equal(Enumerations.SessionTypeType.CLINICAL, Enumerations.SessionTypeTypeFromString("CLINICAL"));
			Assert.Equal(Enumerations.PatientType.INFANT, Enumerations.PatientTypeFromString("INFANT"));
			Assert.Equal(Enumerations.SurfaceType.HOSPITAL_BED_WITH_BACKBOARD, Enumerations.SurfaceTypeFromString("HOSPITAL_BED_WITH_BACKBOARD"));
			// Round trip over every surface name: each name parses, and printing it back gives the
			// same text.
			foreach (string name in Enumerations.SurfaceTypeNames())
			{
				Assert.Equal(name, Enumerations.SurfaceTypeToString(Enumerations.SurfaceTypeFromString(name)));
			}
		}

		[Fact]
		public void FromStringCollapsesWhitespaceAroundTheName()
		{
			// Leading and trailing spaces, tabs, CR and LF are all removed before matching, so "
			// \tTRAINING\r\n " gives TRAINING.
			Assert.Equal(Enumerations.SessionTypeType.TRAINING, Enumerations.SessionTypeTypeFromString(" \tTRAINING\r\n "));
			Assert.Equal(Enumerations.PatientType.ADULT, Enumerations.PatientTypeFromString("\nADULT "));
			Assert.Equal(Enumerations.SurfaceType.STRETCHER, Enumerations.SurfaceTypeFromString("  STRETCHER\t"));
		}

		[Fact]
		public void UnknownNamesAndValuesAreRefused()
		{
			// Whitespace inside a name is kept, so "TRAIN ING" matches nothing, and "adult" fails
			// because case must match.
			Assert.Throws<LtInvalidValueException>(() => Enumerations.SessionTypeTypeFromString("TRAIN ING"));
			Assert.Throws<LtInvalidValueException>(() => Enumerations.PatientTypeFromString("adult"));
			// An empty string is refused rather than read as NONE.
			Assert.Throws<LtInvalidValueException>(() => Enumerations.SurfaceTypeFromString(""));
			// Casting 7 gives a value that is not one of the enum's declared members, and ToString
			// refuses it rather than printing the number.
			Assert.Throws<LtInvalidValueException>(() => Enumerations.SessionTypeTypeToString((Enumerations.SessionTypeType)7));
			Assert.Throws<LtInvalidValueException>(() => Enumerations.PatientTypeToString((Enumerations.PatientType)7));
			Assert.Throws<LtInvalidValueException>(() => Enumerations.SurfaceTypeToString((Enumerations.SurfaceType)7));
		}
	}
}
