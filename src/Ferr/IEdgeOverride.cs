/*
 * Exposes a read-only integer EdgeOverride for implementers to supply.
 */
namespace Ferr
{
    public interface IEdgeOverride
    {
        int EdgeOverride { get; }
    }
}
