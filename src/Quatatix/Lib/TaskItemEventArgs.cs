/*
 * Event data carrying only the id of the changed task, copied when the args are built.
 */
using System;

namespace Quatatix.Lib
{
    public class TaskItemEventArgs : EventArgs
    {
        public int TaskId { get; set; }

        public TaskItemEventArgs(TaskItem task)
        {
            TaskId = task.TaskId;
        }
    }
}
