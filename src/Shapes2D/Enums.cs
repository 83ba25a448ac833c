/*
 * Shape drawing options: shape kind, fill style, gradient axis and type, and polygon presets; each
 * enum's first member, such as Ellipse or None, is its default.
 */
namespace Shapes2D
{
    public enum ShapeType { Ellipse, Polygon, Rectangle, Triangle, Path }
    public enum FillType { None, MatchOutlineColor, SolidColor, Gradient, Grid, CheckerBoard, Stripes, Texture }
    public enum GradientAxis { Horizontal, Vertical }
    public enum GradientType { Linear, Cylindrical, Radial }
    public enum PolygonPreset { Custom, Triangle, Diamond, Pentagon, Hexagon, Heptagon, Octagon, Nonagon, Decagon, Hendecagon, Dodecagon, Star, Arrow }
}
