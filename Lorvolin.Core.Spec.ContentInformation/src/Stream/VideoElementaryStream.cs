namespace Lorvolin.Core.Spec.ContentInformation.Stream
{
	/// <summary>
	/// Video elementary stream class.
	/// </summary>
	public class VideoElementaryStream : ElementaryStream
	{
		#region Initial and last processing
		/// <summary>
		/// Constructor.
		/// </summary>
		public VideoElementaryStream()
			: base(typeof(VideoElementaryAttribute))
		{
		}
		#endregion
	}
}
