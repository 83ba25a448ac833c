/// <summary>
/// 礼物类型
/// </summary>
[System.Serializable]
public enum GiftType
{
    /// <summary>
    /// Gift kinds carry fixed numeric values, so serialized gifts keep their meaning when members
    /// are added; None is zero and so the default.
    /// </summary>
    None = 0,

    //金币系
    Coin_150_250 = 1,
    Coin_250_400 = 2,
    Coin_200_300 = 3,
    Coin_300_500 = 4,
    Coin_400_600 = 5,
    Coin_800_1200 = 6,
    Coin_240 = 7,



    SpinReward = 8,
    SpinReward_Box = 9,

    //皮肤类型
    Skin = 10,


    //提示类型
    Hint = 11,


    //刮刮卡类型
    ScratchCard = 12,

    //双倍整局金币
    DoubleCoins = 13,

    //开启无广告能力
    NoAd = 14,
}
