/*
 * Describes one menu button: a rectangle giving its position and size, a frame image and frame
 * movement data, the action it triggers and whether that action runs automatically. Every member
 * goes through the explicit IMenuButton interface, checks for disposal and then takes _lockObj.
 * Position, Size and Rectangle are three views of the single _rect field. The ButtonAction setter
 * checks the numeric parameter for title, menu page and chapter menu actions before storing the
 * value.
 */
using System;
using System.Drawing;


namespace Lorvolin.Core.Spec.ContentInformation
{
    public class MenuButton : Content, IMenuButton
    {
        /// <summary>
        /// Single source for Position, Size and Rectangle; Rectangle is a value type, so getters
        /// hand out copies, and a change only takes effect when it is assigned through a setter.
        /// </summary>
        protected Rectangle _rect;
        protected ButtonFrameMoveInfo _frameMoveInfo;
        protected ButtonActionInfo _btnAction;
        protected bool _autoAction;
        /// <summary>
        /// Created with the button and never replaced; FrameImage has no setter, so callers edit
        /// this instance in place.
        /// </summary>
        protected ButtonFrameImage _frameImage = new ButtonFrameImage();


        #region Constructor


        /// <summary>
        /// This is constructor.
        /// </summary>
        public MenuButton()
            :
            base(ContentTypeList.Generic.MenuButton, null, null)
        {
        }


        /// <summary>
        /// This is constructor.
        /// </summary>
        /// <param name="parent">Parent content.</param>
        /// <param name="owner">Owner content.</param>
        public MenuButton(IContent parent, IContent owner)
            :
            base(ContentTypeList.Generic.MenuButton, parent, owner)
        {
        }


        /// <summary>
        /// This is constructor.
        /// </summary>
        /// <param name="type">Content type.</param>
        /// <param name="parent">Parent content.</param>
        /// <param name="owner">Owner content.</param>
        protected internal MenuButton(ContentType type, IContent parent, IContent owner)
            :
            base(type, parent, owner)
        {
            // The protected internal constructor lets derived types pass their own content type,
            // but that type must still have the MenuButton major type.
            if (type.MajorType != MajorType.MenuButton)
            {
                throw new ContentInformationException(
                    string.Format("Major type is invalid. ({0})", type.MajorType.ToString()),
                    System.Reflection.MethodBase.GetCurrentMethod());
            }
        }


        #endregion Constructor


        #region IMenuButton Implements


        Point IMenuButton.Position
        {
            get
            {
                ThrowExceptionIfDisposed();

                lock (_lockObj)
                {
                    // Built from the rectangle's X and Y at read time, so it always matches the
                    // current Rectangle.
                    return new Point(_rect.X, _rect.Y);
                }
            }
            set
            {
                ThrowExceptionIfDisposed();

                lock (_lockObj)
                {
                    // Setting Location moves the button and keeps its width and height; a 100x40
                    // rectangle at (0,0) set to (50,20) becomes 100x40 at (50,20).
                    _rect.Location = value;
                }
            }
        }


        Size IMenuButton.Size
        {
            get
            {
                ThrowExceptionIfDisposed();

                lock (_lockObj)
                {
                    return new Size(_rect.Width, _rect.Height);
                }
            }
            set
            {
                ThrowExceptionIfDisposed();

                lock (_lockObj)
                {
                    // Setting Size keeps the top-left corner where it is.
                    _rect.Size = value;
                }
            }
        }


        Rectangle IMenuButton.Rectangle
        {
            get
            {
                ThrowExceptionIfDisposed();

                lock (_lockObj)
                {
                    return _rect;
                }
            }
            set
            {
                ThrowExceptionIfDisposed();

                lock (_lockObj)
                {
                    _rect = value;
                }
            }
        }


        ButtonFrameImage IMenuButton.FrameImage
        {
            get
            {
                ThrowExceptionIfDisposed();

                lock (_lockObj)
                {
                    return _frameImage;
                }
            }
        }


        ButtonFrameMoveInfo IMenuButton.FrameMoveInfo
        {
            get
            {
                ThrowExceptionIfDisposed();

                lock (_lockObj)
                {
                    return _frameMoveInfo;
                }
            }
            set
            {
                ThrowExceptionIfDisposed();

                lock (_lockObj)
                {
                    _frameMoveInfo = value;
                }
            }
        }


        ButtonActionInfo IMenuButton.ButtonAction
        {
            get
            {
                ThrowExceptionIfDisposed();

                lock (_lockObj)
                {
                    return _btnAction;
                }
            }
            set
            {
                ThrowExceptionIfDisposed();

                lock (_lockObj)
                {
                    // Parameter1 is checked according to the action. JumpTitle and JumpChapterMenu
                    // need 1 or more, LinkMenuPage needs 0 or more, and any other action is stored
                    // without checks. For example, JumpTitle with 0 throws, while LinkMenuPage
                    // with 0 is accepted.
                    if (value.Action == ButtonAction.JumpTitle)
                    {
                        if (value.Parameter1 < 1)
                        {
                            throw new ContentInformationException("Invalid tile number.",
                                System.Reflection.MethodBase.GetCurrentMethod(),
                                new ArgumentException());
                        }
                    }
                    else if (value.Action == ButtonAction.LinkMenuPage)
                    {
                        if (value.Parameter1 < 0)
                        {
                            throw new ContentInformationException("Invalid page index.",
                                System.Reflection.MethodBase.GetCurrentMethod(),
                                new ArgumentException());
                        }
                    }
                    else if (value.Action == ButtonAction.JumpChapterMenu)
                    {
                        if (value.Parameter1 < 1)
                        {
                            throw new ContentInformationException("Invalid tile number.",
                                System.Reflection.MethodBase.GetCurrentMethod(),
                                new ArgumentException());
                        }
                    }

                    // Reached only after validation, so a rejected value leaves the previous
                    // action in place.
                    _btnAction = value;
                }
            }
        }


        bool IMenuButton.AutoActionEnable
        {
            get
            {
                ThrowExceptionIfDisposed();

                lock (_lockObj)
                {
                    return _autoAction;
                }
            }
            set
            {
                ThrowExceptionIfDisposed();

                lock (_lockObj)
                {
                    _autoAction = value;
                }
            }
        }


        #endregion IMenuButton Implements
    }
}
