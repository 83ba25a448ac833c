/*
 * Empty marker; GetStar counts a star only for colliders carrying it.
 */
using UnityEngine;

public class CanTriggerStar : MonoBehaviour
{
}
