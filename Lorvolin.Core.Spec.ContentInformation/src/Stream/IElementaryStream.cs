/*
 * Exposes one read-only attribute describing an elementary stream.
 */
using Lorvolin.Core.Spec.ContentInformation.Stream;

namespace Lorvolin.Core.Spec.ContentInformation.Stream
{
    public interface IElementaryStream
    {
        ElemenrtaryAttribute ElementaryAttribute { get; }
    }
}
