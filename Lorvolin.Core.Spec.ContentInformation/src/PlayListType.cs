/*
 * Play list kind; Real is zero and so the default.
 */
namespace Lorvolin.Core.Spec.ContentInformation
{
    public enum PlayListType
    {
        Real = 0,

        Virtual = 1
    }
}
