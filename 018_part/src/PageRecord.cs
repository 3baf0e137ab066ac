/// <summary>
/// Value type that Fetch fills by reference with one page's identifiers, position and strings.
/// </summary>
public struct PageRecord
{
	public string PageName;

	public int PageId;

	public int Offset;

	public int Length;

	public string Title;

	public string Path;

	public string Owner;

	public string Tag;
}
