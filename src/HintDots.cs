/*
 * Holds a list of 3D points, which the constructor sets to an empty list.
 */
using System.Collections.Generic;
using UnityEngine;

public class HintDots
{
    public List<Vector3> Dots;
    public HintDots()
    {
        Dots = new List<Vector3>();
    }
}
