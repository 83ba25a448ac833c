/*
 * Binding receives the GameObject to link; SetConnectedBody takes no arguments.
 */
using UnityEngine;

public interface IJoint
{
    /// <summary>
    /// 绑定要相连的刚体
    /// </summary>
    /// <param name="other"></param>
    void Binding(GameObject other);

    void SetConnectedBody();
}
