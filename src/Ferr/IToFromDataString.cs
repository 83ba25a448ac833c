/*
 * Round-trips an object through a string: ToDataString writes it, FromDataString reads it back.
 */
namespace Ferr
{
    public interface IToFromDataString
    {
        string ToDataString();
        void FromDataString(string aData);
    }
}
