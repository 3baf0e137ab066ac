using System.Reflection;

namespace Lorvolin.Core.Spec.ContentInformation
{
	/// <summary>
	/// Image source class.
	/// </summary>
	public class ImageSource : ContentList , IImageSource
	{
		#region Variable declarations
		/// <summary>TV system.</summary>
		protected TVSystem _tvSystem;
		/// <summary>Menu's content.</summary>
		protected IMenu _menu;


		#endregion


		#region Initial and last processing


		/// <summary>
		/// Constructor.
		/// </summary>
		public ImageSource()
			: base(ContentTypeList.Generic.ImageSource,(IContent)null,(IContent)null)
		{
		}


		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="parent">Parent content.</param>
		/// <param name="owner">Owner content.</param>
		public ImageSource(IContent parent,IContent owner)
			: base(ContentTypeList.Generic.ImageSource,parent,owner)
		{
		}


		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="type">Content type.</param>
		/// <param name="parent">Parent content.</param>
		/// <param name="owner">Owner content.</param>
		protected internal ImageSource(ContentType type,IContent parent,IContent owner)
			: base(type,parent,owner)
		{
			// Derived classes must pass an image source type.
			if(type.MajorType != MajorType.ImageSource)
				throw new ContentInformationException(string.Format("Major type is invalid. ({0})",
										(type.MajorType).ToString()),MethodBase.GetCurrentMethod());
		}
		#endregion


		#region Implementation of IImageSource interface.
		/// <summary>Access to TV system.</summary>
		TVSystem IImageSource.TVSystem
		{
			get
			{
				this.ThrowExceptionIfDisposed();

				TVSystem tvSystem;

				lock(this._lockObj)
				{
					tvSystem = this._tvSystem;
				}

				return tvSystem;
			}

			set
			{
				this.ThrowExceptionIfDisposed();

				lock(this._lockObj)
				{
					this._tvSystem = value;
				}
			}
		}


		/// <summary>Access to image's total playback duration.</summary>
		TimeCode IImageSource.Duration
		{
			get
			{
				this.ThrowExceptionIfDisposed();

				TimeCode duration;

				lock(this._lockObj)
				{
					// An image with no play lists has a zero duration.
					duration = new TimeCode();

					for(int index = 0 ; index < this._contentsList.Count ; index++)
					{
						// Every child is cast to IPlayListSource; IsCanInsert admits only play
						// list sources, so the cast holds for inserted children. Example: children
						// of 10 s and 5 s give 15 s.
						duration = duration + ((IPlayListSource)this._contentsList[index]).Duration;
					}
				}

				return duration;
			}
		}


		/// <summary>Access to image's byte size of total multiplexing stream file.</summary>
		long IImageSource.Size
		{
			get
			{
				this.ThrowExceptionIfDisposed();

				long size;

				lock(this._lockObj)
				{
					// An empty list gives 0. Example: play lists of 300 and 200 bytes give 500.
					size = 0;

					for(int index = 0 ; index < this._contentsList.Count ; index++)
					{
						size = size + ((IPlayListSource)this._contentsList[index]).Size;
					}
				}

				return size;
			}
		}


		/// <summary>Access to menu content.</summary>
		IMenu IImageSource.Menu
		{
			get
			{
				this.ThrowExceptionIfDisposed();

				IMenu menu;

				lock(this._lockObj)
				{
					menu = this._menu;
				}

				return menu;
			}

			set
			{
				this.ThrowExceptionIfDisposed();

				lock(this._lockObj)
				{
					this._menu = value;
				}
			}
		}
		#endregion


		#region Methods and others override
		/// <summary>
      	/// Create object instance of child content .
      	/// </summary>
		/// <returns>Content's object instance.</returns>
		protected override IContent CreateChildContent()
		{
			// Default child is a generic play list source, with this image as both parent and
			// owner.
			return (IPlayListSource)new PlayListSource((IContent)this,(IContent)this);
		}


		/// <summary>
		/// Check enable insert content.
		/// </summary>
		/// <param name="content">Checked content.</param>
		/// <returns>Check result.</returns>
		protected override bool IsCanInsert(IContent content)
		{
			return content.Type.MajorType == MajorType.PlayListSource;
		}
		#endregion
	}
}
