// Stand-in for Microsoft.Win32.TaskScheduler.TaskFolder: the root folder of the task store, where
// tasks are registered and deleted.
using System;
using System.IO;

namespace Microsoft.Win32.TaskScheduler
{
    public sealed class TaskFolder
    {
        private readonly TaskService service;

        internal TaskFolder(TaskService service)
        {
            this.service = service;
        }

        /// <summary>
        /// Registers the definition under the name, replacing a task registered under it before.
        /// </summary>
        public Task RegisterTaskDefinition(string path, TaskDefinition definition)
        {
            service.CheckDisposed();
            if (definition == null)
            {
                throw new ArgumentNullException("definition");
            }
            string name = TaskStore.NormalizeName(path);
            if (name == null)
            {
                throw new ArgumentException("A task needs a name.", "path");
            }
            TaskStore.Write(name, definition.Document);
            return service.GetTask(name);
        }

        public void DeleteTask(string name, bool exceptionOnNotExists)
        {
            service.CheckDisposed();
            string taskName = TaskStore.NormalizeName(name);
            if ((taskName == null || !TaskStore.Delete(taskName)) && exceptionOnNotExists)
            {
                throw new FileNotFoundException(string.Format("The task '{0}' does not exist.", name));
            }
        }
    }
}
