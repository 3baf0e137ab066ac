/*
 * Extends the menu page with a 16-entry color palette and three button color entries. The
 * constructors fill both with fixed defaults, and the IDVDVideoMenuPage members then read or
 * replace them by index. Every accessor first rejects use after disposal, then checks the index
 * range, and only then touches the array under the base class's _lockObj. Children created for
 * this page are DVD-Video menu buttons, and insertion accepts only menu buttons of the DVD-Video
 * sub type.
 */
using System;
using System.Reflection;
using System.Drawing;

namespace Lorvolin.Core.Spec.ContentInformation.DVDVideo
{
	/// <summary>
	/// DVDビデオメニューページクラス
	/// </summary>
	public class DVDVideoMenuPage : MenuPage, IDVDVideoMenuPage
	{
		/// <summary>
		/// ビットマップカラーパレット
		/// </summary>
		private Color[] _palette;

		/// <summary>
		/// ボタンカラー情報
		/// </summary>
		private ButtonColor[] _btnColor;


		#region コンストラクタ

		/// <summary>
		/// 公開コンストラクタ
		/// (親コンテンツを指定せずにインスタンスを生成する)
		/// </summary>
		public DVDVideoMenuPage() : base( ContentTypeList.DVDVideo.MenuPage, null, null )
		{
			// Both defaults must be built here because every accessor indexes these arrays without
			// a null check.
			_palette = this.GetDefaultColorPalette();
			_btnColor = this.GetDefaultButtonColor();
		}


		/// <summary>
		/// 公開コンストラクタ
		/// (親コンテンツを指定してインスタンスを生成する)
		/// </summary>
		/// <param name="parent">親コンテンツ</param>
		/// <param name="owner">所有コンテンツ</param>
		public DVDVideoMenuPage( IContent parent, IContent owner ) : base( ContentTypeList.DVDVideo.MenuPage, parent, owner )
		{
			// These are the same defaults as in the parameterless constructor.
			_palette = this.GetDefaultColorPalette();
			_btnColor = this.GetDefaultButtonColor();
		}

		#endregion


		#region ContentList仮想メソッド

		/// <summary>
		/// 子コンテンツを生成する仮想メソッド
		/// </summary>
		/// <returns></returns>
		protected override IContent CreateChildContent()
		{
			// The new button gets this page as both parent and owner.
			return( new DVDVideoMenuButton(this, this) );
		}


		/// <summary>
		/// 挿入判定メソッド
		/// </summary>
		/// <param name="content"></param>
		/// <returns></returns>
		protected override bool IsCanInsert( IContent content )
		{
			// 親クラスの挿入判定
			if( !base.IsCanInsert( content ) )
			{
				// base here is MenuPage.IsCanInsert, so by this point the content is known to have
				// major type MenuButton. The sub type test below narrows it to DVD-Video.
				return( false );
			}

			// サブタイプ判定
			if( content.Type.SubType != SubType.DVDVideo )
			{
				return( false );
			}

			// 通常の終了
			return( true );
		}

		#endregion



		#region デフォルト値の取得メソッド

		/// <summary>
		/// デフォルトのカラーパレットを取得する
		/// </summary>
		/// <returns></returns>
		private Color[] GetDefaultColorPalette()
		{
			// The array has 16 entries, which is why the palette accessors accept indexes 0 to 15
			// only.
			_palette = new Color[16];

			// カラーパレットのデフォルト値
			_palette[0] = Color.FromArgb(0x00, 0x00, 0x00);
			// Color.FromArgb with three arguments yields fully opaque colors with alpha 255.
			_palette[1] = Color.FromArgb(0x80, 0x00, 0x00);
			_palette[2] = Color.FromArgb(0x00, 0x80, 0x00);
			_palette[3] = Color.FromArgb(0x80, 0x80, 0x00);
			_palette[4] = Color.FromArgb(0x00, 0x00, 0x80);
			_palette[5] = Color.FromArgb(0x80, 0x00, 0x80);
			_palette[6] = Color.FromArgb(0x00, 0x80, 0x80);
			_palette[7] = Color.FromArgb(0x80, 0x80, 0x80);
			_palette[8] = Color.FromArgb(0xC0, 0xC0, 0xC0);
			_palette[9] = Color.FromArgb(0xFF, 0x00, 0x00);
			_palette[10] = Color.FromArgb(0x00, 0xFF, 0x00);
			_palette[11] = Color.FromArgb(0xFF, 0xFF, 0x00);
			_palette[12] = Color.FromArgb(0x00, 0x00, 0xFF);
			_palette[13] = Color.FromArgb(0xFF, 0x00, 0xFF);
			_palette[14] = Color.FromArgb(0x00, 0xFF, 0xFF);
			_palette[15] = Color.FromArgb(0xFF, 0xFF, 0xFF);

			return( _palette );
		}


