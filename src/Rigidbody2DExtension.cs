/*
 * Extension methods that push a Rigidbody2D away from an explosion point: two apply an impulse at
 * the collider's center, to the body itself or to a given parent, and one adds a distance-faded
 * push plus an upward force.
 */
using UnityEngine;

public static class Rigidbody2DExtension
{
    public static void AddExplosionForce(this Rigidbody2D body, float explosionForce, float torqueForce, Vector3 explosionPosition, float explosionRadius)
    {
        if (!body)
        {
            return;
        }


        Collider2D bodyCollider = body.GetComponent<Collider2D>();
        if (!bodyCollider)
        {
            // Adding a BoxCollider2D gives the body bounds to measure from; the collider stays on
            // the object.
            bodyCollider = body.gameObject.AddComponent<BoxCollider2D>();
        }

        Vector2 bodyCenter = bodyCollider.bounds.center;
        // The direction is not normalized, so the impulse grows with distance: 3 units away with
        // force 2 gives magnitude 6.
        Vector2 explosionDirection = bodyCenter - (Vector2)explosionPosition;
        body.AddForceAtPosition(explosionDirection * explosionForce, bodyCenter, ForceMode2D.Impulse);
    }
    
    
    
    
    public static void AddExplosionForceToParent(this Rigidbody2D body, Rigidbody2D parent,float explosionForce, float torqueForce, Vector3 explosionPosition, float explosionRadius)
    {
        if (!body)
        {
            return;
        }


        Collider2D bodyCollider = body.GetComponent<Collider2D>();
        if (!bodyCollider)
        {
            bodyCollider = body.gameObject.AddComponent<BoxCollider2D>();
        }

        Vector2 bodyCenter = bodyCollider.bounds.center;
        Vector2 explosionDirection = bodyCenter - (Vector2)explosionPosition;

        if (parent!=null)
        {
            
            // The impulse hits the parent at the child's center, so the parent can also spin.
            parent.AddForceAtPosition(explosionDirection * explosionForce, bodyCenter, ForceMode2D.Impulse);
        }
    }

    public static void AddExplosionForce(this Rigidbody2D body, float explosionForce, Vector3 explosionPosition, float explosionRadius, float upliftModifier)
    {
        var dir = (body.transform.position - explosionPosition);
        // At distance 2 with radius 4, wearoff is 0.5; beyond the radius the force is zero.
        var wearoff = 1 - (dir.magnitude / explosionRadius);
        Vector3 baseForce = dir.normalized * (wearoff <= 0f ? 0f : explosionForce) * wearoff;
        body.AddForce(baseForce);
    
        // Unlike the push, uplift ignores distance: modifier 1 with radius 4 gives 0.75 of the
        // force upward.
        float upliftWearoff = 1 - upliftModifier / explosionRadius;
        Vector3 upliftForce = Vector2.up * explosionForce * upliftWearoff;
        body.AddForce(upliftForce);
    }
}
