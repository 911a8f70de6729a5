using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using Newtonsoft.Json;
using TractionConfiguration.DataStructure;
using Xunit;

namespace TractionConfiguration.Tests
{
    public class ProtocolTests
    {
        /// <summary>
        /// Builds settings with many scalar fields set and every cell of both 3D tables filled, so
        /// a round trip that drops or swaps a value changes the JSON comparison in the read-back
        /// test.
        /// </summary>
        private static TractionSettings Changed()
        {
            var s = new TractionSettings
            {
                absToothCount = 60, speedSensorToothCount = 8, wheelSize = 25.66, wheelSizeRear = 26.1,
                frequency = 10, delayBeforeAction = 150, Mode = 2, OutputMode = OutputMode.ASICM,
                MinVssSlew = 1.25, frontWheelTrim = -3.5, TrimPotEnabled = 1, MaxRetard = 8, CutvsRetard = 40,
                MinRpm = 4500, ControlMode = 1, RetardEnabled = 1, LimiterPercent = 70, RPMNumCyl = 6,
                RPMbounce = 500, IgnitionCutSlipThreshold = 25, boostPWMHz = 30, output2asPWMBoost = 1,
                invertBoostPWMDuty = 1, boostDutyMode = 1,
                shiftPoint1 = 40, shiftPoint1B = 42, shiftPointRPM1 = 6500, shiftPoint2 = 60, shiftPoint2B = 62,
                shiftPointRPM2 = 6600, shiftPoint3 = 80, shiftPoint3B = 82, shiftPointRPM3 = 6700,
                shiftPoint4 = 100, shiftPoint4B = 102, shiftPointRPM4 = 6800
            };
            for (int i = 0; i < Table3d.Rows; i++)
                for (int j = 0; j < Table3d.Cols; j++)
                {
                    // Traction cells follow i + j; for example, row 3, column 11 holds 14.
                    s.tractionTable.mapTable[i, j] = (short)(i + j);
                    // The modulo keeps boost cells between 0 and 99 while they still vary across
                    // rows and columns.
                    s.boostTable3d.mapTable[i, j] = (short)(i * j % 100);
                }
            // Axis breakpoints are changed as well as cells: one column breakpoint here and one
            // boost row breakpoint below, so the axes must also survive the round trip.
            s.tractionTable.mapCols[11] = 80;
            s.boostTable3d.RPMrows[3] = 35;
            // Only row 0 of the 2D table is filled: 5000, 5100 and so on, up to 6900 at column 19.
            for (int j = 0; j < Table2d.Cols; j++) s.tractionTable2d.mapTable[0, j] = (short)(5000 + j * 100);
            s.tractionTable2d.mapCols[19] = 200;
            return s;
        }

        [Fact]
        public void EveryBlockSentToTheDevice_IsReadBack()
        {
            using (new DeviceStandIn("/dev/ttyUSB7"))
            {
                var com = new SerialCom("/dev/ttyUSB7");
                var sent = Changed();
                // Update modes 0 to 4 are sent in turn, and each send must return true
                // (acknowledged) before the read-back is meaningful.
                for (int mode = 0; mode <= 4; mode++)
                    Assert.True(com.SendSettingsSerial(mode, sent, "QUICK_SETTINGS|"), "updateMode " + mode);

                var read = new TractionSettings();
                com.ReadSettingsSerial(ref read);
                com.Close();
                // Serialising both objects to JSON compares every serialised member, tables
                // included, in one assertion.
                Assert.Equal(JsonConvert.SerializeObject(sent), JsonConvert.SerializeObject(read));
                // a read request that cannot be written fails as the port being closed, not as settings read
                Assert.Throws<InvalidOperationException>(() => com.ReadSettingsSerial(ref read));
            }
        }

        [Fact]
        public void LiveFrame_FillsTheLiveValues_AndDamagedOrUnsetValuesKeepTheirDefaults()
        {
            // SLP1x.5 and ABS4a5 are damaged values; TRE-1 and WGD-1 are the unset markers.
            var frames = DeviceStandIn.Frames("VER1.3TSLP1x.5TSSS30TTRM50TTRE-1TBYP1TRSC250TRMP3TABS4a5TDTY12TACC0.5TRPM3000TWGD-1T");
            using (new DeviceStandIn("/dev/ttyUSB6", frames))
            {
                var com = new SerialCom("/dev/ttyUSB6");
                var end = DateTime.Now.AddSeconds(5);
                while (com.GetRPM() != 3000 && DateTime.Now < end)
                {
                    Thread.Sleep(150);
                    com.ReadData();
                }
                com.Close();

                Assert.True(com.Connected);
                Assert.Equal(1.3, com.Version);
                Assert.Equal(3000, com.GetRPM());
                // SSS30 gives a driven speed of 30, TRM50 gives a trim of 50, RSC250 gives RPMsec,
                // and RMP3 gives MphRate.
                Assert.Equal(30m, com.GetDrivenVSS());
                Assert.Equal(12m, com.GettractionDuty());
                Assert.Equal(50m, com.GetTrim());
                Assert.Equal(250, com.RPMsec);
                Assert.Equal(3, com.MphRate);
                Assert.Equal(0.5m, com.GetAccel());
                Assert.True(com.ByPassed());
                Assert.Equal(0, com.TrimEnabled);      // TRE -1: no trim knob
                Assert.Equal(0m, com.GetWasteGateDuty()); // WGD -1
                Assert.Equal(0m, com.GetSlipPercent());   // damaged SLP skipped
                Assert.Equal(0m, com.GetTrueVSS());       // damaged ABS skipped
            }
        }

