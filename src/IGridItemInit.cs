/*
 * Gives a grid item a settable integer Id and an Init taking one.
 */
using Ferr;

public interface IGridItemInit
{
    int Id { get; set; }
    void Init(int id);
    
}
