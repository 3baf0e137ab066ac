/*
 * Menu button contract: placement given both as a rectangle and as separate position and size, a
 * get-only frame image, settable frame movement and action info, and an auto-action flag.
 */
using System.Drawing;

namespace Lorvolin.Core.Spec.ContentInformation
{
    public interface IMenuButton: IContent
    {
        Rectangle Rectangle
        {
            get;
            set;
        }

		Point Position
        {
            get;
            set;
        }
        
		Size Size
        {
            get;
            set;
        }

        ButtonFrameImage FrameImage
        {
            get;
        }

        ButtonFrameMoveInfo FrameMoveInfo
        {
            get;
            set;
        }

        ButtonActionInfo ButtonAction
        {
            get;
            set;
        }

        /// <summary>				Enable/Disable</summary>
        bool AutoActionEnable
        {
            get;
            set;
        }
    }
}
