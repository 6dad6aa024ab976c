/*
 * Runs caller-supplied work on the thread pool under integer ids, lets callers poll each job, and
 * adds a WCF endpoint behavior that prints channel errors to the console. TaskManager keeps every
 * job in one dictionary guarded by one lock. CreateNewTask enforces limits, evicts old finished
 * jobs and assigns ids. GetTaskResult maps the Task status to a running, finished or errored
 * result. The behavior attaches ChannelErrorHandler, which logs a timestamped line per error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.ServiceModel;
using System.Globalization;
using System.ServiceModel.Channels;

namespace EmailParserBackend
{
    /// <summary>
    /// P is the argument handed to task_method for each job and R its result type; one instance
    /// serves one delegate.
    /// </summary>
    public class TaskManager<P, R>
    {
        public delegate R TaskMethod(P parameter);

        private const int max_running_tasks = 10;
        private const int max_finished_tasks = 10;

        private class TaskData
        {
            public int task_id;
            public System.Threading.Tasks.Task<R> task;
            public System.DateTime creation_time;
        }
        private Dictionary<int, TaskData> tasks_by_id = new Dictionary<int, TaskData>();
        private object mutex_task_manager = new object();

        private TaskMethod task_method;

        public TaskManager(TaskMethod task_method)
        {
            this.task_method = task_method;
        }

        public int CreateNewTask(P task_parameter)
        {
            lock (mutex_task_manager)
            {
                // The check runs before the new task is added: with 10 tasks running it passes and
                // an eleventh starts, with 11 running it throws.
                if (tasks_by_id.Where(kv => IsTaskRunning(kv.Value.task)).Count() > max_running_tasks)
                    throw new Exception(A.AM.S(38) + max_running_tasks.ToString() + A.AM.S(105));
                // Only the finished task with the earliest creation_time is dropped per call, so a
                // backlog of finished tasks shrinks by one per creation.
                if (tasks_by_id.Where(kv => IsTaskFinished(kv.Value.task)).Count() > max_finished_tasks)
                {
                    var old_finished_tasks = tasks_by_id.Where(kv => IsTaskFinished(kv.Value.task)).OrderBy(kv => kv.Value.creation_time).Select(kv => kv.Key).ToList();
                    if (old_finished_tasks.Count > 0)
                        tasks_by_id.Remove(old_finished_tasks[0]);
                }

                // The task starts at once, while the lock is still held; task_method itself runs
                // on a pool thread, outside the lock.
                var task = System.Threading.Tasks.Task.Run(() => task_method(task_parameter));
                var new_task_id = GetNewTaskId();

                // creation_time, from the local clock, is the only ordering used when evicting
                // finished tasks.
                tasks_by_id.Add(new_task_id, new TaskData()
                {
                    task_id = new_task_id,
                    task = task,
                    creation_time = DateTime.Now
                });
                return new_task_id;
            }
        }

        /// <summary>
        /// Turns false once a later CreateNewTask evicts the finished task, so results not yet read
        /// can be lost.
        /// </summary>
        public bool DoesTaskExist(int task_id)
        {
            return tasks_by_id.ContainsKey(task_id);
        }

        /// <summary>
        /// Throws for unknown or evicted ids; every pre-completion status is reported as Running
        /// with a default result.
        /// </summary>
        public Model.TaskResult<R> GetTaskResult(int task_id)
        {
            lock (mutex_task_manager)
            {
                if (!tasks_by_id.ContainsKey(task_id))
                    throw new Exception(A.AM.S(124));
                var task = tasks_by_id[task_id];
                switch (task.task.Status)
                {
                    case System.Threading.Tasks.TaskStatus.Created:
                        return new Model.TaskResult<R> { error_message = "", result = default(R), status = Model.TaskStatus.Running };
                    case System.Threading.Tasks.TaskStatus.WaitingForActivation:
                        return new Model.TaskResult<R> { error_message = "", result = default(R), status = Model.TaskStatus.Running };
                    case System.Threading.Tasks.TaskStatus.WaitingToRun:
                        return new Model.TaskResult<R> { error_message = "", result = default(R), status = Model.TaskStatus.Running };
                    case System.Threading.Tasks.TaskStatus.WaitingForChildrenToComplete:
                        return new Model.TaskResult<R> { error_message = "", result = default(R), status = Model.TaskStatus.Running };
                    case System.Threading.Tasks.TaskStatus.Running:
                        return new Model.TaskResult<R> { error_message = "", result = default(R), status = Model.TaskStatus.Running };
                    case System.Threading.Tasks.TaskStatus.RanToCompletion:
                        // Reading Result does not block here, because the task has already run to
                        // completion.
                        return new Model.TaskResult<R> { error_message = "", result = tasks_by_id[task_id].task.Result, status = Model.TaskStatus.Finished };
                    case System.Threading.Tasks.TaskStatus.Faulted:
                        {
                            // A faulted task carries an AggregateException; the first inner
                            // exception's message is preferred, then InnerException, then the
                            // aggregate's own message.
                            var inn = task.task.Exception;
                            if (inn.InnerExceptions.Count > 0)
                                return new Model.TaskResult<R> { error_message = task.task.Exception.InnerExceptions[0].Message, result = default(R), status = Model.TaskStatus.Errored };
                            else if (inn.InnerException != null)
                                return new Model.TaskResult<R> { error_message = task.task.Exception.InnerException.Message, result = default(R), status = Model.TaskStatus.Errored };
                            else
                                return new Model.TaskResult<R> { error_message = task.task.Exception.Message, result = default(R), status = Model.TaskStatus.Errored };
                        }
                    case System.Threading.Tasks.TaskStatus.Canceled:
                        return new Model.TaskResult<R> { error_message = A.AM.S(153), result = default(R), status = Model.TaskStatus.Errored };
                    default:
                        return new Model.TaskResult<R> { error_message = A.AM.S(188), result = default(R), status = Model.TaskStatus.Errored };
                }
            }
        }

        /// <summary>
        /// Assumes that this method is inside mutex operations
        /// </summary>
        private int GetNewTaskId()
        {
            // Incrementing before the first check makes ids start at 2, and the lowest free id is
            // taken. Example: with 2 and 3 in use the result is 4; after 2 is evicted the next is
            // 2.
            int new_active = 1;
            do
                new_active++;
            while (tasks_by_id.ContainsKey(new_active));
            return new_active;
        }

        /// <summary>
        /// Assumes that this function is inside mutex operations
        /// </summary>
        private bool IsTaskRunning(System.Threading.Tasks.Task t)
        {
            return t.Status == System.Threading.Tasks.TaskStatus.Created || t.Status == System.Threading.Tasks.TaskStatus.WaitingForActivation || t.Status == System.Threading.Tasks.TaskStatus.WaitingToRun || t.Status == System.Threading.Tasks.TaskStatus.WaitingForChildrenToComplete || t.Status == System.Threading.Tasks.TaskStatus.Running;
        }
        /// <summary>
        /// Assumes that this function is inside mutex operations
        /// </summary>
        private bool IsTaskFinished(System.Threading.Tasks.Task t)
        {
            // Together with IsTaskRunning these statuses cover every TaskStatus value.
            return t.Status == System.Threading.Tasks.TaskStatus.RanToCompletion || t.Status == System.Threading.Tasks.TaskStatus.Canceled || t.Status == System.Threading.Tasks.TaskStatus.Faulted;
        }
    }

    public class ShowChannelErrorsOnTheConsoleBehavior : IEndpointBehavior
    {
        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {

        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
        }

        /// <summary>
        /// Only the dispatch side changes: the handler is registered on the whole channel
        /// dispatcher, and message authentication is audited on success and failure.
        /// </summary>
        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpoint_dispatcher)
        {
            endpoint_dispatcher.ChannelDispatcher.ErrorHandlers.Add(new ChannelErrorHandler());
            endpoint_dispatcher.DispatchRuntime.MessageAuthenticationAuditLevel = AuditLevel.SuccessOrFailure;
        }

        void Listener_Opened(object sender, EventArgs e)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }
    }

    public class ChannelErrorHandler : IErrorHandler
    {
        /// <summary>
        /// Logs the local time, formatted with the string from A.AM.S(215) in invariant culture,
        /// then the error message; returning false leaves the error marked as not handled.
        /// </summary>
        public bool HandleError(Exception error)
        {
            DateTime timestamp = DateTime.Now;
            Console.WriteLine(timestamp.ToString(A.AM.S(215), CultureInfo.InvariantCulture) + A.AM.S(254) + error.Message);
            return false;
        }

        /// <summary>
        /// Logs the same line as HandleError and leaves fault as it was passed in.
        /// </summary>
        public void ProvideFault(Exception error, MessageVersion version, ref Message fault)
        {
            DateTime timestamp = DateTime.Now;
            Console.WriteLine(timestamp.ToString(A.AM.S(215), CultureInfo.InvariantCulture) + A.AM.S(254) + error.Message);
        }
    }
}
