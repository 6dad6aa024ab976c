/*
 * Wraps an element whose only content is the val attribute, a legend position. Readers look the
 * attribute up in the store and fall back to the schema default when it is absent. Writers create
 * the attribute when it is missing and then overwrite it, and unsetVal removes it. All access
 * takes the monitor() lock and checks for orphaning first.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.lang;
using javax.xml.@namespace;
using org.apache.xmlbeans;
using org.apache.xmlbeans.impl.values;

namespace org.openxmlformats.schemas.drawingml.x2006.chart.impl
{
	[Serializable]
	[SourceFile(null)]
	[Implements(new string[]
	{
		"org.openxmlformats.schemas.drawingml.x2006.chart.CTLegendPos"
	})]
	public class CTLegendPosImpl : XmlComplexContentImpl, CTLegendPos, XmlObject, XmlTokenSource
	{
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName ValName;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public CTLegendPosImpl(SchemaType st)
			: base(st)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual STLegendPos.Enum getVal()
		{
			lock (monitor())
			{
				check_orphaned();
				// A stored attribute wins; if it is absent the schema default is used, and null is
				// returned only when neither exists.
				SimpleValue simpleValue = (SimpleValue)(object)get_store().find_attribute_user(ValName);
				if (simpleValue == null)
				{
					simpleValue = (SimpleValue)(object)get_default_attribute_value(ValName);
				}
				if (simpleValue == null)
				{
					return null;
				}
				return (STLegendPos.Enum)(object)simpleValue.getEnumValue();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual STLegendPos xgetVal()
		{
			lock (monitor())
			{
				check_orphaned();
				// Returns the typed attribute object rather than its enum value, using the same
				// fallback to the default, so the result can be null.
				STLegendPos sTLegendPos = (STLegendPos)(object)get_store().find_attribute_user(ValName);
				if (sTLegendPos == null)
				{
					sTLegendPos = (STLegendPos)(object)get_default_attribute_value(ValName);
				}
				return sTLegendPos;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setVal(STLegendPos.Enum stlpe)
		{
			lock (monitor())
			{
				check_orphaned();
				SimpleValue simpleValue = (SimpleValue)(object)get_store().find_attribute_user(ValName);
				if (simpleValue == null)
				{
					// The attribute is created on first set, so setVal works whether or not val
					// was present.
					simpleValue = (SimpleValue)(object)get_store().add_attribute_user(ValName);
				}
				simpleValue.setEnumValue(stlpe);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xsetVal(STLegendPos stlp)
		{
			lock (monitor())
			{
				check_orphaned();
				// Copies the whole value of stlp into the existing or newly added attribute.
				STLegendPos sTLegendPos = (STLegendPos)(object)get_store().find_attribute_user(ValName);
				if (sTLegendPos == null)
				{
					sTLegendPos = (STLegendPos)(object)get_store().add_attribute_user(ValName);
				}
				((XmlObject)sTLegendPos).set(stlp);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void unsetVal()
		{
			lock (monitor())
			{
				check_orphaned();
				// After removal, getVal and xgetVal report the schema default, if there is one.
				get_store().remove_attribute(ValName);
			}
		}

		static CTLegendPosImpl()
		{
			XmlComplexContentImpl.bacy();
			ValName = new QName("", "val");
		}
	}
}
