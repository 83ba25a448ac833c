/*
 * Names one common fill and two themed fills, numbered 0 to 2.
 */
using UnityEngine;

public enum BlockFillType
{
    Common = 0,
    Theme_Universe = 1,
    Theme_Doodle = 2,
}
