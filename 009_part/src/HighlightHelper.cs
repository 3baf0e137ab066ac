/*
 * Manages a native play-list table reached through PlayListTable. Callers set the list count with
 * SetPlayListCount and give each play list a block of 24-byte scene records with AllocateScenes.
 * SetSceneItemCount then gives scenes item blocks, and SetSceneColor fills scene fields.
 * QuerySelectHighlight writes two normalized settings into the table header, passes the table and
 * SelectResult to Module1.SelectHighlight and returns the first int of the result. Neither pointer
 * is assigned in this class, and every method reads and writes through them by byte offset.
 */
using System;
using System.Runtime.InteropServices;

public class HighlightHelper : IDisposable
{
	#region フィールド
	//! グローバルフィールド
	public unsafe PlayListHeader* PlayListTable;
	/// <summary>
	/// Read only by QuerySelectHighlight, which takes its first int as the result.
	/// </summary>
	public unsafe SelectHighlightBuffer* SelectResult;
	#endregion

	#region メソッド
	/// <summary>
	/// マネージリソースを解放する。
	/// </summary>
	private void DisposeManaged()
	{
		Terminate();
	}

	/// <summary>
	/// クラスの終端処理を実装する。
	/// </summary>
	private void Terminate()
	{
		FreeAllPlayLists();
	}

	#region 外部向けメソッド
	/// <summary>
	/// 全 PlayList のシーン領域を解放する。
	/// </summary>
	protected unsafe void FreeAllPlayLists()
	{
		PlayListEntry* m;
		int num;
		// Scans all 99 entry slots whatever count SetPlayListCount stored; slot i sits at 8 + i*8,
		// so slot 3 starts at offset 32.
		for (int i = 0; i < 99; i++)
		{
			m = (PlayListEntry*)((byte*)PlayListTable + 8 + i * 8);
			if (*(int*)((byte*)m + 4) != 0)
			{
				num = 0;
				while (num < *(ushort*)((byte*)m + 2))
				{
					SceneEntry* scene = (SceneEntry*)(*(int*)((byte*)m + 4) + num * 24);
					// An item block is passed to Free only when the scene's count is nonzero, and
					// the count is then cleared so a repeated pass skips it.
					if (*(ushort*)((byte*)scene + 2) > 0)
					{
						Module1.Free(*(int*)((byte*)scene + 20));
						*(short*)((byte*)scene + 2) = 0;
					}
					num++;
				}
				// Clearing the address after freeing makes a repeated call skip this entry.
				Module1.Free(*(int*)((byte*)m + 4));
				*(int*)((byte*)m + 4) = 0;
			}
		}
	}

	/// <summary>
	/// 使用する PlayListNo を設定する。
	/// </summary>
	/// <param name="playListCount">:IN 有効 PlayListNo の最大値</param>
	public unsafe void SetPlayListCount(short playListCount)
	{
		// エラー処理：引数の正負判定
		if (playListCount < 0)
		{
			// A negative count is ignored and the stored value stays as it was.
			return;
		}
		*(ushort*)((byte*)PlayListTable + 6) = (ushort)playListCount;
	}

	/// <summary>
	/// パーツのシーン数を設定する。
	/// </summary>
	/// <param name="playListNo">:IN PlayListNo</param>
	/// <param name="sceneCount">:IN 有効 SceneNo の最大値</param>
	public unsafe void AllocateScenes(short playListNo, short sceneCount)
	{
		// The number written next is what SetSceneItemCount later compares playListNo against.
		PlayListEntry* ptr = (PlayListEntry*)((byte*)PlayListTable + 8 + playListNo * 8);
		*(ushort*)ptr = (ushort)playListNo;
		*(ushort*)((byte*)ptr + 2) = (ushort)sceneCount;
		if (*(int*)((byte*)ptr + 4) != 0)
		{
			// Calling again for the same play list replaces its earlier scene block.
			Module1.Free(*(int*)((byte*)ptr + 4));
		}
		*(int*)((byte*)ptr + 4) = Module1.Calloc((uint)sceneCount, 24u);
		// エラー処理：シーンのメモリ不足
		if (*(int*)((byte*)ptr + 4) == 0)
		{
			// A zero address from Calloc counts as failure; the entry keeps the number and count
			// already written.
			throw new HighlightException("IISHilightHelper::SetSceneNumInPL(): Cannot allocate memory.", -2147467259, (Exception)null);
		}
	}

