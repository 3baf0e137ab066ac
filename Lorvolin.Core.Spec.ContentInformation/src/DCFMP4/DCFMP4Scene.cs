using System;

namespace Lorvolin.Core.Spec.ContentInformation.DCFMP4
{
    /// <summary>
    /// Represents a logical scene in DCF-MP4 library information
    /// </summary>
    public class DCFMP4Scene : Scene, IDCFMP4Scene
    {
        #region define member value

        /// <summary>
        /// Scene MakerID
        /// </summary>
        protected string _makerID;

        /// <summary>
        /// Scene ModelCode
        /// </summary>
        protected string _modelCode;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DCFMP4Scene"/> class.
        /// </summary>
        public DCFMP4Scene()
            : base(ContentTypeList.DCFMP4.Scene, null, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DCFMP4Scene"/> class.
        /// </summary>
        /// <param name="parent">The parent.</param>
        /// <param name="owner">The owner.</param>
        public DCFMP4Scene(IContent parent, IContent owner)
            : base(ContentTypeList.DCFMP4.Scene, parent, owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DCFMP4Scene"/> class.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="parent">The parent.</param>
        /// <param name="owner">The owner.</param>
        public DCFMP4Scene(ContentType type, IContent parent, IContent owner)
            : base(type, parent, owner)
        {
        }

        #endregion

        #region Methods of abstract and virtual

        /// <summary>
        /// Creates the child content.
        /// </summary>
        /// <returns></returns>
        protected override IContent CreateChildContent()
        {
            // The new play item gets this scene as both its parent and its owner.
            return new DCFMP4PlayItem(this, this);
        }

        /// <summary>
        /// Determines whether this instance can insert the specified content.
        /// </summary>
        /// <param name="content">The content.</param>
        /// <returns>
        ///   <c>true</c> if this instance can insert the specified content; otherwise, <c>false</c>.
        /// </returns>
        protected override bool IsCanInsert(IContent content)
        {
            // Both checks must pass. Any subtype outside these three DCF-MP4 variants is refused
            // even when the base rules would accept it, and content.Type is only read once the
            // base check has passed.
            return
                base.IsCanInsert(content) &&
                (
                    content.Type.SubType == SubType.DCFMP4 ||
                    content.Type.SubType == SubType.DCFMP4Melbetec ||
                    content.Type.SubType == SubType.DCFMP4Sanyo
                );
        }

        #endregion

        #region IDCFMP4Scene Members

        /// <summary>
        /// Gets or sets the maker ID.
        /// </summary>
        /// <value>The maker ID.</value>
        string IDCFMP4Scene.MakerID
        {
            // This is an explicit interface member, so it is reachable only through an
            // IDCFMP4Scene reference. The disposed check runs before the lock is taken.
            get
            {
                ThrowExceptionIfDisposed();

                lock (_lockObj)
                {
                    return _makerID;
                }
            }
            // The value is stored as given, with no validation, so null or empty is kept.
            set
            {
                ThrowExceptionIfDisposed();

                lock (_lockObj)
                {
                    _makerID = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the model code.
        /// </summary>
        /// <value>The model code.</value>
        string IDCFMP4Scene.ModelCode
        {
            // Reads and writes go through _lockObj, so they are serialized with other code that
            // locks it.
            get
            {
                ThrowExceptionIfDisposed();

                lock (_lockObj)
                {
                    return _modelCode;
                }
            }
            set
            {
                ThrowExceptionIfDisposed();

                lock (_lockObj)
                {
                    _modelCode = value;
                }
            }
        }

        #endregion
    }
}
