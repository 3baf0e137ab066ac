namespace Lorvolin.Core.Spec.ContentInformation.Stream
{
	#region Class: AudioElementaryStream [public]

	/// <summary>
	/// Unknown audio elementary stream.
	/// </summary>
	public class AudioElementaryStream : ElementaryStream
	{
		#region Construction & Disposal
		/// <summary>
		/// Construct an instance.
		/// </summary>
		public AudioElementaryStream()
			: base(typeof(AudioElementaryAttribute))
		{ }
		#endregion
	}

    #endregion
}
