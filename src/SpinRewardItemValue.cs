/// <summary>
/// One spin prize entry; its chance is a float, unlike the scratch card's int.
/// </summary>
public struct SpinRewardItemValue
{
    public SpinRewardItemType itemType;
    public int itemValue;
    public float chance;

}
