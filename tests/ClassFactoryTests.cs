/*
 * Tests how the card-data library handles input it cannot turn into objects. A well-formed
 * CPRCardData document, and direct construction of SessionType or CPRCardData, fail inside a type
 * initializer, so the LtException arrives wrapped in a TypeInitializationException. A root or
 * xsi:type that maps to no class fails with an unwrapped LtException naming the element and its
 * namespace. The example Program returns 1 for such files.
 */
using System;
using System.IO;
using System.Text;
using LiquidTechnologies.Runtime.Silverlight50;
using Xunit;
using Zalrevel.CPRCardDataLib;
using Zalrevel.CPRCardDataLib.Example;

namespace Zalrevel.CPRCardDataLib.Tests
{
	public class ClassFactoryTests
	{
		/// <summary>
		/// The root here is CPRCardData, unlike the Card root used below, so reading gets as far as
		/// the typed classes.
		/// </summary>
		private const string Card = "<CPRCardData><Session><CardNo>A-17</CardNo></Session></CPRCardData>";

		[Fact]
		public void ReadingACardStopsAtTheLicenceRefusal()
		{
			Stream stream = new MemoryStream(Encoding.UTF8.GetBytes(Card));
			// The runtime wraps an exception thrown by a static initializer in
			// TypeInitializationException, so the check unwraps InnerException before testing its
			// type and message.
			TypeInitializationException refusal = Assert.Throws<TypeInitializationException>(() => ClassFactory.FromXmlStream(stream));
			Assert.Contains("CPRCardData.xsd", Assert.IsType<LtException>(refusal.InnerException).Message);
		}

		[Fact]
		public void MakingCardDataInCodeStopsAtTheLicenceRefusal()
		{
			// Plain construction fails the same way, so the failure does not depend on reading
			// XML.
			Assert.IsType<LtException>(Assert.Throws<TypeInitializationException>(() => new SessionType()).InnerException);
			Assert.IsType<LtException>(Assert.Throws<TypeInitializationException>(() => new CPRCardData()).InnerException);
		}

		[Fact]
		public void ARootThatNoClassMapsIsRefused()
		{
			LtException plain = Assert.Throws<LtException>(() => ClassFactory.FromXml("<Card><Session/></Card>"));
			// The message reads "Failed load the element <local name>:<namespace>.", so the empty
			// namespace leaves the colon directly before the dot.
			Assert.StartsWith("Failed load the element Card:.", plain.Message);
		}

		[Fact]
		public void AnXsiTypeThatNoClassMapsIsRefused()
		{
			string xsi = "xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'";
			// Without a prefix, the xsi:type value resolves to the empty namespace, and its name
			// replaces the root's name in the message.
			LtException unknown = Assert.Throws<LtException>(() => ClassFactory.FromXml("<CPRCardData " + xsi + " xsi:type='Card'/>"));
			Assert.StartsWith("Failed load the element Card:.", unknown.Message);
			// A known class name bound to the urn:cards namespace is still refused, and the
			// resolved namespace follows the colon.
			LtException otherNamespace = Assert.Throws<LtException>(() => ClassFactory.FromXml("<CPRCardData " + xsi + " xmlns:c='urn:cards' xsi:type='c:SessionType'/>"));
			Assert.StartsWith("Failed load the element SessionType:urn:cards.", otherNamespace.Message);
		}

		[Fact]
		public void TheExampleReportsACardItCannotRead()
		{
			string path = Path.GetTempFileName();
			File.WriteAllText(path, "<Card><Session/></Card>");
			// Both an unmapped root and this truncated, not well-formed document make Main return
			// 1.
			Assert.Equal(1, Program.Main(new[] { path }));
			File.WriteAllText(path, "<CPRCardData><Session>");
			Assert.Equal(1, Program.Main(new[] { path }));
			File.Delete(path);
		}
	}
}
