namespace org.etsi.uri.x01903.v13.impl
{
    using org.apache.xmlbeans;

    /// <summary>
    /// The type XAdESTimeStampTypeImpl.
    /// </summary>
    public partial class XAdESTimeStampTypeImpl : GenericTimeStampTypeImpl, XAdESTimeStampType, GenericTimeStampType, XmlObject, XmlTokenSource
    {
        /// <summary>
        /// Constructs a new XAdESTimeStampTypeImpl.
        /// </summary>
        /// <param name="st">The schema type of the element.</param>
        public XAdESTimeStampTypeImpl(SchemaType st)
            : base(st)
        {
        }
    }
}
