/*
 * Extends java.sql.Connection with one reflective entry point, rawConnectionOperation, and an
 * object constant RAW_CONNECTION that __Fields repeats under the same name.
 */
#pragma warning disable 1591

namespace com.mchange.v2.c3p0
{
	[global::IKVM.Attributes.Implements(new string[] { "java.sql.Connection" })]
	public interface C3P0ProxyConnection : global::java.sql.Connection
	{
		static readonly object RAW_CONNECTION;
		[global::IKVM.Attributes.HideFromJava]
		static class __Fields
		{
			public static readonly object RAW_CONNECTION = global::com.mchange.v2.c3p0.C3P0ProxyConnection.RAW_CONNECTION;
		}
		// These are the checked exceptions of Method.invoke plus SQLException, so callers handle
		// both reflective call failures and database errors.
		[global::IKVM.Attributes.Throws(new string[] { "java.lang.IllegalAccessException", "java.lang.IllegalArgumentException", "java.lang.reflect.InvocationTargetException", "java.sql.SQLException" })]
		object rawConnectionOperation(global::java.lang.reflect.Method m, object obj, object[] objarr);
	}
}
