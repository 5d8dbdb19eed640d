/*
 * Checks the report tab of the main window. The transit-pass grid lists stored passes of a single
 * kind, and a click on a row opens a print preview whose document lines carry that row's fields.
 * For a client that has stored nothing, the no-record label shows while the grid is empty and
 * hidden.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using SolbeRio.Helper;
using Xunit;

namespace SolbeRio.Tests
{
    /// <summary>
    /// J12 Report: the stored records of each report, its empty label, and a row's print.
    /// </summary>
    public class ReportTests : IDisposable
    {
        public void Dispose() => Ui.CloseAll();

        /// <summary>
        /// Finds a grid row by its PassNo cell. Convert.ToString turns a null cell into an empty
        /// string, so empty cells are skipped instead of throwing. Returns null when no row
        /// matches.
        /// </summary>
        private static DataGridViewRow Row(DataGridView grid, string passno) =>
            grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToString(r.Cells["PassNo"].Value) == passno);

        [Fact]
        public void Report_lists_a_stored_transit_pass_and_a_click_on_its_row_prints_it()
        {
            MineMart main = Ui.Login();
            Ui.Get<TabControl>(main, "tabControl1").SelectedTab = Ui.Get<TabPage>(main, "tabPage13");
            Ui.Get<TabControl>(main, "tabControl4").SelectedTab = Ui.Get<TabPage>(main, "ConfirmTPass");
            DataGridView grid = Ui.Get<DataGridView>(main, "dtgridTpass");
            // The PassNo column and the seeded row only exist once the tab has loaded its data, so
            // the test waits for both before reading any rows.
            Assert.True(Ui.PumpUntil(() => grid.Columns.Contains("PassNo") && Row(grid, "TP2612000045") != null));
            Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.Equal("Transit Pass", r.Cells["Kind"].Value));
            Assert.False(Ui.Get<Label>(main, "lbltperrormsg").Visible);

            Ui.Raise(grid, "CellClick", new DataGridViewCellEventArgs(0, Row(grid, "TP2612000045").Index));
            // Last() takes the preview dialog opened most recently, which is the one the row click
            // just opened.
            PrintPreviewDialog preview = Application.OpenForms.OfType<PrintPreviewDialog>().Last();
            var lines = ((Recorddocument)preview.Document).Lines;
            Assert.Equal("Transit Pass", lines[0]);
            Assert.Contains("PassNo : TP2612000045", lines);
            Assert.Contains("VechicleRegistration : RJ01GB7788", lines);
            Assert.Contains("TotalWeight : 18.200", lines);
        }

        [Fact]
        public void Report_of_a_client_with_nothing_stored_shows_its_label_and_no_rows()
        {
            MineMart main = Ui.Login();
            TabControl tabs = Ui.Get<TabControl>(main, "tabControl1");
            DataGridView grid = Ui.Get<DataGridView>(main, "dtgridconfirmrawanna");
            Label label = Ui.Get<Label>(main, "lblnorecord");
            tabs.SelectedTab = Ui.Get<TabPage>(main, "tabPage13");
            Assert.True(Ui.PumpUntil(() => grid.Rows.Count > 0));
            Assert.False(label.Visible);

            // Another client, which has stored nothing: the list is empty whatever other tests stored.
            string clientsetting = Properties.Settings.Default.ClientSetting;
            try
            {
                JObject client = FunctionHelper.JsonResClientData();
                client["ClientId"] = "2";
                Properties.Settings.Default.ClientSetting = client.ToString();
                // Switching to another tab and back makes the report tab load again under the
                // changed ClientId.
                tabs.SelectedTab = Ui.Get<TabPage>(main, "tabPage12");
                tabs.SelectedTab = Ui.Get<TabPage>(main, "tabPage13");
                Assert.True(Ui.PumpUntil(() => label.Visible));
                Assert.Equal(0, grid.Rows.Count);
                Assert.False(grid.Visible);
            }
            finally
            {
                Properties.Settings.Default.ClientSetting = clientsetting;
            }
        }
    }
}
