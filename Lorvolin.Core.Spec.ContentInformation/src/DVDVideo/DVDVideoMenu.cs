using System;

namespace Lorvolin.Core.Spec.ContentInformation.DVDVideo
{
    #region interface

    /// <summary>
    /// Provides the functions for DVD-Video menu.
    /// </summary>
    public interface IDVDVideoMenu
    {
    }

    #endregion

    /// <summary>
    /// Provides the DVD-Video menu of ContentList class.
    /// </summary>
	public class DVDVideoMenu : Menu, IDVDVideoMenu
	{
        #region Construction & Disposal

        /// <summary>
		/// Construct an instance.
		/// </summary>
		public DVDVideoMenu()
            : base(ContentTypeList.DVDVideo.Menu, null, null)
        { }

        /// <summary>
        /// Construct an instance.
        /// </summary>
        /// <param name="parent">the parent of this content.</param>
        /// <param name="owner">the owner of this content.</param>
        public DVDVideoMenu(IContent parent, IContent owner)
            : base(ContentTypeList.DVDVideo.Menu, parent, owner)
        { }

        #endregion

        #region Override member on Content

        /// <summary>
        /// Create the new instance of the child content.
        /// </summary>
        /// <returns>
        /// the new instance.
        /// </returns>
        protected override IContent CreateChildContent()
        {
            // Each child created here is a menu page, with this menu as both its parent and its
            // owner.
            return new DVDVideoMenuPage(this, this);
        }

        /// <summary>
        /// Confirm whether the specified parameter is available or not.
        /// </summary>
        /// <param name="content">the instance for confirming.</param>
        /// <returns>
        /// true : available.<br />
        /// false : not available.
        /// </returns>
        protected override bool IsCanInsert(IContent content)
        {
            // The base rules are checked first; the sub type test below only narrows them.
            if (!base.IsCanInsert(content)) {
                return false;
            }

            // Any content whose sub type is DVD-Video is accepted, whatever its major type.
            if (content.Type.SubType != SubType.DVDVideo) {
                return false;
            }

            return true;
        }

        #endregion
    }
}