		/// <summary>
		/// デフォルトのボタンカラー情報を取得する
		/// </summary>
		/// <returns></returns>
		private ButtonColor[] GetDefaultButtonColor()
		{
			// The three entries match the 0 to 2 range checked by the button color accessors. The
			// loop gives all three the same Selection and Action values.
			_btnColor = new ButtonColor[3] ;

			// ボタンカラーのデフォルト値
			for (int i=0; i<3; i++)
			{
				_btnColor[i].Selection.EmphasisPixel2ColorCode = 14;
				_btnColor[i].Selection.EmphasisPixel1ColorCode = 7;
				_btnColor[i].Selection.PatternPixelColorCode = 3;
				_btnColor[i].Selection.BackgroundPixelColorCode = 0;
				_btnColor[i].Selection.EmphasisPixel2Contrast = 15;
				_btnColor[i].Selection.EmphasisPixel1Contrast = 0;
				_btnColor[i].Selection.PatternPixelContrast = 0;
				_btnColor[i].Selection.BackgroundPixelContrast =0;

				_btnColor[i].Action.EmphasisPixel2ColorCode = 8;
				_btnColor[i].Action.EmphasisPixel1ColorCode = 7;
				_btnColor[i].Action.PatternPixelColorCode = 3 ;
				_btnColor[i].Action.BackgroundPixelColorCode = 0;
				_btnColor[i].Action.EmphasisPixel2Contrast = 15;
				_btnColor[i].Action.EmphasisPixel1Contrast = 0;
				_btnColor[i].Action.PatternPixelContrast = 0;
				_btnColor[i].Action.BackgroundPixelContrast = 0;
			}

			return( _btnColor );
		}
		#endregion


		#region IDVDVideoMenuPage メソッド

		/// <summary>
		/// ビットマップカラーパレットの色を取得する
		/// </summary>
		/// <param name="index"></param>
		/// <returns></returns>
		Color IDVDVideoMenuPage.GetPaletteColor( int index )
		{
			ThrowExceptionIfDisposed();

			// Example: index 16 or -1 throws ContentInformationException before the lock is taken,
			// so a bad index never waits on other threads.
			if ((index<0) || (index>15))
			{
				throw new ContentInformationException("Invalid palette color index.", MethodBase.GetCurrentMethod(), new ArgumentException());
			}

			Color retValue;

			lock( _lockObj )
			{
				// Color is a value type, so the caller gets a copy, and changing it does not alter
				// the palette.
				retValue = _palette[index];
			}

			return( retValue );
		}


		/// <summary>
		/// ビットマップカラーパレットをセットする
		/// </summary>
		/// <param name="index"></param>
		/// <param name="color"></param>
		void IDVDVideoMenuPage.SetPaletteColor( int index, Color color)
		{
			ThrowExceptionIfDisposed();

			if ((index<0) || (index>15))
			{
				throw new ContentInformationException("Invalid palette color index.", MethodBase.GetCurrentMethod(), new ArgumentException());
			}

			lock( _lockObj )
			{
				// Replacement happens in place, and the array reference itself is not changed
				// after construction.
				_palette[index] = color;
			}
		}


		/// <summary>
		/// ビットマップカラーパレットをセットする
		/// </summary>
		/// <param name="index"></param>
		/// <param name="red"></param>
		/// <param name="green"></param>
		/// <param name="blue"></param>
		void IDVDVideoMenuPage.SetPaletteColor( int index, int red, int green, int blue)
		{
			ThrowExceptionIfDisposed();

			if ((index<0) || (index>15))
			{
				throw new ContentInformationException("Invalid palette color index.", MethodBase.GetCurrentMethod(), new ArgumentException());
			}

			lock( _lockObj )
			{
				// Color.FromArgb throws ArgumentException when red, green or blue lies outside 0
				// to 255. That happens inside the lock and after the index check, and it leaves
				// the entry unchanged.
				_palette[index] = Color.FromArgb(red, green, blue);
			}
		}


		/// <summary>
		/// ボタンカラー情報を取得する
		/// </summary>
		/// <param name="index"></param>
		/// <returns></returns>
		ButtonColor IDVDVideoMenuPage.GetButtonColor( int index )
		{
			ThrowExceptionIfDisposed();

			// Button color indexes run from 0 to 2 only.
			if ((index<0) || (index>2))
			{
				throw new ContentInformationException("Invalid palette color index.", MethodBase.GetCurrentMethod(), new ArgumentException());
			}

			ButtonColor retValue;

			lock( _lockObj )
			{
				retValue = _btnColor[index];
			}

			return( retValue );
		}


		/// <summary>
		/// ボタンカラー情報をセットする
		/// </summary>
		/// <param name="index"></param>
		/// <param name="color"></param>
		void IDVDVideoMenuPage.SetButtonColor( int index, ButtonColor color)
		{
			ThrowExceptionIfDisposed();

			if ((index<0) || (index>2))
			{
				throw new ContentInformationException("Invalid palette color index.", MethodBase.GetCurrentMethod(), new ArgumentException());
			}

			lock( _lockObj )
			{
				// The whole entry, Selection and Action together, is replaced at once.
				_btnColor[index] = color;
			}
		}

		#endregion
	}
}
