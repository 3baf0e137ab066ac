/*
 * Models a content list of scene sources that reports a total duration and byte size and holds an
 * optional menu. Constructors that take a parent require it, when present, to be an image source.
 * The typed constructor also requires its own type to belong to the PlayListSource major type.
 * Duration and Size cast each child to ISceneSource, which relies on the children being scene
 * sources, the kind IsCanInsert accepts. CreateChildContent makes a SceneSource whose parent and
 * owner are this list.
 */
namespace Lorvolin.Core.Spec.ContentInformation
{
	using System;
	using System.Drawing;
	using System.Reflection;
	using System.Xml.Serialization;


	/// <summary>
	/// プレイ・リスト・ソース・クラス。
	/// </summary>
	public class PlayListSource : ContentList, IPlayListSource
	{
		/// <summary>
		/// メニュー。
		/// </summary>
		protected IMenu _menu;

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public PlayListSource() :
			base(ContentTypeList.Generic.PlayListSource, null, null)
		{
		}

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		/// <param name="parent">
		/// 親。
		/// </param>
		/// <param name="owner">
		/// 所有者。
		/// </param>
		public PlayListSource(
			IContent parent,
			IContent owner)
			: base(ContentTypeList.Generic.PlayListSource, parent, owner)
		{
			// A null parent is allowed, which is how the parameterless constructor works too.
			if (parent != null)
			{
				ContentType parentType = parent.Type;
				if (parentType.MajorType != MajorType.ImageSource)
				{
					throw new ContentInformationException(
						string.Format("Parent major type is invalid. ({0})", parent.Type.MajorType.ToString()),
						MethodBase.GetCurrentMethod());
				}
			}
		}

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		/// <param name="type">
		/// 型。
		/// </param>
		/// <param name="parent">
		/// 親。
		/// </param>
		/// <param name="owner">
		/// 所有者。
		/// </param>
		protected internal PlayListSource(
				ContentType type,
				IContent parent,
				IContent owner)
			: base(type, parent, owner)
		{
			// This check lets subclasses such as DVDVRPlayListSource pass their own type, as long
			// as the major type matches.
			if (type.MajorType != MajorType.PlayListSource)
			{
				throw new ContentInformationException(
					string.Format("Major type is invalid. ({0})", type.MajorType.ToString()),
					MethodBase.GetCurrentMethod());
			}

			if (parent != null)
			{
				ContentType parentType = parent.Type;
				if (parentType.MajorType != MajorType.ImageSource)
				{
					throw new ContentInformationException(
						string.Format("Parent major type is invalid. ({0})", parent.Type.MajorType.ToString()),
						MethodBase.GetCurrentMethod());
				}
			}
		}

		#region IPlayListSource メンバ

		/// <summary>
		/// 再生時間。
		/// </summary>
		TimeCode IPlayListSource.Duration
		{
			get
			{
				this.ThrowExceptionIfDisposed();

				lock (this._lockObj)
				{
					// Starts from a default TimeCode. With no children, that default is the
					// result.
					TimeCode time = new TimeCode();
					for (int index = 0; index < this._contentsList.Count; index++)
					{
						// Adds each scene's duration in list order. A child that is not an
						// ISceneSource would fail this cast.
						time += ((ISceneSource)this._contentsList[index]).Duration;
					}
					return time;
				}
			}
		}

		/// <summary>
		/// サイズ(バイト)。
		/// </summary>
		long IPlayListSource.Size
		{
			get
			{
				this.ThrowExceptionIfDisposed();

				lock (this._lockObj)
				{
					long size = 0;
					for (int index = 0; index < this._contentsList.Count; index++)
					{
						// Sums the scene sizes. For example, scenes of 1,000 and 2,000 bytes give
						// 3,000.
						size += ((ISceneSource)this._contentsList[index]).Size;
					}
					return size;
				}
			}
		}

		/// <summary>
		/// メニュー。
		/// </summary>
		IMenu IPlayListSource.Menu
		{
			get
			{
				this.ThrowExceptionIfDisposed();

				lock (this._lockObj)
				{
					return this._menu;
				}
			}

			set
			{
				this.ThrowExceptionIfDisposed();

				lock (this._lockObj)
				{
					// Any value, including null, is stored without checks.
					this._menu = value;
				}
			}
		}
		#endregion

		#region オーバーライド メンバ

		/// <summary>
		/// インデックス付きコンテンツの生成。
		/// </summary>
		/// <returns>
		/// インデックス付きコンテンツ。
		/// </returns>
		protected override IContent CreateChildContent()
		{
			// The new scene's parent and owner are both this list.
			return new SceneSource(this, this);
		}

		/// <summary>
		/// コンテンツの挿入可能判定。
		/// </summary>
		/// <param name="content">
		/// 判定対象のコンテンツ。
		/// </param>
		/// <returns>
		/// 判定結果。
		/// </returns>
		protected override bool IsCanInsert(IContent content)
		{
			// Only the major type is checked, so any SceneSource variant passes here. Subclasses
			// narrow this, as the DVD-VR list does with its exact type.
			switch (content.Type.MajorType)
			{
				case MajorType.SceneSource:
					return true;
				default:
					return false;
			}
		}
		#endregion
	}
}
