using System.Reflection;

namespace Lorvolin.Core.Spec.ContentInformation
{
	/// <summary>
	/// Play item class.
	/// </summary>
	public class PlayItem : Content, IPlayItem
	{
		#region Variable declarations
		/// <summary>Clip's content.</summary>
		protected IClip _clip;
		/// <summary>Item's scene period extent in the clip.</summary>
		protected Extent _extent;
		/// <summary>Item's positin in PlayList.</summary>
		protected TimeCode _position;
		/// <summary>Item's playback duration.</summary>
		protected TimeCode _duration;
		/// <summary>PlayItem's clip connection type.</summary>
		protected ConnectionType _connectionType;
		#endregion


		#region Initial and last processing


		/// <summary>
		/// Constructor.
		/// </summary>
		public PlayItem()
			: base(ContentTypeList.Generic.PlayItem,(IContent)null,(IContent)null)
		{
		}


		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="parent">Parent content.</param>
		/// <param name="owner">Owner content.</param>
		public PlayItem(IContent parent,IContent owner)
			: base(ContentTypeList.Generic.PlayItem,parent,owner)
		{
		}


		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="type">Content type.</param>
		/// <param name="parent">Parent content.</param>
		/// <param name="owner">Owner content.</param>
		protected internal PlayItem(ContentType type,IContent parent,IContent owner)
			: base(type,parent,owner)
		{
			if(type.MajorType != MajorType.PlayItem)
				throw new ContentInformationException(string.Format("Major type is invalid. ({0})",
										(type.MajorType).ToString()),MethodBase.GetCurrentMethod());
		}


		#endregion


		#region Override of Content class(virtual method).
			/// <summary>Access to recording time.</summary>
		DateAndTime IContent.RecordingTime
		{
			get
			{
				// The recording time comes from the clip first, then the parent, and only then the
				// stored value. A set value is therefore hidden while a clip or parent exists.
				if(this._clip != (IClip)null)
					return this._clip.RecordingTime;
				else if(this._parent != (IContent)null)
					return this._parent.RecordingTime;
				else
					return this._recTime;
			}

			set
			{
				// The setter stores the value without a lock or disposal check, and the getter may
				// not return it (see above).
				this._recTime = value;
			}
		}
		#endregion


		#region Implementation of IPlayItem interface.
		/// <summary>Access to clip content.</summary>
		IClip IPlayItem.Clip
		{
			get
			{
				this.ThrowExceptionIfDisposed();

				IClip clip;

				lock(this._lockObj)
				{
					clip = this._clip;
				}

				return clip;
			}

			set
			{
				this.ThrowExceptionIfDisposed();

				// Null detaches the clip and skips the check, so IsCanAttachClip never sees null.
				if(value != (IClip)null)
				{
					// Validation happens outside the lock, before the value is stored.
					if(this.IsCanAttachClip(value) == false)
						throw new ContentInformationException("This clip can not attach.",
										new System.ArgumentException());
				}

				lock(this._lockObj)
				{
					this._clip = value;
				}
			}
		}


		/// <summary>Access to item's scene period extent in the clip.</summary>
		Extent IPlayItem.Extent
		{
			get
			{
				this.ThrowExceptionIfDisposed();

				Extent extent;

				lock(this._lockObj)
				{
					extent = this._extent;
				}

				return extent;
			}

			set
			{
				this.ThrowExceptionIfDisposed();

				lock(this._lockObj)
				{
					this._extent = value;
				}
			}
		}


		/// <summary>Access to item's positin in PlayList.</summary>
		TimeCode IPlayItem.Position
		{
			get
			{
				this.ThrowExceptionIfDisposed();

				TimeCode position;

				lock(this._lockObj)
				{
					position = this._position;
				}

				return position;
			}

			set
			{
				this.ThrowExceptionIfDisposed();

				lock(this._lockObj)
				{
					this._position = value;
				}
			}
		}


		/// <summary>Access to item's playback duration.</summary>
		TimeCode IPlayItem.Duration
		{
			get
			{
				this.ThrowExceptionIfDisposed();

				TimeCode duration;

				lock(this._lockObj)
				{
					duration = this._duration;
				}

				return duration;
			}

			set
			{
				this.ThrowExceptionIfDisposed();

				lock(this._lockObj)
				{
					this._duration = value;
				}
			}
		}


		/// <summary>Access to item's connection type.</summary>
		ConnectionType IPlayItem.ConnectionType
		{
			get
			{
				this.ThrowExceptionIfDisposed();

				ConnectionType connectionType;

				lock(this._lockObj)
				{
					connectionType = this._connectionType;
				}

				return connectionType;
			}

			set
			{
				this.ThrowExceptionIfDisposed();

				lock(this._lockObj)
				{
					this._connectionType = value;
				}
			}
		}
		#endregion


		#region Method of IPlayItem interface.
		/// <summary>
		/// Check enable attach IClip object.
		/// </summary>
		/// <param name="clip">Check clip object.</param>
		/// <returns>Check result.</returns>
		protected virtual bool IsCanAttachClip(IClip clip)
		{
			// The base accepts any clip; format subclasses narrow this.
			return true;
		}
		#endregion
	}
}
