/*
 * Computes a seismic design summary and response spectrum from the form's inputs and shows them in
 * grids and a chart. On load the input and coefficient grids get fixed labelled rows, which the
 * Run handler later reads and writes by row index, so Load must have run first. Run turns Ss and
 * S1 into design accelerations through soil-factor interpolation (Fs, F1), estimates an empirical
 * period from height and building system, evaluates the spectrum shape with Sa, picks a category
 * with SD and fills the coefficient grid. It then tabulates Sa from 0 to 6 into the spectrum grid,
 * and the chart, copy and export features all take their data from that grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;


namespace IR_2800_V5._0
{
    public partial class frmMain : Form
    {
        public frmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Seeds the grids with labelled rows that btnRun_Click addresses by position: input rows 0
        /// SDC, 1 Ru, 2 analysis period, 3 empirical period; coefficient rows 0 C, 1 minimum, 2
        /// drift. Reordering or inserting rows here shifts every index used later.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            dgv_c.Rows.Clear();
            dgv_input.Rows.Clear();
            dgv_s.Rows.Clear();

            // One array is refilled before each Rows.Add, and each call takes the three strings it
            // currently holds as the new row's cell values.
            string[] dRow = new string[3];


            dRow[0] = "SDC";
            dRow[1] = "SDC-3";
            dRow[2] = "SDC-3";
            dgv_input.Rows.Add(dRow);

            dRow[0] = "Ru";
            dRow[1] = "4.5";
            dRow[2] = "4.5";
            dgv_input.Rows.Add(dRow);

            dRow[0] = "T analysis";
            dRow[1] = "0.5";
            dRow[2] = "0.5";
            dgv_input.Rows.Add(dRow);

            dRow[0] = "T exprimental";
            dRow[1] = "0.3";
            dRow[2] = "0.3";
            dgv_input.Rows.Add(dRow);

            //End of Input


            dRow[0] = "C";
            // The coefficient cells start blank and are filled by btnRun_Click.
            dRow[1] = "";
            dRow[2] = "";
            dgv_c.Rows.Add(dRow);

            dRow[0] = "C min";
            dRow[1] = "";
            dRow[2] = "";
            dgv_c.Rows.Add(dRow);

            dRow[0] = "C drift";
            dRow[1] = "";
            dRow[2] = "";
            dgv_c.Rows.Add(dRow);

         
        }

        private void btnRun_Click(object sender, EventArgs e)
        {


            double ss = Convert.ToDouble(txt_Ss.Text);
            double s1 = Convert.ToDouble(txt_S1.Text);
            double Fs, F1;

            Fs = this.Fs(cmb_soilT.Text, ss);
            F1 = this.F1(cmb_soilT.Text, s1);

            double sds = Fs * ss;
            double sd1 = F1 * s1;

            // Two-thirds of the site-adjusted values gives the design values used everywhere
            // below. With the defaults Ss 1.15 and soil III, Fs is 1.04, so sds is 1.196 and SDSI
            // is about 0.797. S1 0.52 gives F1 2.1, so sd1 is 1.092 and SD1i is 0.728.
            double SDSI = 2.0 / 3.0 * sds;
            double SD1i = 2.0 / 3.0 * sd1;



            //     T = Kt * Math.Pow(h, x)


            double kt = 0, period = 0;
            double height = Convert.ToDouble(txt_h.Text);

            // The empirical period is kt·h^x, chosen by system index 0 to 4, and indexes 2 and 3
            // share coefficients. For example h = 12 with index 0 gives 0.047·12^0.9 ≈ 0.44.
            // "Others" (index 5) or no selection leaves period at 0 unless infill is checked.
            if (cmb_System.SelectedIndex == 0)
            {
                kt = 0.047;
                period = kt * Math.Pow(height, 0.9);
            }


            if (cmb_System.SelectedIndex == 1)
            {
                kt = 0.072;
                period = kt * Math.Pow(height, 0.8);
            }

            if (cmb_System.SelectedIndex == 2)
            {
                kt = 0.073;
                period = kt * Math.Pow(height, 0.75);
            }

            if (cmb_System.SelectedIndex == 3)
            {
                kt = 0.073;
                period = kt * Math.Pow(height, 0.75);
            }


            if (cmb_System.SelectedIndex == 4)
            {
                kt = 0.049;
                period = kt * Math.Pow(height, 0.75);
            }

            // Because this test runs after the system tests, a checked infill box overrides
            // whichever system was selected.
            if (chb_infill.Checked)
            {
                kt = 0.049;
                period = kt * Math.Pow(height, 0.75);
            }


            // The computed period replaces whatever is in row 3, so that cell is output rather
            // than input.
            dgv_input.Rows[3].Cells[1].Value = period.ToString("F2");




            // The analysis period comes from row 2. T_insrt keeps the value as entered for the
            // drift coefficient.
            double T = Convert.ToDouble(dgv_input.Rows[2].Cells[1].Value);
            double T_insrt = T;      // it is x direction

            // An analysis period longer than the empirical one is capped at 1.4 times the
            // empirical period, while a shorter one is kept. With period 0.44 the cap is 0.616:
            // the default 0.5 passes unchanged, but 0.8 would become 0.616. A period of 0 makes
            // the cap 0, so any positive T becomes 0.
            if (period <= T)
            {
                if (T > 1.4 * period)
                    T = 1.4 * period;
            }


            // For y direction -------------

            kt = 0; period = 0;

            // The Y pass repeats the same selection with the same height and checkbox, so period
            // equals the X result. Only the analysis period, read from column 2, can differ.
            if (cmb_System.SelectedIndex == 0)
            {
                kt = 0.047;
                period = kt * Math.Pow(height, 0.9);
            }


            if (cmb_System.SelectedIndex == 1)
            {
                kt = 0.072;
                period = kt * Math.Pow(height, 0.8);
            }

            if (cmb_System.SelectedIndex == 2)
            {
                kt = 0.073;
                period = kt * Math.Pow(height, 0.75);
            }

            if (cmb_System.SelectedIndex == 3)
            {
                kt = 0.073;
                period = kt * Math.Pow(height, 0.75);
            }


            if (cmb_System.SelectedIndex == 4)
            {
                kt = 0.049;
                period = kt * Math.Pow(height, 0.75);
            }

            if (chb_infill.Checked)
            {
                kt = 0.049;
                period = kt * Math.Pow(height, 0.75);
            }


            dgv_input.Rows[3].Cells[2].Value = period.ToString("F2");

            double t = Convert.ToDouble(dgv_input.Rows[2].Cells[2].Value);
            double t_insrt = t;


            if (period <= t)
            {
                if (t > 1.4 * period)
                    t = 1.4 * period;
            }
            //------------------




            double sax = Sa(T, SDSI, SD1i);
            // sax and say use the capped periods for the strength coefficient. The _ins values use
            // the periods as typed and feed the drift row.
            double say = Sa(t, SDSI, SD1i);

            double sax_ins = Sa(T_insrt, SDSI, SD1i);
            double say_ins = Sa(t_insrt, SDSI, SD1i);



            double I = Convert.ToDouble(cmb_I.Text);


            // SD receives the two-thirds design values, not sds and sd1. Its result overwrites
            // both cells of row 0, replacing any user entry.
            string sdc = SD(I, s1, SD1i, SDSI);

            dgv_input.Rows[0].Cells[1].Value = sdc;
            dgv_input.Rows[0].Cells[2].Value = sdc;


            // C

            double r1 = Convert.ToDouble(dgv_input.Rows[1].Cells[1].Value);
            double r2 = Convert.ToDouble(dgv_input.Rows[1].Cells[2].Value);

            // C = Sa·I/R, with R taken from row 1 of the matching column. With the defaults,
            // 0.797/(4.5/1) ≈ 0.177.
            double Cx = sax / (r1 / I);
            double Cy = say / (r2 / I);


            // Cx, Cy for drift

            double Cx_ins = sax_ins / (r1 / I);
            double Cy_ins = say_ins / (r2 / I);



            double CxMin = 0;
            // When S1 ≥ 0.6 the minimum is 0.5·S1·I/R. Otherwise it is 0.044·SDSI·I, floored at
            // 0.01, so the defaults give 0.044·0.797 ≈ 0.035.
            if (s1 >= 0.6)
            {
                CxMin = 0.5 * s1 / (r1 / I);
            }
            else
            {
                CxMin = 0.044 * SDSI * I;

                if (CxMin < 0.01)
                    CxMin = 0.01;
            }

            double cyMin = 0;
            if (s1 >= 0.6)
            {
                cyMin = 0.5 * s1 / (r2 / I);
            }
            else
            {
                cyMin = 0.044 * SDSI * I;

                if (cyMin < 0.01)
                    cyMin = 0.01;
            }






            // Results are written as three-decimal strings, and nothing in this form reads them
            // back.
            dgv_c.Rows[0].Cells[1].Value = Cx.ToString("F3");
            dgv_c.Rows[0].Cells[2].Value = Cy.ToString("F3");


            dgv_c.Rows[1].Cells[1].Value = CxMin.ToString("F3");
            dgv_c.Rows[1].Cells[2].Value = cyMin.ToString("F3");


            dgv_c.Rows[2].Cells[1].Value = Cx_ins.ToString("F3");
            dgv_c.Rows[2].Cells[2].Value = Cy_ins.ToString("F3");


            // table spectrum


            dgv_s.Rows.Clear();
            // Sa is sampled every 0.1 from 0 to just under 6. Because i is accumulated and
            // ToString is unformatted, labels can carry binary rounding tails such as
            // 0.30000000000000004. sax is reused here only after the coefficients have been
            // written.
            double i = 0.0;

            string[] dRow = new string[2];
            do
            {
                sax = Sa(i, SDSI, SD1i);
                dRow[0] = i.ToString();
                dRow[1] = sax.ToString("F3");

                dgv_s.Rows.Add(dRow);

                i = i + 0.1;
            }
            while (i < 6.0);


            // The chart is built from the grid text just written, not from the computed doubles.
            DrawScatterCurve();
        }



        /// <summary>
        /// The spectrum is piecewise. It rises linearly from 0.4·sds at T = 0 to sds at T0 =
        /// 0.2·sd1/sds, stays flat up to T1 = sd1/sds, then falls as sd1/T, and from TL = 6 as
        /// sd1·TL/T². With the defaults T0 ≈ 0.183 and T1 ≈ 0.913, so T = 0.5 gives 0.797 and T = 2
        /// gives 0.364. The final return of 0 is reached only when no comparison holds, as with a
        /// NaN period.
        /// </summary>
        double Sa(double T, double sds, double sd1)
        {
            double T0, T1, TL;
            double Sa = 0;


            T0 = 0.2 * (sd1 / sds);

            T1 = sd1 / sds;

            TL = 6.0;

            if (T <= T0)
            {
                Sa = sds * (0.4 + 0.6 * (T / T0));
                return Sa;
            }
            else if (T > T0 && T <= T1)
            {
                Sa = sds;
                return Sa;
            }
            else if (T > T1 && T < TL)
            {
                Sa = sd1 / T;
                return Sa;
            }
            else if (T >= TL)
            {

                Sa = sd1 * TL / (T * T);
                return Sa;
            }
            return Sa;
        }


        private double Fs(string soilType, double Ss)
        {
            double fs = 0;

            double[] fsAt1_50 = { 1, 1, 1, 1.1, 1.2 };
            double[] fsAt1_25 = { 1, 1, 1, 1.1, 1.2 };
            double[] fsAt1_00 = { 1, 1.1, 1.1, 1.3, 1.4 };
            double[] fsAt0_75 = { 1, 1.2, 1.2, 1.3, 1.4 };
            double[] fsAt0_50 = { 1, 1.2, 1.3, 1.6, 1.6 };

            int s = 0;

            if (soilType == "I")
                s = 0;

            if (soilType == "II")
                s = 1;

            if (soilType == "III")
                s = 2;

            if (soilType == "IV")
                s = 3;

            if (soilType == "V")
                s = 4;





            // The bands do not overlap, so at most one assignment runs. Below 0.5 the factor at 0.5
            // holds.
            if (Ss >= 1.5)
            {
                fs = fsAt1_50[s];
            }

            if (Ss < 1.5 && Ss >= 1.25)
            {
                fs = fsAt1_25[s] + (fsAt1_50[s] - fsAt1_25[s]) / 0.25 * (Ss - 1.25);
            }

            if (Ss < 1.25 && Ss >= 1.0)
            {
                fs = fsAt1_00[s] + (fsAt1_25[s] - fsAt1_00[s]) / 0.25 * (Ss - 1.0);
            }

            if (Ss < 1.0 && Ss >= 0.75)
            {
                fs = fsAt0_75[s] + (fsAt1_00[s] - fsAt0_75[s]) / 0.25 * (Ss - 0.75);
            }

            if (Ss < 0.75 && Ss >= 0.5)
            {
                fs = fsAt0_50[s] + (fsAt0_75[s] - fsAt0_50[s]) / 0.25 * (Ss - 0.50);
            }

            if (Ss < 0.5)
            {
                fs = fsAt0_50[s];
            }


            return fs;

        }


        /// <summary>
        /// Same scheme with S1 breakpoints 0.6, 0.5, 0.4, 0.3 and 0.2. Below 0.2 the factor at 0.2 holds.
        /// </summary>
        private double F1(string soilType, double S1)
        {
            // Example: S1 0.52 on soil III gives 2.1 + (2.1 − 2.1)/0.1·0.02 = 2.1, and S1 0.45 on
            // soil IV gives 3.2 + (2.8 − 3.2)/0.1·0.05 = 3.0.
            double f1 = 0;

            double[] f1At0_6 = { 1, 1.3, 2.1, 2.8, 2.1 };
            double[] f1At0_5 = { 1, 1.3, 2.1, 2.8, 2.1 };
            double[] f1At0_4 = { 1, 1.3, 2.1, 3.2, 2.1 };
            double[] f1At0_3 = { 1, 1.3, 2.1, 3.3, 2.1 };
            double[] f1At0_2 = { 1, 1.5, 2.2, 3.3, 2.2 };

            int s = 0;

            if (soilType == "I")
                s = 0;

            if (soilType == "II")
                s = 1;

            if (soilType == "III")
                s = 2;

            if (soilType == "IV")
                s = 3;

            if (soilType == "V")
                s = 4;





            if (S1 >= 0.6)
            {
                f1 = f1At0_6[s];
            }

            if (S1 < 0.6 && S1 >= 0.5)
            {
                f1 = f1At0_5[s] + (f1At0_6[s] - f1At0_5[s]) / (0.6 - 0.5) * (S1 - 0.5);
            }

            if (S1 < 0.5 && S1 >= 0.4)
            {
                f1 = f1At0_4[s] + (f1At0_5[s] - f1At0_4[s]) / (0.5 - 0.4) * (S1 - 0.4);
            }

            if (S1 < 0.4 && S1 >= 0.3)
            {
                f1 = f1At0_3[s] + (f1At0_4[s] - f1At0_3[s]) / (0.4 - 0.3) * (S1 - 0.3);
            }

            if (S1 < 0.3 && S1 >= 0.2)
            {
                f1 = f1At0_2[s] + (f1At0_3[s] - f1At0_2[s]) / (0.3 - 0.2) * (S1 - 0.2);
            }

            if (S1 < 0.2)
            {
                f1 = f1At0_2[s];
            }


            return f1;

        }




        private string SD(double I, double s1, double sd1, double sds)
        {
            string SD = "SDC-1";



            if (I * s1 > 0.6)
            {
                SD = "SDC-3";
                return SD;
            }
            else
            {


                if (I * sd1 <= 0.4 && I * sds <= 0.75)
                {
                    if (I == 1.4)
                        SD = "SDC-3";

                    if (I == 1.2)
                        SD = "SDC-2";

                    if (I == 1 || I == 0.8)
                        SD = "SDC-1";

                }




                if (I * sd1 > 0.4 || I * sds > 0.75)
                {
                    if (I * s1 <= 0.6)
                    {
                        if (I == 1.4)
                            SD = "SDC-3";

                        if (I == 1.2)
                            SD = "SDC-2";

                        if (I == 1 || I == 0.8)
                            SD = "SDC-2";


                        return SD;
                    }
                }




                return SD;

            }
        }



        /// <summary>
        /// Rebuilds one spline series from dgv_s on every call. Clearing Series first stops
        /// repeated runs from stacking curves, and rows whose text fails to parse are skipped
        /// through the FormatException catch.
        /// </summary>
        private void DrawScatterCurve()
        {
            // Clear existing series
            chr_s.Series.Clear();

            // Create a new series for the scatter plot
            Series series = new Series("ScatterData")
            {
                ChartType = SeriesChartType.Spline,
                BorderWidth = 2,
                Color = System.Drawing.Color.Blue,
            };


            // Track min and max Y values for dynamic scaling
            double minY = double.MaxValue;
            double maxY = double.MinValue;

            // Add points from the DataGridView to the series
            foreach (DataGridViewRow row in dgv_s.Rows)
            {
                if (!row.IsNewRow && row.Cells["T"].Value != null && row.Cells["S"].Value != null)
                {
                    try
                    {
                        // Parse X and Y values
                        double xValue = Convert.ToDouble(row.Cells["T"].Value);
                        double yValue = Convert.ToDouble(row.Cells["S"].Value);

                        // Add the point to the series
                        series.Points.AddXY(xValue, yValue);

                        // Update min and max Y values
                        if (yValue < minY) minY = yValue;
                        if (yValue > maxY) maxY = yValue;
                    }
                    catch (FormatException)
                    {
                        // Handle invalid input
                        continue;
                    }
                }
            }

            // Add the series to the chart
            chr_s.Series.Add(series);

            // Disable the legend
            chr_s.Legends[0].Enabled = false;


            // Set dynamic Y-axis range with a small buffer
            if (minY != double.MaxValue && maxY != double.MinValue)
            {
                // The Y axis is padded by 10% of the data range on each side. The guard above
                // skips this when no row parsed, and when all values are equal the buffer is 0.
                double buffer = (maxY - minY) * 0.1; // Add a 10% buffer above and below the range
                chr_s.ChartAreas[0].AxisY.Minimum = minY - buffer;
                chr_s.ChartAreas[0].AxisY.Maximum = maxY + buffer;
            }

            // Change the axis Number format
            chr_s.ChartAreas[0].AxisX.LabelStyle.Format = "F2"; // X axis: two decimal places
            chr_s.ChartAreas[0].AxisY.LabelStyle.Format = "F2"; // Y axis: two decimal places



            // Enhance chart appearance
            chr_s.ChartAreas[0].AxisX.Title = "T Values";
            chr_s.ChartAreas[0].AxisY.Title = "S Values";
            chr_s.ChartAreas[0].AxisX.MajorGrid.LineColor = System.Drawing.Color.LightGray;
            chr_s.ChartAreas[0].AxisY.MajorGrid.LineColor = System.Drawing.Color.LightGray;

            // Set point marker properties
            series.MarkerStyle = MarkerStyle.Circle;
            series.MarkerSize = 1; // Set marker size to 1
            series.MarkerColor = Color.Red;  // Set marker color to red
            // Refresh the chart
            chr_s.Invalidate();
        }

        /// <summary>
        /// Selects every cell and puts the grid's own clipboard content on the clipboard. The
        /// selection is left in place afterwards.
        /// </summary>
        private void CopyDataGridViewToClipboard()
        {
            dgv_s.SelectAll(); // Select all cells
            Clipboard.SetDataObject(dgv_s.GetClipboardContent()); // Copy selected cells to clipboard
        }
        private void btn_copy_Click(object sender, EventArgs e)
        {
            CopyDataGridViewToClipboard();
        }

        /// <summary>
        /// Writes the header texts, then each row, as tab-separated lines, with null cells written
        /// as empty strings. The using block closes the file before the success message, and any
        /// exception from opening or writing is shown in a message box rather than thrown.
        /// </summary>
        private void ExportDataGridViewToTextFile()
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog
            {
                  Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*",

                FileName = "spec.txt",
                Title = "Export DataGridView to Text File",
                InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal)
            };

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    using (StreamWriter writer = new StreamWriter(saveFileDialog.FileName))
                    {
                        // Write the headers
                        string headers = string.Join("\t", dgv_s.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                        writer.WriteLine(headers);

                        // Write the rows
                        foreach (DataGridViewRow row in dgv_s.Rows)
                        {
                            if (!row.IsNewRow) // Ignore the empty row at the bottom of the grid
                            {
                                string[] cells = row.Cells.Cast<DataGridViewCell>().Select(cell => cell.Value?.ToString() ?? "").ToArray();
                                string line = string.Join("\t", cells);
                                writer.WriteLine(line);
                            }
                        }
                    }

                    MessageBox.Show($"Data exported successfully to {saveFileDialog.FileName}");
                }
                catch (Exception ex)
                {
                    MessageBox.Show($"Error exporting to text file: {ex.Message}");
                }
            }
        }

        private void btn_export_Click(object sender, EventArgs e)
        {
            ExportDataGridViewToTextFile();
        }
    }
}
