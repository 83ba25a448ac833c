/*
 * Three kinds with implicit values 0 to 2, so reordering the members changes their numbers.
 */
using UnityEngine;

public enum CatType
{
    Orange,
    Garfield,
    Drink,
}
