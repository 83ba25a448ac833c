/*
 * Star pickup: touching a CanTriggerStar object adds a star, then the star floats up one unit and
 * fades over 0.5 s before destroying itself.
 */
using UnityEngine;
using DG.Tweening;

public class GetStar : MonoBehaviour
{
    void OnTriggerEnter2D(Collider2D other)
    {
        if(other.GetComponent<CanTriggerStar>() != null)
        {
            GameController.Instance.AddStarCount();
            // Removing the body and collider stops further trigger hits while the tween runs.
            Destroy(GetComponent<Rigidbody2D>());
            Destroy(GetComponent<CircleCollider2D>());
            transform.DOMove(transform.position + Vector3.up, 0.5f).OnComplete(() =>
            {
                Destroy(gameObject);
            });
            transform.GetComponent<SpriteRenderer>().DOColor(new Color(1,1,1,0), 0.5f);
        }
    }
}
