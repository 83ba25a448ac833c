/*
 * Side holds Left, the default value, and Right.
 */
namespace Ferr.Example
{
    public enum Side
    {
        Left, Right
    }
}
