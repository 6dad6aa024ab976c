/*
 * Describes a search that is built step by step and then run. Every builder method returns a
 * Query, so calls can be chained until execute yields Results. KEY and VALUE are predefined
 * Attribute constants, repeated by name in __Fields.
 */
using System;

#pragma warning disable 1591

namespace net.sf.ehcache.search
{
	public interface Query
	{
		static readonly global::net.sf.ehcache.search.Attribute KEY;
		static readonly global::net.sf.ehcache.search.Attribute VALUE;
		[global::IKVM.Attributes.HideFromJava]
		static class __Fields
		{
			public static readonly global::net.sf.ehcache.search.Attribute KEY = global::net.sf.ehcache.search.Query.KEY;
			public static readonly global::net.sf.ehcache.search.Attribute VALUE = global::net.sf.ehcache.search.Query.VALUE;
		}
		/// <summary>
		/// includeKeys and includeValues take no arguments, so they only switch on what each result
		/// carries.
		/// </summary>
		global::net.sf.ehcache.search.Query includeKeys();
		global::net.sf.ehcache.search.Query includeValues();
		/// <summary>
		/// Attribute&lt;*&gt; is the Java wildcard Attribute&lt;?&gt;, so attributes of any value
		/// type can be mixed in one call.
		/// </summary>
		[global::IKVM.Attributes.Signature("([Lnet/sf/ehcache/search/Attribute<*>;)Lnet/sf/ehcache/search/Query;")]
		global::net.sf.ehcache.search.Query includeAttribute(params global::net.sf.ehcache.search.Attribute[] aarr);
		/// <summary>
		/// Unlike the other builders, this one declares SearchException and AggregatorException, so
		/// adding aggregators can fail before execute is called.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "net.sf.ehcache.search.SearchException", "net.sf.ehcache.search.aggregator.AggregatorException" })]
		global::net.sf.ehcache.search.Query includeAggregator(params global::net.sf.ehcache.search.aggregator.Aggregator[] aarr);
		/// <summary>
		/// Takes exactly one attribute and one Direction per call; several sort keys need repeated
		/// calls.
		/// </summary>
		[global::IKVM.Attributes.Signature("(Lnet/sf/ehcache/search/Attribute<*>;Lnet/sf/ehcache/search/Direction;)Lnet/sf/ehcache/search/Query;")]
		global::net.sf.ehcache.search.Query addOrderBy(global::net.sf.ehcache.search.Attribute a, global::net.sf.ehcache.search.Direction d);
		[global::IKVM.Attributes.Signature("([Lnet/sf/ehcache/search/Attribute<*>;)Lnet/sf/ehcache/search/Query;")]
		global::net.sf.ehcache.search.Query addGroupBy(params global::net.sf.ehcache.search.Attribute[] aarr);
		global::net.sf.ehcache.search.Query maxResults(int i);
		global::net.sf.ehcache.search.Query addCriteria(global::net.sf.ehcache.search.expression.Criteria c);
		/// <summary>
		/// The search runs only here, and SearchException is the failure it declares.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "net.sf.ehcache.search.SearchException" })]
		global::net.sf.ehcache.search.Results execute();
		global::net.sf.ehcache.search.Query end();
	}
}
