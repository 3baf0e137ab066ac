using System;

namespace Lorvolin.Core.Spec.ContentInformation.Stream
{
	/// <summary>
	/// Elementary stream class.
	/// </summary>
	public class ElementaryStream : IElementaryStream
	{
		#region Variable declarations
		/// <summary>The attribute of stream.</summary>
		protected ElemenrtaryAttribute _attribute;
		#endregion


		#region Initial and last processing


		/// <summary>
		/// Constructor.
		/// </summary>
		public ElementaryStream()
		{
			// The plain constructor gives a generic attribute with no video or audio fields.
			this._attribute = new ElemenrtaryAttribute();
		}


		/// <summary>
		/// Constructor for derived class.
		/// </summary>
		/// <param name="type">Attribute data type.</param>
		protected internal ElementaryStream(Type type)
		{
			// The type must be ElemenrtaryAttribute or a subclass with a public parameterless
			// constructor, or the cast or creation throws.
			this._attribute = (ElemenrtaryAttribute)Activator.CreateInstance(type);
		}
		#endregion


		#region Implementation of IElementaryStream interface.
		/// <summary>Access to elementary stream's attribute object.</summary>
		ElemenrtaryAttribute IElementaryStream.ElementaryAttribute
		{
			get{return this._attribute;}
		}
		#endregion
	}
}
