/*
 * Places one portfolio security in a heatmap grid as a rectangle given by inclusive Start and End
 * coordinates. Row, column and spans are derived from those points and cast to int.
 */
namespace core2
{
    public sealed class HeatmapCell
    {
        public const int MaxLengthTicker = 4;
        public const int MaxLengthPrice = 9;

        public SecurityPortfolioDetail Security { get; private set; }

        public HeatmapCell(SecurityPortfolioDetail pSecurity, Coord pStart, Coord pEnd)
        {
            Security = pSecurity;
            Start = pStart;
            End = pEnd;
        }

        public Coord Start { get; private set; }

        public Coord End { get; private set; }

        public int RowSpan
        {
            get
            {
                // Both ends are inclusive: Start.Y 2 and End.Y 4 give 4 − 2 + 1 = 3 rows; a
                // one-cell rectangle gives 1.
                return (int)(End.Y - Start.Y) + 1;
            }
        }

        public int ColSpan
        {
            get
            {
                return (int)(End.X - Start.X) + 1;
            }
        }

        public int Row
        {
            get
            {
                // The cast truncates any fraction in the coordinate toward zero.
                return (int)Start.Y;
            }
        }

        public int Columm
        {
            get
            {
                return (int)Start.X;
            }
        }
    }
}
