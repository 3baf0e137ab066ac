using System.Reflection;

namespace Lorvolin.Core.Spec.ContentInformation
{
	/// <summary>
	/// Menu class.
	/// </summary>
	public class Menu : ContentList , IMenu
	{
		#region Variable declarations
		/// <summary>TV system.</summary>
		protected TVSystem _tvSystem;
		/// <summary>Aspect ratio.</summary>
		protected AspectRatio _aspectRatio;
		#endregion


		#region Initial and last processing


		/// <summary>
		/// Constructor.
		/// </summary>
		public Menu()
			: base(ContentTypeList.Generic.Menu,(IContent)null,(IContent)null)
		{
		}


		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="parent">Parent content.</param>
		/// <param name="owner">Owner content.</param>
		public Menu(IContent parent,IContent owner)
			: base(ContentTypeList.Generic.Menu,parent,owner)
		{
		}


		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="type">Content type.</param>
		/// <param name="parent">Parent content.</param>
		/// <param name="owner">Owner content.</param>
		protected internal Menu(ContentType type,IContent parent,IContent owner)
			: base(type,parent,owner)
		{
			if(type.MajorType != MajorType.Menu)
				throw new ContentInformationException(string.Format("Major type is invalid. ({0})",
										(type.MajorType).ToString()),MethodBase.GetCurrentMethod());
		}
		#endregion


		#region Implementation of IMenu interface.
		/// <summary>Access to TV system.</summary>
		TVSystem IMenu.TVSystem
		{
			get
			{
				TVSystem tvSystem;

				lock(this._lockObj)
				{
					// The disposal check runs inside the lock here, unlike the other content
					// classes, so it cannot race with a set.
					this.ThrowExceptionIfDisposed();

					tvSystem = this._tvSystem;
				}

				return tvSystem;
			}

			set
			{
				lock(this._lockObj)
				{
					this.ThrowExceptionIfDisposed();

					this._tvSystem = value;
				}
			}
		}


		/// <summary>Access to content's aspect ratio.</summary>
		AspectRatio IMenu.AspectRatio
		{
			get
			{
				AspectRatio aspectRatio;

				lock(this._lockObj)
				{
					this.ThrowExceptionIfDisposed();

					aspectRatio = this._aspectRatio;
				}

				return aspectRatio;
			}

			set
			{
				lock(this._lockObj)
				{
					this.ThrowExceptionIfDisposed();

					// Only 4:3 and 16:9 are accepted, compared as exact values: 8:6 or 32:18 throw
					// even though they give the same ratio.
					if((value.X == 4 && value.Y == 3) || (value.X == 16 && value.Y == 9))
					{
						this._aspectRatio = value;
					}
					else
						throw new ContentInformationException(
								string.Format("Invalid aspect ratio. ({0}:{1})",
								(value.X),(value.Y)),MethodBase.GetCurrentMethod());
				}
			}
		}
		#endregion


		#region Methods and others override
		/// <summary>
      	/// Create object instance of child content .
      	/// </summary>
		/// <returns>Content's object instance.</returns>
		protected override IContent CreateChildContent()
		{
			// Default child is a generic menu page with this menu as parent and owner; IsCanInsert
			// requires the menu page major type.
			return (IMenuPage)(new MenuPage((IContent)this,(IContent)this));
		}


		/// <summary>
		/// Check enable insert content.
		/// </summary>
		/// <param name="content">Checked content.</param>
		/// <returns>Check result.</returns>
		protected override bool IsCanInsert(IContent content)
		{
			// check base class.
			if(base.IsCanInsert(content) == false)
				return false;

			// check major type.
			if(content.Type.MajorType != MajorType.MenuPage)
				return false;

			return true;
		}
		#endregion
	}
}
