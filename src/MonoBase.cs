using UnityEngine;

/// <summary>
/// Base of the effect behaviours; adds nothing to MonoBehaviour.
/// </summary>
public class MonoBase : MonoBehaviour
{
}
