/*
 * Java-hidden holder for Callback's constants; FORBIDDEN_NAMES is copied from the interface when
 * the holder initializes.
 */
namespace com.sun.jna
{
	using IKVM.Attributes;

	public partial interface Callback
	{
		[HideFromJava]
		public static class __Fields
		{
			public const string METHOD_NAME = "callback";
			public static readonly java.util.Collection FORBIDDEN_NAMES;
			static __Fields()
			{
				FORBIDDEN_NAMES = Callback.FORBIDDEN_NAMES;
			}
		}
	}
}
