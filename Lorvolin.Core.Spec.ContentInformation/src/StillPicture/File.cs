using System.Reflection;

namespace Lorvolin.Core.Spec.ContentInformation.StillPicture
{
	/// <summary>
	/// StillPicture file content class.
	/// </summary>
	public class StillPictureFile : File, IStillPicture
	{
		#region Variable declarations
		/// <summary>Picture width.</summary>
		protected int _width;
		/// <summary>Picture height.</summary>
		protected int _height;
		/// <summary>Continuos shoot ID string.</summary>
		protected string _continuousShootID;
		#endregion


		#region Initial and last processing


		/// <summary>
		/// Constructor.
		/// </summary>
		public StillPictureFile()
			: base(ContentTypeList.StillPicture.StillPictureFile,(IContent)null,(IContent)null)
		{
		}


		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="type">Content type.</param>
		public StillPictureFile(ContentType type)
			: base(type,(IContent)null,(IContent)null)
		{
			// Only still picture sub types are accepted, so a video type cannot be stored in a
			// picture file.
			if(type.SubType != SubType.StillPicture)
				throw new ContentInformationException("Invalid content type.",
										MethodBase.GetCurrentMethod(),new System.ArgumentException());
		}


		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="fileName">File name.</param>
		public StillPictureFile(string fileName)
			: base(fileName,ContentTypeList.StillPicture.StillPictureFile,(IContent)null,(IContent)null)
		{
		}


		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="parent">Parent content.</param>
		/// <param name="owner">Owner content.</param>
		public StillPictureFile(IContent parent,IContent owner)
			: base(ContentTypeList.StillPicture.StillPictureFile,parent,owner)
		{
		}


		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="type">Content type.</param>
		/// <param name="parent">Parent content.</param>
		/// <param name="owner">Owner content.</param>
		public StillPictureFile(ContentType type,IContent parent,IContent owner)
			: base(type,parent,owner)
		{
			// Same still picture sub type rule for the constructor that takes a parent.
			if(type.SubType != SubType.StillPicture)
				throw new ContentInformationException(string.Format("Sub type is invalid. ({0})",
										(type.SubType).ToString()),MethodBase.GetCurrentMethod());
		}


		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="fileName">File name.</param>
		/// <param name="parent">Parent content.</param>
		/// <param name="owner">Owner content.</param>
		public StillPictureFile(string fileName,IContent parent,IContent owner)
			: base(fileName,ContentTypeList.StillPicture.StillPictureFile,parent,owner)
		{
		}


		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="fileName">File name.</param>
		/// <param name="type">Content type.</param>
		/// <param name="parent">Parent content.</param>
		/// <param name="owner">Owner content.</param>
		public StillPictureFile(string fileName,ContentType type,IContent parent,IContent owner)
			: base(type,parent,owner)
		{
			// The type is checked before the file info is read, so a wrong type throws without
			// touching the file name.
			if(type.SubType != SubType.StillPicture)
				throw new ContentInformationException(string.Format("Sub type is invalid. ({0})",
										(type.SubType).ToString()),MethodBase.GetCurrentMethod());

			// Unlike the other file name constructors, this one calls the base without the name
			// and sets it here, after the check.
			this.SetFileInfo(fileName);
		}
		#endregion


		#region Implementation of IStillPicture interface.
		/// <summary>Access to picture width.</summary>
		int IStillPicture.Width
		{
			get
			{
				this.ThrowExceptionIfDisposed();

				int width;

				// Each picture value is locked on its own; width and height read one after the
				// other can come from different updates.
				lock(this._lockObj)
				{
					width = this._width;
				}

				return width;
			}

			set
			{
				this.ThrowExceptionIfDisposed();

				lock(this._lockObj)
				{
					this._width = value;
				}
			}
		}


		/// <summary>Access to picture height.</summary>
		int IStillPicture.Height
		{
			get
			{
				this.ThrowExceptionIfDisposed();

				int height;

				lock(this._lockObj)
				{
					height = this._height;
				}

				return height;
			}

			set
			{
				this.ThrowExceptionIfDisposed();

				lock(this._lockObj)
				{
					this._height = value;
				}
			}
		}


		/// <summary>Access to Continuos shoot ID string.</summary>
		string IStillPicture.ContinuousShootID
		{
			get
			{
				this.ThrowExceptionIfDisposed();

				string id;

				lock(this._lockObj)
				{
					id = this._continuousShootID;
				}

				return id;
			}

			set
			{
				this.ThrowExceptionIfDisposed();

				lock(this._lockObj)
				{
					this._continuousShootID = value;
				}
			}
		}
		#endregion
	}


	/// <summary>
	/// StillPicture Bitmap file content class.
	/// </summary>
	public class BitmapPictureFile : StillPictureFile
	{
		#region Initial and last processing


		/// <summary>
		/// Constructor.
		/// </summary>
		public BitmapPictureFile()
			: base(ContentTypeList.StillPicture.BitmapFile,(IContent)null,(IContent)null)
		{
		}


		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="fileName">File name.</param>
		public BitmapPictureFile(string fileName)
			: base(fileName,ContentTypeList.StillPicture.BitmapFile,(IContent)null,(IContent)null)
		{
		}


		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="parent">Parent content.</param>
		/// <param name="owner">Owner content.</param>
		public BitmapPictureFile(IContent parent,IContent owner)
			: base(ContentTypeList.StillPicture.BitmapFile,parent,owner)
		{
		}


		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="fileName">File name.</param>
		/// <param name="parent">Parent content.</param>
		/// <param name="owner">Owner content.</param>
		public BitmapPictureFile(string fileName,IContent parent,IContent owner)
			: base(fileName,ContentTypeList.StillPicture.BitmapFile,parent,owner)
		{
		}
		#endregion
	}
}
