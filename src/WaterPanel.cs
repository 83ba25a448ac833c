/*
 * Sets this mesh to sorting layer Character, order 100, on Awake.
 */
using UnityEngine;

public class WaterPanel : MonoBehaviour
{
    void Awake()
    {
        MeshRenderer mr = GetComponent<MeshRenderer>();
        mr.sortingLayerName = "Character";
        mr.sortingOrder = 100;
    }
}
