using UnityEngine;
/// <summary>
/// Base for cloth outfits; each subclass fills the back and neck slot names, and an empty string
/// leaves that slot without a piece.
/// </summary>
public class Cloth
{
    public string BackDressUp;
    public string NeckDressUp;
    public float NeckRotate = 0.0f;
}

/// <summary>
/// Each outfit names a back or neck piece; the unused slot is set to an empty string.
/// </summary>
public class Cloth_Bro : Cloth
{
    public Cloth_Bro()
    {
        BackDressUp = string.Empty;
        NeckDressUp = "Cloth_Bro";
    }
}
public class Cloth_Clown : Cloth
{
    public Cloth_Clown()
    {
        BackDressUp = string.Empty;
        NeckDressUp = "Cloth_Clown";
        // Only this outfit overrides the neck rotation; the rest keep the inherited value.
        NeckRotate = -101.23f;
    }
}

public class Cloth_Magician : Cloth
{
    public Cloth_Magician()
    {
        BackDressUp = string.Empty;
        NeckDressUp = "Cloth_Magician";
    }
}

public class Cloth_Pirate : Cloth
{
    public Cloth_Pirate()
    {
        BackDressUp = string.Empty;
        NeckDressUp = "Cloth_Pirate";
    }
}
public class Cloth_Shark : Cloth
{
    public Cloth_Shark()
    {
        BackDressUp = "Cloth_Shark";
        NeckDressUp = string.Empty;
    }
}
