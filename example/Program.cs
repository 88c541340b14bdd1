using System;
using System.IO;
using System.Xml;
using LiquidTechnologies.Runtime.Silverlight50;
using Zalrevel.CPRCardDataLib;

namespace Zalrevel.CPRCardDataLib.Example
{
	/// <summary>
	/// Reads the card file named on the command line and prints each session's fields.
	/// </summary>
	public static class Program
	{
		public static int Main(string[] args)
		{
			try
			{
				CPRCardData card;
				using (Stream stream = File.OpenRead(args[0]))
				{
					card = (CPRCardData)ClassFactory.FromXmlStream(stream);
				}
				foreach (SessionType session in card.SessionCol)
				{
					Console.WriteLine("Card [" + session.CardNo + "] at " + session.TimeStamp);
					Console.WriteLine("  Session type: " + (session.IsValidSessionType ? Enumerations.SessionTypeTypeToString(session.SessionTypeA) : "-"));
					Console.WriteLine("  Patient: " + (session.IsValidPatient ? Enumerations.PatientTypeToString(session.Patient) : "-"));
					Console.WriteLine("  Surface: " + (session.IsValidSurface ? Enumerations.SurfaceTypeToString(session.Surface) : "-"));
					Console.WriteLine("  Cycles " + session.Cycles + ", compressions " + session.Compressions + ", duration " + session.Duration_Seconds + " s, hands on " + session.HandsOnTime_Seconds + " s");
					Console.WriteLine("  Average depth " + session.AverageDepth_mm + " mm (" + session.AdequateDepth_Percent + "% adequate), average rate " + session.AverageRate_perMinute + "/min (" + session.AdequateRate_Percent + "% adequate)");
					Console.WriteLine("  Depth (mm): " + string.Join(" ", session.Depth_mmCol));
					Console.WriteLine("  Rate (/min): " + string.Join(" ", session.Rate_perMinuteCol));
					Console.WriteLine("  Pause: " + string.Join(" ", session.PauseCol));
				}
				return 0;
			}
			catch (TypeInitializationException e) when (e.InnerException is LtException)
			{
				Console.Error.WriteLine(e.InnerException.Message);
				return 1;
			}
			catch (Exception e) when (e is LtException || e is XmlException)
			{
				Console.Error.WriteLine(e.Message);
				return 1;
			}
		}
	}
}
