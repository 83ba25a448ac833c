/*
 * Spins the object forever about its local z axis at a steady rate, starting in Start.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class RotateEffect : MonoBase
{
    [SerializeField] int dir = 1;
    [SerializeField] int duration = 12;
    private void Start()
    {
        // With dir 1, each loop adds -360 degrees over duration seconds, and dir -1 spins the
        // other way.
        transform.DORotate(new Vector3(0f, 0f, -360 * dir), duration, RotateMode.LocalAxisAdd).SetLoops(-1, LoopType.Incremental).SetEase(Ease.Linear);
    }
}
