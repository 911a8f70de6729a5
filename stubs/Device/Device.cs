// Stand-in for the QX traction-control unit, the device that SerialCom talks to.
// It runs on the far side of a pseudo-terminal (see serial-device.sh) and speaks SerialCom's protocol:
// READ_SETTINGS answers with what it stores, SENDING_SETTINGS stores each block the program sends, and
// every 100 ms, while no settings exchange runs, it sends a live frame replayed from a text file.
// It starts with the factory values of the project's own TractionSettings.
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using TractionConfiguration.DataStructure;

static class Device
{
    static readonly object sync = new object();
    static readonly Stream input = Console.OpenStandardInput();
    static readonly Stream output = Console.OpenStandardOutput();
    static readonly TractionSettings s = new TractionSettings();
    static bool busy;

    static void Main(string[] args)
    {
        var frames = args.Length > 0 ? File.ReadAllLines(args[0]) : new string[0];
        new Thread(() => SendFrames(frames)) { IsBackground = true }.Start();

        string token;
        while ((token = ReadToken()) != null)
        {
            if (token.EndsWith("READ_SETTINGS"))
            {
                Exchange(SendSettings);
            }
            else if (token.EndsWith("SENDING_SETTINGS"))
            {
                Exchange(() =>
                {
                    Write("R");
                    int mode = int.Parse(ReadToken());
                    Write("R");
                    ReceiveSettings(mode);
                });
            }
        }
    }

    static void Exchange(Action exchange)
    {
        lock (sync) busy = true;
        try { exchange(); }
        finally { lock (sync) busy = false; }
    }

    static void SendFrames(string[] frames)
    {
        for (int i = 0; frames.Length > 0; i = (i + 1) % frames.Length)
        {
            Thread.Sleep(100);
            lock (sync)
            {
                if (!busy) Write("TKM" + frames[i] + "\r\n");
            }
        }
    }

    static string ReadToken()
    {
        var sb = new StringBuilder();
        int b;
        while ((b = input.ReadByte()) >= 0)
        {
            if (b == '|') return sb.ToString();
            sb.Append((char)b);
        }
        return null;
    }

    static void Write(string text)
    {
        var bytes = Encoding.ASCII.GetBytes(text);
        output.Write(bytes, 0, bytes.Length);
        output.Flush();
    }

    static void Send(double value) => Write(value.ToString(CultureInfo.InvariantCulture) + "|");
    static void Thousandths(double value) => Send(Math.Round(value * 1000));

    // Each block ends with the program writing "R", which the device consumes.
    static void EndBlock() => input.ReadByte();

    static void SendTable(short[] rows, short[] cols, short[,] map)
    {
        foreach (var v in rows) Send(v);
        EndBlock();
        foreach (var v in cols) Send(v);
        EndBlock();
        foreach (var v in map) Send(v);
        EndBlock();
    }

    static void SendSettings()
    {
        Write("SETTINGS");
        SendTable(s.tractionTable.RPMrows, s.tractionTable.mapCols, s.tractionTable.mapTable);
        SendTable(s.tractionTable2d.RPMrows, s.tractionTable2d.mapCols, s.tractionTable2d.mapTable);
        SendTable(s.boostTable3d.RPMrows, s.boostTable3d.mapCols, s.boostTable3d.mapTable);
        Send(s.absToothCount); Send(s.speedSensorToothCount);
        Thousandths(s.wheelSize); Thousandths(s.wheelSizeRear);
        Send(s.frequency); Send(s.delayBeforeAction); Send(s.Mode); Send(s.OutputMode);
        Thousandths(s.MinVssSlew); Thousandths(s.frontWheelTrim);
        Send(s.shiftPoint1); Send(s.shiftPoint1B); Send(s.shiftPointRPM1);
        Send(s.shiftPoint2); Send(s.shiftPoint2B); Send(s.shiftPointRPM2);
        Send(s.shiftPoint3); Send(s.shiftPoint3B); Send(s.shiftPointRPM3);
        Send(s.shiftPoint4); Send(s.shiftPoint4B); Send(s.shiftPointRPM4);
        Send(s.TrimPotEnabled); Send(s.MaxRetard); Send(s.CutvsRetard); Send(s.MinRpm);
        Send(s.ControlMode); Send(s.RetardEnabled); Send(s.LimiterPercent);
        Send(s.RPMNumCyl); Send(s.RPMbounce); Send(s.IgnitionCutSlipThreshold);
        Send(s.boostPWMHz); Send(s.output2asPWMBoost); Send(s.invertBoostPWMDuty); Send(s.boostDutyMode);
    }

    // Every value the program sends is acknowledged with "R".
    static double Receive()
    {
        var value = double.Parse(ReadToken(), CultureInfo.InvariantCulture);
        Write("R");
        return value;
    }

    static int ReceiveInt() => (int)Receive();

    static void ReceiveTable(short[] rows, short[] cols, short[,] map)
    {
        for (int i = 0; i < rows.Length; i++) rows[i] = (short)Receive();
        for (int i = 0; i < cols.Length; i++) cols[i] = (short)Receive();
        for (int j = 0; j < map.GetLength(0); j++)
            for (int i = 0; i < map.GetLength(1); i++)
                map[j, i] = (short)Receive();
    }

    static void ReceiveSettings(int mode)
    {
        switch (mode)
        {
            case 0:
                s.absToothCount = ReceiveInt(); s.speedSensorToothCount = ReceiveInt();
                s.wheelSize = Receive() / 1000; s.wheelSizeRear = Receive() / 1000;
                s.frequency = ReceiveInt(); s.delayBeforeAction = ReceiveInt();
                s.Mode = ReceiveInt(); s.OutputMode = ReceiveInt();
                s.MinVssSlew = Receive() / 1000; s.frontWheelTrim = Receive() / 1000;
                s.TrimPotEnabled = ReceiveInt(); s.MaxRetard = ReceiveInt(); s.CutvsRetard = ReceiveInt();
                s.MinRpm = ReceiveInt(); s.ControlMode = ReceiveInt(); s.RetardEnabled = ReceiveInt();
                s.LimiterPercent = ReceiveInt(); s.RPMNumCyl = Receive(); s.RPMbounce = Receive();
                s.IgnitionCutSlipThreshold = ReceiveInt(); s.boostPWMHz = ReceiveInt();
                s.output2asPWMBoost = ReceiveInt(); s.invertBoostPWMDuty = ReceiveInt(); s.boostDutyMode = ReceiveInt();
                break;
            case 1:
                ReceiveTable(s.tractionTable.RPMrows, s.tractionTable.mapCols, s.tractionTable.mapTable);
                break;
            case 2:
                ReceiveTable(s.tractionTable2d.RPMrows, s.tractionTable2d.mapCols, s.tractionTable2d.mapTable);
                break;
            case 3:
                s.shiftPoint1 = ReceiveInt(); s.shiftPoint1B = ReceiveInt(); s.shiftPointRPM1 = ReceiveInt();
                s.shiftPoint2 = ReceiveInt(); s.shiftPoint2B = ReceiveInt(); s.shiftPointRPM2 = ReceiveInt();
                s.shiftPoint3 = ReceiveInt(); s.shiftPoint3B = ReceiveInt(); s.shiftPointRPM3 = ReceiveInt();
                s.shiftPoint4 = ReceiveInt(); s.shiftPoint4B = ReceiveInt(); s.shiftPointRPM4 = ReceiveInt();
                break;
            case 4:
                ReceiveTable(s.boostTable3d.RPMrows, s.boostTable3d.mapCols, s.boostTable3d.mapTable);
                break;
        }
    }
}
