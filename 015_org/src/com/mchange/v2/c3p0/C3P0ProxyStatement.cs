/*
 * Extends java.sql.Statement with one reflective entry point, rawStatementOperation, and an object
 * constant RAW_STATEMENT that __Fields repeats under the same name.
 */
#pragma warning disable 1591

namespace com.mchange.v2.c3p0
{
	[global::IKVM.Attributes.Implements(new string[] { "java.sql.Statement" })]
	public interface C3P0ProxyStatement : global::java.sql.Statement
	{
		static readonly object RAW_STATEMENT;
		[global::IKVM.Attributes.HideFromJava]
		static class __Fields
		{
			public static readonly object RAW_STATEMENT = global::com.mchange.v2.c3p0.C3P0ProxyStatement.RAW_STATEMENT;
		}
		// These are the checked exceptions of Method.invoke plus SQLException, so callers handle
		// both reflective call failures and database errors.
		[global::IKVM.Attributes.Throws(new string[] { "java.lang.IllegalAccessException", "java.lang.IllegalArgumentException", "java.lang.reflect.InvocationTargetException", "java.sql.SQLException" })]
		object rawStatementOperation(global::java.lang.reflect.Method m, object obj, object[] objarr);
	}
}
