/*
 * Power switch that broadcasts SET_ISON through EventDispatcher and swaps the button sprite, using
 * index 0 for on and 1 for off. bl_isTrigger sets the starting state in Start, where true means
 * off. It also flips on every trigger entry, so each contact toggles the power. Update pushes the
 * button's Rigidbody2D along its own up direction every frame.
 */
using static Reg;
using UnityEngine;

public class Electric_OnOff : MonoBehaviour
{
    public enum OnOfftype
    {
        OpenBtn,
        CloseBtn
    }

    [SerializeField] OnOfftype _onOfftype;
    [SerializeField] GameObject OnOffBtn;
    [SerializeField] bool bl_isTrigger;
    [SerializeField] Sprite[] buttonSprites;

    void Awake()
    {
        Init();
    }

    void Start()
    {
        if (bl_isTrigger)
        {
            CloseElectric();
        }
        else
        {
            OpenElectric();
        }
    }

    void Update()
    {
        OnOffBtn.GetComponent<Rigidbody2D>().AddForce(OnOffBtn.transform.up * 2);
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        Debug.Log("there");
        TriggerBtn();
    }

    void Init()
    {
    }

    /// <summary>
    /// One-shot variant: it does nothing once bl_isTrigger is true. Otherwise it applies the given
    /// type and latches the flag true.
    /// </summary>
    void TriggerBtn(OnOfftype onOfftype)
    {
        if (bl_isTrigger)
        {
            return;
        }

        switch (onOfftype)
        {
            case OnOfftype.OpenBtn:
                OpenElectric();
                break;
            case OnOfftype.CloseBtn:
                CloseElectric();
                break;
        }

        bl_isTrigger = true;
    }

    /// <summary>
    /// Toggle: a true flag (currently off) turns power on and a false one turns it off, then the
    /// flag flips to match.
    /// </summary>
    void TriggerBtn()
    {
        if (bl_isTrigger)
        {
            OpenElectric();
        }
        else
        {
            CloseElectric();
        }

        bl_isTrigger = !bl_isTrigger;
    }

    void OpenElectric()
    {
        EventDispatcher.DispatchEventWith(AppEventType.SET_ISON, true);
        OnOffBtn.GetComponent<SpriteRenderer>().sprite = buttonSprites[0];
    }

    void CloseElectric()
    {
        EventDispatcher.DispatchEventWith(AppEventType.SET_ISON, false);
        OnOffBtn.GetComponent<SpriteRenderer>().sprite = buttonSprites[1];
    }
}
