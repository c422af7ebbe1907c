// Stand-in for the component library's data buffers: a small working replacement with only
// the members that this program uses.
namespace Mitov.SignalLab
{
    public class RealBuffer
    {
        internal double[] m_Values;

        public RealBuffer(int Size)
        {
            m_Values = new double[Size];
        }

        public double this[int Index]
        {
            get { return m_Values[Index]; }
            set { m_Values[Index] = value; }
        }
    }

    /// <summary>
    /// Rows of columns, read and written as [row][column].
    /// </summary>
    public class RealMatrixBuffer
    {
        internal double[][] m_Rows;

        public RealMatrixBuffer(int Rows, int Columns)
        {
            m_Rows = new double[Rows][];
            for (int Row = 0; Row < Rows; ++Row)
                m_Rows[Row] = new double[Columns];
        }

        public double[] this[int Row]
        {
            get { return m_Rows[Row]; }
        }
    }
}
