/// <summary>
/// Seven named states, each pinned to an explicit number from 0 to 6.
/// </summary>
public enum EAni
{
	Idel = 0,
	Walk = 1,
	Smile = 2,
	Drink = 3,
	Sweat = 4,

	EatFish=5,
	Her=6,
}
