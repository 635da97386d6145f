using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Tests.Client
{
    /// <summary>
    /// Runs window code on a thread of its own, as the client's UI thread, and answers the modal
    /// dialogs that the code opens there (message boxes with OK, other dialogs with Cancel),
    /// keeping their texts. A script, when given, is asked first and answers the dialogs it takes.
    /// </summary>
    internal static class Ui
    {
        public static void Run(Action<List<string>> body, Func<Form, bool> script = null)
        {
            Exception failure = null;
            List<string> dialogs = new List<string>();
            Thread thread = new Thread(delegate()
            {
                using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
                {
                    timer.Interval = 200;
                    timer.Tick += delegate { AnswerDialogs(dialogs, script); };
                    timer.Start();
                    try
                    {
                        body(dialogs);
                    }
                    catch (Exception ex)
                    {
                        failure = ex;
                    }
                    finally
                    {
                        timer.Stop();
                        foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                        {
                            form.Dispose();
                        }
                    }
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromMinutes(3)), "the window code did not finish; dialogs: " + string.Join(" | ", dialogs));
            if (failure != null)
            {
                ExceptionDispatchInfo.Capture(failure).Throw();
            }
        }

        private static void AnswerDialogs(List<string> dialogs, Func<Form, bool> script)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.Modal || !form.Visible || (script != null && script(form)))
                {
                    continue;
                }
                FieldInfo textField = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (textField != null)
                {
                    // Mono's MessageBox form keeps its text in this field.
                    dialogs.Add((string)textField.GetValue(form));
                    form.DialogResult = DialogResult.OK;
                }
                else
                {
                    dialogs.Add(form.GetType().Name + ": " + form.Text);
                    form.DialogResult = DialogResult.Cancel;
                }
            }
        }

        /// <summary>
        /// The controls under the parent, depth first.
        /// </summary>
        public static IEnumerable<Control> Descendants(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in Descendants(child))
                {
                    yield return grandChild;
                }
            }
        }
    }
}
