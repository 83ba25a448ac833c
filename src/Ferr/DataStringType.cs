/*
 * Data strings are Ordered (0, the default) or Named (1).
 */
namespace Ferr
{
    public enum DataStringType
    {
        Ordered = 0,
        Named = 1
    }
}
