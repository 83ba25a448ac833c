/*
 * Derives from FinishPet and adds no members of its own.
 */
using UnityEngine;

public class CatBase : FinishPet
{
}
