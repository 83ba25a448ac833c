using UnityEngine;

/// <summary>
/// One scratch card: the gift under it and whether it is the dream card.
/// </summary>
public class ScratcherCardItem : MonoBehaviour
{
    public GiftType GiftType { get; private set; }
    public bool IsDream { get; private set; }

    public void SetCardInfo(GiftType giftType, bool isDream)
    {
        GiftType = giftType;
        IsDream = isDream;
    }
}
