/*
 * Represents a DCF MP4 play item that accepts a clip only when the clip's subtype is one of three
 * DCFMP4 subtypes; the parameterless and two-argument constructors fix its content type to
 * ContentTypeList.DCFMP4.PlayItem.
 */
using System;

namespace Lorvolin.Core.Spec.ContentInformation.DCFMP4
{
	/// <summary>
	/// DCF Mp4 の PlayItemを格納するクラス。
	/// </summary>
	public class DCFMP4PlayItem : PlayItem
	{
		
		
		#region Constructor & Destructor
		public DCFMP4PlayItem() : base(ContentTypeList.DCFMP4.PlayItem, null, null) { }

		public DCFMP4PlayItem(IContent parent, IContent owner) : base(ContentTypeList.DCFMP4.PlayItem, parent, owner)
		{ }

		/// <summary>
		/// Lets the caller supply a different content type.
		/// </summary>
		public DCFMP4PlayItem(ContentType type, IContent parent, IContent owner) : base(type, parent, owner) { }
		#endregion
		#region Protected Method
		/// <summary>
		/// Returns true only for the three listed DCFMP4 subtypes; a clip with any other subtype is
		/// refused.
		/// </summary>
		protected override bool IsCanAttachClip(IClip clip) {
			return
				clip.Type.SubType == SubType.DCFMP4		||
				clip.Type.SubType == SubType.DCFMP4Melbetec || 
				clip.Type.SubType == SubType.DCFMP4Sanyo;
		}
		#endregion


	}
}
