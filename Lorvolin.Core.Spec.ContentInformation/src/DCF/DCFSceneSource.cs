using System.Reflection;

namespace Lorvolin.Core.Spec.ContentInformation.DCF
{
	/// <summary>
	/// Scene source class for DCF(Design rule for Camera File system).
	/// </summary>
	public class DCFSceneSource : SceneSource
	{
		#region Initial and last processing


		/// <summary>
		/// Constructor.
		/// </summary>
		public DCFSceneSource()
			: base(ContentTypeList.DCF.SceneSource,(IContent)null,(IContent)null)
		{
		}


		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="parent">Parent content.</param>
		/// <param name="owner">Owner content.</param>
		public DCFSceneSource(IContent parent,IContent owner)
			: base(ContentTypeList.DCF.SceneSource,parent,owner)
		{
			// Tighter than the base check: the parent must be exactly the DCF play list source
			// type, not just any play list source.
			if(parent != (IContent)null && parent.Type != ContentTypeList.DCF.PlayListSource)
				throw new ContentInformationException(string.Format("Parent major type is invalid. ({0})",
										(parent.Type.MajorType).ToString()),MethodBase.GetCurrentMethod());
		}
		#endregion


		#region Methods and others override


		/// <summary>
		/// Check enable attach IFile object.
		/// </summary>
		/// <param name="file">Check file object.</param>
		/// <returns>Check result.</returns>
		protected override bool IsValidFile(IFile file)
		{
			// The base check always passes, but calling it keeps any later base rule in force.
			if(base.IsValidFile(file) == false)
				return false;

			// Only JPEG, bitmap, TIFF and raw still pictures may be attached to a DCF scene. A
			// null file throws here instead of returning false.
			if(file.Type != ContentTypeList.StillPicture.JPEGFile &&
				file.Type != ContentTypeList.StillPicture.BitmapFile &&
				file.Type != ContentTypeList.StillPicture.TIFFFile &&
				file.Type != ContentTypeList.StillPicture.RawFile)
				return false;

			return true;
		}
		#endregion
	}
}
