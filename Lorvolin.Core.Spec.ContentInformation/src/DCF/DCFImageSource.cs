namespace Lorvolin.Core.Spec.ContentInformation.DCF
{
	/// <summary>
	/// Image source class for DCF(Design rule for Camera File system).
	/// </summary>
	public class DCFImageSource : ImageSource
	{
		#region Initial and last processing


		/// <summary>
		/// Constructor.
		/// </summary>
		public DCFImageSource()
			: base(ContentTypeList.DCF.ImageSource,(IContent)null,(IContent)null)
		{
		}


		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="parent">Parent content.</param>
		/// <param name="owner">Owner content.</param>
		public DCFImageSource(IContent parent,IContent owner)
			: base(ContentTypeList.DCF.ImageSource,parent,owner)
		{
		}
		#endregion


		#region Methods and others override
		/// <summary>
      	/// Create object instance of child content .
      	/// </summary>
		/// <returns>Content's object instance.</returns>
		protected override IContent CreateChildContent()
		{
			// DCF images make DCF play list sources, so created children pass the stricter
			// IsCanInsert below.
			return (IPlayListSource)new DCFPlayListSource((IContent)this,(IContent)this);
		}


		/// <summary>
		/// Check enable insert content.
		/// </summary>
		/// <param name="content">Checked content.</param>
		/// <returns>Check result.</returns>
		protected override bool IsCanInsert(IContent content)
		{
			// The base check keeps the major type rule; this then narrows it to the exact DCF play
			// list source type.
			if(base.IsCanInsert(content) == false)
				return false;

			if(content.Type != ContentTypeList.DCF.PlayListSource)
				return false;

			return true;
		}
		#endregion
	}
}
