/*
 * Pairs a source content type with a sink content type.
 */
namespace Lorvolin.Core.Spec.ContentInformation
{
    public struct ContentTypePair
    {
        public ContentType sourceType;
        public ContentType sinkType;
    }
}
