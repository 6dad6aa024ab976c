// Stand-in for the Infralution licensing library's evaluation monitors. No evaluation time is granted:
// the monitor reports its evaluation as invalid.
namespace Infralution.Licensing.ASP
{
    public abstract class EvaluationMonitor
    {
        public virtual bool CountUsageOncePerDay
        {
            get { return false; }
        }

        public virtual int UsageCount
        {
            get { return 0; }
        }

        public virtual int DaysInUse
        {
            get { return 0; }
        }

        public virtual bool Invalid
        {
            get { return true; }
        }
    }

    /// <summary>A monitor whose record would live under the given registry key; here it keeps none.</summary>
    public class RegistryEvaluationMonitor : EvaluationMonitor
    {
        public RegistryEvaluationMonitor(string productKey)
        {
        }
    }
}
