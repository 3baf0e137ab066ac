/// <summary>
/// Mutable value type of two flags and two strings, passed by reference to Update.
/// </summary>
public struct PageOptions
{
	public bool IsReadOnly;

	public bool IsCached;

	public string Key;

	public string Label;
}
