/*
 * Options for the bundled polygon clipper: the boolean operation, fill rule, subject or clip role,
 * and join and end styles for offsetting; Direction and EdgeSide stay internal.
 */
namespace ClipperLibFerr
{
    public enum ClipType { ctIntersection, ctUnion, ctDifference, ctXor };
    internal enum Direction { dRightToLeft, dLeftToRight };
    internal enum EdgeSide { esLeft, esRight };
    public enum EndType { etClosedPolygon, etClosedLine, etOpenButt, etOpenSquare, etOpenRound };
    public enum JoinType { jtSquare, jtRound, jtMiter };
    public enum PolyFillType { pftEvenOdd, pftNonZero, pftPositive, pftNegative };
    public enum PolyType { ptSubject, ptClip };
}
