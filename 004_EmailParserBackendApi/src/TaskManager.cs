/*
 * Runs a supplied method on thread-pool tasks and lets callers poll them by integer id. Each task
 * has a TaskData record holding its Task, creation time, progress and a cancel flag. All of these
 * are read and written under one lock, both by the public methods and by the two callbacks handed
 * to the running method. CreateNewTask enforces a cap on running tasks, removes the oldest
 * finished task when too many are kept, picks a free id and starts the task. GetTaskResult
 * converts the framework task status into the model's Running, Finished or Errored status.
 * Cancellation is cooperative: CancelTask only sets a flag that the running method reads through
 * is_task_cancelled.
 */
using A;
using EmailParserBackendApi.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using TaskStatus = EmailParserBackendApi.Model.TaskStatus;

namespace EmailParserBackendApi
{
    public class TaskManager<P, R>
    {
        /// <summary>
        /// The lambdas in CreateNewTask pass report_progress the percent first and then the
        /// message; is_task_cancelled takes no arguments and returns the current cancel flag.
        /// </summary>
        public delegate R TaskMethod(P parameter, ReportProgressFunc report_progress, IsTaskCancelled is_task_cancelled);

        private TaskMethod task_method;
        /// <summary>
        /// The check below uses &gt;, so a new task still starts when 10 are running; CreateNewTask
        /// throws only when 11 or more are running.
        /// </summary>
        private const int max_running_tasks = 10;
        /// <summary>
        /// Eviction starts only when more than 10 finished tasks are held, and it removes one per
        /// CreateNewTask call.
        /// </summary>
        private const int max_finished_tasks = 10;
        private Dictionary<int, TaskData> tasks_by_id = new Dictionary<int, TaskData>();
        private object mutex_task_manager = new object();

        //==========================================================================================
        public TaskManager(TaskMethod task_method)
        {
            this.task_method = task_method;
        }

        //==========================================================================================
        public int CreateNewTask(P task_parameter)
        {
            lock (mutex_task_manager)
            {
                // Running here counts tasks that have not started yet as well as those executing;
                // see IsTaskRunning.
                int count_of_running_tasks = tasks_by_id.Where((kv) => IsTaskRunning(kv.Value.task)).Count();
                if (count_of_running_tasks > max_running_tasks)
                {
                    throw new Exception(CS.L(99) + max_running_tasks + CS.L(166));
                }

                int count_of_finished_tasks = tasks_by_id.Where((kv) => IsTaskFinished(kv.Value.task)).Count();
                if (count_of_finished_tasks > max_finished_tasks)
                {
                    // Sorting by ascending creation time puts the oldest finished task first, so
                    // that one is evicted. Its id then becomes free for GetNewTaskId to reuse.
                    var finished_task_kv =
                        (from kv in tasks_by_id
                         where IsTaskFinished(kv.Value.task)
                         orderby kv.Value.creation_time ascending
                         select kv.Key).ToList();

                    
                    

                    if (finished_task_kv.Count > 0)
                    {
                        tasks_by_id.Remove(finished_task_kv[0]);
                    }
                }

                // The id is fixed before Task.Run so that both callbacks capture it and find their
                // own TaskData entry.
                int new_task_id = GetNewTaskId();
              
                // The task may start before the entry is added below; the callbacks take the lock,
                // so they wait until the entry exists, and still swallow a missing-key error.
                var task = Task.Run(() => task_method(task_parameter,
                    (percent, message) =>
                    {
                        try
                        {
                            lock (mutex_task_manager)
                            {
                                // Progress is stored under the same lock that GetTaskResult takes
                                // when it reads these fields.
                                tasks_by_id[new_task_id].progress_message = message;
                                tasks_by_id[new_task_id].progress_percent = percent;
                            }
                        }
                        catch
                        {

                        }
                    },
                    () =>
                    {
                        try
                        {
                            lock (mutex_task_manager)
                            {
                                // If no entry is found, the catch below makes the method report
                                // false, meaning not cancelled.
                                return tasks_by_id[new_task_id].cancel_requested;
                            }
                        }
                        catch
                        {
                            return false;
                        }
                    }));

                // Still inside the lock, so callbacks of the new task block until this entry
                // exists.
                tasks_by_id.Add(new_task_id, new TaskData()
                {
                    task_id = new_task_id,
                    task = task,
                    creation_time = DateTime.Now
                });
                
                return new_task_id;
            }
        }

        //==========================================================================================
        public bool DoesTaskExist(int task_id)
        {
            // Stays true for running and finished tasks until the entry is evicted by a later
            // CreateNewTask.
            return tasks_by_id.ContainsKey(task_id);
        }

        //==========================================================================================
        public void CancelTask(int task_id)
        {
            try
            { 
                lock (mutex_task_manager)
                {
                    // Only the flag is set; the Task itself is not cancelled, so it ends normally
                    // or with a fault according to the method it runs. An unknown id is silently
                    // ignored.
                    tasks_by_id[task_id].cancel_requested = true;
                }
            }
            catch
            {

            }
        }

