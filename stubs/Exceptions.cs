// Stands in for the LiquidTechnologies runtime (LiquidTechnologies.Runtime.Silverlight50), which no registry serves.
using System;

namespace LiquidTechnologies.Runtime.Silverlight50
{
	/// <summary>
	/// The error the runtime raises when data cannot be read, or a licence is refused.
	/// </summary>
	public class LtException : Exception
	{
		public LtException(string message) : base(message) { }
	}

	/// <summary>
	/// A value that breaks the type or the restrictions of the item it is given to.
	/// </summary>
	public class LtInvalidValueException : LtException
	{
		public LtInvalidValueException(string message) : base(message) { }
	}

	/// <summary>
	/// An item read while it is not valid, such as an optional element that is not set.
	/// </summary>
	public class LtInvalidStateException : LtException
	{
		public LtInvalidStateException(string message) : base(message) { }
	}
}
