/*
 * On Awake, scales the orthographic size inversely with screen aspect so that, except on tablets,
 * view width stays 10.8 units, then sets Danger/Bottom's y to -size minus 0.6.
 */
using UnityEngine;

public class ResizeCamera : MonoBehaviour
{
    void Awake()
    {
        float designedScreenWH = 0.5625f;
        float oldScreenWH = (float)Screen.width / Screen.height;
        Camera selfCamera = GetComponent<Camera>();

        if (ScreenHelper.isPad())
        {
            // Tablets get 4/3 more; a 3:4 screen gives 0.5625/0.75*9.6*4/3 = 9.6.
            selfCamera.orthographicSize = (designedScreenWH / oldScreenWH) * 9.6f * 4 / 3;
        }
        else
        {
            selfCamera.orthographicSize = designedScreenWH / oldScreenWH * 9.6f;
        }

        GameObject DangerBottom = GameObject.Find("Danger/Bottom");
        if (null != DangerBottom)
        {
            Vector3 DangerBottomPosition = DangerBottom.transform.position;
            DangerBottomPosition.y = -selfCamera.orthographicSize - 0.6f;
            DangerBottom.transform.position = DangerBottomPosition;
        }
    }
}
