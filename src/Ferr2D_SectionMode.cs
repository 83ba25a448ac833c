/// <summary>
/// Three section modes: Normal is the default at 0, Invert is 1 and None is 2.
/// </summary>
public enum Ferr2D_SectionMode {
	Normal = 0,
	Invert = 1,
	None = 2
}
