/*
 * Overflow handling choices; Round is zero and so the default.
 */
using UnityEngine;

/// <summary>
/// Line overflow mode.
/// Line 超出显示范围时候的处理模式。
/// </summary>
public enum LineOverflowMode
{
    Round,
    Shrink,
    Extend
}
