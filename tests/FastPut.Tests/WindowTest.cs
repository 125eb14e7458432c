/*
 * Gives each test a fresh database and a running window, plus helpers to drive it. The constructor
 * makes a unique temp folder, makes it the working directory and builds fastput.db there from
 * schema.sql. Start then opens Main with that folder as its working folder. Get, Click and
 * WhenDialogOpens reach controls and dialogs, Pump runs the message loop so the window reacts, and
 * Sql reads or writes the database. The working directory and open forms are shared by the whole
 * process, so the assembly turns off parallel test runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FastPut.Tests
{
    /// <summary>Each test runs the window in a new working folder with a new database made from
    /// src/schema.sql, as the program runs from its own folder.</summary>
    public abstract class WindowTest : IDisposable
    {
        protected readonly string folder;
        protected Main main;

        protected WindowTest()
        {
            // schema.sql is read from the test output folder before the working directory changes.
            string schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql"));
            folder = Path.Combine(Path.GetTempPath(), "fastput-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Environment.CurrentDirectory = folder;
            // Opening the connection creates fastput.db, and the schema fills it.
            Sql(schema);
        }

        /// <summary>Creates and shows the window as Program does.</summary>
        protected void Start()
        {
            main = new Main();
            main.Show();
            Pump(300);
        }

        protected T Get<T>(string name) where T : Control
        {
            // Searches all nested controls; Single throws when there is no match or more than one.
            return (T)main.Controls.Find(name, true).Single();
        }

        /// <summary>Opens the tab that holds the button, as a user would, and clicks it.</summary>
        protected void Click(string name)
        {
            Button button = Get<Button>(name);
            // First throws if the button is not inside a tab page.
            Get<TabControl>("tbc").SelectedTab = (TabPage)Ancestors(button).First(c => c is TabPage);
            Pump(100);
            button.PerformClick();
            Pump(100);
        }

        /// <summary>Runs the answer once the next modal dialog is open.</summary>
        protected static void WhenDialogOpens(Action<Form> answer)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The timer polls every 100 ms until a modal form is open. It is disposed before
                // answering, so the answer runs once.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (dialog == null) return;
                timer.Dispose();
                answer(dialog);
            };
            timer.Start();
        }

        private static IEnumerable<Control> Ancestors(Control control)
        {
            for (Control c = control.Parent; c != null; c = c.Parent) yield return c;
        }

        protected static void Pump(int milliseconds)
        {
            // Calls DoEvents in a loop rather than sleeping once, so timers, posted messages and
            // repaints are handled while waiting.
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        protected List<object[]> Sql(string sql, params object[] values)
        {
            var rows = new List<object[]>();
            using (var connection = new SqliteConnection("Data Source=" + Path.Combine(folder, "fastput.db")))
            {
                connection.Open();
                using (SqliteCommand command = connection.CreateCommand())
                {
                    command.CommandText = sql;
                    // Values bind as @p0, @p1 and so on, in order. Each call opens its own
                    // connection, and a statement that returns no rows gives an empty list.
                    for (int i = 0; i < values.Length; i++) command.Parameters.AddWithValue("@p" + i, values[i]);
                    using (SqliteDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            var row = new object[reader.FieldCount];
                            reader.GetValues(row);
                            rows.Add(row);
                        }
                    }
                }
            }
            return rows;
        }

        /// <summary>The texts of the tips now shown.</summary>
        protected static List<string> Tips()
        {
            // Matches tip forms by type name, because the tip class is private to UIPage.
            return Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "TipForm").Select(f => f.Text).ToList();
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Close();
            Pump(100);
            // Releasing pooled connections frees the database file so it can be deleted.
            SqliteConnection.ClearAllPools();
            // Moves the working directory out of the folder before deleting the folder.
            Environment.CurrentDirectory = Path.GetTempPath();
            Directory.Delete(folder, true);
        }
    }
}
