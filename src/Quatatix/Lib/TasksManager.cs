/*
 * Holds the task list and coordinates it. AddTask numbers each task, raises TaskAdded then
 * TaskUpdate, and starts the task unless it is finished or paused. SaveTasks writes every
 * non-deleted task as JSON into settings. LoadTasks reads them back, resets unfinished ones to
 * Pending and re-adds them, so on load every task that was not finished starts again, paused ones
 * included.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Quatatix.Lib
{
    public class TasksManager : List<TaskItem>
    {
        public event EventHandler TaskUpdate;
        public event EventHandler TaskAdded;

        /// <summary>
        /// Static, so ids keep rising across all manager instances in the process; the first task
        /// gets 0.
        /// </summary>
        private static int nextId = 0;

        public void AddTask(TaskItem taskItem)
        {
            taskItem.TaskId = nextId;
            Add(taskItem);
            Interlocked.Increment(ref nextId);
            TaskAdded?.Invoke(this, taskItem.EventArgs);
            TaskUpdate?.Invoke(this, taskItem.EventArgs);


            if (taskItem.Status != TaskItem.TaskItemStatus.FINISHED &&
                taskItem.Status != TaskItem.TaskItemStatus.INTRERUPTED)
            {
                taskItem.StartTask();
            }
        }

        /// <summary>
        /// Linear search by id; returns null when no task matches.
        /// </summary>
        public TaskItem GetTaskItem(int taskId)
        {

            foreach (TaskItem taskItem in this)
            {
                if (taskItem.TaskId == taskId)
                {
                    return taskItem;
                }
            }

            return null;
        }

        public void CancelTasks()
        {
            foreach (TaskItem taskItem in this)
            {
                taskItem.CancelTask();
            }
        }

        /// <summary>
        /// Passes the limit straight to the shared downloader.
        /// </summary>
        public void SetNumberOfConcurentDownloads(byte number)
        {
            Program.Bootstrap.YoutubeDLDownloader.SetMaxNumberOfProcesses(number);
        }

        public void SaveTasks()
        {
            Properties.Settings.Default.Tasks = JsonConvert.SerializeObject(this.Where(t => t.Status != TaskItem.TaskItemStatus.DELETE), new JsonSerializerSettings
            {
                ContractResolver = new JsonPropertiesResolver()
            });
            Properties.Settings.Default.Save();
        }

        public void LoadTasks()
        {
            // When the setting holds no text, nothing is loaded and the list stays as it is.
            if (Properties.Settings.Default.Tasks != "")
            {
                var extractedTasks = JsonConvert.DeserializeObject<List<TaskItem>>(Properties.Settings.Default.Tasks,
                    new JsonSerializerSettings
                    {
                        ContractResolver = new JsonPropertiesResolver()
                    });
                foreach (TaskItem taskItem in extractedTasks)
                {
                    if (taskItem.Status != TaskItem.TaskItemStatus.FINISHED)
                    {
                        taskItem.Status = TaskItem.TaskItemStatus.PENDING;
                    }
                    AddTask(taskItem);
                }
            }
        }
    }
}
