using System;


namespace Lorvolin.Core.Spec.ContentInformation
{
    /// <summary>
    /// This class defines map of array construct for clip information.
    /// </summary>
    public class ClipMap : ContentMap, IClipMap
    {
        #region Constructor


        /// <summary>
        /// This is constructor.
        /// </summary>
        public ClipMap()
            :
            base(ContentTypeList.Generic.Map, null, null)
        {
        }


        /// <summary>
        /// This is constructor.
        /// </summary>
        /// <param name="parent">Parent content.</param>
        /// <param name="owner">Owner content.</param>
        public ClipMap(IContent parent, IContent owner)
            :
            base(ContentTypeList.Generic.Map, parent, owner)
        {
        }


        /// <summary>
        /// This is constructor.
        /// </summary>
        /// <param name="type">Content type.</param>
        /// <param name="parent">Parent content.</param>
        /// <param name="owner">Owner content.</param>
        protected internal ClipMap(ContentType type, IContent parent, IContent owner)
            :
            base(type, parent, owner)
        {
            // Subclasses may pass a different type, but its major type must stay Map.
            if (type.MajorType != MajorType.Map)
            {
                throw new ContentInformationException(
                    string.Format("Major type is invalid. ({0})", type.MajorType.ToString()),
                    System.Reflection.MethodBase.GetCurrentMethod());
            }
        }


        #endregion Constructor


        #region Protected Methods


        /// <summary>
        /// This is method to create child content.
        /// </summary>
        /// <returns>IContent interface instance.</returns>
        protected override IContent CreateChildContent()
        {
            // New children are generic clips, which IsCanInsert accepts because their major type
            // is Clip.
            return new Clip(this, this);
        }


        protected override bool IsCanInsert(IContent content)
        {
            if (base.IsCanInsert(content) == false)
            {
                return false;
            }

            // Any clip subtype is accepted here; the map checks only the major type.
            return (content.Type.MajorType == MajorType.Clip);
        }


        #endregion Protected Methods
    }
}
