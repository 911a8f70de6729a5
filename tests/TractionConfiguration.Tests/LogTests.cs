/*
 * Drives the running main form of the program through the Ui helpers and checks logging and file
 * features: the live log chart and its range bar, CSV recording, the distance math, the
 * quarter-mile marks, saving and loading settings files, and the Help menu. Each test shares the
 * app collection's fixture, so static state such as Form1.logStarted, Form1.totalDistance,
 * Form1.TractionSettings and Settings.Default carries over between tests, and several tests put
 * such values back before they end. Two tests, the distance math and the settings-file round trip,
 * call the code directly and never enter Ui.Run.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Newtonsoft.Json;
using TractionConfiguration.Controls;
using TractionConfiguration.DataStructure;
using TractionConfiguration.Properties;
using Xunit;

namespace TractionConfiguration.Tests
{
    [Collection("app")]
    public class LogTests : AppTestBase
    {
        public LogTests(AppFixture app) : base(app) { }

        [Fact]
        public void LogChart_DrawsEverySeries_RangeBarZoomsAndPauses_SwitchesAreKept()
        {
            Ui.Run(() =>
            {
                var charts = Form.frmcharts;
                var chart = Ui.Get<ctlLogger>(charts, "ctlLogger1").chart1;
                Ui.Call(charts, "button1_Click", null, null); // clear
                // The charts form is cleared first, so a single AddData call must leave exactly
                // one point in every series.
                charts.AddData(5000, 300, 62, 60, 2, 4, 20, 1.5m);
                Assert.All(chart.Series, s => Assert.Single(s.Points));

                var bar = Ui.Get<Zzzz.ZzzzRangeBar>(charts, "zzzzRangeBar1");
                bar.RangeMinimum = 100;
                bar.RangeMaximum = 900;
                Ui.Call(charts, "zzzzRangeBar1_RangeChanged", null, EventArgs.Empty);
                // The range is copied straight onto the X axis, so 100..900 on the bar gives an
                // axis minimum of 100 and a maximum of 900.
                Assert.Equal(100, chart.ChartAreas[0].AxisX.Minimum);
                Assert.Equal(900, chart.ChartAreas[0].AxisX.Maximum);
                charts.AddData(5100, 300, 63, 61, 2, 4, 20, 1.5m);
                // After zooming, logging is paused, so the second AddData adds no RPM point and
                // the series still holds one.
                Assert.Single(chart.Series["RPM"].Points); // paused

                Ui.Get<CheckBox>(charts, "chkShowRPM").Checked = false;
                Assert.False(chart.Series["RPM"].Enabled);
                // The switch is also written into Settings.Default, which every test shares, so it
                // is turned back on at the end.
                Assert.False(Settings.Default.chartShowRPM);
                Ui.Get<CheckBox>(charts, "chkShowRPM").Checked = true;
            });
        }

        [Fact]
        public void RecordingALog_WritesOneCsvRowPerTickWithGrowingDistance()
        {
            Ui.Run(() =>
            {
                Form.btnTractionTable_Click(null, null);
                // Both conditions are awaited so that the log started below reads live values from
                // a loaded table.
                Assert.True(Ui.PumpUntil(() => Form.frmtraction3D.ctl3DTable1.IsDataLoaded && Form.serialCom.Connected));
                var table = Form.frmtraction3D;
                Form.frmtraction2D = null; // as when the 2D form was never opened
                // The CSV files already present are listed first, so the one file this log writes
                // is found by difference further down.
                var folder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                var before = Directory.GetFiles(folder, "*.csv");

                Ui.Call(Form, "startLogCtrlShiftRToolStripMenuItem_Click", null, null);
                Assert.True(Form1.logStarted);
                Assert.Same(table, Form.frmtraction3D); // the open table form is kept, not read again
                // About 1.5 s of UI work lets the log collect more than the 10 rows asserted
                // below.
                Ui.Pump(1500);
                Ui.Call(Form, "Form1_KeyDown", null, new KeyEventArgs(Keys.Control | Keys.Space)); // stopped by its key
                Assert.False(Form1.logStarted);
                Assert.Equal("Start log (CTRL+Space)", Ui.Get<ToolStripMenuItem>(Form, "startLogCtrlShiftRToolStripMenuItem").Text);

                var csv = Directory.GetFiles(folder, "*.csv").Except(before).Single();
                // The header line is skipped and trailing commas are trimmed before splitting, so
                // every complete row gives exactly 11 non-empty fields.
                var rows = File.ReadAllLines(csv).Skip(1).Select(l => l.TrimEnd(',').Split(',')).ToList();
                Assert.True(rows.Count > 10);
                Assert.All(rows, r => Assert.True(r.Length == 11 && r.All(v => v != ""), string.Join(",", r)));
                // Field 10 is the running distance, so it must never fall, and its last value must
                // be above its first.
                var distances = rows.Select(r => double.Parse(r[10])).ToList();
                Assert.True(distances.Last() > distances.First());
                Assert.Equal(distances.OrderBy(d => d), distances);
            });
        }

        [Fact]
        public void Distance_IsTheAverageSpeedOverTheTick()
        {
            // At 60 MPH at both ends of a 1 s tick the average is 60 MPH, which is 88 ft/s, so 88
            // ft; from 60 down to 0 the average is 30 MPH, so 44 ft. Both are checked to 6 decimal
            // places.
            var feet = Form.CalDistanceFromTimeandMPH(60, 60, TimeSpan.FromSeconds(1)) * Form1.milesToFeet;
            Assert.Equal(88, feet, 6);
            feet = Form.CalDistanceFromTimeandMPH(60, 0, TimeSpan.FromSeconds(1)) * Form1.milesToFeet;
            Assert.Equal(44, feet, 6);
        }

        [Fact]
        public void QuarterMileStats_MarkEachDistanceOnceAndClearForANewLog()
        {
            Ui.Run(() =>
            {
                var stats = new frmPeformanceStats();
                stats.Show();
                // The stats form reads these static fields: a log started 2 s ago and 70 ft
                // covered put the run just past the 60 ft mark and short of 330 ft.
                Form1.logStarted = true;
                Form1.logStartTime = DateTime.Now.AddSeconds(-2);
                Form1.totalDistance = 70.0 / Form1.milesToFeet;
                Ui.Pump(100);
                // The 60 ft label shows the time with three decimals and a whole-number speed; the
                // time must lie between 2 and 10 s.
                var mark = Regex.Match(stats.lbl60ft.Text, @"^60 ft:  (\d+\.\d{3}) s @ \d+ MPH$");
                Assert.True(mark.Success, stats.lbl60ft.Text);
                Assert.InRange(double.Parse(mark.Groups[1].Value), 2, 10);
                Assert.EndsWith("--", stats.lbl330ft.Text);

                // 1400 ft passes the 1320 ft quarter mile, so that mark is set at 12 s and 115
                // MPH; the call at 1450 ft must not overwrite it, and the 60 ft mark set earlier
                // stays as it was.
                stats.UpdateMarks(1400, TimeSpan.FromSeconds(12), "115");
                stats.UpdateMarks(1450, TimeSpan.FromSeconds(13), "117");
                Assert.Equal(mark.Value, stats.lbl60ft.Text);
                Assert.Equal("1/4 mile:  12.000 s @ 115 MPH", stats.lbl4thMile.Text);

                // Resetting the start time and the distance while logStarted is still true counts
                // as a new log, which clears every mark back to "--" during the pump.
                Form1.logStartTime = DateTime.Now;
                Form1.totalDistance = 0;
                Ui.Pump(100);
                Form1.logStarted = false;
                Assert.EndsWith("--", stats.lbl60ft.Text);
                Assert.EndsWith("--", stats.lbl4thMile.Text);
                stats.Dispose();
            });
        }

        [Fact]
        public void SavedSettingsFile_LoadsBackEveryField()
        {
            // The file round trip is compared as JSON, so every serialized field, table cells
            // included, must come back equal.
            var settings = new TractionSettings { MinRpm = 5200, wheelSize = 25.5, ControlMode = 1 };
            settings.tractionTable.mapTable[3, 4] = 77;
            settings.tractionTable2d.mapTable[0, 7] = 6100;
            var path = Path.GetTempFileName();
            SettingsLoadSave.WriteSettings(path, settings);

            new SettingsLoadSave().LoadSettings(path, null, "");
            Assert.Equal(JsonConvert.SerializeObject(settings), JsonConvert.SerializeObject(SettingsLoadSave.settings));
        }

        [Fact]
        public void LoadingA2dFile_AfterThe3dFormReplacedThe2dForm_ShowsThe2dForm()
        {
            // ControlMode 1 makes the file a 2D one, and cell 5 of the 2D table marks its data.
            var settings = new TractionSettings { ControlMode = 1 };
            settings.tractionTable2d.mapTable[0, 5] = 5900;
            var path = Path.GetTempFileName();
            SettingsLoadSave.WriteSettings(path, settings);

            Ui.Run(() =>
            {
                LoadThroughTheMenu(path);
                // The second load must show a new, visible 2D form in place of the one disposed
                // here.
                Form.btnTractionTable_Click(null, null); // the device is in 3D mode: the 3D form closes the 2D one
                Assert.True(Form.frmtraction2D.IsDisposed);
                LoadThroughTheMenu(path);
                Assert.True(Form.frmtraction2D.Visible);
                Assert.Equal("5900", Ui.Get<DataGridView>(Form.frmtraction2D.ctltable2d1, "dataGridBottom")[5, 0].Value.ToString());
                Form.btnTractionTable_Click(null, null);
            });
        }

        // File > Load, answering the open dialog with the given file.
        private void LoadThroughTheMenu(string path)
        {
            // The callback returns false for any window lacking a drop-down combo box and an Open
            // button, and true once it has typed the path and clicked Open.
            Ui.AnswerDialog(dialog =>
            {
                var controls = Descendants(dialog).ToList();
                var name = controls.OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                var open = controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Open");
                if (name == null || open == null) return false;
                name.Text = path;
                open.PerformClick();
                return true;
            });
            // The answer is set up before the click because the menu handler shows the open dialog
            // itself.
            Ui.Call(Form, "loadSettingsToolStripMenuItem_Click", null, null);
        }

        /// <summary>
        /// Walks the whole control tree depth-first, each control ahead of its children, since the
        /// dialog's fields sit inside nested containers.
        /// </summary>
        private static IEnumerable<Control> Descendants(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));

        [Fact]
        public void Help_HandsTheManualToTheSystemOpener()
        {
            var bin = Path.Combine(Path.GetTempPath(), "qx-opener");
            var record = Path.Combine(bin, "opened");
            Directory.CreateDirectory(bin);
            File.Delete(record);
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" >> " + record + "\n");
            Process.Start("chmod", "+x " + Path.Combine(bin, "xdg-open")).WaitForExit();
            Environment.SetEnvironmentVariable("PATH", bin + ":" + Environment.GetEnvironmentVariable("PATH"));

            var manual = Path.Combine(Application.StartupPath, "resources", "tcs_manual.pdf");
            Func<string[]> help = () =>
            {
                // The record is deleted, then Help is clicked and the file is polled every 50 ms
                // for up to 5 s; the extra 300 ms lets a second call land too, so the one-line
                // asserts also show the opener ran only once.
                File.Delete(record);
                Ui.Run(() => Ui.Call(Form, "helpToolStripMenuItem1_Click", null, null));
                var end = DateTime.Now.AddSeconds(5);
                while (!File.Exists(record) && DateTime.Now < end) System.Threading.Thread.Sleep(50);
                System.Threading.Thread.Sleep(300);
                return File.ReadAllLines(record);
            };
            Assert.Equal(new[] { manual }, help());
            // without the manual beside the program, the online one is opened instead
            File.Move(manual, manual + ".away");
            try { Assert.Equal(new[] { "https://downloads.example/files/TCS_Manual.pdf" }, help()); }
            finally { File.Move(manual + ".away", manual); }
        }
    }
}
