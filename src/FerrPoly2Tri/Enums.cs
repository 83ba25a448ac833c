/*
 * Triangulator options: winding orientation, the sweep algorithm and the constraint mode.
 */
namespace FerrPoly2Tri
{
    public enum Orientation { CW, CCW, Collinear }
    public enum TriangulationAlgorithm{DTSweep }
    public enum TriangulationMode{Unconstrained, Constrained, Polygon }
}
