using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MySqlConnector;
using Xunit;

namespace Torrazo.Tests
{
    /// <summary>
    /// What the tests share: running a form's own handlers, answering the message boxes they show,
    /// and plain SQL on the test database for setting up rows that no screen writes.
    /// </summary>
    static class TestSupport
    {
        /// <summary>Calls a (private) method of a form or class, as its event wiring would.</summary>
        public static object Run(object target, string method, params object[] args)
        {
            MethodInfo info = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            try
            {
                return info.Invoke(target, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Calls a handler with (sender, EventArgs.Empty) and returns the texts of the message
        /// boxes it shows, each answered with <paramref name="answer"/>.
        /// </summary>
        public static List<string> Click(object form, string handler, DialogResult answer = DialogResult.OK)
        {
            return Messages(() => Run(form, handler, null, EventArgs.Empty), answer);
        }

        /// <summary>Reads a (private) field of a form, such as one of its controls.</summary>
        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(target);
        }

        /// <summary>
        /// Runs an action; every message box it shows is answered with <paramref name="answer"/>.
        /// Returns the texts of those message boxes. An error shown through Utils.ShowError fails
        /// the test instead of waiting for someone to close it. Any other open form is handed to
        /// <paramref name="dialog"/>, which answers the dialogs a test expects.
        /// </summary>
        public static List<string> Messages(Action action, DialogResult answer = DialogResult.OK, Action<Form> dialog = null)
        {
            var texts = new List<string>();
            var errors = new List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form is Clases.frmError)
                    {
                        errors.Add(form.Controls[0].Text);
                        form.Close();
                        continue;
                    }
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (text == null)
                    {
                        dialog?.Invoke(form);
                        continue;
                    }
                    texts.Add((string)text.GetValue(form));
                    form.DialogResult = answer;
                    form.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            Assert.Empty(errors);
            return texts;
        }

        /// <summary>Runs a statement on the test database.</summary>
        public static void Sql(string statement, params MySqlParameter[] parameters)
        {
            using (var connection = new MySqlConnection(ConfigurationManager.ConnectionStrings["TorrazoDesktop"].ConnectionString))
            using (var command = new MySqlCommand(statement, connection))
            {
                connection.Open();
                command.Parameters.AddRange(parameters);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>Creates a dictamen through the DAL and makes it the session's open one.</summary>
        public static void OpenDictamen(string rfc, int ejercicioFiscal)
        {
            string number, message;
            DAL.Dictamen.Delete(rfc, ejercicioFiscal, out number, out message);
            DAL.Dictamen.Insert(rfc, ejercicioFiscal);
            frmMain.Session.CurrentRFC = rfc;
            frmMain.Session.CurrentEjercicioFiscal = ejercicioFiscal;
        }
    }
}
