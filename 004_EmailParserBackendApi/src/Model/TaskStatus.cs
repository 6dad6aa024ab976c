/*
 * Lifecycle of a task: running, then either finished or errored.
 */
namespace EmailParserBackendApi.Model
{
    public enum TaskStatus
    {
        Running, Finished, Errored
    }
}
