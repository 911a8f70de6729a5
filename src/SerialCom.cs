/*
 * Talks to a controller over a serial port: it pulls the full settings set, sends one group of
 * settings back at a time, and parses live telemetry. Settings move as text values that each end
 * in '|'. When reading, the host answers each table section with an 'R'. When sending, it waits
 * after each value for an 'R' or for any single reply character. ReadData takes whatever text is
 * buffered, drops it unless it contains "TKM", and copies tagged values into fields that the Get
 * methods and public fields expose. Every call shares one SerialPort, so a settings transfer and
 * ReadData must not overlap, because ReadData empties the input buffer.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO.Ports;
using System.Linq;
using TractionConfiguration.DataStructure;

public class SerialCom
{
    /// <summary>
    /// Static, so it is shared by every instance. Once opening a port name throws
    /// ArgumentOutOfRangeException, later instances built for that same name skip Open entirely.
    /// </summary>
    private static string poisonedPort = "";
    /// <summary>
    /// Readonly, so it is created once in the constructor and never replaced. Reconnecting to
    /// another port name needs a new SerialCom.
    /// </summary>
    public readonly SerialPort port;
    /// <summary>
    /// Set to true whenever a telemetry read contains the ABS tag. No shown code sets it back to
    /// false.
    /// </summary>
    public bool Connected;
    /// <summary>
    /// Starts at 1 and is replaced by the number after a VER tag in telemetry.
    /// </summary>
    public double Version = 1;
    /// <summary>
    /// Counts ABS values that failed to parse since the last good one. At 150 or more, ReadData
    /// forces TrueVSS to 0.
    /// </summary>
    private int rpmErrCounter = 0;
    private int damErrCounter = 0;
    private decimal AFRv, TrueVSS, Slip, AUX, fwSpeed, TractionDuty, WasteGateDuty, Accel;
    /// <summary>
    /// Divisor used by RollingAvg. With 2, each new value carries half the weight of the result.
    /// </summary>
    private decimal smoothing = 2;
    /// <summary>
    /// Stamped on every read that contains "TKM", even if no tag in it parses.
    /// </summary>
    public DateTime LastMessageRecd;
    private Queue<string> MessageQueue = new Queue<string>();
    /// <summary>
    /// Holds the last three parsed ABS values. TrueVSS is their average.
    /// </summary>
    private Queue<decimal> vssArr = new Queue<decimal>();
    private Queue<decimal> n_dutyArr = new Queue<decimal>();
    private Queue<decimal> slipArr = new Queue<decimal>();
    /// <summary>
    /// Holds the last three SSS values. fwSpeed is their average.
    /// </summary>
    private Queue<decimal> fwsArr = new Queue<decimal>();
    /// <summary>
    /// Set only by ResetTimout. SendSettingsSerial logs its seconds part.
    /// </summary>
    private DateTime timeout;
    private int baud = 115200;
    public int TrimKnob { get; private set; }
    public int TrimEnabled { get; private set; }
    public int RPM;
    public int RPMsec;
    public int MphRate;
    private bool byPassed;

    /// <summary>
    /// A null or empty name falls back to "COM1". Opens at 115200 baud, 8 data bits, no parity, one
    /// stop bit, with 2-second read and write timeouts. Any failure to open is swallowed, so the
    /// object always constructs. It may hold a closed port, which ReadData tries to open again on
    /// each call.
    /// </summary>
    public SerialCom(string COM)
    {
        // Update the port assignment
        if (string.IsNullOrEmpty(COM))
        {
            COM = "COM1";
        }

        // Close the port if it is already open
        if (port != null && port.IsOpen)
        {
            port.Close();
        }

        // New port object
        port = new SerialPort(COM, baud, Parity.None, 8, StopBits.One);
        // ReadTo, ReadChar and the ack waits below all rely on these timeouts: a silent device
        // makes them throw TimeoutException after 2 seconds instead of blocking forever.
        port.ReadTimeout = 2000;
        port.WriteTimeout = 2000;

        try
        {
            // Open the new port if it isn't the poisoned one
            if (COM != poisonedPort)
            {
                port.Open();
            }
        }
        catch (ArgumentOutOfRangeException ex)
        {
            // Mark this port as poisoned
            poisonedPort = COM;
        }
        catch (Exception ex)
        {
            // Other exceptions, such as opening the port fails
        }
    }

    public void Close()
    {
        if (port != null && port.IsOpen)
        {
            port.Close();
        }
    }

    public bool CanRead()
    {
        try
        {
            // True only when the port exists and is open. Any exception from the check is reported
            // as false.
            return port?.IsOpen == true;
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// Sends "READ_SETTINGS|" and skips incoming text up to the "SETTINGS" marker. It then reads
    /// the traction 3D table, the traction 2D table and the boost table, followed by the scalar
    /// values in a fixed order that must match the device's send order. Everything is parsed into a
    /// fresh TractionSettings and assigned to the caller only at the end. If any ReadTo times out
    /// or any Parse fails, the exception propagates and the caller's settings stay unchanged. A
    /// write failure is rethrown as InvalidOperationException.
    /// </summary>
    public void ReadSettingsSerial(ref TractionSettings _settings)
    {
        try
        {
            port.Write("READ_SETTINGS|");
        }
        catch (Exception e)
        {
            throw new InvalidOperationException(e.Message, e);
        }

        TractionSettings tempSettings = new TractionSettings();
        port.ReadTo("SETTINGS");
        // Loop bounds come from the caller's arrays, but values are written into tempSettings'
        // arrays. A new TractionSettings must therefore allocate tables at least that large, or an
        // IndexOutOfRangeException ends the read.
        Read3dTable(ref _settings, ref tempSettings);
        Read2dTable(ref _settings, ref tempSettings);
        ReadBoostTable(ref _settings, ref tempSettings);

        tempSettings.absToothCount = int.Parse(port.ReadTo("|"));
        tempSettings.speedSensorToothCount = int.Parse(port.ReadTo("|"));

        try
        {
            // TryParse does not throw. Text that fails to parse leaves 0, which stays 0 after the
            // division. The catch below only runs when ReadTo itself fails, for example on a
            // timeout; then both sizes become 24.4.
            double.TryParse(port.ReadTo("|"), out tempSettings.wheelSize);
            // The device sends sizes scaled by 1000, so "24400" becomes 24.4. SendGeneralSettings
            // multiplies by 1000 to match.
            tempSettings.wheelSize /= 1000.0;
            double.TryParse(port.ReadTo("|"), out tempSettings.wheelSizeRear);
            tempSettings.wheelSizeRear /= 1000.0;
        }
        catch (Exception e)
        {
            tempSettings.wheelSizeRear = 24.4;
            tempSettings.wheelSize = 24.4;
            // Do nothing. for OG models that don't support these settings yet
        }

        tempSettings.frequency = int.Parse(port.ReadTo("|"));
        tempSettings.delayBeforeAction = int.Parse(port.ReadTo("|"));
        tempSettings.Mode = int.Parse(port.ReadTo("|"));
        tempSettings.OutputMode = int.Parse(port.ReadTo("|"));
        // Scaled by 1000 on the wire like the wheel sizes, so "1500" reads as 1.5.
        tempSettings.MinVssSlew = double.Parse(port.ReadTo("|")) / 1000.0;
        tempSettings.frontWheelTrim = double.Parse(port.ReadTo("|")) / 1000.0;
        tempSettings.shiftPoint1 = int.Parse(port.ReadTo("|"));
        tempSettings.shiftPoint1B = int.Parse(port.ReadTo("|"));
        tempSettings.shiftPointRPM1 = int.Parse(port.ReadTo("|"));
        tempSettings.shiftPoint2 = int.Parse(port.ReadTo("|"));
        tempSettings.shiftPoint2B = int.Parse(port.ReadTo("|"));
        tempSettings.shiftPointRPM2 = int.Parse(port.ReadTo("|"));
        tempSettings.shiftPoint3 = int.Parse(port.ReadTo("|"));
        tempSettings.shiftPoint3B = int.Parse(port.ReadTo("|"));
        tempSettings.shiftPointRPM3 = int.Parse(port.ReadTo("|"));
        tempSettings.shiftPoint4 = int.Parse(port.ReadTo("|"));
        tempSettings.shiftPoint4B = int.Parse(port.ReadTo("|"));
        tempSettings.shiftPointRPM4 = int.Parse(port.ReadTo("|"));
        tempSettings.TrimPotEnabled = int.Parse(port.ReadTo("|"));
        tempSettings.MaxRetard = int.Parse(port.ReadTo("|"));
        tempSettings.CutvsRetard = int.Parse(port.ReadTo("|"));
        tempSettings.MinRpm = int.Parse(port.ReadTo("|"));
        tempSettings.ControlMode = int.Parse(port.ReadTo("|"));
        tempSettings.RetardEnabled = int.Parse(port.ReadTo("|"));
        tempSettings.LimiterPercent = int.Parse(port.ReadTo("|"));
        tempSettings.RPMNumCyl = double.Parse(port.ReadTo("|"));
        tempSettings.RPMbounce = double.Parse(port.ReadTo("|"));
        tempSettings.IgnitionCutSlipThreshold = int.Parse(port.ReadTo("|"));
        tempSettings.boostPWMHz = int.Parse(port.ReadTo("|"));
        tempSettings.output2asPWMBoost = int.Parse(port.ReadTo("|"));
        tempSettings.invertBoostPWMDuty = int.Parse(port.ReadTo("|"));
        tempSettings.boostDutyMode = int.Parse(port.ReadTo("|"));


        // Replaces the caller's reference only after every field parsed, so a partial read is
        // never visible.
        _settings = tempSettings;
        ConsoleWrite(tempSettings);
    }

    /// <summary>
    /// Writes a labelled dump of the scalar settings to the debug output.
    /// </summary>
    private void ConsoleWrite(TractionSettings tempSettings)
    {
        Debug.WriteLine("\r\nabsToothCount " + tempSettings.absToothCount);
        Debug.WriteLine("speedSensorToothCount " + tempSettings.speedSensorToothCount);
        Debug.WriteLine("frequency " + tempSettings.frequency);
        Debug.WriteLine("tempSettings.delayBeforeAction " + tempSettings.delayBeforeAction);
        Debug.WriteLine("tempSettings.Mode " + tempSettings.Mode);
        Debug.WriteLine("tempSettings.OutputMode " + tempSettings.OutputMode);
        Debug.WriteLine("tempSettings.MinVssSlew " + tempSettings.MinVssSlew);
        Debug.WriteLine("tempSettings.trim " + tempSettings.frontWheelTrim);
        Debug.WriteLine("tempSettings.shiftPoint1 " + tempSettings.shiftPoint1);
        Debug.WriteLine("tempSettings.shiftPoint1B " + tempSettings.shiftPoint1B);
        Debug.WriteLine("tempSettings.shiftPointRPM1 " + tempSettings.shiftPointRPM1);
        Debug.WriteLine("tempSettings.shiftPoint2 " + tempSettings.shiftPoint2);
        Debug.WriteLine("tempSettings.shiftPoint2B " + tempSettings.shiftPoint2B);
        Debug.WriteLine("tempSettings.shiftPointRPM2 " + tempSettings.shiftPointRPM2);
        Debug.WriteLine("tempSettings.shiftPoint3 " + tempSettings.shiftPoint3);
        Debug.WriteLine("tempSettings.shiftPoint3B " + tempSettings.shiftPoint3B);
        Debug.WriteLine("tempSettings.shiftPointRPM3 " + tempSettings.shiftPointRPM3);
        Debug.WriteLine("tempSettings.shiftPoint4 " + tempSettings.shiftPoint4);
        Debug.WriteLine("tempSettings.shiftPoint4B " + tempSettings.shiftPoint4B);
        Debug.WriteLine("tempSettings.shiftPointRPM4 " + tempSettings.shiftPointRPM4);
        Debug.WriteLine("tempSettings.TrimPotEnabled " + tempSettings.TrimPotEnabled);
        Debug.WriteLine("tempSettings.MaxRetard " + tempSettings.MaxRetard);
        Debug.WriteLine("tempSettings.CutvsRetard " + tempSettings.CutvsRetard);
        Debug.WriteLine("tempSettings.MinRpm " + tempSettings.MinRpm);
        Debug.WriteLine("tempSettings.ControlMode " + tempSettings.ControlMode);
        Debug.WriteLine("tempSettings.RetardEnabled " + tempSettings.RetardEnabled);
        Debug.WriteLine("tempSettings.LimiterPercent " + tempSettings.LimiterPercent);
        Debug.WriteLine("tempSettings.RPMNumCyl " + tempSettings.RPMNumCyl);
        Debug.WriteLine("tempSettings.RPMbounce " + tempSettings.RPMbounce);
        Debug.WriteLine("tempSettings.IgnitionCutSlipThreshold " + tempSettings.IgnitionCutSlipThreshold);
        Debug.WriteLine("tempSettings.boostPWMHz " + tempSettings.boostPWMHz);
    }

    /// <summary>
    /// Reads the row axis, then the column axis, then the cells row by row ([row, column]). It
    /// writes an "R" after each of the three sections, which appears to let the device continue
    /// with the next section. Each value must arrive as text ending in '|', and each must fit in a
    /// short.
    /// </summary>
    private void Read2dTable(ref TractionSettings _settings, ref TractionSettings tempSettings)
    {
        for (int i = 0; i < _settings.tractionTable2d.RPMrows.Length; i++)
        {
            tempSettings.tractionTable2d.RPMrows[i] = short.Parse(port.ReadTo("|"));
        }

        port.Write("R");
        for (int i = 0; i < _settings.tractionTable2d.mapCols.Length; i++)
        {
            tempSettings.tractionTable2d.mapCols[i] = short.Parse(port.ReadTo("|"));
        }

        port.Write("R");
        for (int j = 0; j < _settings.tractionTable2d.RPMrows.Length; j++)
        {
            for (int i = 0; i < _settings.tractionTable2d.mapCols.Length; i++)
            {
                tempSettings.tractionTable2d.mapTable[j, i] = short.Parse(port.ReadTo("|"));
            }
        }

        port.Write("R");
    }

    /// <summary>
    /// Same row axis, column axis, then cells sequence with an "R" after each section as
    /// Read2dTable, but it also echoes each cell to the debug output.
    /// </summary>
    private void ReadBoostTable(ref TractionSettings _settings, ref TractionSettings tempSettings)
    {
        for (int i = 0; i < _settings.boostTable3d.RPMrows.Length; i++)
        {
            tempSettings.boostTable3d.RPMrows[i] = short.Parse(port.ReadTo("|"));
        }

        port.Write("R");
        for (int i = 0; i < _settings.boostTable3d.mapCols.Length; i++)
        {
            tempSettings.boostTable3d.mapCols[i] = short.Parse(port.ReadTo("|"));
        }

        port.Write("R");
        ConsoleWriteTable("\r\n2D Table");
        for (int j = 0; j < _settings.boostTable3d.RPMrows.Length; j++)
        {
            ConsoleWriteTable("\r\n");
            for (int i = 0; i < _settings.boostTable3d.mapCols.Length; i++)
            {
                var temp = port.ReadTo("|");
                tempSettings.boostTable3d.mapTable[j, i] = short.Parse(temp);
                ConsoleWriteTable(temp + " ");
            }
        }

        port.Write("R");
    }

    /// <summary>
    /// Reads the traction 3D table with the same three-section "R" sequence and the same debug echo
    /// as ReadBoostTable. ReadSettingsSerial calls it first, so its data must be the first thing
    /// after the "SETTINGS" marker.
    /// </summary>
    private void Read3dTable(ref TractionSettings _settings, ref TractionSettings tempSettings)
    {
        for (int i = 0; i < _settings.tractionTable.RPMrows.Length; i++)
        {
            tempSettings.tractionTable.RPMrows[i] = short.Parse(port.ReadTo("|"));
        }

        port.Write("R");
        for (int i = 0; i < _settings.tractionTable.mapCols.Length; i++)
        {
            tempSettings.tractionTable.mapCols[i] = short.Parse(port.ReadTo("|"));
        }

        port.Write("R");
        ConsoleWriteTable("\r\n3D Table");
        for (int j = 0; j < _settings.tractionTable.RPMrows.Length; j++)
        {
            ConsoleWriteTable("\r\r");
            for (int i = 0; i < _settings.tractionTable.mapCols.Length; i++)
            {
                var temp = port.ReadTo("|");
                tempSettings.tractionTable.mapTable[j, i] = short.Parse(temp);
                ConsoleWriteTable(temp + " ");
            }
        }

        port.Write("R");
    }

    /// <summary>
    /// Debug.Write adds no newline, so the cells of one row print side by side.
    /// </summary>
    private void ConsoleWriteTable(string s)
    {
        Debug.Write(s);
    }

    public void SendSettingsBytes(TractionSettings settingsToSend)
    {
    }

    /// <summary>
    /// Sends the row axis, then the column axis, then the cells row by row: the same order in which
    /// ReadSettingsSerial reads a table. After each '|'-terminated value it waits up to one second
    /// for an 'R'. A missing acknowledgement throws and ends the whole send.
    /// </summary>
    private void _SendSettingsSerialByTable(Table3d table)
    {
        for (int j = 0; j < table.RPMrows.Length; j++)
        {
            port.Write(table.RPMrows[j].ToString() + "|");
            WaitforACKTimeout(DateTime.Now.AddSeconds(1));
        }

        for (int j = 0; j < table.mapCols.Length; j++)
        {
            port.Write(table.mapCols[j].ToString() + "|");
            WaitforACKTimeout(DateTime.Now.AddSeconds(1));
        }

        for (int j = 0; j < table.RPMrows.Length; j++)
        {
            for (int i = 0; i < table.mapCols.Length; i++)
            {
                port.Write(table.mapTable[j, i].ToString() + "|");
                WaitforACKTimeout(DateTime.Now.AddSeconds(1));
            }
        }
    }

    /// <summary>
    /// Same sequence as the Table3d overload: rows, columns, then cells, each value followed by a
    /// wait of up to one second for 'R'.
    /// </summary>
    private void _SendSettingsSerialByTable(Table2d table)
    {
        for (int j = 0; j < table.RPMrows.Length; j++)
        {
            port.Write(table.RPMrows[j].ToString() + "|");
            WaitforACKTimeout(DateTime.Now.AddSeconds(1));
        }

        for (int j = 0; j < table.mapCols.Length; j++)
        {
            port.Write(table.mapCols[j].ToString() + "|");
            WaitforACKTimeout(DateTime.Now.AddSeconds(1));
        }

        for (int j = 0; j < table.RPMrows.Length; j++)
        {
            for (int i = 0; i < table.mapCols.Length; i++)
            {
                port.Write(table.mapTable[j, i].ToString() + "|");
                WaitforACKTimeout(DateTime.Now.AddSeconds(1));
            }
        }
    }

    public decimal GetAccel()
    {
        return Accel;
    }

    internal int GetRPM()
    {
        return RPM;
    }

    /// <summary>
    /// Sends one settings group picked by updateMode: 0 general values, 1 traction 3D table, 2
    /// traction 2D table, 3 shift points, 4 boost table. Returns false if the port is closed or if
    /// any write, read or acknowledgement timeout throws. Any other mode number sends nothing and
    /// still returns true. A false result can come after part of the group was already sent.
    /// </summary>
    public bool SendSettingsSerial(int updateMode, TractionSettings settingToSend, string HEADER = "")
    {
        if (!port.IsOpen)
        {
            return false;
        }

        try
        {
            switch (updateMode)
            {
                case 0:
                    // SETTINGS VALS
                    SendGeneralSettings(settingToSend, updateMode);
                    break;

                case 1:
                    // TRACTION
                    SendTraction3DTable(settingToSend, updateMode);
                    break;

                case 2:
                    // SPEED
                    SendTraction2DTable(settingToSend, updateMode);
                    break;

                case 3:
                    // RPM
                    SendShiftPoints(settingToSend, updateMode);
                    break;

                case 4:
                    // BOOST
                    SendBoostTable(settingToSend, updateMode);
                    break;
            }

            Debug.WriteLine(DateTime.Now.Second.ToString() + "|" + timeout.Second.ToString());
            port.BaseStream.Flush();
            return true;
        }
        catch (Exception e)
        {
            return false;
        }
    }

    /// <summary>
    /// Sends the header and mode number, then each general value, through StringSend, so every item
    /// waits for one reply character. Wheel sizes, MinVssSlew and frontWheelTrim are multiplied by
    /// 1000 to match the division done when reading. Shift points are not part of this group; mode
    /// 3 sends them.
    /// </summary>
    private void SendGeneralSettings(TractionSettings settingToSend, int updateMode)
    {
        StringSend("SENDING_SETTINGS");
        StringSend(updateMode);
        StringSend(settingToSend.absToothCount);
        StringSend(settingToSend.speedSensorToothCount);
        StringSend(settingToSend.wheelSize * 1000);
        StringSend(settingToSend.wheelSizeRear * 1000);
        StringSend(settingToSend.frequency);
        StringSend(settingToSend.delayBeforeAction);
        StringSend(settingToSend.Mode);
        StringSend(settingToSend.OutputMode);
        StringSend(settingToSend.MinVssSlew * 1000);
        StringSend(settingToSend.frontWheelTrim * 1000);
        StringSend(settingToSend.TrimPotEnabled);
        StringSend(settingToSend.MaxRetard);
        StringSend(settingToSend.CutvsRetard);
        StringSend(settingToSend.MinRpm);
        StringSend(settingToSend.ControlMode);
        StringSend(settingToSend.RetardEnabled);
        StringSend(settingToSend.LimiterPercent);
        StringSend(settingToSend.RPMNumCyl);
        StringSend(settingToSend.RPMbounce);
        StringSend(settingToSend.IgnitionCutSlipThreshold);
        StringSend(settingToSend.boostPWMHz);
        StringSend(settingToSend.output2asPWMBoost);
        StringSend(settingToSend.invertBoostPWMDuty);
        StringSend(settingToSend.boostDutyMode);
    }

    /// <summary>
    /// Writes the value's text with a trailing '|' and blocks until one character comes back. The
    /// character is not checked. With no reply, ReadChar throws TimeoutException after the 2-second
    /// ReadTimeout.
    /// </summary>
    private void StringSend(object v)
    {
        port.Write(v.ToString() + "|");
        port.ReadChar();
    }

    /// <summary>
    /// The header and mode are written directly, with no wait for a reply. Only the table values
    /// that follow are acknowledged, one 'R' per value.
    /// </summary>
    private void SendTraction3DTable(TractionSettings settingToSend, int updateMode)
    {
        port.Write("SENDING_SETTINGS|");
        port.BaseStream.Flush();
        port.Write(updateMode.ToString() + "|"); // Identifies what settngs are being sent
        port.BaseStream.Flush();
        _SendSettingsSerialByTable(settingToSend.tractionTable);
    }

    /// <summary>
    /// Same as the 3D case, but for the 2D table, and with no flush between the mode and the table
    /// values.
    /// </summary>
    private void SendTraction2DTable(TractionSettings settingToSend, int updateMode)
    {
        port.Write("SENDING_SETTINGS|");
        port.BaseStream.Flush();
        port.Write(updateMode.ToString() + "|"); // Identifies what settngs are being sent
        _SendSettingsSerialByTable(settingToSend.tractionTable2d);
    }

    /// <summary>
    /// The header and mode go out unacknowledged. Each of the twelve shift values then waits for
    /// one reply character through StringSend, in the order of points 1 to 4, each as value, B
    /// value, RPM.
    /// </summary>
    private void SendShiftPoints(TractionSettings settingToSend, int updateMode)
    {
        port.Write("SENDING_SETTINGS|");
        port.BaseStream.Flush();
        port.Write(updateMode.ToString() + "|"); // Identifies what settngs are being sent
        StringSend(settingToSend.shiftPoint1);
        StringSend(settingToSend.shiftPoint1B);
        StringSend(settingToSend.shiftPointRPM1);
        StringSend(settingToSend.shiftPoint2);
        StringSend(settingToSend.shiftPoint2B);
        StringSend(settingToSend.shiftPointRPM2);
        StringSend(settingToSend.shiftPoint3);
        StringSend(settingToSend.shiftPoint3B);
        StringSend(settingToSend.shiftPointRPM3);
        StringSend(settingToSend.shiftPoint4);
        StringSend(settingToSend.shiftPoint4B);
        StringSend(settingToSend.shiftPointRPM4);
    }

    private void SendBoostTable(TractionSettings settingToSend, int updateMode)
    {
        port.Write("SENDING_SETTINGS|");
        port.BaseStream.Flush();
        port.Write(updateMode.ToString() + "|"); // Identifies what settngs are being sent
        _SendSettingsSerialByTable(settingToSend.boostTable3d);
    }

    /// <summary>
    /// Sets the shared timeout field to two seconds from now and returns it.
    /// </summary>
    private DateTime ResetTimout()
    {
        timeout = DateTime.Now.AddSeconds(2);
        return timeout;
    }

    /// <summary>
    /// Reads characters until an 'R' arrives or the deadline passes. If nothing arrives at all,
    /// ReadChar throws TimeoutException after ReadTimeout (2 seconds), which is longer than the
    /// one-second deadline used by the callers. The deadline matters only while other characters
    /// keep arriving. An 'R' read after the deadline is still reported as a timeout by the check
    /// that follows the loop.
    /// </summary>
    private void WaitforACKTimeout(DateTime timeout)
    {
        port.BaseStream.Flush();
        while (port.ReadChar() != 'R' && DateTime.Now < timeout)
        {
            // wait for response or timeout
        }

        if (DateTime.Now > timeout)
        {
            throw new TimeoutException("No acknowledgement");
        } // Timed out?
    }

    /// <summary>
    /// Reads one snapshot of buffered telemetry and parses each known three-letter tag. A value
    /// runs from just after its tag to the next 'T' or, for most tags, to the end of the text. For
    /// "TKMABS45.6TRPM3000", ABS yields "45.6" and RPM yields "3000". Only the first occurrence of
    /// each tag is used. A tag whose value fails to parse leaves its previous value in place. A
    /// snapshot without "TKM" is dropped, and the fields keep their last values.
    /// </summary>
    public void ReadData()
    {
        // Cleared first, so a failed open or read leaves s null and parsing is skipped.
        s = null;
        if (!port.IsOpen)
        {
            try
            {
                port.Open();
            }
            catch (System.IO.IOException io)
            {
                // This matches on the exception text. When it matches, "COM119" is stored in the
                // application settings and saved.
                if (io.ToString().Contains("does not exist."))
                {
                    TractionConfiguration.Properties.Settings.Default.COMPort = "COM119";
                    TractionConfiguration.Properties.Settings.Default.Save();
                }
            }
            catch (Exception ex)
            {
                // Other exceptions, such as the port in use by another program or the poisoned port
            }
        }

        if (port.IsOpen)
        {
            try
            {
                s = port.ReadExisting();
                // Chunks without "TKM" return before DiscardInBuffer, so their bytes are gone
                // already, and later bytes stay buffered for the next call.
                if (!s.Contains("TKM"))
                {
                    return;
                }
                LastMessageRecd = DateTime.Now;
                // Line breaks are removed so they cannot end up inside a parsed value.
                s = s.Replace("\n", "");
                s = s.Replace("\r", "");
                
            }
            catch
            {
                damErrCounter++;
                return;
            }
        }
        damErrCounter = 0;

        if (port.IsOpen)
        {
            // Drops anything that arrived after ReadExisting, so each call parses only one
            // snapshot and never a backlog.
            port.DiscardInBuffer(); // Discard exess in buffer
        }

        if (s == null) { return; }

        // Check for the message containing "VER"
        if (s.Contains("VER"))
        {
            try
            {
                int startIndex = s.IndexOf("VER") + 3;
                int endIndex = s.IndexOf("T", startIndex);
                if (endIndex == -1)
                {
                    endIndex = s.Length;
                }

                // If no 'T' follows, the value runs to the end of the text. An empty value keeps
                // the old Version.
                string version = s.Substring(startIndex, endIndex - startIndex);
                if (version != "")
                {
                    Version = double.Parse(version, System.Globalization.CultureInfo.InvariantCulture);
                }
            }
            catch { /* Damaged data */ }
        }

        if (s.Contains("SLP"))
        {
            try
            {
                int startIndex = s.IndexOf("SLP") + 3;
                int endIndex = s.IndexOf("T", startIndex);
                if (endIndex == -1)
                {
                    endIndex = s.Length;
                }

                try
                {
                    Slip = decimal.Parse(s.Substring(startIndex, endIndex - startIndex), System.Globalization.CultureInfo.InvariantCulture);
                }
                catch { /* Damaged Skip */ }
            }
            catch
            { /* Damaged Slip */ }
        }

        if (s.Contains("SSS"))
        {
            try
            {
                int startIndex = s.IndexOf("SSS") + 3;
                int endIndex = s.IndexOf("T", startIndex);
                if (endIndex == -1)
                {
                    endIndex = s.Length;
                }

                string value = s.Substring(startIndex, endIndex - startIndex);
                if (value != "")
                {
                    // The new value joins the last three. For 30, 31 and 35, fwSpeed is 32.
                    decimal avg = decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
                    fwsArr.Enqueue(avg);
                    if (fwsArr.Count > 3) { fwsArr.Dequeue(); }
                    fwSpeed = fwsArr.Average();
                }
            }
            catch { /* Damaged Slip */ }
        }

        // RPM per second
        if (s.Contains("RSC"))
        {
            try
            {
                int startIndex = s.IndexOf("RSC") + 3;
                int endIndex = s.IndexOf("T", startIndex);
                // For RSC, RMP, DTY and TRM, a value with no following 'T' is skipped and not read
                // to the end of the text. The decimal is truncated toward zero, so 12.9 becomes
                // 12.
                if (endIndex != -1)
                {
                    string str = s.Substring(startIndex, endIndex - startIndex);
                    decimal value = decimal.Parse(str, System.Globalization.CultureInfo.InvariantCulture);
                    RPMsec = (int)value;
                }
            }
            catch { /* Damaged Data */ }
        }

        // MPH rate
        if (s.Contains("RMP"))
        {
            try
            {
                int startIndex = s.IndexOf("RMP") + 3;
                int endIndex = s.IndexOf("T", startIndex);
                if (endIndex != -1)
                {
                    string str = s.Substring(startIndex, endIndex - startIndex);
                    decimal value = decimal.Parse(str, System.Globalization.CultureInfo.InvariantCulture);
                    MphRate = (int)value;
                }
            }
            catch { /* Damaged Data */ }
        }

        // Check for the message containing "ABS"
        if (s.Contains("ABS"))
        {
            Connected = true;
            try
            {
                int startIndex = s.IndexOf("ABS") + 3;
                int endIndex = s.IndexOf("T", startIndex);
                if (endIndex == -1)
                {
                    endIndex = s.Length;
                }

                // Math.Abs keeps the length non-negative.
                string str = s.Substring(startIndex, Math.Abs(endIndex - startIndex));

                // Only a leading sign and a decimal point are allowed, so thousands separators or
                // an exponent make the parse fail and count as an error.
                decimal value = decimal.Parse(str, System.Globalization.NumberStyles.AllowLeadingSign | System.Globalization.NumberStyles.AllowDecimalPoint, System.Globalization.CultureInfo.InvariantCulture);
                vssArr.Enqueue(Math.Round(value, 2));
                if (vssArr.Count > 3)
                {
                    vssArr.Dequeue();
                }

                // Each value is rounded to 2 places before it is queued. The average of the last
                // three is then rounded to a whole number: 10, 11 and 12.5 average to 11.1667,
                // which gives 11.
                TrueVSS = Math.Round(vssArr.Average(), 0);
                isDecel = false;
                rpmErrCounter = 0;
            }
            catch (Exception e)
            {
                rpmErrCounter++;
            }

            // After 150 straight failures, speed is reported as 0. Above 10000, the counter drops
            // to 51, which is below 150, so zeroing pauses until 99 more failures occur.
            if (rpmErrCounter >= 150)
            {
                TrueVSS = 0;
                if (rpmErrCounter > 10000)
                {
                    rpmErrCounter = 51;
                }
            }
        }

        if (s.Contains("DTY"))
        {
            try
            {
                int startIndex = s.IndexOf("DTY") + 3;
                int endIndex = s.IndexOf("T", startIndex);
                if (endIndex != -1)
                {
                    string str = s.Substring(startIndex, Math.Abs(endIndex - startIndex));
                    // Parsed as double and truncated to an int before it is stored as decimal, so
                    // 45.7 becomes 45.
                    TractionDuty = (int)double.Parse(str, System.Globalization.NumberStyles.AllowLeadingSign | System.Globalization.NumberStyles.AllowDecimalPoint, System.Globalization.CultureInfo.InvariantCulture);
                }
            }
            catch { }
        }

        if (s.Contains("ACC"))
        {
            try
            {
                int startIndex = s.IndexOf("ACC") + 3;
                int endIndex = s.IndexOf("T", startIndex);
                if (endIndex == -1)
                {
                    endIndex = s.Length;
                }

                string str = s.Substring(startIndex, Math.Abs(endIndex - startIndex));
                Accel = decimal.Parse(str, System.Globalization.NumberStyles.AllowLeadingSign | System.Globalization.NumberStyles.AllowDecimalPoint, System.Globalization.CultureInfo.InvariantCulture);
            }
            catch (Exception v)
            {

            }
        }

        if (s.Contains("TRM"))
        {
            try
            {
                int startIndex = s.IndexOf("TRM") + 3;
                int endIndex = s.IndexOf("T", startIndex);
                if (endIndex != -1)
                {
                    string str = s.Substring(startIndex, Math.Abs(endIndex - startIndex));
                    TrimKnob = int.Parse(str, System.Globalization.NumberStyles.AllowLeadingSign | System.Globalization.NumberStyles.AllowDecimalPoint, System.Globalization.CultureInfo.InvariantCulture);
                }

            }
            catch { }
        }

        if (s.Contains("TRE"))
        {
            try
            {
                int startIndex = s.IndexOf("TRE") + 3;
                int endIndex = s.IndexOf("T", startIndex);
                if (endIndex == -1)
                {
                    endIndex = s.Length;
                }


                string str = s.Substring(startIndex, Math.Abs(endIndex - startIndex));
                // "-1" is mapped to 0. Any other text must be a plain integer, or the old value is
                // kept.
                if (str == "-1")
                {
                    TrimEnabled = 0;
                }
                else
                {
                    TrimEnabled = int.Parse(str, System.Globalization.NumberStyles.AllowLeadingSign | System.Globalization.NumberStyles.AllowDecimalPoint, System.Globalization.CultureInfo.InvariantCulture);
                }
            }
            catch { }
        }

        if (s.Contains("BYP"))
        {
            try
            {
                int startIndex = s.IndexOf("BYP") + 3;
                int endIndex = s.IndexOf("T", startIndex);
                if (endIndex == -1)
                    endIndex = s.Length;
                string str = s.Substring(startIndex, Math.Abs(endIndex - startIndex));
                // "-1" and "0" clear the flag. Only "1" sets it, and any other text also clears
                // it.
                if (str == "-1" || str =="0")
                {
                    byPassed = false;
                }
                else {
                    byPassed = str == "1";
                }
            }
            catch { }
        }

        if (s.Contains("RPM"))
        {
            try
            {
                int startIndex = s.IndexOf("RPM") + 3;
                int endIndex = s.IndexOf("T", startIndex);
                if (endIndex == -1)
                {
                    endIndex = s.Length;
                }


                string str = s.Substring(startIndex, Math.Abs(endIndex - startIndex));
                // "-1" reads as 0 RPM. int.Parse uses the current culture here, unlike most tags.
                if (str == "-1")
                {
                    RPM = 0;
                }
                else
                {
                    RPM = int.Parse(str);
                }
            }
            catch { }
        }

        if (s.Contains("WGD"))
        {
            try
            {
                int startIndex = s.IndexOf("WGD") + 3;
                int endIndex = s.IndexOf("T", startIndex);
                if (endIndex == -1)
                {
                    endIndex = s.Length;
                }

                string str = s.Substring(startIndex, Math.Abs(endIndex - startIndex));
                // "-1" or an empty value reads as 0 duty.
                if (str == "-1" || str.Length < 1)
                {
                    WasteGateDuty = 0;
                }
                else
                {
                    WasteGateDuty = decimal.Parse(str, System.Globalization.CultureInfo.InvariantCulture);
                }
            }
            catch { }
        }
    }

    /// <summary>
    /// Exponential smoothing: with smoothing 2, an average of 10 and a new value of 20 give 10 - 5
    /// + 10 = 15.
    /// </summary>
    private decimal RollingAvg(decimal avg, decimal newval)
    {
        avg -= avg / smoothing;
        avg += newval / smoothing;
        return avg;
    }

    public decimal GetSlipPercent()
    {
        // Rounded to 2 decimal places, so 12.345 gives 12.34, because Math.Round rounds a midpoint
        // to the even digit.
        return Math.Round(Slip, 2);
    }

    public decimal GetTrueVSS()
    {
        return TrueVSS;
    }
    public decimal GetDrivenVSS()
    {
        // fwSpeed rounded to a whole number, with a midpoint going to the even digit, so 32.5
        // gives 32.
        return Math.Round(fwSpeed);
    }

    public decimal GettractionDuty()
    {
        return TractionDuty;
    }

    public decimal GetWasteGateDuty()
    {
        return WasteGateDuty;
    }

    public decimal GetTrim()
    {
        return TrimKnob;
    }

    public bool ByPassed()
    {
        return byPassed;
    }

    /// <summary>
    /// Set to false on every successfully parsed ABS value.
    /// </summary>
    public bool isDecel = false;
    /// <summary>
    /// The last telemetry text read, with line breaks removed. ReadData shares it between its read
    /// step and its parse steps. It is null when nothing was read.
    /// </summary>
    private string s;
}
