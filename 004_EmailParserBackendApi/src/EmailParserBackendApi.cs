/*
 * Callback signatures for checking cancellation and for reporting a progress percentage with a
 * message.
 */
namespace EmailParserBackendApi
{
    public delegate bool IsTaskCancelled();
    public delegate void ReportProgressFunc(int percent, string message);
}
