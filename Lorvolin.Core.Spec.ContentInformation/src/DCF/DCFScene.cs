namespace Lorvolin.Core.Spec.ContentInformation.DCF
{
    /// <summary>
    /// Scene of DCF.
    /// </summary>
    public class DCFScene : Scene
    {
        /// <summary>
        /// Construction.
        /// </summary>
        public DCFScene()
            : base(ContentTypeList.DCF.Scene, null, null)
        {
        }
        /// <summary>
        /// Construction.
        /// </summary>
        /// <param name="parent">Parent content.</param>
        /// <param name="owner">Owner content.</param>
        public DCFScene(IContent parent, IContent owner)
            : base(ContentTypeList.DCF.Scene, parent, owner)
        {
        }
        /// <summary>
        /// Create content.
        /// </summary>
        /// <returns>Content.</returns>
        protected override IContent CreateChildContent()
        {
            // Children of this scene are created as DCF play items owned by the scene.
            return new DCFPlayItem(this, this);
        }
        /// <summary>
        /// Can insert content.
        /// </summary>
        /// <param name="content">Content.</param>
        /// <returns>True if the content can be inserted, or false if the content can't be inserted.</returns>
        protected override bool IsCanInsert(IContent content)
        {
            // Insertion needs both the base check and the DCF subtype.
            if (base.IsCanInsert(content))
            {
                return (content.Type.SubType == SubType.DCF);
            }
            return false;
        }
    }
}
