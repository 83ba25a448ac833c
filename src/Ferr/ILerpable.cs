/*
 * Lerp blends this value with aWith by the fraction aLerp, returning a T.
 */
namespace Ferr
{
	public interface ILerpable<T>
	{
		T Lerp(T aWith, float aLerp);
	}
}
