/*
 * Integer constants for two output mode choices and two eemap table values.
 */
namespace TractionConfiguration.DataStructure
{
    public static class OutputMode
    {
        public const int SPARKRETARD = 0;
        public const int ASICM = 1;
    }

    public static class eemap
    {
        public const int TABLE_3 = 0;
        public const int TABLE_4 = 4;
    }
}
