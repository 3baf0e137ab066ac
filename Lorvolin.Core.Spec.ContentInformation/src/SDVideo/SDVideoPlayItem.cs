namespace Lorvolin.Core.Spec.ContentInformation.SDVideo
{
	/// <summary>
	/// PlayItem class.
	/// </summary>
	public class SDVideoPlayItem : PlayItem
	{
		#region Initial and last processing


		/// <summary>
		/// Constructor.
		/// </summary>
		public SDVideoPlayItem()
			: base(ContentTypeList.SDVideo.PlayItem,(IContent)null,(IContent)null)
		{
		}


		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="parent">Parent content.</param>
		/// <param name="owner">Owner content.</param>
		public SDVideoPlayItem(IContent parent,IContent owner)
			: base(ContentTypeList.SDVideo.PlayItem,parent,owner)
		{
		}
		#endregion


		#region Method of IPlayItem interface.
		/// <summary>
		/// Check enable attach IClip object.
		/// </summary>
		/// <param name="clip">Check clip object.</param>
		/// <returns>Check result.</returns>
		protected override bool IsCanAttachClip(IClip clip)
		{
			// SD video play items accept only clips whose sub type is SD video.
			if(clip.Type.SubType != SubType.SDVideo)
				return false;

			return true;
		}
		#endregion
	}
}
