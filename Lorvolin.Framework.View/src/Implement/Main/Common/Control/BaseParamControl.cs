/*
 * A base panel that paints a framed background. Load creates an off-screen bitmap at the control's
 * size at that moment. Each Paint fills that bitmap with BackColor, draws eight border images over
 * it (edges stretched, corners at native size) and copies it to the screen in one DrawImage.
 * Subclasses recolor the panel by changing BackColor.
 */
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Framework.View.Resource.Image.Parts;

namespace Lorvolin.Framework.View.Implement.Main.Common.Control
{
	/// <summary>
	/// 基本パラメータコントロールクラス
	/// </summary>
	public class BaseParamControl : UserControl
	{
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Null until Load creates it. While it is null, Paint draws nothing.
		/// </summary>
		private Bitmap _canvasBitmap = null;

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// BaseParamControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Name = "BaseParamControl";
			this.Size = new System.Drawing.Size(250, 72);
			this.Load += new System.EventHandler(this.BaseParamControl_Load);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.BaseParamControl_Paint);
			this.ResumeLayout(false);
		}

		#region "Constructor Area"

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public BaseParamControl()
		{
			// この呼び出しはデザイナーで必要です。
			InitializeComponent();
			// 初期値
			BackColor = Color.White;
		}
		#endregion	// End of "Constructor Area"

		#region "Event Handler Area"

		/// <summary>
		/// パネルの読み込みが終了した際に起動します。
		/// (private メソッド)
		/// </summary>
		/// <param name="sender">パネルインスタンス</param>
		/// <param name="e">イベントパラメータ</param>
		private void BaseParamControl_Load(
			object sender,
			System.EventArgs e )
		{
			// A failure, such as a zero width or height making the Bitmap constructor throw, is
			// swallowed and leaves the canvas null.
			try
			{
				// 描画用ビットマップ作成
				_canvasBitmap = new Bitmap( Width, Height );
			}
			catch { }
		}

		/// <summary>
		/// パネルの描画イベントを処理します。
		/// (private メソッド)
		/// </summary>
		/// <param name="sender">パネルインスタンス</param>
		/// <param name="e">イベントパラメータ</param>
		private void BaseParamControl_Paint(
			object sender,
			PaintEventArgs e )
		{
			try
			{
				if( _canvasBitmap != null )
				{
					// The whole background is redrawn into the bitmap on every paint and then
					// drawn at the control's origin.
					using( Graphics g = Graphics.FromImage( _canvasBitmap )	)
					{
						DrawBack( g, Width, Height );
						e.Graphics.DrawImage( _canvasBitmap, 0, 0 );
					}
				}
			}
			catch { }
		}

		#endregion		// End of "Event Handler Area"

		#region "Common Draw Method Area"
		
		/// <summary>
		/// 背景を描写します。
		/// (private メソッド)
		/// </summary>
		/// <param name="g">グラフィック情報</param>
		/// <param name="width">幅</param>
		/// <param name="height">高さ</param>
		private void DrawBack(
			Graphics g,
			int width,
			int height )
		{
			// Each image is disposed when the using block ends.
			using( Bitmap bmpUpLeft = PartsImage.CommonHeader1 )
			using( Bitmap bmpUpCenter = PartsImage.CommonHeader2 )
			using( Bitmap bmpUpRight = PartsImage.CommonHeader3 )
			using( Bitmap bmpRight = PartsImage.CommonHeader4 )
			using( Bitmap bmpBottomRight = PartsImage.CommonHeader5 )
			using( Bitmap bmpBottom = PartsImage.CommonHeader6 )
			using( Bitmap bmpBottomLeft = PartsImage.CommonHeader7 )
			using( Bitmap bmpLeft = PartsImage.CommonHeader8 )
			using( SolidBrush brushBack = new SolidBrush( BackColor ) )
			{
				// The fill comes first so the border images cover its edges.
				g.FillRectangle( brushBack, 0, 0, width, height );
				int rightWidth = bmpRight.Width;
				int bottomHeight = bmpBottom.Height;
				g.DrawImage( bmpUpCenter, new Rectangle( 0, 0, width, bmpUpCenter.Height ) );
				// Edges are stretched to the full width or height. For example, with width 250 and
				// a right image 4 px wide, the right strip spans x 246 to 249.
				g.DrawImage( bmpRight, new Rectangle( width - rightWidth, 0, rightWidth, height ) );
				g.DrawImage( bmpBottom, new Rectangle( 0, height - bottomHeight, width, bottomHeight ) );
				g.DrawImage( bmpLeft, new Rectangle( 0, 0, bmpLeft.Width, height ) );
				// Corners are drawn last at native size, so they overlay the ends of the stretched
				// edges.
				g.DrawImage( bmpUpLeft, 0, 0 );
				g.DrawImage( bmpUpRight, width - bmpUpRight.Width, 0 );
				g.DrawImage( bmpBottomRight, width - bmpBottomRight.Width, height - bmpBottomRight.Height );
				g.DrawImage( bmpBottomLeft, 0, height - bmpBottomLeft.Height );
			}
		}
		#endregion		// End of "Common Draw Method Area"
	}
}
