using System.Reflection;

namespace Lorvolin.Core.Spec.ContentInformation
{
	/// <summary>
	/// Scene source class.
	/// </summary>
	public class SceneSource : ContentList, ISceneSource
	{
		#region Variable declarations
		/// <summary>File content.</summary>
		protected IFile _file;
		/// <summary>Start position of scene.</summary>
		protected TimeCode _startPos;
		/// <summary>Body playback duration.</summary>
		protected TimeCode _duration;


		#endregion


		#region Initial and last processing


		/// <summary>
		/// Constructor.
		/// </summary>
		public SceneSource()
			: base(ContentTypeList.Generic.SceneSource,(IContent)null,(IContent)null)
		{
			// A duration of -1 in 100 ns units marks the duration as not yet set, so zero stays a
			// real length.
			this._duration = new TimeCode(-1,TimeCode.UnitType.Unit100nsec);
		}


		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="parent">Parent content.</param>
		/// <param name="owner">Owner content.</param>
		public SceneSource(IContent parent,IContent owner)
			: base(ContentTypeList.Generic.SceneSource,parent,owner)
		{
			// A null parent is allowed so the scene can be built first and attached later.
			if(parent != (IContent)null)
			{
				// A scene source may only sit under a play list source; any other parent throws.
				if(parent.Type.MajorType != MajorType.PlayListSource)
					throw new ContentInformationException(string.Format("Parent major type is invalid. ({0})",
										(parent.Type.MajorType).ToString()),MethodBase.GetCurrentMethod());
			}

			this._duration = new TimeCode(-1,TimeCode.UnitType.Unit100nsec);
		}


		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="type">Content type.</param>
		/// <param name="parent">Parent content.</param>
		/// <param name="owner">Owner content.</param>
		protected internal SceneSource(ContentType type,IContent parent,IContent owner)
			: base(type,parent,owner)
		{
			// Derived classes must pass a scene source type, so a format subclass cannot turn this
			// into another kind of content.
			if(type.MajorType != MajorType.SceneSource)
				throw new ContentInformationException(string.Format("Major type is invalid. ({0})",
										(type.MajorType).ToString()),MethodBase.GetCurrentMethod());

			if(parent != (IContent)null)
			{
				if(parent.Type.MajorType != MajorType.PlayListSource)
					throw new ContentInformationException(string.Format("Parent major type is invalid. ({0})",
										(parent.Type.MajorType).ToString()),MethodBase.GetCurrentMethod());
			}

			// Same unset marker as the other constructors, set after the checks so a rejected type
			// throws before any state is touched.
			this._duration = new TimeCode(-1,TimeCode.UnitType.Unit100nsec);
		}
		#endregion


		#region Implementation of ISceneSource interface.
		/// <summary>Access to file.</summary>
		IFile ISceneSource.File
		{
			get
			{
				// Every accessor checks disposal first, so a disposed scene throws instead of
				// returning stale values.
				this.ThrowExceptionIfDisposed();

				IFile tmpFile;

				lock(this._lockObj)
				{
					tmpFile = this._file;
				}

				return tmpFile;
			}

			set
			{
				this.ThrowExceptionIfDisposed();

				lock(this._lockObj)
				{
					// The check runs inside the lock so the file cannot change between validation
					// and assignment; a rejected file leaves the old one in place.
					if(this.IsValidFile(value) == false)
						throw new ContentInformationException("Invalid file.",
										MethodBase.GetCurrentMethod(),new System.ArgumentException());

					this._file = value;
				}
			}
		}


		/// <summary>Access to scene's byte size of multiplex stream file.</summary>
		long ISceneSource.Size
		{
			get
			{
				this.ThrowExceptionIfDisposed();

				// With no file attached the size is 0, not an error.
				long size = 0;

				lock(this._lockObj)
				{
					if(this._file != (IFile)null)
						size = this._file.Size;
				}

				return size;
			}
		}


		/// <summary>Access to scene's start position of specified multiplex stream file.</summary>
		TimeCode ISceneSource.StartPosition
		{
			get
			{
				this.ThrowExceptionIfDisposed();

				TimeCode startPos;

				lock(this._lockObj)
				{
					startPos = this._startPos;
				}

				return startPos;
			}

			set
			{
				this.ThrowExceptionIfDisposed();

				lock(this._lockObj)
				{
					this._startPos = value;
				}
			}
		}


		/// <summary>Access to scene's playback duration of specified multiplex stream file.</summary>
		TimeCode ISceneSource.Duration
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
		#endregion


		#region Methods


		/// <summary>
		/// Check enable attach IFile object.
		/// </summary>
		/// <param name="file">Check file object.</param>
		/// <returns>Check result.</returns>
		protected virtual bool IsValidFile(IFile file)
		{
			// The base class accepts any file, null included; format subclasses narrow this.
			return true;
		}
		#endregion
	}
}
