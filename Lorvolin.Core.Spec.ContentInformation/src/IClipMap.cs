namespace Lorvolin.Core.Spec.ContentInformation
{
    /// <summary>
    /// Map of the clips of an image, keyed by clip number.
    /// </summary>
    public interface IClipMap : IContentMap
    {
    }
}
