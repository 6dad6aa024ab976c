/*
 * Interface joining Library, StdCall and AltCallingConvention, with a Java-hidden holder whose
 * FUNCTION_MAPPER is copied from the interface during static initialization.
 */
using global::com.sun.jna;

namespace com.sun.jna.win32
{
	using IKVM.Attributes;

	[Implements(new string[] { "com.sun.jna.Library", "com.sun.jna.win32.StdCall" })]
	public partial interface StdCallLibrary : Library, StdCall, AltCallingConvention
	{
		[HideFromJava]
		public static class __Fields
		{
			public const int STDCALL_CONVENTION = 1;
			public static readonly FunctionMapper FUNCTION_MAPPER;
			static __Fields()
			{
				FUNCTION_MAPPER = StdCallLibrary.FUNCTION_MAPPER;
			}
		}
	}
}
