/*
 * IdentifierSpace<T> is a Citation that names one kind of identifier through getName. Its class
 * Signature records the Java type parameter T, which .NET drops. The four constants fix T to
 * String, UUID, URI and XLink in turn, and __Fields repeats each by name.
 */
using System;

#pragma warning disable 1591

namespace org.apache.sis.xml
{
	[global::IKVM.Attributes.Implements(new string[] { "org.opengis.metadata.citation.Citation" })]
	[global::IKVM.Attributes.Signature("<T:Ljava/lang/Object;>Ljava/lang/Object;Lorg/opengis/metadata/citation/Citation;")]
	public interface IdentifierSpace : global::org.opengis.metadata.citation.Citation
	{
		// ID carries identifiers as String values.
		[global::IKVM.Attributes.Signature("Lorg/apache/sis/xml/IdentifierSpace<Ljava/lang/String;>;")]
		static readonly global::org.apache.sis.xml.IdentifierSpace ID;
		// UUID carries java.util.UUID values, not strings.
		[global::IKVM.Attributes.Signature("Lorg/apache/sis/xml/IdentifierSpace<Ljava/util/UUID;>;")]
		static readonly global::org.apache.sis.xml.IdentifierSpace UUID;
		// HREF carries java.net.URI values.
		[global::IKVM.Attributes.Signature("Lorg/apache/sis/xml/IdentifierSpace<Ljava/net/URI;>;")]
		static readonly global::org.apache.sis.xml.IdentifierSpace HREF;
		// XLINK carries whole XLink objects rather than a single value.
		[global::IKVM.Attributes.Signature("Lorg/apache/sis/xml/IdentifierSpace<Lorg/apache/sis/xml/XLink;>;")]
		static readonly global::org.apache.sis.xml.IdentifierSpace XLINK;
		[global::IKVM.Attributes.HideFromJava]
		static class __Fields
		{
			public static readonly global::org.apache.sis.xml.IdentifierSpace ID = global::org.apache.sis.xml.IdentifierSpace.ID;
			public static readonly global::org.apache.sis.xml.IdentifierSpace UUID = global::org.apache.sis.xml.IdentifierSpace.UUID;
			public static readonly global::org.apache.sis.xml.IdentifierSpace HREF = global::org.apache.sis.xml.IdentifierSpace.HREF;
			public static readonly global::org.apache.sis.xml.IdentifierSpace XLINK = global::org.apache.sis.xml.IdentifierSpace.XLINK;
		}
		string getName();
	}
}
