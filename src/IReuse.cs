/// <summary>
/// Pairs an argument-free Spawn hook with a matching UnSpawn hook.
/// </summary>
public interface IReuse
{
    void Spawn();
    void UnSpawn();
}
