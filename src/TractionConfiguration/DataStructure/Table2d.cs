/*
 * Single-row table of shorts with one row header set to 1 and 20 column headers 0, 10, …, 190; all
 * cells start at zero.
 */
namespace TractionConfiguration.DataStructure
{
    public class Table2d
    {
        /// <summary>
        /// The sizes are static and read when each instance is built, so changing them affects only
        /// tables made afterwards.
        /// </summary>
        public static int Rows = 1;
        public static int Cols = 20;

        public short[] RPMrows = new short[Rows];
        public short[] mapCols = new short[Cols];
        public short[,] mapTable = new short[Rows, Cols];

        public Table2d()
        {
            for (int i = 0; i < Rows; i++) RPMrows[i] = 1;
            for (int j = 0; j < Cols; j++) mapCols[j] = (short)(j * 10);
        }
    }
}
