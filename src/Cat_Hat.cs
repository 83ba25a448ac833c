/*
 * Plain data classes: each Hat subclass constructor names the pieces for the hat, glasses and nose
 * slots, and an empty string leaves that slot bare.
 */
using UnityEngine;
public class Hat
{
    public string HatDressUp;
    public string GlassesDressUp;
    public string NoseDressUp;
    /// <summary>
    /// Every shown subclass keeps these rotation defaults, since none of their constructors sets
    /// them.
    /// </summary>
    public float HatRotate = -168.0f;
    public float GlassesRotate = -195.071f;
    public float NoseRotate = -180.0f;
}
public class Hat_Banana : Hat
{
    public Hat_Banana()
    {
        HatDressUp = "Hat_Banana_Hat";
        GlassesDressUp = string.Empty;
        NoseDressUp = string.Empty;
    }

}
public class Hat_Bro : Hat
{
    public Hat_Bro()
    {
        HatDressUp = string.Empty;
        GlassesDressUp = "Hat_Bro";
        NoseDressUp = string.Empty;
    }
}
public class Hat_Clown : Hat
{
    public Hat_Clown()
    {
        // Clown fills two slots, hat and nose; Pirate fills hat and glasses.
        HatDressUp = "Hat_Clown_Hat";
        GlassesDressUp = string.Empty;
        NoseDressUp = "Hat_Clown_Nose";
    }
}
public class Hat_Magician : Hat
{
    public Hat_Magician()
    {
        HatDressUp = "Hat_Magician";
        GlassesDressUp = string.Empty;
        NoseDressUp = string.Empty;
    }
}

public class Hat_Pirate : Hat
{
    public Hat_Pirate()
    {
        HatDressUp = "Hat_Pirate_Hat";
        GlassesDressUp = "Hat_Pirate_EyeGlasses";
        NoseDressUp = string.Empty;
    }
}
