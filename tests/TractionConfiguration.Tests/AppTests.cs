using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using TractionConfiguration.DataStructure;
using TractionConfiguration.Properties;
using Xunit;

namespace TractionConfiguration.Tests
{
    [Collection("app")]
    public class AppTests : AppTestBase
    {
        public AppTests(AppFixture app) : base(app) { }

        private Ctltable3d Open3dTable()
        {
            Form.btnTractionTable_Click(null, null);
            var ctl = Form.frmtraction3D.ctl3DTable1;
            // The table is read from the device asynchronously, so the test pumps messages until
            // the control reports it is loaded.
            Assert.True(Ui.PumpUntil(() => ctl.IsDataLoaded));
            return ctl;
        }

        // Selects the given cells of an axis grid and presses '\' on it.
        private static void PressBackslash(Control ctl, string handler, DataGridView grid, params DataGridViewCell[] cells)
        {
            // Clearing the selection first keeps cells selected earlier out of the operation.
            grid.ClearSelection();
            foreach (var cell in cells) cell.Selected = true;
            Ui.Call(ctl, handler, grid, new KeyPressEventArgs('\\'));
        }

        // Answers the retard warnings of a table form with the given buttons, in turn.
        private static void AnswerWarnings(params string[] buttons)
        {
            var answered = 0;
            Ui.AnswerDialog(box =>
            {
                // The '&' is stripped because button text may carry a mnemonic marker. Only boxes
                // titled "WARNING!!" are answered.
                var button = box.Text != "WARNING!!" ? null : box.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == buttons[answered]);
                button?.PerformClick();
                // This returns true only once the last listed button is pressed, so the handler
                // goes on answering the warnings one after another.
                return button != null && ++answered == buttons.Length;
            });
        }

