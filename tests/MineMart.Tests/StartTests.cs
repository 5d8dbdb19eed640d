/*
 * Covers starting the program, logging in, the main window's first state, the help link and
 * logging out. It also covers the subscription and permission answers that FunctionHelper gets
 * from the service. Tests that depend on the service's state set the client first and log in
 * after. Wait turns a FunctionHelper task into its result inside a test.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using SolbeRio.DGMS;
using SolbeRio.Helper;
using SolbeRio.View;
using Xunit;

namespace SolbeRio.Tests
{
    /// <summary>
    /// J1 start, J2 login, J3 main window, J13 help, J14 logout, J15 expired subscription, and
    /// the subscription rules of FunctionHelper they rest on.
    /// </summary>
    public class StartTests : IDisposable
    {
        public void Dispose() => Ui.CloseAll();

        /// <summary>
        /// Fails the test if the task has not completed by the end of the wait, then returns
        /// Result. On a faulted task, Result throws the exception wrapped in AggregateException.
        /// </summary>
        private static T Wait<T>(Task<T> task)
        {
            Assert.True(Ui.PumpUntil(() => task.IsCompleted));
            return task.Result;
        }

        [Fact]
        public void Start_opens_the_login_form_and_makes_the_error_log_folder()
        {
            // The folder is deleted first, so the later assertion shows that startup itself
            // creates it.
            string logdir = Path.GetFullPath(Path.Combine("C:\\Zenrodor\\", "ErrorLog"));
            if (Directory.Exists(logdir))
                Directory.Delete(logdir, true);
            bool seen = false;
            // The entry point runs its own message loop and does not return until
            // Application.Exit. This WinForms timer ticks inside that loop, records whether Form1
            // is open, and ends the loop.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                seen = Ui.Open<Form1>() != null;
                timer.Stop();
                Application.Exit();
            };
            timer.Start();
            // An empty argument array matches a Main that takes no parameters.
            typeof(Form1).Assembly.EntryPoint.Invoke(null, new object[0]);
            timer.Dispose();
            Assert.True(seen);
            Assert.True(Directory.Exists(logdir));
            // Logging one exception afterwards checks that error files are written into that
            // folder.
            ErrorLog.Commanexceptionmsg(new Exception("Start"));
            Assert.NotEmpty(Directory.GetFiles(logdir));
        }

        [Fact]
        public void Login_refuses_an_empty_field_and_a_wrong_password()
        {
            Form1 login = new Form1();
            login.Show();
            Label message = Ui.Get<Label>(login, "lblmessage");
            Ui.Get<TextBox>(login, "txtssoid").Text = Seed.SsoId;
            // With the password empty, the form refuses at once, so the message is checked without
            // waiting.
            Ui.Raise(login, "btnlogin", "Click");
            Assert.Equal("Please Enter SSO ID and Password.", message.Text);

            Ui.Get<TextBox>(login, "txtpassword").Text = "wrong";
            Ui.Raise(login, "btnlogin", "Click");
            // A wrong password needs the service's answer, so the test waits for the message, and
            // no main window may open.
            Assert.True(Ui.PumpUntil(() => message.Text == "Invalid SSO ID or Password."));
            Assert.Null(Ui.Open<MineMart>());
        }

        [Fact]
        public void Login_opens_the_main_window_with_the_operator_and_the_client()
        {
            Ui.SetClient(paid: false);
            MineMart main = Ui.Login();
            Assert.NotNull(main);
            Assert.Null(Ui.Open<Form1>());
            Assert.Equal(Seed.FirstName, Ui.Get<Label>(main, "lblloginusername").Text);
            Assert.Equal(Seed.SsoId, Ui.Get<Label>(main, "lblssoid").Text);
            // Today's date in dd-MM-yyyy form.
            Assert.Equal(DateTime.Today.ToString("dd-MM-yyyy"), Ui.Get<Label>(main, "lbldate").Text);
            Assert.Equal("Shree Minerals Pvt Ltd", Ui.Get<TextBox>(main, "txtcompanyname").Text);
            Assert.Equal("WB-01", Ui.Get<TextBox>(main, "txtbridgenumber").Text);
            // An unpaid client shows 0 remaining days.
            Assert.Equal("0", Ui.Get<Label>(main, "lblremaindays").Text);
            // The mineral-use combo holds exactly these three items, in this order.
            Assert.Equal(new[] { "Sell", "Captive", "Dealer" }, Ui.Get<ComboBox>(main, "cmbmineraluserfor").Items.Cast<ERawaana.Helper.Mineraluserfor>().Select(m => m.name));
            Assert.Equal(ColorTranslator.FromHtml("#e3e3e3"), Ui.Get<DataGridView>(main, "dtgrdinvoice").RowsDefaultCellStyle.BackColor);
            Assert.Equal("", Ui.Get<ToolStripStatusLabel>(main, "toolStripStatusLabel1").Text);
        }

        [Fact]
        public void Help_link_is_followed()
        {
            MineMart main = Ui.Login();
            LinkLabel link = Ui.Get<LinkLabel>(main, "linkLabel1");
            // Raising LinkClicked for the first link is enough for the handler to mark it visited.
            Ui.Raise(link, "LinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0]));
            Assert.True(link.LinkVisited);
        }

        [Fact]
        public void Logout_tab_asks_and_Yes_brings_back_the_login_form()
        {
            MineMart main = Ui.Login();
            TabControl tabs = Ui.Get<TabControl>(main, "tabControl1");
            // The reply is set up before the tab changes, because the question is asked during the
            // selection itself.
            var asked = Ui.Answer("No");
            tabs.SelectedTab = Ui.Get<TabPage>(main, "tabPage11");
            Assert.Equal("Do you want to Logout?", asked.Single());
            // Answering No moves the selection back to the dashboard tab.
            Assert.Same(Ui.Get<TabPage>(main, "tabPage12"), tabs.SelectedTab);
            Ui.CloseAll();

            main = Ui.Login();
            Ui.Answer("Yes");
            Ui.Get<TabControl>(main, "tabControl1").SelectedTab = Ui.Get<TabPage>(main, "tabPage11");
            // Answering Yes hides the main window, shows Form1 and clears both the stored SSO ID
            // and the login setting.
            Assert.False(main.Visible);
            Assert.NotNull(Ui.Open<Form1>());
            Assert.Equal("", Properties.Settings.Default.UserSSOID);
            Assert.Equal("", Properties.Settings.Default.LoginSetting);
            // Closing the login form then ends the program: no form is left.
            Ui.Open<Form1>().Close();
            Assert.Empty(Application.OpenForms);
        }

        [Fact]
        public void Generate_for_an_unpaid_client_offers_the_subscription_plan()
        {
            Ui.SetClient(paid: false);
            MineMart main = Ui.Login();
            var asked = Ui.Answer("Yes");
            // For an unpaid client, Generate on the dashboard asks first. Answering Yes opens
            // SubscriptionPlan while the main window stays visible.
            Ui.Raise(main, "btndashgenerate", "Click");
            Assert.True(Ui.PumpUntil(() => Ui.Open<SubscriptionPlan>() != null));
            Assert.StartsWith("This Account is expire", asked.Single());
            Assert.True(main.Visible);
        }

        [Fact]
        public void Generate_shows_the_server_message_and_goes_back_to_login()
        {
            // A server message replaces the expiry question. It is shown, answered with OK, and
            // the app returns to Form1.
            Ui.SetClient(paid: false, message: "Server is under maintenance.");
            MineMart main = Ui.Login();
            var asked = Ui.Answer("OK");
            Ui.Raise(main, "btndashgenerate", "Click");
            Assert.True(Ui.PumpUntil(() => Ui.Open<Form1>() != null));
            Assert.Equal("Server is under maintenance.", asked.Single());
        }

        [Fact]
        public void Client_expiry_is_0_unpaid_1_paid_and_2_with_a_message()
        {
            Ui.Login();
            Ui.SetClient(paid: false);
            // Checkclientexpiry yields 0 when unpaid, 1 when paid, and 2 when the server adds a
            // message. That message can then be read from the stored error data under Errormsg.
            Assert.Equal(0, Wait(FunctionHelper.Checkclientexpiry()));
            Ui.SetClient(paid: true);
            Assert.Equal(1, Wait(FunctionHelper.Checkclientexpiry()));
            Ui.SetClient(paid: true, message: "Renew soon.");
            Assert.Equal(2, Wait(FunctionHelper.Checkclientexpiry()));
            Assert.Equal("Renew soon.", FunctionHelper.JsonResErrorData()["Errormsg"].ToString());
        }

        [Fact]
        public void CancelAllRequest_cancels_a_pending_request()
        {
            // The listener takes a port chosen by the OS and never answers, so a request sent to
            // it stays pending until it is cancelled.
            TcpListener silent = new TcpListener(IPAddress.Loopback, 0);
            silent.Start();
            string url = Properties.Settings.Default.WebApiUrl;
            try
            {
                // WebApiUrl points at the silent listener until finally restores it.
                Properties.Settings.Default["WebApiUrl"] = "http://127.0.0.1:" + ((IPEndPoint)silent.LocalEndpoint).Port + "/";
                Task<DataTable> pending = WebApi.Postcommanapi(HttpService.Dashboarddetails, new Dictionary<string, string>());
                // The pause lets the request go out before it is cancelled.
                Ui.Pump(500);
                FunctionHelper.CancelAllRequest();
                Assert.True(Ui.PumpUntil(() => pending.IsCompleted, 5000));
                // IsCanceled, not merely IsCompleted, shows the task ended by cancellation rather
                // than by an error.
                Assert.True(pending.IsCanceled);
            }
            finally
            {
                Properties.Settings.Default["WebApiUrl"] = url;
                silent.Stop();
            }
        }

        [Fact]
        public void Client_permission_follows_the_plan_and_menus_switched_off_are_reported()
        {
            Ui.Login();
            Ui.SetClient(paid: false);
            // With the default menus, Invoice gives 0 and Dashboard reads True. With the listed
            // menus, Invoice gives 1 and Dashboard, which is not in the list, reads False.
            Assert.Equal(0, Wait(FunctionHelper.Checkclientpermission("Invoice")));
            Assert.Equal("True", FunctionHelper.GetCheckIsactive(1, "Dashboard"));
            Ui.SetClient(paid: false, menus: "Confirm Rawanna,Unconfirm Rawanna,Transit Pass,Unconfirm Transit Pass,Weigh Slip,Invoice,Report_Rawanna,Report_Transit Pass,Report_Weigh Slip,Report_Invoice");
            Assert.Equal(1, Wait(FunctionHelper.Checkclientpermission("Invoice")));
            Assert.Equal("False", FunctionHelper.GetCheckIsactive(1, "Dashboard"));
        }
    }
}
