/*
 * Ways to locate HTML content: CSS, XPath, or tag properties.
 */
using System;

namespace EmailParserBackendApi.Model
{
    [Serializable]
    public enum HTMLCaptureMethod
    {
        CSS, XPath, TagProperties
    }
}
