namespace Lorvolin.Core.Spec.ContentInformation
{
    /// <summary>
    /// List of the segments of a scene.
    /// </summary>
    public interface ISegmentList : IContentList
    {
    }
}
