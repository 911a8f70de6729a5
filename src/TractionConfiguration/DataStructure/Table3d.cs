/*
 * A 12 by 12 table of shorts with row headers 0, 10, …, 110 and column headers 0, 6, …, 66; all
 * cells start at zero.
 */
namespace TractionConfiguration.DataStructure
{
    public class Table3d
    {
        public static int Rows = 12;
        public static int Cols = 12;

        public short[] RPMrows = new short[Rows];
        public short[] mapCols = new short[Cols];
        public short[,] mapTable = new short[Rows, Cols];

        public Table3d()
        {
            for (int i = 0; i < Rows; i++) RPMrows[i] = (short)(i * 10);
            for (int j = 0; j < Cols; j++) mapCols[j] = (short)(j * 6);
        }
    }
}
