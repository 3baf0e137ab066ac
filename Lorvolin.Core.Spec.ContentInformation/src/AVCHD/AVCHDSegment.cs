namespace Lorvolin.Core.Spec.ContentInformation.AVCHD
{
	/// <summary>
	/// Segment class for AVCHD.
	/// </summary>
	/// <remarks>
	/// AVCHD standard: Segment is the management unit in AVCHD, that consists of a clip.
	/// </remarks>
	public class AVCHDSegment : Segment , IAVCHDSegment
	{
		#region Variable declarations
		/// <summary>Byte size of segment files.</summary>
		protected long _size;
		#endregion


		#region Initial and last processing


		/// <summary>
		/// Constructor.
		/// </summary>
		public AVCHDSegment()
			: base(ContentTypeList.AVCHD.Segment,(IContent)null,(IContent)null)
		{
		}


		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="parent">Parent content.</param>
		/// <param name="owner">Owner content.</param>
		public AVCHDSegment(IContent parent,IContent owner)
			: base(ContentTypeList.AVCHD.Segment,parent,owner)
		{
		}
		#endregion


		#region Implementation of IAVCHDSegment interface.
		/// <summary>Access to byte size of segment files.</summary>
		long IAVCHDSegment.Size
		{
			get
			{
				this.ThrowExceptionIfDisposed();

				long size;

				lock(this._lockObj)
				{
					size = this._size;
				}

				return size;
			}

			set
			{
				this.ThrowExceptionIfDisposed();

				lock(this._lockObj)
				{
					// The size is stored as given; nothing checks it against the files or a
					// negative value.
					this._size = value;
				}
			}
		}
		#endregion
	}
}
