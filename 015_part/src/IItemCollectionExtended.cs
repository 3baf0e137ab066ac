/// <summary>
/// Extended element collection (ClipMap of IItemCollectionVariantA). Its class,
/// ItemCollectionExtended, derives from ItemCollectionBase; the files name no member of its own.
/// </summary>
public interface IItemCollectionExtended
				 : IItemCollectionBase
{
}
