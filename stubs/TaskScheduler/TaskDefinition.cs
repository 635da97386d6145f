// Stand-in for Microsoft.Win32.TaskScheduler.TaskDefinition, TaskSettings, TriggerCollection and
// Trigger: a task definition kept as its Task Scheduler XML, read and changed in place.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace Microsoft.Win32.TaskScheduler
{
    public sealed class TaskDefinition
    {
        private readonly XDocument document;

        internal TaskDefinition(XDocument document)
        {
            this.document = document;
        }

        internal XDocument Document
        {
            get { return document; }
        }

        public TaskSettings Settings
        {
            get { return new TaskSettings(GetOrAddChild(document.Root, "Settings")); }
        }

        public TriggerCollection Triggers
        {
            get { return new TriggerCollection(GetOrAddChild(document.Root, "Triggers")); }
        }

        internal static XElement GetOrAddChild(XElement parent, string localName)
        {
            XElement child = parent.Element(parent.Name.Namespace + localName);
            if (child == null)
            {
                child = new XElement(parent.Name.Namespace + localName);
                parent.Add(child);
            }
            return child;
        }

        internal static string GetChildValue(XElement parent, string localName)
        {
            XElement child = parent.Element(parent.Name.Namespace + localName);
            return child == null ? null : child.Value.Trim();
        }

        internal static bool GetFlag(XElement parent, string localName, bool defaultValue)
        {
            string value = GetChildValue(parent, localName);
            return string.IsNullOrEmpty(value) ? defaultValue : XmlConvert.ToBoolean(value);
        }

        internal static DateTime GetTime(XElement parent, string localName, DateTime defaultValue)
        {
            string value = GetChildValue(parent, localName);
            return string.IsNullOrEmpty(value) ? defaultValue : XmlConvert.ToDateTime(value, XmlDateTimeSerializationMode.Local);
        }
    }

    public sealed class TaskSettings
    {
        private readonly XElement settings;

        internal TaskSettings(XElement settings)
        {
            this.settings = settings;
        }

        public bool Enabled
        {
            get { return TaskDefinition.GetFlag(settings, "Enabled", true); }
            set { TaskDefinition.GetOrAddChild(settings, "Enabled").Value = XmlConvert.ToString(value); }
        }
    }

    /// <summary>
    /// This collection only reads triggers; the library's TriggerCollection can also add, remove
    /// and replace them.
    /// </summary>
    public sealed class TriggerCollection : IEnumerable<Trigger>
    {
        private readonly XElement triggers;

        internal TriggerCollection(XElement triggers)
        {
            this.triggers = triggers;
        }

        public int Count
        {
            get { return triggers.Elements().Count(); }
        }

        public Trigger this[int index]
        {
            get { return new Trigger(triggers.Elements().ElementAt(index)); }
        }

        public IEnumerator<Trigger> GetEnumerator()
        {
            return triggers.Elements().Select(e => new Trigger(e)).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>
    /// One trigger of a definition. Time triggers and calendar triggers by day, week or month fire
    /// on a schedule; event, boot, logon and idle triggers have no next run time.
    /// </summary>
    public sealed class Trigger
    {
        private static readonly string[] DayNames = { "Sunday", "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday" };
        private static readonly string[] MonthNames = CultureInfo.InvariantCulture.DateTimeFormat.MonthNames.Take(12).ToArray();
        private const int SearchDays = 3 * 366;

        private readonly XElement trigger;

        /// <summary>
        /// One sealed class stands for every kind of trigger here, reading its XML element
        /// directly, whereas the library's Trigger is abstract, with a subclass for each kind such
        /// as TimeTrigger, DailyTrigger, WeeklyTrigger and MonthlyTrigger.
        /// </summary>
        internal Trigger(XElement trigger)
        {
            this.trigger = trigger;
        }

        public DateTime StartBoundary
        {
            get { return TaskDefinition.GetTime(trigger, "StartBoundary", DateTime.MinValue); }
            set { TaskDefinition.GetOrAddChild(trigger, "StartBoundary").Value = value.ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture); }
        }

        /// <summary>
        /// Repetition settings are not read here, so a trigger that repeats during the day yields
        /// only its scheduled start, while Task Scheduler also counts the repetitions. A calendar
        /// trigger by weekday of the month (ScheduleByMonthDayOfWeek) always yields
        /// DateTime.MinValue, though Task Scheduler does schedule it.
        /// </summary>
        internal DateTime GetNextRunTime(DateTime now)
        {
            if (!TaskDefinition.GetFlag(trigger, "Enabled", true))
            {
                return DateTime.MinValue;
            }
            DateTime start = StartBoundary;
            DateTime end = TaskDefinition.GetTime(trigger, "EndBoundary", DateTime.MaxValue);
            DateTime next = DateTime.MinValue;
            XNamespace ns = trigger.Name.Namespace;
            if (trigger.Name.LocalName == "TimeTrigger")
            {
                next = start > now ? start : DateTime.MinValue;
            }
            else if (trigger.Name.LocalName == "CalendarTrigger")
            {
                XElement byDay = trigger.Element(ns + "ScheduleByDay");
                XElement byWeek = trigger.Element(ns + "ScheduleByWeek");
                XElement byMonth = trigger.Element(ns + "ScheduleByMonth");
                if (byDay != null)
                {
                    int interval = Math.Max(1, GetNumber(byDay, "DaysInterval"));
                    next = start;
                    if (next <= now)
                    {
                        int periods = (int)Math.Floor((now - start).TotalDays / interval) + 1;
                        next = start.AddDays((double)periods * interval);
                    }
                }
                else if (byWeek != null)
                {
                    int interval = Math.Max(1, GetNumber(byWeek, "WeeksInterval"));
                    HashSet<string> days = GetNames(byWeek, "DaysOfWeek");
                    DateTime startWeek = start.Date.AddDays(-(int)start.DayOfWeek);
                    next = FindDay(start, now, day =>
                        days.Contains(DayNames[(int)day.DayOfWeek]) &&
                        ((int)((day - startWeek).TotalDays / 7)) % interval == 0);
                }
                else if (byMonth != null)
                {
                    HashSet<string> months = GetNames(byMonth, "Months");
                    HashSet<string> daysOfMonth = new HashSet<string>(GetValues(byMonth, "DaysOfMonth"));
                    next = FindDay(start, now, day =>
                        (months.Count == 0 || months.Contains(MonthNames[day.Month - 1])) &&
                        (daysOfMonth.Contains(day.Day.ToString(CultureInfo.InvariantCulture)) ||
                         (daysOfMonth.Contains("Last") && day.AddDays(1).Month != day.Month)));
                }
            }
            return next != DateTime.MinValue && next <= end ? next : DateTime.MinValue;
        }

        /// <summary>
        /// The first day at the start boundary's time of day, after now and not before the start,
        /// that the schedule accepts.
        /// </summary>
        private static DateTime FindDay(DateTime start, DateTime now, Func<DateTime, bool> accepts)
        {
            DateTime day = (start > now ? start : now).Date;
            for (int i = 0; i < SearchDays; i++, day = day.AddDays(1))
            {
                DateTime candidate = day + start.TimeOfDay;
                if (candidate > now && candidate >= start && accepts(day))
                {
                    return candidate;
                }
            }
            return DateTime.MinValue;
        }

        private static int GetNumber(XElement parent, string localName)
        {
            string value = TaskDefinition.GetChildValue(parent, localName);
            return string.IsNullOrEmpty(value) ? 1 : XmlConvert.ToInt32(value);
        }

        private static HashSet<string> GetNames(XElement parent, string localName)
        {
            XElement list = parent.Element(parent.Name.Namespace + localName);
            return new HashSet<string>(list == null ? Enumerable.Empty<string>() : list.Elements().Select(e => e.Name.LocalName));
        }

        private static IEnumerable<string> GetValues(XElement parent, string localName)
        {
            XElement list = parent.Element(parent.Name.Namespace + localName);
            return list == null ? Enumerable.Empty<string>() : list.Elements().Select(e => e.Value.Trim());
        }
    }
}
