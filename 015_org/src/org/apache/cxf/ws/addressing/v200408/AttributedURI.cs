/*
 * Holds a URI string as the text content of an XML element, together with any extra attributes on
 * that element, for JAXB binding under the 2004/08 WS-Addressing namespace. Binding uses FIELD
 * access, so JAXB reads and writes the two fields directly rather than through the accessors. The
 * constructor creates the attribute map, so it starts non-null.
 */
namespace org.apache.cxf.ws.addressing.v200408 {
    [javax.xml.bind.annotation.XmlAccessorTypeAttribute(new object[] {(byte) 64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] {(byte) 101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=8/1/5717/0, Culture=neutral, PublicKeyT" +
        "oken=13235d27fcbfff58;", "FIELD"}})]
    [javax.xml.bind.annotation.XmlTypeAttribute(new object[] {(byte) 64, "Ljavax/xml/bind/annotation/XmlType;", "name", "AttributedURI", "namespace", "http://schemas.xmlsoap.org/ws/2004/08/addressing", "propOrder", new object[] {(byte) 91, "value"}})]
    public class AttributedURI : object {
        // The string becomes the element's text content, declared as xs:anyURI in the schema.
        [javax.xml.bind.annotation.XmlValueAttribute(new object[] {(byte) 64, "Ljavax/xml/bind/annotation/XmlValue;"})]
        [javax.xml.bind.annotation.XmlSchemaTypeAttribute(new object[] {(byte) 64, "Ljavax/xml/bind/annotation/XmlSchemaType;", "name", "anyURI"})]
        protected internal System.String value;
        // Keyed by qualified name; attributes without a matching field are collected here when
        // reading XML and written back when producing it.
        [IKVM.Attributes.SignatureAttribute("Ljava/util/Map<Ljavax/xml/namespace/QName;Ljava/lang/String;>;")]
        [javax.xml.bind.annotation.XmlAnyAttributeAttribute(new object[] {(byte) 64, "Ljavax/xml/bind/annotation/XmlAnyAttribute;"})]
        private java.util.Map otherAttributes;
        
        // Stores the argument as given, null included, with no URI check.
        public virtual void setValue(System.String value) {
            this.value = value;
        }
        
        [IKVM.Attributes.SignatureAttribute("()Ljava/util/Map<Ljavax/xml/namespace/QName;Ljava/lang/String;>;")]
        public virtual java.util.Map getOtherAttributes() {
            return otherAttributes;
        }
        
        public virtual System.String getValue() {
            return value;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] {159, 185, 232, 69})]
        public AttributedURI() {
            this.otherAttributes = new java.util.HashMap();
        }
    }
}
