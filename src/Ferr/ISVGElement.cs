/*
 * SVG path piece: endpoints, bounds, closed flag; it reverses, samples points at a resolution and
 * writes SVG markup.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Ferr
{
    public interface ISVGElement
    {
        Vector2 Start { get; }
        Vector2 End { get; }
        Rect Bounds { get; }
        bool Closed { get; }

        ISVGElement Reverse();
        List<Vector2> GetPoints(int aResolution);
        string ToSVGElement();
    }
}
