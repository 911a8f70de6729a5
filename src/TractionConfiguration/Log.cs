/*
 * Plain record of one logged sample, with each column kept as a string.
 */
namespace TractionConfiguration
{
    public class Log
    {
        public string Time, RPM, MPH, DrivenSpeed, Slip, Duty, Trim, RPMs, MphS, Accel, Distance, TotalDistance;
    }
}
