// Stand-in for Microsoft.Win32.TaskScheduler.Task: a task registered in the task store, with its
// definition and the next time its triggers would run it.
using System;

namespace Microsoft.Win32.TaskScheduler
{
    public sealed class Task
    {
        private readonly TaskService service;
        private readonly string name;
        private readonly TaskDefinition definition;

        internal Task(TaskService service, string name, TaskDefinition definition)
        {
            this.service = service;
            this.name = name;
            this.definition = definition;
        }

        public string Name
        {
            get { return name; }
        }

        public TaskDefinition Definition
        {
            get { return definition; }
        }

        public bool Enabled
        {
            get { return definition.Settings.Enabled; }
        }

        /// <summary>
        /// The earliest time after now at which an enabled trigger fires; DateTime.MinValue when
        /// the task is disabled or no trigger fires on a schedule again.
        /// </summary>
        public DateTime NextRunTime
        {
            get
            {
                if (!Enabled)
                {
                    return DateTime.MinValue;
                }
                DateTime now = DateTime.Now;
                DateTime next = DateTime.MaxValue;
                foreach (Trigger trigger in definition.Triggers)
                {
                    DateTime runTime = trigger.GetNextRunTime(now);
                    if (runTime != DateTime.MinValue && runTime < next)
                    {
                        next = runTime;
                    }
                }
                return next == DateTime.MaxValue ? DateTime.MinValue : next;
            }
        }

        /// <summary>
        /// Saves the changes made to Definition back to the registered task.
        /// </summary>
        public void RegisterChanges()
        {
            service.RootFolder.RegisterTaskDefinition(name, definition);
        }
    }
}
