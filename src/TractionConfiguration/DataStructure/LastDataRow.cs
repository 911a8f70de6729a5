/*
 * Holds the latest data row as shared static strings and a time.
 */
using System;

namespace TractionConfiguration.DataStructure
{
    public static class LastDataRow
    {
        public static string RPM, MPH, DrivenMPH, Slip, Duty, Trim, MPHs, RPMs, Accel;
        public static TimeSpan Time;
    }
}
