using System;

namespace Solrozo.NetWrappers
{
	/// <summary>
	/// Base of every class that wraps a native handle (016, 014 and 019 wrappers).
	/// </summary>
	public class Wrappable
	{
		public IntPtr __Ptr;

		/// <summary>
		/// Gives the handle to the wrapping object and returns it, even for a zero handle (callers test Ptr).
		/// </summary>
		public static T Create<T>(IntPtr ptr, T obj) where T : Wrappable
		{
			obj.__Ptr = ptr;
			return obj;
		}
	}
}
