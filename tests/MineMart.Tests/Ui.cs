using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SolbeRio.Tests
{
    /// <summary>
    /// Drives the forms through their designer wiring: raises a control's event, pumps messages
    /// while async handlers finish, answers message boxes, and talks to the stand-in service.
    /// </summary>
    internal static class Ui
    {
        private static readonly HttpClient client = new HttpClient();
        private static readonly List<System.Windows.Forms.Timer> timers = new List<System.Windows.Forms.Timer>();

        public static T Get<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

        public static string Text(object form, string control) => Get<Control>(form, control).Text;

        public static string Status(object form) => Get<ToolStripStatusLabel>(form, "toolStripStatusLabel1").Text;

        /// <summary>
        /// Raises the control's event through its protected On method, as a user's action does.
        /// </summary>
        public static void Raise(object control, string eventname, EventArgs e = null)
        {
            MethodInfo on = control.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .First(m => m.Name == "On" + eventname && m.GetParameters().Length == 1);
            on.Invoke(control, new object[] { e ?? EventArgs.Empty });
        }

        public static void Raise(object form, string control, string eventname, EventArgs e = null) =>
            Raise(Get<object>(form, control), eventname, e);

        /// <summary>
        /// True when the key is refused by the control's KeyPress rule.
        /// </summary>
        public static bool Refused(object form, string control, char key)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(key);
            Raise(form, control, "KeyPress", e);
            return e.Handled;
        }

        public static bool PumpUntil(Func<bool> done, int milliseconds = 15000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return done();
        }

        public static void Pump(int milliseconds) => PumpUntil(() => false, milliseconds);

        public static T Open<T>() where T : Form =>
            Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible);

        /// <summary>
        /// Answers every message box that opens with the named button and keeps its text.
        /// </summary>
        public static List<string> Answer(string button)
        {
            List<string> texts = new List<string>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible);
                if (box == null)
                    return;
                FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                texts.Add(Convert.ToString(text?.GetValue(box) ?? box.Text));
                box.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == button).PerformClick();
            };
            timers.Add(timer);
            timer.Start();
            return texts;
        }

        /// <summary>
        /// Closes a login form still open after ten seconds, so that a message loop waiting on it ends.
        /// </summary>
        public static void CloseLoginLater()
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 10000 };
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                Open<Form1>()?.Close();
            };
            timers.Add(timer);
            timer.Start();
        }

        /// <summary>
        /// Closes every form, stops the message box answers and sets the client back to unpaid,
        /// so the next test starts clean.
        /// </summary>
        public static void CloseAll()
        {
            SetClient(paid: false);
            timers.ForEach(t => t.Dispose());
            timers.Clear();
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
        }

        /// <summary>
        /// Posts to the stand-in service and returns the answer's JSON.
        /// </summary>
        public static JToken Post(string path, object values)
        {
            StringContent content = new StringContent(JsonConvert.SerializeObject(values), Encoding.UTF8, "application/json");
            HttpResponseMessage response = client.PostAsync("http://127.0.0.1:5080" + path, content).Result;
            return JToken.Parse(response.Content.ReadAsStringAsync().Result);
        }

        /// <summary>
        /// Sets the seeded client paid or unpaid, its server message and its permitted menus.
        /// </summary>
        public static void SetClient(bool paid, string message = "", string menus = "") =>
            Post("/Test/setclient/", new { ClientId = "1", Paid = paid ? "true" : "false", Message = message, Menus = menus });

        /// <summary>
        /// Logs the seeded operator in through the login form and returns the main window.
        /// </summary>
        public static MineMart Login()
        {
            Form1 login = new Form1();
            login.Show();
            Get<TextBox>(login, "txtssoid").Text = Seed.SsoId;
            Get<TextBox>(login, "txtpassword").Text = Seed.Password;
            Raise(login, "btnlogin", "Click");
            PumpUntil(() => Open<MineMart>() != null);
            return Open<MineMart>();
        }
    }

    internal static class Seed
    {
        public const string SsoId = "RAMESH.OP";
        public const string Password = "Weigh@123";
        public const string FirstName = "Ramesh Kumar";
    }
}