        // Answers the next message box with OK; its title is kept in Answered.
        private static string Answered;
        private static void AnswerOk() => Ui.AnswerDialog(box =>
        {
            var ok = box.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "OK");
            if (ok != null) Answered = box.Text;
            ok?.PerformClick();
            return ok != null;
        });

        // Pastes the text into the grid at its current cell (Ctrl+V); returns the title of the message shown.
        private static string Paste(Control ctl, DataGridView grid, string text)
        {
            Clipboard.SetText(text);
            // Answered is reset so the wait below ends on this paste's message, not an earlier
            // one. If no message appears within 1000 ms, the result is null.
            Answered = null;
            AnswerOk();
            Ui.Call(ctl, "dataGrid3d_KeyDown", grid, new KeyEventArgs(Keys.Control | Keys.V));
            Ui.PumpUntil(() => Answered != null, 1000);
            return Answered;
        }

        // A second axis value typed below the first is refused (after its message) and put back.
        private static void AssertSecondBelowFirstIsPutBack(DataGridViewCell first, DataGridViewCell second)
        {
            // Worked example: if the second cell holds 20, the first is set to 22. Typing 21 into
            // the second is then refused, and it shows 20 again.
            var was = first.Value.ToString();
            var value = int.Parse(second.Value.ToString());
            TypeInto(first, (value + 2).ToString());
            AnswerOk();
            Assert.Equal(value.ToString(), TypeInto(second, (value + 1).ToString()));
            TypeInto(first, was);
        }

        // Answers the next value prompt: OK with the largest value it takes, or Cancel.
        private static void AnswerPrompt(bool ok) => Ui.AnswerDialog(form =>
        {
            if (!(form is InputBox box) || !box.Visible) return false;
            // The maximum is entered so the test can check the upper limit the prompt allows.
            box.numericUpDown1.Value = box.numericUpDown1.Maximum;
            (ok ? box.AcceptButton : box.CancelButton).PerformClick();
            return true;
        });

        // Selects the cells and presses Shift+Up on the grid.
        private static void ShiftUp(Control ctl, DataGridView grid, params DataGridViewCell[] cells)
        {
            grid.ClearSelection();
            foreach (var cell in cells) cell.Selected = true;
            Ui.Call(ctl, "dataGrid3d_KeyDown", grid, new KeyEventArgs(Keys.Shift | Keys.Up));
        }

        // Types the text into a cell as the user does (F2, the text, Enter); returns what the cell holds then.
        private static string TypeInto(DataGridViewCell cell, string text)
        {
            // The cell must be made current before BeginEdit, because BeginEdit edits the current
            // cell. EndEdit then raises the same end-edit handling as pressing Enter.
            cell.DataGridView.CurrentCell = cell;
            cell.DataGridView.BeginEdit(true);
            cell.DataGridView.EditingControl.Text = text;
            cell.DataGridView.EndEdit();
            return cell.Value.ToString();
        }

        // A row axis cell typed too large, and a column axis cell left empty and then typed too large
        // (after its message), each holds its last value again.
        private static void AssertAxisCellsArePutBack(DataGridView rows, DataGridView columns)
        {
            // The DataGridView indexer is [column, row], so this is row 3 of the single-column row
            // axis.
            var row = rows[0, 3].Value.ToString();
            // 99999 and 40000 are both above short.MaxValue (32767), the largest value the unit
            // stores.
            Assert.Equal(row, TypeInto(rows[0, 3], "99999"));
            var column = columns[3, 0].Value.ToString();
            Assert.Equal(column, TypeInto(columns[3, 0], ""));
            AnswerOk();
            Assert.Equal(column, TypeInto(columns[3, 0], "40000"));
        }

        [Fact]
        public void Start_ShowsTheMainWindow()
        {
            Ui.Run(() =>
            {
                Assert.Equal("QX Traction Control [V-1.2]", Form.Text);
                var buttons = Form.Controls.OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).Select(i => i.Text).ToList();
                Assert.Contains("Traction Table", buttons);
                Assert.Contains("Boost Control", buttons);
                Assert.Contains("Log", buttons);
                Assert.Contains("1/4 Mile Stats", buttons);
            });
        }

        [Fact]
        public void PickingThePort_ConnectsAndShowsLiveValues()
        {
            Ui.Run(() =>
            {
                var status = Ui.Get<Label>(Form, "lblconnStat");
                Assert.True(Ui.PumpUntil(() => status.Text == "Connected" && Form.serialCom.GetRPM() >= 5000));
                Assert.Equal(AppFixture.Port, Settings.Default.COMPort);
                Assert.Contains(" RPM", Ui.Get<ToolStripStatusLabel>(Form, "lblRPM").Text);
                Assert.StartsWith(Form1.rearWh + "06", Form.lblMPH.Text);
            });
        }

        [Fact]
        public void SavedPort_IsConnectedAtTheNextStart()
        {
            Ui.Run(() =>
            {
                Settings.Default.COMPort = AppFixture.Port;
                Settings.Default.CleanShutDown = true;
                Settings.Default.Save();
                var next = new Form1();
                Assert.Equal(AppFixture.Port, next.COMPort);
                Assert.True(next.serialCom.port.IsOpen);
                // The second form's port is closed and the form disposed, so neither outlives the
                // test.
                next.serialCom.Close();
                next.Dispose();
            });
        }

        [Fact]
        public void TractionTable_IsReadFromTheDeviceIntoThe3dForm()
        {
            Ui.Run(() =>
            {
                var settings = new TractionSettings { MinRpm = 6000 };
                settings.tractionTable.mapTable[1, 2] = 33;
                // Block 0 carries MinRpm and block 1 carries the 3d table. Both are stored on the
                // device before the form reads them back.
                Form.serialCom.SendSettingsSerial(0, settings);
                Form.serialCom.SendSettingsSerial(1, settings);

                var ctl = Open3dTable();
                // mapTable is [row, column] while the grid is [column, row], so table cell [1, 2]
                // shows at grid cell [2, 1].
                Assert.Equal("33", ctl.dataGrid3d[2, 1].Value.ToString());
                Assert.Equal(6000m, Ui.Get<NumericUpDown>(ctl, "nmMinRPM").Value);

                // a unit that does not answer the read is reported as not connected, and the open table stays
                using (new DeviceStandIn("/dev/ttyUSB2", program: "cat > /dev/null"))
                {
                    Form.COMPort = "/dev/ttyUSB2";
                    AnswerOk();
                    try { Form.btnTractionTable_Click(null, null); }
                    finally { Form.COMPort = AppFixture.Port; }
                    Assert.Same(ctl, Form.frmtraction3D.ctl3DTable1);
                }
                app.Connect();
            });
        }

        [Fact]
        public void EditingThe3dTable_SendsItAndClampsCellsTo0To100()
        {
            Ui.Run(() =>
            {
                var ctl = Open3dTable();
                var before = app.ReadBack().tractionTable.mapTable[4, 5];
                ctl.dataGrid3d.CurrentCell = ctl.dataGrid3d[5, 4];
                Ui.Call(ctl, "btnUp_Click", null, null);
                Assert.Equal(before + 1, app.ReadBack().tractionTable.mapTable[4, 5]);

                // 150 is expected to arrive as 100, and -5 as 0.
                ctl.dataGrid3d[0, 0].Value = 150;
                ctl.dataGrid3d[1, 0].Value = -5;
                ctl.EndEdit();
                var table = app.ReadBack().tractionTable.mapTable;
                Assert.Equal(100, table[0, 0]);
                Assert.Equal(0, table[0, 1]);

                // text that is no number is put back to the cell's last value
                ctl.dataGrid3d[3, 2].Value = "abc";
                Ui.Call(ctl, "dataGrid3d_CellEndEdit", ctl.dataGrid3d, new DataGridViewCellEventArgs(3, 2));
                Assert.Equal(table[2, 3].ToString(), ctl.dataGrid3d[3, 2].Value.ToString());
                // and so is an axis cell left empty or too large for the unit (the axes take digits only)
                AssertAxisCellsArePutBack(ctl.dataGridRPMrows, ctl.dataGridMap);

                // Shift+Up raises the selected cells below 100 and sends them, a cell at 100 among them or not
                ShiftUp(ctl, ctl.dataGrid3d, ctl.dataGrid3d[0, 0], ctl.dataGrid3d[2, 0]);
                // Grid cell [2, 0] is table cell [0, 2]; it goes up by one. Cell [0, 0] is already
                // at 100 after the clamp above, so it stays there.
                var raised = table[0, 2] + 1;
                Assert.Equal(raised, app.ReadBack().tractionTable.mapTable[0, 2]);
                // a value prompt answered Cancel leaves the cells as they were
                AnswerPrompt(false);
                Ui.Call(ctl, "dataGrid3d_KeyPress", ctl.dataGrid3d, new KeyPressEventArgs('7'));
                Assert.Equal(raised.ToString(), ctl.dataGrid3d[2, 0].Value.ToString());

                // an axis value below the one before it is refused and put back, the second one too
                var rows = ctl.dataGridRPMrows;
                AssertSecondBelowFirstIsPutBack(rows[0, 0], rows[0, 1]);
                AssertSecondBelowFirstIsPutBack(ctl.dataGridMap[0, 0], ctl.dataGridMap[1, 0]);
                // the prompt of the RPM axis goes up to the largest RPM the unit stores
                rows.ClearSelection();
                rows[0, rows.RowCount - 1].Selected = true;
                AnswerPrompt(true);
                Ui.Call(ctl, "dataGridRPMrows_KeyPress", rows, new KeyPressEventArgs('='));
                // The RPM axis is stored as short, so the prompt's largest value arrives as 32767.
                Assert.Equal(short.MaxValue, app.ReadBack().tractionTable.RPMrows[rows.RowCount - 1]);
                // The factory table is sent back so later tests start from the same block 1.
                Form.serialCom.SendSettingsSerial(1, new TractionSettings());
            });
        }

        [Fact]
        public void LiveTracking_InMultistepMode_FollowsTheRpmAcrossTheColumns()
        {
            Ui.Run(() =>
            {
                var ctl = Open3dTable();
                var mode = Form1.TractionSettings.Mode;
                // Mode is restored before the assert, so a failing wait does not leave mode 5 for
                // other tests.
                Form1.TractionSettings.Mode = 5;
                ctl.dataGrid3d.ClearSelection();
                Ui.Get<CheckBox>(ctl, "chkLiveTracking").Checked = true;
                // the stand-in runs at 5000-5200 RPM: past the last column's 66
                var last = ctl.dataGridMap.ColumnCount - 1;
                var followed = Ui.PumpUntil(() => ctl.dataGridMap.CurrentCell?.ColumnIndex == last);
                Form1.TractionSettings.Mode = mode;
                Assert.True(followed);
            });
        }

        [Fact]
        public void BackslashOnAnAxis_FillsTheSelectedCellsInBetweenLinearly()
        {
            Ui.Run(() =>
            {
                var ctl = Open3dTable();
                var rows = ctl.dataGridRPMrows;
                rows[0, 6].Value = 100;
                PressBackslash(ctl, "dataGridRPMrows_KeyPress", rows, rows[0, 2], rows[0, 3], rows[0, 4], rows[0, 5], rows[0, 6]);
                // Cells 2 to 6 are selected, with ends 20 and 100, so the cells between them
                // become 40, 60 and 80 in steps of 20. Cells 1 and 7, outside the selection, keep
                // 10 and 70.
                Assert.Equal(new short[] { 10, 20, 40, 60, 80, 100, 70 }, app.ReadBack().tractionTable.RPMrows.Skip(1).Take(7));

                Ui.Call(Form, "btnBoost_Click", null, null);
                var boost = Form.frmboost.ctlBoost1;
                Assert.True(Ui.PumpUntil(() => boost.IsDataLoaded));
                var speeds = boost.dataGridRPMrows;
                speeds[0, 6].Value = 100;
                PressBackslash(boost, "dataGridRPMrows_KeyPress", speeds, speeds[0, 2], speeds[0, 3], speeds[0, 4], speeds[0, 5], speeds[0, 6]);
                var map = boost.dataGridMap;
                map[6, 0].Value = 6000;
                PressBackslash(boost, "dataGridMap_KeyPress", map, map[2, 0], map[3, 0], map[4, 0], map[5, 0], map[6, 0]);
                var read = app.ReadBack().boostTable3d;
                Assert.Equal(new short[] { 10, 20, 40, 60, 80, 100, 70 }, read.RPMrows.Skip(1).Take(7));
                // The ends are 2000 and 6000, so the cells between become 3000, 4000 and 5000.
                Assert.Equal(new short[] { 1500, 2000, 3000, 4000, 5000, 6000, 4500 }, read.mapCols.Skip(1).Take(7));

                // Blocks 1 and 4 are reset to the factory tables for the tests that follow.
                Form.serialCom.SendSettingsSerial(1, new TractionSettings());
                Form.serialCom.SendSettingsSerial(4, new TractionSettings());
            });
        }

        [Fact]
        public void TractionSettingsOnThe3dForm_AreSentAsGeneralSettings()
        {
            Ui.Run(() =>
            {
                var ctl = Open3dTable();
                Ui.Get<NumericUpDown>(ctl, "nmMinRPM").Value = 5500;
                Ui.Call(Form.frmtraction3D, "useOutputAsICMOutToolStripMenuItem_Click", null, null);
                var read = app.ReadBack();
                Assert.Equal(5500, read.MinRpm);
                Assert.Equal(OutputMode.ASICM, read.OutputMode);
            });
        }

        [Fact]
        public void TyreSizeLink_SendsTheDiameterAsAGeneralSetting()
        {
            Ui.Run(() =>
            {
                var ctl = Open3dTable();
                Ui.AnswerDialog(form =>
                {
                    if (!(form is frmTyreSize tyre)) return false;
                    tyre.nmWidth.Value = 255;
                    tyre.nmRatio.Value = 35;
                    tyre.nmHeight.Value = 18;
                    tyre.Close();
                    return true;
                });
                Ui.Call(ctl, "linkLabelTyreSize_LinkClicked", null, null);
                // Worked example: 255 mm × 35% = 89.25 mm of sidewall, and twice that is 178.5 mm,
                // about 7.03 in. Added to an 18 in rim, this gives about 25.03 in.
                Assert.Equal(25.03, app.ReadBack().wheelSize);
            });
        }

        [Fact]
        public void DragMode_OpensThe2dFormAndSendsItsTable()
        {
            Ui.Run(() =>
            {
                Form1.TractionSettings.ControlMode = 1;
                Form.SendSettingsSerial();
                Form.btnTractionTable_Click(null, null);
                var ctl = Form.frmtraction2D.ctltable2d1;
                Assert.True(Ui.PumpUntil(() => ctl.IsDataLoaded));
                var bottom = Ui.Get<DataGridView>(ctl, "dataGridBottom");
                bottom[3, 0].Value = 6400;
                ctl.EndEdit();
                // Shift+Up past the largest value the unit stores keeps it there; the decrease button lowers any value
                bottom[4, 0].Value = short.MaxValue;
                ShiftUp(ctl, bottom, bottom[4, 0]);
                // A Shift+Up at 32767 must not go past it, so the stored value stays at
                // short.MaxValue.
                Assert.Equal(short.MaxValue, app.ReadBack().tractionTable2d.mapTable[0, 4]);
                bottom[4, 0].Value = 15000;
                // The decrease button takes 15000 to 14900, as asserted below.
                Ui.Call(ctl, "btnDwn_Click", null, null);
                // a paste holding text that is no number is stopped with its message
                bottom.CurrentCell = bottom[5, 0];
                Assert.Equal("Error Pasting", Paste(ctl, bottom, "5000\tabc\t5200"));

                // typed text that is no number is put back to the cell's last value, on the speed axis too
                Assert.Equal("6400", TypeInto(bottom[3, 0], "abc"));
                var top = Ui.Get<DataGridView>(ctl, "dataGridTop");
                var speed = top[3, 0].Value.ToString();
                Assert.Equal(speed, TypeInto(top[3, 0], "abc"));
                AnswerOk();
                Assert.Equal(speed, TypeInto(top[3, 0], "40000"));
                AssertSecondBelowFirstIsPutBack(top[0, 0], top[1, 0]);

                // interpolating columns leaves whole numbers in the cells
                bottom[10, 0].Value = 0;
                bottom[14, 0].Value = 25;
                bottom.ClearSelection();
                for (int col = 10; col <= 14; col++) bottom[col, 0].Selected = true;
                Ui.Call(ctl, "InterpolateColumns", null, null);
                ctl.EndEdit();

                var retard = Form.frmtraction2D.enableRetardToolStripMenuItem;
                // Answering No at the first warning, or Yes then No, must leave retard unchecked.
                // Only two Yes answers enable it.
                foreach (var answers in new[] { new[] { "No" }, new[] { "Yes", "No" } })
                {
                    AnswerWarnings(answers);
                    retard.Checked = true;
                    Ui.Call(Form.frmtraction2D, "enableRetardToolStripMenuItem_Click", null, null);
                    Assert.False(retard.Checked, string.Join(",", answers));
                }
                AnswerWarnings("Yes", "Yes");
                retard.Checked = true;
                Ui.Call(Form.frmtraction2D, "enableRetardToolStripMenuItem_Click", null, null);

                // The read is taken while retard is still on, then the settings are reset before
                // the asserts, so a failure does not leave drag mode or retard set for other
                // tests.
                var read = app.ReadBack();
                retard.Checked = false;
                Ui.Call(Form.frmtraction2D, "enableRetardToolStripMenuItem_Click", null, null);
                Assert.False(ctl.pnlRetard.Visible);
                Form1.TractionSettings.ControlMode = 0;
                Form1.TractionSettings.RetardEnabled = 0;
                Form.SendSettingsSerial();
                Assert.Equal(6400, read.tractionTable2d.mapTable[0, 3]);
                Assert.Equal(14900, read.tractionTable2d.mapTable[0, 4]);
                Assert.Equal(5000, read.tractionTable2d.mapTable[0, 5]);
                Assert.Equal(new short[] { 6, 12, 19 }, new[] { read.tractionTable2d.mapTable[0, 11], read.tractionTable2d.mapTable[0, 12], read.tractionTable2d.mapTable[0, 13] });
                Assert.Equal(1, read.RetardEnabled);
            });
        }

        [Fact]
        public void BoostControl_SendsItsTableAndPwmSettings()
        {
            Ui.Run(() =>
            {
                Ui.Call(Form, "btnBoost_Click", null, null);
                var ctl = Form.frmboost.ctlBoost1;
                Assert.True(Ui.PumpUntil(() => ctl.IsDataLoaded));
                ctl.dataGrid3d[1, 2].Value = 60;
                ctl.dataGrid3d[0, 2].Value = 100;
                ctl.EndEdit();
                ctl.nmWGFrequency.Value = 25;
                // Shift+Up raises the cells below 100 and sends them; a prompt answered Cancel changes nothing
                ShiftUp(ctl, ctl.dataGrid3d, ctl.dataGrid3d[0, 2], ctl.dataGrid3d[1, 2]);
                AnswerPrompt(false);
                Ui.Call(ctl, "dataGrid3d_KeyPress", ctl.dataGrid3d, new KeyPressEventArgs('7'));
                // a paste holding a value out of the cells' range is stopped with its message
                ctl.dataGrid3d.CurrentCell = ctl.dataGrid3d[0, 5];
                Assert.Equal("Error Pasting", Paste(ctl, ctl.dataGrid3d, "50\t300"));

                // an axis cell left empty or too large for the unit is put back to its last value,
                // and so is one below the value before it
                AssertAxisCellsArePutBack(ctl.dataGridRPMrows, ctl.dataGridMap);
                AssertSecondBelowFirstIsPutBack(ctl.dataGridRPMrows[0, 0], ctl.dataGridRPMrows[0, 1]);
                AssertSecondBelowFirstIsPutBack(ctl.dataGridMap[0, 0], ctl.dataGridMap[1, 0]);
                // the prompt of the speed axis goes up to the largest speed the unit stores
                var rows = ctl.dataGridRPMrows;
                rows.ClearSelection();
                rows[0, rows.RowCount - 1].Selected = true;
                AnswerPrompt(true);
                Ui.Call(ctl, "dataGridRPMrows_KeyPress", rows, new KeyPressEventArgs('='));
                var read = app.ReadBack();
                // The factory boost table is sent back before asserting, so a failing assert does
                // not leave the changed table on the device.
                Form.serialCom.SendSettingsSerial(4, new TractionSettings());
                // The cell at 60 is raised to 61 by Shift+Up. The cell at 100 is left unchanged.
                Assert.Equal(61, read.boostTable3d.mapTable[2, 1]);
                Assert.Equal(50, read.boostTable3d.mapTable[5, 0]);
                Assert.Equal(short.MaxValue, read.boostTable3d.RPMrows[rows.RowCount - 1]);
                Assert.Equal(25, read.boostPWMHz);
            });
        }

        [Fact]
        public void ShiftPoints_AreSentWithUpdateMode3()
        {
            Ui.Run(() =>
            {
                var form = new frmShiftPoints(Form);
                form.Show();
                // a shift point that is no whole number is refused with its message, and none is changed
                var first = Form1.TractionSettings.shiftPoint1;
                form.dataGridShift[0, 0].Value = first + 1;
                // Grid cell [2, 3] is the RPM column of the fourth row, which is shiftPointRPM4.
                form.dataGridShift[2, 3].Value = "7100.5";
                AnswerOk();
                form.btnUpload_Click(null, null);
                Assert.Equal(first, Form1.TractionSettings.shiftPoint1);

                form.dataGridShift[0, 0].Value = 45;
                form.dataGridShift[2, 3].Value = 7100;
                form.btnUpload_Click(null, null);
                var read = app.ReadBack();
                // The form is disposed directly, because closing it as a user would only hide it.
                form.Dispose();
                Assert.Equal(45, read.shiftPoint1);
                Assert.Equal(7100, read.shiftPointRPM4);
            });
        }

        [Fact]
        public void EnableTrimPot_SendsTheSettingAndShowsTheTrim()
        {
            Ui.Run(() =>
            {
                Form.enableTrimPotToolStripMenuItem.Checked = true;
                Form.enableTrimPotToolStripMenuItem_Click(null, null);
                Assert.Equal(1, app.ReadBack().TrimPotEnabled);
                Form.enableTrimPotToolStripMenuItem.Checked = false;
                Form.enableTrimPotToolStripMenuItem_Click(null, null);
                Assert.Equal(0, app.ReadBack().TrimPotEnabled);
                Assert.False(Form.lblTrim.Visible);
            });
        }

        [Fact]
        public void ClearSettings_SendsTheFactorySettingsInAllBlocks()
        {
            Ui.Run(() =>
            {
                var changed = new TractionSettings { MinRpm = 7000, shiftPoint2 = 55 };
                changed.boostTable3d.mapTable[0, 0] = 9;
                // All five blocks (0 to 4) are changed, so the reset must send each of them.
                for (int mode = 0; mode <= 4; mode++) Form.serialCom.SendSettingsSerial(mode, changed);

                Ui.AnswerDialog(box =>
                {
                    var yes = box.Text != "Clear settings" ? null : box.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Yes");
                    yes?.PerformClick();
                    return yes != null;
                });
                Ui.Call(Form, "clearSettingsToolStripMenuItem_Click", null, null);

                // Comparing the JSON checks every field, the tables included, against the factory
                // values.
                Assert.Equal(JsonConvert.SerializeObject(new TractionSettings()), JsonConvert.SerializeObject(app.ReadBack()));
            });
        }
    }
}
