/*
 * Grows or shrinks the object once from startValue to targetValue when it starts.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class ScaleEffect : MonoBase
{
	[SerializeField] Vector3 startValue = Vector3.zero;
	[SerializeField] Vector3 targetValue = Vector3.one;
    [SerializeField] float duration = 1f;
    [SerializeField] Ease easeType = Ease.OutBack;

    private void Start() {
    	// Set before the tween so the animation begins at startValue, not at the scale set in the
    	// scene.
    	transform.localScale = startValue;
    	transform.DOScale(targetValue, duration).SetEase(easeType);
    }
}
