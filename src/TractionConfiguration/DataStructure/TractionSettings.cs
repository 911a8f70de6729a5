/*
 * Gathers the configuration's two 12×12 tables, two single-row tables and scalar options into one
 * object that SettingsLoadSave writes and reads as JSON through its public fields. Newtonsoft runs
 * this constructor before filling fields from the file, so any field missing from a saved file
 * keeps the initializer or constructor default shown here.
 */
namespace TractionConfiguration.DataStructure
{
    public class TractionSettings
    {
        public Table3d tractionTable;
        public Table3d boostTable3d;
        public Table2d tractionTable2d;
        public Table2d boostTable;

        public int absToothCount = 50;
        public int speedSensorToothCount = 4;
        public double wheelSize = 24.4;
        public double wheelSizeRear = 24.4;
        public int frequency = 12;
        public int delayBeforeAction = 100;
        public int Mode;
        public int OutputMode;
        public double MinVssSlew;
        public double frontWheelTrim = 4;
        public int shiftPoint1, shiftPoint1B, shiftPointRPM1;
        public int shiftPoint2, shiftPoint2B, shiftPointRPM2;
        public int shiftPoint3, shiftPoint3B, shiftPointRPM3;
        public int shiftPoint4, shiftPoint4B, shiftPointRPM4;
        public int TrimPotEnabled;
        public int MaxRetard;
        public int CutvsRetard = 100;
        public int MinRpm = 4000;
        public int ControlMode;
        public int RetardEnabled;
        public int LimiterPercent = 80;
        public double RPMNumCyl = 4;
        public double RPMbounce = 1000;
        public int IgnitionCutSlipThreshold;
        public int boostPWMHz = 40;
        public int output2asPWMBoost;
        public int invertBoostPWMDuty;
        public int boostDutyMode;

        public TractionSettings()
        {
            tractionTable = new Table3d();
            boostTable3d = new Table3d();
            tractionTable2d = new Table2d();
            boostTable = new Table2d();
            // Replaces the boost 3D table's column headers with 1000, 1500, …, 6500 (1000 + j ×
            // 500 for j = 0..11); the traction table keeps Table3d's 0, 6, … headers.
            for (int j = 0; j < Table3d.Cols; j++) boostTable3d.mapCols[j] = (short)(1000 + j * 500); // RPM
        }
    }
}
