using UnityEngine;

/// <summary>
/// Base of CatBase; adds nothing to MonoBehaviour.
/// </summary>
public class FinishPet : MonoBehaviour
{
}
