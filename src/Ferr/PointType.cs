/*
 * Control-point kinds; Free (0) is the default, CircleCorner is 5.
 */
using System;

namespace Ferr
{
    [System.Serializable]
    public enum PointType
    {
        Free = 0,
        Locked = 1,
        Auto = 2,
        AutoSymmetrical = 3,
        Sharp = 4,
        CircleCorner = 5
    }

}
