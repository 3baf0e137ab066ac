/*
 * Serves as a content list of menu buttons that also carries a play type, a duration and
 * references to video and audio source files. The public constructors fix the type to the generic
 * menu page, while the protected constructor lets subclasses pass their own type as long as its
 * major type is MenuPage. The four settings are reachable only through the explicit IMenuPage
 * properties, each of which checks for disposal and then reads or writes its field under _lockObj.
 */
using System;
using System.Reflection;


namespace Lorvolin.Core.Spec.ContentInformation
{
	/// <summary>
	/// メニューページクラス
	/// </summary>
    public class MenuPage : ContentList, IMenuPage
    {
        // メンバ変数
		/// <summary>
		/// メニューページの再生タイプ
		/// </summary>
        protected MenuPageType      _pageType;

		/// <summary>
		/// メニューページの再生時間
		/// </summary>
        protected TimeCode _pageDuration;
		/// <summary>
		/// 映像ソースファイル
		/// </summary>
        protected IFile _videoSrcFile = null;
		/// <summary>
		/// 音声ソースファイル
		/// </summary>
        protected IFile _audioSrcFile = null;


		#region コンストラクタ

		/// <summary>
		/// 公開コンストラクタ
		/// (親コンテンツを指定せずにインスタンスを生成する)
		/// </summary>
        public MenuPage()
			: base( ContentTypeList.Generic.MenuPage, null, null )
        {
        }


		/// <summary>
		/// 公開コンストラクタ
		/// (親コンテンツを指定してインスタンスを生成する)
		/// </summary>
		/// <param name="parent">親コンテンツ</param>
		/// <param name="owner">所有コンテンツ</param>
		public MenuPage( IContent parent, IContent owner )
			: base( ContentTypeList.Generic.MenuPage, parent, owner )
        {
        }


		/// <summary>
		/// 保護コンストラクタ
		/// (親コンテンツを指定してインスタンスを生成する)
		/// </summary>
		/// <param name="type">コンテンツタイプ</param>
		/// <param name="parent">親コンテンツ</param>
		/// <param name="owner">所有コンテンツ</param>
		protected internal MenuPage( ContentType type, IContent parent, IContent owner )
			: base( type, parent, owner )
        {
            // メジャータイプによる例外
            if( type.MajorType != MajorType.MenuPage )
            {
                // The base constructor has already run with the given type when this throws, so a
                // wrong major type is caught only after the ContentList part is set up.
                throw new ContentInformationException( string.Format( "Major type is invalid. ({0})", type.MajorType.ToString() ),
                                                        MethodBase.GetCurrentMethod() );
            }
        }

		#endregion




		#region ContentListメソッド

		/// <summary>
		/// 子コンテンツを生成する仮想メソッド
		/// </summary>
		/// <returns></returns>
        protected override IContent CreateChildContent()
        {
            // This page becomes both parent and owner of the new MenuButton.
            return new MenuButton( this, this );
        }


		/// <summary>
		/// 挿入判定メソッド
		/// </summary>
		/// <param name="content"></param>
		/// <returns></returns>
        protected override bool IsCanInsert( IContent content )
        {
            // 基底クラスの挿入判定
            if( !base.IsCanInsert( content ) )
            {
                // Insertion needs both the ContentList check and a MenuButton major type.
                // Subclasses that call this and add their own tests only narrow it further.
                return( false );
            }

            // コンテンツの型判定
            if( content.Type.MajorType != MajorType.MenuButton )
            {
                return( false );
            }

            // 通常の終了
            return( true );
        }
        #endregion

        #region IMenuPageインターフェイス

		/// <summary>
		/// メニューページの再生タイプ プロパティ
		/// </summary>
        MenuPageType IMenuPage.MenuPageType
        {
            get
            {
                // Until it is set, the play type holds its enum's default value, since no
                // constructor assigns _pageType.
                ThrowExceptionIfDisposed();

                MenuPageType retValue;

                lock( _lockObj )
                {
                    retValue = _pageType;
                }

                return( retValue );
            }
            set
            {
                // The disposal check runs before the lock, so a disposed page throws without
                // waiting on other callers.
                ThrowExceptionIfDisposed();

                lock( _lockObj )
                {
                    _pageType = value;
                }
            }
        }


		/// <summary>
		/// メニューページの再生時間 プロパティ
		/// </summary>
        TimeCode IMenuPage.MenuPageDuration
        {
            get
            {
                // _pageDuration likewise keeps its type's default until it is set.
                ThrowExceptionIfDisposed();

                TimeCode retValue;

                lock( _lockObj )
                {
                    retValue = _pageDuration;
                }

                return( retValue );
            }
            set
            {
                ThrowExceptionIfDisposed();

                lock( _lockObj )
                {
                    _pageDuration = value;
                }
            }
        }


		/// <summary>
		/// 映像ソースファイルの参照プロパティ
		/// </summary>
        IFile IMenuPage.VideoSourceFile
        {
            get
            {
                ThrowExceptionIfDisposed();

                IFile retValue;

                lock( _lockObj )
                {
                    retValue = _videoSrcFile;
                }

                return( retValue );
            }
            set
            {
                // No check is made on the assigned file, so null or any file type is stored as
                // given.
                ThrowExceptionIfDisposed();

                lock( _lockObj )
                {
                    _videoSrcFile = value;
                }
            }
        }


		/// <summary>
		/// 音声ソースファイルの参照プロパティ
		/// </summary>
        IFile IMenuPage.AudioSourceFile
        {
            get
            {
                ThrowExceptionIfDisposed();

                IFile retValue;

                lock( _lockObj )
                {
                    retValue = _audioSrcFile;
                }

                return( retValue );
            }
            set
            {
                // As with the video source, any IFile, null included, is kept as given.
                ThrowExceptionIfDisposed();

                lock( _lockObj )
                {
                    _audioSrcFile = value;
                }
            }
        }
        #endregion
    }
}
