/*
 * Singleton countdown label that shows the whole seconds of the time it is given, fading and
 * growing within each second.
 */
using UnityEngine;
using UnityEngine.UI;

public class CountDownSprite : MonoBehaviour
{
    [SerializeField] Text _countDownText;
    public static CountDownSprite Instance;
    
    void Awake()
    {
        Instance = this;
        _countDownText.gameObject.SetActive(false);
    }

    public void UpdateShow(float timer)
    {
        if (!_countDownText.gameObject.activeSelf)
        {
            _countDownText.gameObject.SetActive(true);
        }
        _countDownText.text = ((int)timer).ToString();
        // Example: timer 2.75 shows "2" with alpha 0.75 and parent scale 1.25. As the fraction
        // nears 0, alpha nears 0 and scale nears 2.
        float addValue =  timer % 1;

        _countDownText.color = new Color(_countDownText.color.r, _countDownText.color.g,
            _countDownText.color.b, timer % 1);
        _countDownText.transform.parent.localScale = new Vector3(1 - addValue + 1, 1 - addValue + 1, 1);
    }
}
