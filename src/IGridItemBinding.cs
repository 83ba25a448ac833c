/*
 * Lets an item be bound to a Grid the caller supplies.
 */
using UnityEngine;
public interface IGridItemBinding
{
    void Binding(Grid grid);
}
