/*
 * A two-state setting whose default value is None, which is 0.
 */
using UnityEngine;

public enum AutoType
{
	None = 0,
	Auto=1,
}
