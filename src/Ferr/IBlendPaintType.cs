/*
 * A painter that IBlendPaintable is told about; it has no members of its own.
 */
namespace Ferr
{
    public interface IBlendPaintType
    {
    }
}
