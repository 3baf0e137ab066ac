using System.Reflection;

namespace Lorvolin.Core.Spec.ContentInformation
{
	/// <summary>
	/// Segment class.
	/// </summary>
	/// <remarks>
	/// AVCHD standard: Segment is the management unit in AVCHD, that consists of a clip.
	/// </remarks>
	public class Segment : Content, ISegment
	{
		#region Variable declarations
		/// <summary>Recorded time in segment.</summary>
		protected TimeCode _position;
		/// <summary>Playback duration in segment.</summary>
		protected TimeCode _duration;
		#endregion


		#region Initial and last processing


		/// <summary>
		/// Constructor.
		/// </summary>
		public Segment()
			: base(ContentTypeList.Generic.Segment,(IContent)null,(IContent)null)
		{
		}


		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="parent">Parent content.</param>
		/// <param name="owner">Owner content.</param>
		public Segment(IContent parent,IContent owner)
			: base(ContentTypeList.Generic.Segment,parent,owner)
		{
		}


		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="type">Content type.</param>
		/// <param name="parent">Parent content.</param>
		/// <param name="owner">Owner content.</param>
		protected internal Segment(ContentType type,IContent parent,IContent owner)
			: base(type,parent,owner)
		{
			// Derived classes must pass a segment type, so a format subclass cannot build a
			// different kind of content.
			if(type.MajorType != MajorType.Segment)
				throw new ContentInformationException(string.Format("Major type is invalid. ({0})",
										(type.MajorType).ToString()),MethodBase.GetCurrentMethod());
		}
		#endregion


		#region Implementation of ISegment interface.
		/// <summary>Access to record position of this segment.</summary>
		TimeCode ISegment.Position
		{
			get
			{
				this.ThrowExceptionIfDisposed();

				TimeCode position;

				// Position and duration are each read and written under the content lock, one
				// value at a time; reading both together is not atomic.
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


		/// <summary>Access to segment clip's playback time.</summary>
		TimeCode ISegment.Duration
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
	}
}
