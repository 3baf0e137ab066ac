/// <summary>
/// Enumeration of three read levels; None is 0, the default value of an unset ReadMode.
/// </summary>
public enum ReadMode
{
	Full = 2,
	Partial = 1,
	None = 0
}