        [Fact]
        public void LiveValues_OnceThePortIsGone_AreNotReadAgainFromTheLastFrame()
        {
            // the rear speed is the average of the last three frames: reading one frame again moves it
            var frames = DeviceStandIn.Frames(Enumerable.Range(1, 9).Select(i => "VER1.3TABS" + i * 10 + "TRPM3000T").ToArray());
            var device = new DeviceStandIn("/dev/ttyUSB3", frames);
            var com = new SerialCom("/dev/ttyUSB3");
            for (int i = 0; i < 6; i++)
            {
                Thread.Sleep(150);
                com.ReadData();
            }
            com.Close();
            device.Dispose();
            var speed = com.GetTrueVSS();
            for (int i = 0; i < 3; i++) com.ReadData();
            // A positive speed shows that at least one ABS value was averaged in, so the equality
            // below is not merely 0 against 0.
            Assert.True(speed > 0);
            Assert.Equal(speed, com.GetTrueVSS());
        }

        [Fact]
        public void LiveFrame_ReadsTheSameInACommaLocale_AndRpmMinusOneLeavesTheTrimFlag()
        {
            var frames = DeviceStandIn.Frames("VER1.3TSLP4.5TSSS30.7TTRE1TABS60.25TACC0.5TRPM-1T");
            var culture = Thread.CurrentThread.CurrentCulture;
            // de-DE uses a comma as its decimal separator, so parsing that followed the thread
            // culture would misread values such as 4.5.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                using (new DeviceStandIn("/dev/ttyUSB4", frames))
                {
                    var com = new SerialCom("/dev/ttyUSB4");
                    var end = DateTime.Now.AddSeconds(5);
                    while (com.GetSlipPercent() == 0 && DateTime.Now < end)
                    {
                        Thread.Sleep(150);
                        com.ReadData();
                    }
                    com.Close();

                    Assert.Equal(1.3, com.Version);
                    Assert.Equal(4.5m, com.GetSlipPercent());
                    // SSS30.7 reads back as 31 and ABS60.25 as 60.
                    Assert.Equal(31m, com.GetDrivenVSS());
                    Assert.Equal(60m, com.GetTrueVSS());
                    Assert.Equal(0.5m, com.GetAccel());
                    Assert.Equal(1, com.TrimEnabled);
                    // RPM-1 yields 0, while TrimEnabled keeps the 1 from TRE1, unlike the TRE-1
                    // case above.
                    Assert.Equal(0, com.GetRPM());
                }
            }
            finally
            {
                // The culture is restored in finally so that later tests on this thread parse with
                // their own culture, even when an assertion fails.
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void SendingWithoutAcknowledgement_OrOnAClosedPort_ReturnsFalse()
        {
            // Nothing is listening on this path, so the send returns false instead of throwing.
            Assert.False(new SerialCom("/dev/ttyUSB_none").SendSettingsSerial(0, new TractionSettings()));

            using (new DeviceStandIn("/dev/ttyUSB5", program: "cat > /dev/null"))
            {
                var com = new SerialCom("/dev/ttyUSB5");
                // The open port shows that the false below comes from the missing acknowledgement,
                // not from a failed open.
                Assert.True(com.port.IsOpen);
                Assert.False(com.SendSettingsSerial(0, new TractionSettings()));
                com.Close();
            }
            // a table sent to a unit that only streams its live frames, without one acknowledgement
            using (new DeviceStandIn("/dev/ttyUSB5", program: "while printf TKMABS10TDTY12T; do sleep 0.1; done"))
            {
                var com = new SerialCom("/dev/ttyUSB5");
                Assert.False(com.SendSettingsSerial(1, new TractionSettings()));
                com.Close();
            }
        }

        [Fact]
        public void CellColours_BlendFromAquaToRed_AndClampPastTheEnds()
        {
            // 0 gives a pale tint, not Aqua; Aqua is reached only at 10.
            Assert.Equal(Color.FromArgb(154, 245, 245), Helpers.GetBackColorGradient(0));
            Assert.Equal(Color.Red.ToArgb(), Helpers.GetBackColorGradient(100).ToArgb());
            Assert.Equal(Color.Red.ToArgb(), Helpers.GetBackColorGradient(250).ToArgb());
            Assert.Equal(Color.Aqua.ToArgb(), Helpers.GetBackColorGradient(10).ToArgb());
            Assert.Equal(Color.FromArgb(128, 255, 0).ToArgb(), Helpers.GetBackColorGradient(50).ToArgb());
            // With a range of 0 to 200, the value 100 sits at the same midpoint colour as 50 does
            // on the default scale.
            Assert.Equal(Color.FromArgb(128, 255, 0).ToArgb(), Helpers.GetBackColorGradient(100, 0, 200).ToArgb()); // half of 200 steps
        }
    }
}
