// Stand-in for Microsoft.Win32.TaskScheduler.TaskService: the connection to the local task store
// (see TaskStore), handing out registered tasks and new task definitions.
using System;
using System.IO;
using System.Xml;
using System.Xml.Linq;

namespace Microsoft.Win32.TaskScheduler
{
    public sealed class TaskService : IDisposable
    {
        private bool disposed;
        private TaskFolder rootFolder;

        public TaskFolder RootFolder
        {
            get
            {
                CheckDisposed();
                if (rootFolder == null)
                {
                    rootFolder = new TaskFolder(this);
                }
                return rootFolder;
            }
        }

        /// <summary>
        /// The registered task of that name (a leading backslash names the root folder), or null
        /// when there is none.
        /// </summary>
        public Task GetTask(string taskPath)
        {
            CheckDisposed();
            string name = TaskStore.NormalizeName(taskPath);
            if (name == null)
            {
                return null;
            }
            XDocument document = TaskStore.Read(name);
            return document == null ? null : new Task(this, name, new TaskDefinition(document));
        }

        public TaskDefinition NewTask()
        {
            CheckDisposed();
            XNamespace ns = TaskStore.TaskNamespace;
            return new TaskDefinition(new XDocument(
                new XElement(ns + "Task", new XAttribute("version", "1.2"),
                    new XElement(ns + "RegistrationInfo"),
                    new XElement(ns + "Triggers"),
                    new XElement(ns + "Settings", new XElement(ns + "Enabled", "true")),
                    new XElement(ns + "Actions"))));
        }

        /// <summary>
        /// Reads a task definition saved in the Task Scheduler XML format.
        /// </summary>
        public TaskDefinition NewTaskFromFile(string xmlFile)
        {
            CheckDisposed();
            XDocument document = XDocument.Parse(File.ReadAllText(xmlFile));
            if (document.Root == null || document.Root.Name.LocalName != "Task")
            {
                throw new XmlException(string.Format("The file '{0}' holds no task definition.", xmlFile));
            }
            return new TaskDefinition(document);
        }

        public void Dispose()
        {
            disposed = true;
        }

        internal void CheckDisposed()
        {
            if (disposed)
            {
                throw new ObjectDisposedException("TaskService");
            }
        }
    }
}