        //==========================================================================================
        public TaskResult<R> GetTaskResult(int task_id)
        {
            lock (mutex_task_manager)
            {
                if (!tasks_by_id.ContainsKey(task_id))
                {
                    // Thrown for ids that were never issued and for ids whose finished task was
                    // evicted.
                    throw new Exception(CS.L(185));
                }

                TaskData task_data = tasks_by_id[task_id];

                // All not-yet-finished states map to Running, but only the Running case also
                // returns the progress fields.
                switch (task_data.task.Status)
                {
                    case System.Threading.Tasks.TaskStatus.Created:
                        return new TaskResult<R>()
                        {
                            result = default,
                            status = TaskStatus.Running,
                            error_message = ""
                        };
                    case System.Threading.Tasks.TaskStatus.WaitingForActivation:
                        return new TaskResult<R>()
                        {
                            result = default,
                            status = TaskStatus.Running,
                            error_message = ""
                        };

                    case System.Threading.Tasks.TaskStatus.WaitingToRun:
                        return new TaskResult<R>()
                        {
                            result = default,
                            status = TaskStatus.Running,
                            error_message = ""
                        };

                    case System.Threading.Tasks.TaskStatus.WaitingForChildrenToComplete:
                        return new TaskResult<R>()
                        {
                            result = default,
                            status = TaskStatus.Running,
                            error_message = ""
                        };

                    case System.Threading.Tasks.TaskStatus.Running:
                        return new TaskResult<R>()
                        {
                            result = default,
                            progress_message = tasks_by_id[task_id].progress_message,
                            progress_percent = tasks_by_id[task_id].progress_percent,
                            status = TaskStatus.Running,
                            error_message = ""
                        };

                    // Reading Result here does not block, because the task has already run to
                    // completion.
                    case System.Threading.Tasks.TaskStatus.RanToCompletion:
                        return new TaskResult<R>()
                        {
                            result = task_data.task.Result,
                            status = TaskStatus.Finished,
                            error_message = ""
                        };

                    case System.Threading.Tasks.TaskStatus.Faulted:
                        // Only the first inner exception's message is reported. Example: a method
                        // that throws an exception with message "x" yields Errored with
                        // error_message "x".
                        AggregateException aggregate_exception = task_data.task.Exception;
                        if (aggregate_exception.InnerExceptions.Count > 0)
                        {
                            return new TaskResult<R>()
                            {
                                result = default,
                                status = TaskStatus.Errored,
                                error_message = task_data.task.Exception.InnerExceptions[0].Message
                            };
                        }
                        else
                        if (aggregate_exception.InnerException != null)
                        {
                            return new TaskResult<R>()
                            {
                                result = default,
                                status = TaskStatus.Errored,
                                error_message = task_data.task.Exception.InnerException.Message
                            };
                        }
                        else
                        {
                            return new TaskResult<R>()
                            {
                                result = default,
                                status = TaskStatus.Errored,
                                error_message = task_data.task.Exception.Message
                            };
                        }
                        
                        
                    case System.Threading.Tasks.TaskStatus.Canceled:
                        return new TaskResult<R>()
                        {
                            result = default,
                            status = TaskStatus.Errored,
                            error_message = CS.L(214)
                        };
                    default:
                        return new TaskResult<R>()
                        {
                            result = default,
                            status = TaskStatus.Errored,
                            error_message = CS.L(249)
                        };
                }
            }
        }

        //==========================================
        private int GetNewTaskId()
        {
            // The counter is incremented before the first check, so the smallest id ever issued is
            // 2. With ids 2 and 3 in use the result is 4, and a freed lower id is reused before
            // any higher one.
            int new_task_id = 1;
            do
            {
                new_task_id++;
            } while (tasks_by_id.ContainsKey(new_task_id));

            return new_task_id;
        }

        //==========================================
        private bool IsTaskRunning(Task t)
        {
            // Covers every state from creation until completion, including those where the task
            // has not yet been scheduled.
            if (t.Status == System.Threading.Tasks.TaskStatus.Created
                || t.Status == System.Threading.Tasks.TaskStatus.WaitingForActivation
                || t.Status == System.Threading.Tasks.TaskStatus.WaitingToRun
                || t.Status == System.Threading.Tasks.TaskStatus.WaitingForChildrenToComplete
                || t.Status == System.Threading.Tasks.TaskStatus.Running)
            {
                return true;
            }

            return false;
        }

        //==========================================
        private bool IsTaskFinished(Task t)
        {
            // These three states are terminal, so a task matching them will never change status
            // again.
            if (t.Status == System.Threading.Tasks.TaskStatus.RanToCompletion
                || t.Status == System.Threading.Tasks.TaskStatus.Canceled
                || t.Status == System.Threading.Tasks.TaskStatus.Faulted)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// One record per task id. The progress and cancel fields are shared between the task's
        /// callbacks and the manager's public methods, always under mutex_task_manager.
        /// </summary>
        private class TaskData
        {
            public int task_id;
            public Task<R> task;
            public DateTime creation_time;
            public int progress_percent = 0;
            public string progress_message = "";
            public bool cancel_requested = false;
        }

    }
}
