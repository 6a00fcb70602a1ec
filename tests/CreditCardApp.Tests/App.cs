using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using CreditCardApp;

// One database file serves every test: they run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace CreditCardApp.Tests
{
    /// <summary>
    /// Drives the program as a user would: a fresh CreditCard.db made from CreditCard.sql, the real
    /// forms and controls, their private handlers reached by reflection, and every MessageBox and dialog
    /// closed by the test itself.
    /// </summary>
    static class App
    {
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>Deletes CreditCard.db, so the next query makes it anew from CreditCard.sql.</summary>
        public static void NewDatabase()
        {
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CreditCard.db"));
        }

        public static void Sql(string sql, params object[] values)
        {
            SqliteHelper.ExecuteNonQuery(string.Format(sql, values));
        }

        /// <summary>A fresh database whose RegisterTable holds one row with these values.</summary>
        public static void RegisterRow(DateTime boot, int days, DateTime last)
        {
            NewDatabase();
            ControlClass.GetInstance().CreateRegisterTableDetail();
            Sql("insert into RegisterTable (RegisterDateTimeBoot, RegisterDay, RegisterDateTimeLast) values ('{0:yyyy-MM-dd HH:mm:ss}', {1}, '{2:yyyy-MM-dd HH:mm:ss}')", boot, days, last);
        }

        /// <summary>The select run once for each i from 1 to count.</summary>
        public static string Rows(int count, string select)
        {
            return "with recursive n(i) as (select 1 union all select i + 1 from n where i < " + count + ") " + select + " from n";
        }

        public static object Scalar(string sql)
        {
            return SqliteHelper.ExecuteScalar(sql);
        }

        /// <summary>Starts the main window as Launcher does, on a fresh database.</summary>
        public static MainForm Start()
        {
            NewDatabase();
            var main = new MainForm();
            main.Show();
            return main;
        }

        /// <summary>Presses a toolbar button of the main window and returns the screen it shows.</summary>
        public static T Open<T>(MainForm main, string handler) where T : Control
        {
            Click(main, handler);
            return (T)Screen(main);
        }

        public static Control Screen(MainForm main)
        {
            return Get<SplitContainer>(main, "splitContainer1").Panel2.Controls.Cast<Control>().SingleOrDefault();
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, Members).GetValue(owner);
        }

        public static object Call(object owner, string method, params object[] args)
        {
            try
            {
                return owner.GetType().GetMethod(method, Members).Invoke(owner, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        public static void Click(object owner, string handler)
        {
            Call(owner, handler, null, EventArgs.Empty);
        }

        /// <summary>
        /// Runs the action. Each MessageBox shown meanwhile is answered and its text recorded; each
        /// other dialog is handed to onDialog, which the test uses like a user, and is closed after it.
        /// </summary>
        public static List<string> Run(Action action, Action<Form> onDialog = null, DialogResult answer = DialogResult.Yes)
        {
            var messages = new List<string>();
            var handled = new HashSet<Form>();
            ExceptionDispatchInfo failure = null;
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!form.Modal || !handled.Add(form))
                        {
                            continue;
                        }
                        if (form.GetType().Name == "MessageBoxForm")
                        {
                            messages.Add(Get<string>(form, "msgbox_text"));
                            var buttons = Get<MessageBoxButtons>(form, "msgbox_buttons");
                            form.DialogResult = buttons == MessageBoxButtons.YesNo ? answer : DialogResult.OK;
                        }
                        else
                        {
                            // Posted, so that this Tick returns and the timer answers the MessageBoxes
                            // that the dialog shows meanwhile.
                            form.BeginInvoke((Action)(() =>
                            {
                                try
                                {
                                    onDialog?.Invoke(form);
                                }
                                catch (Exception exception)
                                {
                                    failure = ExceptionDispatchInfo.Capture(exception);
                                }
                                form.Close();
                            }));
                        }
                    }
                };
                timer.Start();
                action();
            }
            failure?.Throw();
            return messages;
        }

        /// <summary>Shows a dialog as its caller does and lets onDialog use it.</summary>
        public static List<string> ShowDialog(Form dialog, Action<Form> onDialog)
        {
            return Run(() => dialog.ShowDialog(), onDialog);
        }
    }
}