	/// <summary>
	/// シーン廻りの待機時間データを設定する。
	/// </summary>
	/// <param name="playListNo">:IN	PlayListNo</param>
	/// <param name="sceneNo">:IN	SceneNo</param>
	/// <param name="itemCount">:IN	待機時間 単位フレーム</param>
	public unsafe void SetSceneItemCount(short playListNo, short sceneNo, short itemCount)
	{
		// PlayListNo, SceneNo の存在チェック
		PlayListEntry* ptr = (PlayListEntry*)((byte*)PlayListTable + 8 + playListNo * 8);
		// Rejects a slot whose stored number is below playListNo, such as one AllocateScenes never
		// set, or one without a scene block.
		if (*(ushort*)ptr < playListNo || *(int*)((byte*)ptr + 4) == 0)
		{
			throw new HighlightException("IISHilightHelper::SetD2NumInScene(): Illigal PlayListNO.", -2147467259, (Exception)null);
		}
		// Scene records are 24 bytes, so sceneNo 2 lies 48 bytes into the scene block.
		SceneEntry* ptr2 = (SceneEntry*)(*(int*)((byte*)ptr + 4) + sceneNo * 24);

		// 待機時間単位のメモリの解放、再割り当て
		if (itemCount == 0)
		{
			*(int*)((byte*)ptr2 + 16) = 0;
			*(short*)((byte*)ptr2 + 2) = 0;

			// シーンに割り当てられているメモリを解放する
			Module1.Free(*(int*)((byte*)ptr2 + 20));
			*(int*)((byte*)ptr2 + 20) = 0;
		}
		else
		{
			// 再設定時は既存メモリの開放
			if (*(ushort*)((byte*)ptr2 + 2) > 0 && *(int*)((byte*)ptr2 + 20) != 0)
			{
				// Releases the old item block before a new one is allocated, so a scene can be
				// given a different item count.
				Module1.Free(*(int*)((byte*)ptr2 + 20));
				*(short*)((byte*)ptr2 + 2) = 0;
			}

			// メモリ割り当て
			*(int*)((byte*)ptr2 + 20) = Module1.Calloc((uint)itemCount, 24u);
			*(ushort*)((byte*)ptr2 + 2) = (ushort)itemCount;
		}
	}

	/// <summary>
	/// 待機時間単位データを設定する。
	/// </summary>
	/// <param name="playListNo">:IN PlayListNo</param>
	/// <param name="sceneNo">:IN SceneNo</param>
	/// <param name="itemIndex">:IN 待機時間単位インデックス</param>
	/// <param name="displayTime">:IN 表示時間</param>
	/// <param name="displayMaskIndex">:IN 表示ビットマスクインデックス</param>
	/// <param name="inputMaskIndex">:IN 入力ビットマスクインデックス</param>
	/// <param name="startState">:IN 開始選択肢ステート</param>
	/// <param name="endState">:IN 終了選択肢ステート</param>
	public unsafe void SetSceneColor(short playListNo, short sceneNo, ushort itemIndex, byte displayTime, byte displayMaskIndex, byte inputMaskIndex, byte startState, byte endState)
	{
		// Assumes AllocateScenes has already stored the scene block; the written fields occupy
		// bytes 4 to 10 of the 24-byte scene record.
		SceneColor* ptr = (SceneColor*)(*(int*)((byte*)PlayListTable + 8 + playListNo * 8 + 4) + sceneNo * 24 + 4);

		*(ushort*)ptr = itemIndex;
		*((byte*)ptr + 2) = displayTime;
		*((byte*)ptr + 3) = displayMaskIndex;
		*((byte*)ptr + 4) = inputMaskIndex;
		*((byte*)ptr + 5) = startState;
		*((byte*)ptr + 6) = endState;
	}

	/// <summary>
	/// シーンのハイライト情報取得を行う
	/// </summary>
	/// <param name="cursorTimer">:IN カーソルタイマー値</param>
	/// <param name="frameTime">:IN 1フレーム当たりの経過時間(単位 ms/frame)</param>
	/// <param name="result">:OUT 選択結果</param>
	unsafe public void QuerySelectHighlight(short cursorTimer, short frameTime, ref short result)
	{
		// Only 2 and 3 are stored as given; 1 and every other value store 1 at offset 0.
		switch (cursorTimer)
		{
			case 1:
				*(int*)PlayListTable = 1;
				break;
			case 2:
			case 3:
				*(int*)PlayListTable = cursorTimer;
				break;
			default:
				*(int*)PlayListTable = 1;
				break;
		}
		// 60 and 180 are stored as given, 300 is stored as 999, and any other value, for example
		// 120, falls back to 60.
		switch (frameTime)
		{
			case 60:
				*(short*)((byte*)PlayListTable + 4) = 60;
				break;
			case 180:
				*(short*)((byte*)PlayListTable + 4) = 180;
				break;
			case 300:
				*(short*)((byte*)PlayListTable + 4) = 999;
				break;
			default:
				*(short*)((byte*)PlayListTable + 4) = 60;
				break;
		}
		// A nonzero return raises HighlightException and leaves result unchanged.
		if (Module1.SelectHighlight(PlayListTable, SelectResult) != 0)
		{
			throw new HighlightException("IISHilightHelper::GetSelectHilight(): IIS_SelectHighlight() ERROR!!", -2147467259, (Exception)null);
		}
		// The first int of SelectResult is truncated to short.
		result = (short)*(int*)SelectResult;
	}
	#endregion

	#region デストラクタ(必ず記述すること)
	/// <summary>
	/// Both branches end in Terminate, so the native blocks are released whether disposing is true
	/// or false.
	/// </summary>
	protected virtual void Dispose2([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		// Disposeメソッドからメソッドが呼び出された時
		if (disposing)
		{
			//マネージ リソースの破棄処理を実装します。
			DisposeManaged();
		}
		// ファイナライザから呼び出された時
		else
		{
			// アンマネージリソースの破棄処理
			Terminate();
		}
	}

	/// <summary>
	/// リソースを解消する。
	/// </summary>
	public void Dispose()
	{
		Dispose2(true);
		// Disposeの処理が終わったので、ファイナライザを呼び出さなくてよい。
		GC.SuppressFinalize(this);
	}
	#endregion
	#endregion
}
