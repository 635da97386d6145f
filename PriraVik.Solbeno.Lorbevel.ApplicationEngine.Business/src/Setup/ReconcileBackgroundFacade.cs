/*
 * Manages a Windows Task Scheduler task for background reconciliation, named by the
 * BackgroundReconcileTaskName setting. CreateOrUpdateTask is the main entry: it decides whether to
 * delete and recreate the task, then sets the task's enabled flag and first trigger start time.
 * Recreation goes through CreateTask, which stamps the current time into the RegistrationInfo Date
 * of an XML definition file under CommonApplicationData and then registers the task from that
 * file. Every method opens its own short-lived TaskService and looks the task up again by name.
 * Most methods log exceptions and return false or an empty string instead of throwing.
 */
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using Microsoft.Win32.TaskScheduler;
using System;
using System.Linq;
using System.Reflection;
using System.IO;
using System.Xml;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Setup
{
    public class ReconcileBackgroundFacade
    {
        public string GetTaskScheduledTime()
        {
            string time = string.Empty;
            try
            {
                using (TaskService ts = new TaskService())
                {
                    Task myTask = ts.GetTask(GetTaskName());
                    if (myTask != null)
                    {
                        // In a custom format string ':' is the culture's time separator, so some
                        // cultures give "14.30"; the Replace turns that into "14:30". The method
                        // returns an empty string when the task is missing or the lookup throws.
                        time = myTask.NextRunTime.ToString("HH:mm").Replace('.', ':');
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.Error, ex.Message);
            }
            return time;
        }

        /// <summary>
        /// Returns true only when the task exists and is enabled, so a missing task reads as not
        /// enabled. Unlike its neighbours it has no try/catch, so TaskService errors reach the
        /// caller.
        /// </summary>
        public bool IsBkGrndReconcileTaskEnabled()
        {
            bool isEnabled = false;
            string taskNameWhithoutNull = GetTaskName();
            Task myTask = null;
            using (TaskService ts = new TaskService())
            {
                Task task = ts.GetTask(taskNameWhithoutNull);
                if (task != null)
                {
                    myTask = task;

                }              
                //Check task is in ready state or disabled state
                 if (myTask!=null && myTask.Enabled)
                {
                    isEnabled = true;
                }
            }
            return isEnabled;
        }

        /// <summary>
        /// The return value is true only when the task exists after any recreation and its changes
        /// were registered. For example, with isEnabled false, isRecreate false and an existing
        /// task, nothing is recreated, the task is disabled with its trigger moved, and the method
        /// returns true. With a missing task and both flags false, nothing happens and it returns
        /// false.
        /// </summary>
        public bool CreateOrUpdateTask(bool isEnabled,bool isRecreate,DateTime updatedTime)
        {
            bool isTaskAvailable = false;
            try
            {
                //1.task is not enabled
                if (!IsBkGrndReconcileTaskEnabled() & isEnabled)
                {
                    // '&' evaluates both sides, so the scheduler is always queried. A missing task
                    // also counts as not enabled, which means a missing task with isEnabled true
                    // is recreated here.
                    ReCreateTask();
                }               
                //2.task does not exist
                else if(!IsBkGrndReconcileTaskExists() & isEnabled)
                {
                    // Reached only when the task read as enabled yet no longer exists on the
                    // second lookup.
                    DeleteTask();
                    CreateTask();                  
                }
                else if (isRecreate)
                {
                    // Recreation on request also happens when isEnabled is false; the task is then
                    // disabled by the update below.
                    ReCreateTask();
                }

                // A task just created from the definition file gets the user configured time too.
                if (IsBkGrndReconcileTaskExists())
                {
                    //3. update the existing task trigger time
                    string prevScheduledTime = GetTaskScheduledTime();
                    // Kept only for the debug log message; the trigger itself receives the full
                    // updatedTime value, date included.
                    string updatedScheduleTime = updatedTime.ToString("HH:mm");
                    using (TaskService ts = new TaskService())
                    {
                        Task myTask = ts.GetTask(GetTaskName());
                        if (myTask != null)
                        {
                            TaskDefinition td = myTask.Definition;
                            // Settings.Enabled follows isEnabled on every successful pass, so this
                            // method is also how the task is switched off.
                            td.Settings.Enabled = isEnabled;

                            if (td.Triggers.Count > 0)
                            {
                                // Only the first trigger is moved, and a task with no triggers is
                                // saved without a start time change.
                                td.Triggers[0].StartBoundary = updatedTime;
                            }

                            // Edits to Definition take effect in the scheduler only after
                            // RegisterChanges.
                            myTask.RegisterChanges();
                            isTaskAvailable = true;

                            Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.Debug, string.Format("Background reconcile task updated successfully from {0}  to {1}", prevScheduledTime, updatedScheduleTime));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                isTaskAvailable = false;
                Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.Error, ex.Message);
            }

            return isTaskAvailable;
        }

        /// <summary>
        /// Returns true only when a task with the configured name existed and was removed from the
        /// root folder without an exception.
        /// </summary>
        public bool DeleteTask()
        {
            bool isDeleted = false;
            try
            {
                using (TaskService ts = new TaskService())
                {
                    Task existingReconcileTask = ts.GetTask(GetTaskName());
                    if (existingReconcileTask != null)
                    {
                        ts.RootFolder.DeleteTask(existingReconcileTask.Name, true);
                        isDeleted = true;

                        Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.Debug, string.Format("Background reconcile task deleted successfully."));
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.Error, ex.Message);
            }

            return isDeleted;
        }

        /// <summary>
        /// Deletion comes first; if CreateTask then stops because the file is missing or could not
        /// be stamped, no task is left at all.
        /// </summary>
        private void ReCreateTask()
        {
            DeleteTask();
            CreateTask();
        }

        private void CreateTask()
        {
            try
            {
                //has to ensure file is available and the trigger time matches with the user configured time
                string fullFilePath = GetFullFilePath();
                if (File.Exists(fullFilePath) == true)
                {
                    // The task is registered only after the file's RegistrationInfo Date has been
                    // rewritten and saved.
                    bool isConfigFileUpdated = UpdateReconcileXMLFile();
                    if (isConfigFileUpdated)
                    {
                        //Create the task from file
                        using (TaskService ts = new TaskService())
                        {
                            TaskDefinition newTaskDefinition = ts.NewTask();
                            newTaskDefinition = ts.NewTaskFromFile(fullFilePath);
                            // Registered under the configured name from settings, whatever name
                            // the XML file holds.
                            ts.RootFolder.RegisterTaskDefinition(GetTaskName(), newTaskDefinition);

                            Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.Debug, string.Format("Background reconcile task created successfully."));
                        }
                    }
                }
                else
                {
                    Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.Debug, string.Format("Background reconcile task XML configuration file not found."));
                }

            }
            catch (Exception ex)
            {
                Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.Error, ex.Message);
            }
        }

        private string GetTaskName()
        {
            string taskName = string.Empty;
            try
            {
                // An empty or unset setting is logged and leaves the name as an empty string,
                // which every task lookup then uses.
                if (string.IsNullOrEmpty(PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Properties.Settings.Default.BackgroundReconcileTaskName))
                {
                    Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.Error, string.Format("Task name not found in the configuration."));
                }
                else
                {
                    taskName = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Properties.Settings.Default.BackgroundReconcileTaskName;
                }
            }
            catch (Exception ex)
            {
                Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.Error, ex.Message);
            }
            return taskName;
        }

        private bool IsBkGrndReconcileTaskExists()
        {
            bool isExists = false;
            try
            {
                //Check whether any task with background reconcile exists in list
                using (TaskService ts = new TaskService())
                {
                    Task existingReconcileTask = ts.GetTask(GetTaskName());
                    if (existingReconcileTask != null)
                    {
                        isExists = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.Error, ex.Message);
            }

            return isExists;
        }

        private string GetFullFilePath()
        {
            string configFilePath = "PriraVik\\GSMW\\CONFIG";
            // Resolves to PriraVik\GSMW\CONFIG\FSMSoftwareReconcile.xml under the machine-wide
            // application data folder, the same path for all users.
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), configFilePath, "FSMSoftwareReconcile.xml");
        }

        private bool UpdateReconcileXMLFile()
        {
            bool isUpdated = false;
            try
            {
                string fullFilePath = GetFullFilePath();

                XmlDocument document = new XmlDocument();
                document.Load(fullFilePath);
                // Walks the children of the document's last node, which holds the root element
                // when nothing follows it. The foreach casts each child to XmlElement, so a
                // comment or other non-element child throws and is caught below, leaving the
                // method returning false.
                foreach (XmlElement outernode in document.LastChild)
                {
                    if (outernode.Name == "RegistrationInfo")
                    {
                        // Only a RegistrationInfo element whose first child is Date counts; if
                        // that is not found, the file is not saved and false is returned.
                        if (outernode.FirstChild.Name == "Date")
                        {
                            //set date as the current date
                            outernode.FirstChild.InnerText = DateTime.Now.ToString("yyyy-MM-dd'T'HH:mm:ss").Replace('.',':');

                            isUpdated = true;
                            break;
                        }
                    }
                }

                if (isUpdated)
                {
                    // The definition file is overwritten in place, so each successful CreateTask
                    // also updates the copy on disk.
                    document.Save(fullFilePath);
                    Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.Debug, string.Format("Background reconcile task XML configuration file updated successfully."));

                }
                else
                {
                    Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.Error, string.Format("Background reconcile task XML configuration file update failed."));
                }
            }
            catch (Exception ex)
            {
                Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.Error, ex.Message);
            }
            return isUpdated;
        }
    }
}
