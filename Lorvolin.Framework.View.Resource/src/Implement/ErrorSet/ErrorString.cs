/*
 * Looks up the texts of one main-area error group and returns them as an IErrorSet. The
 * constructor opens the resource file once and creates a single BaseErrorSet. GetErrorSet fills
 * that same object from keys under ErrorSet/Error/MainArea/<group> and returns it, so every call
 * overwrites and returns the one shared instance.
 */
using System;
using System.Text;
using Lorvolin.Framework.View.Resource.Interface;
using Lorvolin.Framework.View.Resource.Interface.ErrorSet;

namespace Lorvolin.Framework.View.Resource.Implement.ErrorSet
{
	/// <summary>
	/// <br>Note        : Implemented class of IErrorString(Error Message)</br>
	/// </summary>
	internal class ErrorString : IErrorString
	{
		/// <summary>XMLリソース読み込み</summary>
		private XMLResourceReader _xmlResourceReader;

		/// <summary>
		/// Single holder reused by every GetErrorSet call, so a reference returned earlier shows
		/// the values of the latest call.
		/// </summary>
		private BaseErrorSet _baseErrorSet;

		/// <summary>
		/// Class constructor
		/// </summary>
		public ErrorString()
		{
			this._xmlResourceReader = new XMLResourceReader("ErrorSet\\ErrorString.xml");

			this._baseErrorSet = new BaseErrorSet();
		}

        /// <summary>
        /// メインエリアのエラー情報を取得します
        /// </summary>
        /// <param name="groupID">エラー情報のグループID</param>
        /// <returns>エラー内容登録ホルダ</returns>
        public IErrorSet GetErrorSet(MainAreaGroupIDs groupID)
        {
            // Enum ToString gives the member name, which becomes the group key segment; a member
            // named Foo reads from ErrorSet/Error/MainArea/Foo/..., while a value with no defined
            // member yields its digits instead.
            string group = groupID.ToString();

            // The key is "Outline" although the property is Overview, so renaming either side must
            // leave this literal matching the resource entry.
            this._baseErrorSet.Overview = this._xmlResourceReader.GetString("ErrorSet", "Error", "MainArea", group, "Outline");

            this._baseErrorSet.Result = this._xmlResourceReader.GetString("ErrorSet", "Error", "MainArea", group, "Result");

            this._baseErrorSet.ErrNo = this._xmlResourceReader.GetString("ErrorSet", "Error", "MainArea", group, "ErrNo");

            this._baseErrorSet.Cause = this._xmlResourceReader.GetString("ErrorSet", "Error", "MainArea", group, "Cause");

            // A new array is made on each call, so an Action array taken from an earlier result
            // keeps its old texts; it always has five slots, with keys Action1 to Action5 going to
            // indexes 0 to 4.
            this._baseErrorSet.Action = new string[5];
            this._baseErrorSet.Action[0] = this._xmlResourceReader.GetString("ErrorSet", "Error", "MainArea", group, "Action1");
            this._baseErrorSet.Action[1] = this._xmlResourceReader.GetString("ErrorSet", "Error", "MainArea", group, "Action2");
            this._baseErrorSet.Action[2] = this._xmlResourceReader.GetString("ErrorSet", "Error", "MainArea", group, "Action3");
            this._baseErrorSet.Action[3] = this._xmlResourceReader.GetString("ErrorSet", "Error", "MainArea", group, "Action4");
            this._baseErrorSet.Action[4] = this._xmlResourceReader.GetString("ErrorSet", "Error", "MainArea", group, "Action5");

            this._baseErrorSet.Access = this._xmlResourceReader.GetString("ErrorSet", "Error", "MainArea", group, "Access");

            return this._baseErrorSet;
        }
	}
}
