/*
 * Image contract: a content list with a clip map, a TV system, a read-only size, a settable path,
 * a menu, and a reference to another related image.
 */
using System.Drawing;
namespace Lorvolin.Core.Spec.ContentInformation
{
    public interface IImage: IContentList
    {
        IClipMap ClipMap
        {
            get;
        }

        TVSystem TVSystem
        {
            get;
            set;
        }

        long Size
        {
            get;
        }

        string PathName
        {
            get;
            set;
        }

        IMenu Menu
        {
            get;
            set;
        }

        IImage RelationalImage
        {
            get;
            set;
        }
    }
}
