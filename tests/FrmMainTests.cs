using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IR_2800_V5._0.Tests
{
    // Drives frmMain as a user does: inputs set on its controls by name, buttons clicked, grids read.
    // Expected values are worked out by hand from the rules in the comments.
    public class FrmMainTests : IDisposable
    {
        readonly frmMain form = new frmMain();

        public FrmMainTests() { form.Show(); }

        public void Dispose() { form.Close(); }

        T Get<T>(string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        void Click(string button) => Get<Button>(button).PerformClick();

        // Each row of a grid as its cells joined by tabs.
        List<string> Rows(string grid) => Get<DataGridView>(grid).Rows.Cast<DataGridViewRow>()
            .Select(r => string.Join("\t", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToList();

        // The X and Y cells of one row of dgv_input or dgv_c.
        string[] Row(string grid, int row) =>
            Get<DataGridView>(grid).Rows[row].Cells.Cast<DataGridViewCell>().Skip(1).Select(c => (string)c.Value).ToArray();

        static IEnumerable<Control> All(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        // Clicks btn_export, answers its save dialog with the path and the named button, and closes
        // the message box that follows. Returns that message, or null where none was shown.
        string Export(string path, string button)
        {
            string message = null;
            var answered = new List<Form>();
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form && f.Visible && !answered.Contains(f));
                    if (dialog == null) return;
                    answered.Add(dialog);
                    if (dialog.Text == "Export DataGridView to Text File")
                    {
                        All(dialog).OfType<ComboBox>().Single(c => c.Text == "spec.txt").Text = path;
                        All(dialog).OfType<Button>().Single(b => b.Text == button).PerformClick();
                        return;
                    }
                    message = (string)dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
                    dialog.Close();
                };
                timer.Start();
                Click("btn_export");
            }
            return message;
        }

        [Fact]
        public void Start_LoadFillsInputAndCoefficientRows()
        {
            Assert.Equal(new[] { "SDC\tSDC-3\tSDC-3", "Ru\t4.5\t4.5", "T analysis\t0.5\t0.5", "T exprimental\t0.3\t0.3" }, Rows("dgv_input"));
            Assert.Equal(new[] { "C\t\t", "C min\t\t", "C drift\t\t" }, Rows("dgv_c"));
        }

        // Defaults: Fs = 1.04 and F1 = 2.1, so SDS = 0.797 and SD1 = 0.728; T = 0.047 * 12^0.9 = 0.44;
        // T analysis 0.5 is on the plateau, so C = 0.797 / 4.5 and C min = 0.044 * 0.797.
        [Fact]
        public void Run_WithDefaults_FillsSeismicCoefficients()
        {
            Click("btnRun");

            Assert.Equal(new[] { "SDC-2", "SDC-2" }, Row("dgv_input", 0));
            Assert.Equal(new[] { "0.44", "0.44" }, Row("dgv_input", 3));
            Assert.Equal(new[] { "C\t0.177\t0.177", "C min\t0.035\t0.035", "C drift\t0.177\t0.177" }, Rows("dgv_c"));
        }

        // Sa rises from 0.4 * SDS at T = 0 to SDS at T0 = 0.183, stays there to T1 = 0.913, then is SD1 / T.
        [Fact]
        public void Run_FillsSpectrumTableAndChart()
        {
            Click("btnRun");

            List<string> rows = Rows("dgv_s");
            Assert.Equal(61, rows.Count);
            Assert.Equal("0\t0.319", rows[0]);
            Assert.Equal("0.1\t0.581", rows[1]);
            Assert.Equal("0.5\t0.797", rows[5]);
            Assert.Equal("2\t0.364", rows[20]);
            Series series = Get<Chart>("chr_s").Series.Single();
            Assert.Equal(61, series.Points.Count);
            Assert.Equal(0.319, series.Points[0].Y);
        }

        [Fact]
        public void Copy_PutsSpectrumTableOnClipboard()
        {
            Click("btnRun");
            Click("btn_copy");

            Assert.Equal(Rows("dgv_s"), Clipboard.GetText().Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries));
        }

        [Fact]
        public void Export_WritesTableToChosenFile()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            Click("btnRun");

            string message = Export(path, "Save");

            Assert.Equal("Data exported successfully to " + path, message);
            Assert.Equal(new[] { "T\tSa  (g)" }.Concat(Rows("dgv_s")), File.ReadAllLines(path));
            File.Delete(path);
        }

        [Fact]
        public void Export_Cancelled_WritesNothing()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            Click("btnRun");

            Assert.Null(Export(path, "Cancel"));
            Assert.False(File.Exists(path));
        }

        [Fact]
        public void Export_FailedWrite_ShowsError()
        {
            Click("btnRun");

            Assert.StartsWith("Error exporting to text file: ", Export("/proc/spec.txt", "Save"));
        }

        // Soil IV. Sa(0) = 0.4 * 2/3 * Fs * Ss, and Sa at T = 2 (row 20) = 2/3 * F1 * S1 / 2.
        [Theory]
        [InlineData("1.6", "0.52", 0, "0.469")]   // Fs top band: 1.1
        [InlineData("1.15", "0.45", 20, "0.450")] // F1 between 0.4 and 0.5: 3.2 - 0.4 / 0.1 * 0.05 = 3.0
        [InlineData("1.15", "0.7", 20, "0.653")]  // F1 top band: 2.8
        [InlineData("1.15", "0.15", 20, "0.165")] // F1 below 0.2 keeps the factor at 0.2: 3.3
        public void FsAndF1Bands(string ss, string s1, int row, string sa)
        {
            Get<ComboBox>("cmb_soilT").Text = "IV";
            Get<TextBox>("txt_Ss").Text = ss;
            Get<TextBox>("txt_S1").Text = s1;

            Click("btnRun");

            Assert.Equal(sa, Get<DataGridView>("dgv_s").Rows[row].Cells[1].Value);
        }

        // Ss below 0.5 keeps Fs at 0.5's 1.3, so SDS = 2/3 * 0.52 = 0.347, C = 0.347 / 4.5 and C min = 0.044 * 0.347.
        [Fact]
        public void SsBelowLowestBand_KeepsLowestFactor()
        {
            Get<TextBox>("txt_Ss").Text = "0.4";

            Click("btnRun");

            Assert.Equal(new[] { "C\t0.077\t0.077", "C min\t0.015\t0.015", "C drift\t0.077\t0.077" }, Rows("dgv_c"));
        }

        [Theory]
        [InlineData("1.15", "0.7", "I", "1", "SDC-3")]  // I * S1 above 0.6
        [InlineData("0.5", "0.2", "I", "1", "SDC-1")]   // SD1 0.133 and SDS 0.333 both low: by I
        [InlineData("0.5", "0.2", "I", "1.2", "SDC-2")]
        [InlineData("0.5", "0.2", "I", "1.4", "SDC-3")]
        [InlineData("0.4", "0.52", "III", "1", "SDC-2")] // SD1 0.728 high, SDS 0.347 low: one high is enough
        [InlineData("1.15", "0.15", "III", "1", "SDC-2")] // SD1 0.22 low, SDS 0.797 high
        public void SeismicDesignCategory(string ss, string s1, string soil, string importance, string sdc)
        {
            Get<TextBox>("txt_Ss").Text = ss;
            Get<TextBox>("txt_S1").Text = s1;
            Get<ComboBox>("cmb_soilT").Text = soil;
            Get<ComboBox>("cmb_I").Text = importance;

            Click("btnRun");

            Assert.Equal(new[] { sdc, sdc }, Row("dgv_input", 0));
        }

        // h = 12.
        [Theory]
        [InlineData(1, false, "0.53")] // 0.072 * 12^0.8
        [InlineData(2, false, "0.47")] // 0.073 * 12^0.75
        [InlineData(3, false, "0.47")]
        [InlineData(4, false, "0.32")] // 0.049 * 12^0.75
        [InlineData(5, false, "0.00")] // Others sets no period
        [InlineData(1, true, "0.32")]  // infill overrides the system
        public void EmpiricalPeriodPerSystemAndInfill(int system, bool infill, string period)
        {
            Get<ComboBox>("cmb_System").SelectedIndex = system;
            Get<CheckBox>("chb_infill").Checked = infill;

            Click("btnRun");

            Assert.Equal(new[] { period, period }, Row("dgv_input", 3));
        }

        // h = 30: empirical T = 0.047 * 30^0.9 = 1.0035, cap 1.405, T1 = 0.913, so C = 0.728 / T / 4.5;
        // C drift always takes the uncapped T analysis.
        [Theory]
        [InlineData("2.0", "0.115", "0.081")]  // above the cap: C from 1.405
        [InlineData("1.2", "0.135", "0.135")]  // between the empirical period and the cap
        [InlineData("0.95", "0.170", "0.170")] // below the empirical period
        public void AnalysisPeriodCap(string tAnalysis, string c, string cDrift)
        {
            Get<TextBox>("txt_h").Text = "30";
            DataGridViewRow row = Get<DataGridView>("dgv_input").Rows[2];
            row.Cells[1].Value = row.Cells[2].Value = tAnalysis;

            Click("btnRun");

            Assert.Equal(new[] { c, c }, Row("dgv_c", 0));
            Assert.Equal(new[] { cDrift, cDrift }, Row("dgv_c", 2));
        }

        // S1 0.7: C min = 0.5 * 0.7 * I / Ru, with Ru 4.5 in X and 3 in Y; C = 0.797 / Ru.
        [Fact]
        public void CMinFromS1_UsesRuPerDirection()
        {
            Get<TextBox>("txt_S1").Text = "0.7";
            Get<DataGridView>("dgv_input").Rows[1].Cells[2].Value = "3";

            Click("btnRun");

            Assert.Equal(new[] { "0.177", "0.266" }, Row("dgv_c", 0));
            Assert.Equal(new[] { "0.078", "0.117" }, Row("dgv_c", 1));
        }
    }
}
