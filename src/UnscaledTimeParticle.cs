/*
 * Keeps a particle system animating during a pause by stepping it with unscaled time.
 */
using UnityEngine;

public class UnscaledTimeParticle : MonoBehaviour
{
    [SerializeField] public ParticleSystem _particleSystem;

    private void Update()
    {
        if (Time.timeScale < 0.01f)
        {
            _particleSystem.Simulate(Time.unscaledDeltaTime, true, false);
        }
    }
}
