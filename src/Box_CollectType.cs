/*
 * Two collection tiers, where LowLevel is 0 and so is the default.
 */
using UnityEngine;
public enum Box_CollectType
{
	LowLevel = 0,
	HighLevel = 1,
}
