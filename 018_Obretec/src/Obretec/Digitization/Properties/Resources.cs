namespace Obretec.Digitization.Properties
{
    /// <summary>
    /// Log messages of this assembly.
    /// </summary>
    internal static class Resources
    {
        internal const string RECOGNIZE_ELEMENTS_METHOD_ENTRY = "RecognizeElements() method entry";
    }
}
