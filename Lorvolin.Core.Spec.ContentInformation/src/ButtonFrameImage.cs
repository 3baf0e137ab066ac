/*
 * Holds three bitmap files for a button frame, one each for its normal, selected and activated
 * looks, and lets each be read or replaced. All three start null, and the getters return whatever
 * was last stored.
 */
using System;
using System.Reflection;

namespace Lorvolin.Core.Spec.ContentInformation
{
	/// <summary>
	/// ボタンフレーム静止画クラス
	/// </summary>
    public class ButtonFrameImage
    {
        private IFile _normal;
        private IFile _select;
        private IFile _active;


		/// <summary>
		/// ボタンフレーム静止画(通常時)
		/// </summary>
		public IFile Normal
        {
            get
            {
                return( _normal );
            }
            set
            {
                // Only a file whose Type equals the still-picture bitmap type is stored. Any other
                // type throws ContentInformationException wrapping an ArgumentException and leaves
                // the field as it was. The setter reads value.Type, so it needs a non-null file.
                if( value.Type != ContentTypeList.StillPicture.BitmapFile )
                {
                    throw new ContentInformationException( "Not bitmap file.", 
                                                            MethodBase.GetCurrentMethod(), 
                                                            new System.ArgumentException() );
                }

                _normal = value;
            }
        }

		/// <summary>
		/// ボタンフレーム静止画(選択時)
		/// </summary>
		public IFile Select
        {
            get
            {
                return( _select );
            }
            set
            {
                // The Normal bitmap-only rule applies here too, and a rejected file leaves the
                // selected image unchanged.
                if( value.Type != ContentTypeList.StillPicture.BitmapFile )
                {
                    throw new ContentInformationException( "Not bitmap file.", 
                                                            MethodBase.GetCurrentMethod(), 
                                                            new System.ArgumentException() );
                }

                _select = value;
            }
        }

		/// <summary>
		/// ボタンフレーム静止画(活性化時)
		/// </summary>
		public IFile Active
        {
            get
            {
                return( _active );
            }
            set
            {
                // The same bitmap-only rule guards the activated image.
                if( value.Type != ContentTypeList.StillPicture.BitmapFile )
                {
                    throw new ContentInformationException( "Not bitmap file.", 
                                                            MethodBase.GetCurrentMethod(), 
                                                            new System.ArgumentException() );
                }

                _active = value;
            }
        }
    }
}
