/*
 * Provides managed element classes layered over native data. CollectionBase holds the shared
 * native handle, interface pointer and lock object. Each subclass adds one typed native pointer,
 * plus virtual properties that return zero, null or default values and setters that discard their
 * input. Disposal runs from the most derived class down: each subclass clears its own pointer
 * under the lock, then the base calls ny. All locking goes through DisposableGuard on the shared
 * syncRoot, which must be assigned before any locked member runs, since Monitor rejects a null
 * lock object.
 */
using System;
using System.Reflection;

internal partial class		CollectionBase
					: IItem
{
	protected unsafe NativeHandle*								nativeHandle;
	protected unsafe NativeInterface* nativeInterface;
	/// <summary>
	/// Every subclass shares this object. DisposableGuard takes a Monitor lock on it, and Monitor
	/// is reentrant, so nested guards on the same thread do not deadlock.
	/// </summary>
	protected Object	syncRoot;

	public virtual IItem Parent
	{
		[return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		get
		{
			return (null);
		}
	}

	public virtual int Index
	{
		get
		{
			return (0);
		}
	}

	/// <summary>
	/// Returns the interface pointer wrapped in an IntPtr while the lock is held. If the pointer is
	/// null, it throws ExtendedCoreException with HRESULT 0x8000FFFF instead.
	/// </summary>
	public virtual unsafe IntPtr GetNativePointer()
	{
		using (DisposableGuard Lock = new DisposableGuard(this.syncRoot))
		{
			if (this.nativeInterface == null)
			{
				throw (new ExtendedCoreException("DataElement::IDataElementPointer::get() / Interface pointer is null.", unchecked((int)0x8000FFFF), MethodBase.GetCurrentMethod(), null));
			}
			IntPtr _diff = new System.IntPtr((void*)(this.nativeInterface));
			return (_diff);
		}
	}

	private void DisposeObject()
	{
		using (DisposableGuard Lock = new DisposableGuard(this.syncRoot))
		{
			this.ny();
		}
	}

	/// <summary>
	/// Reads a 64-bit tick count from the given address, builds a local-kind DateTime from it and
	/// moves it forward 1600 years. Because 1600 is a multiple of 400 and the Gregorian calendar
	/// repeats every 400 years, this equals counting the ticks from the start of year 1601: a count
	/// of zero yields the first day of year 1601. A count that lands past year 8399 makes AddYears
	/// throw ArgumentOutOfRangeException.
	/// </summary>
	internal static unsafe DateTime ReadDateTime(RawTicks* ticks)
	{
		DateTime value;
		unsafe
		{
			DateTime value2;
			unsafe
			{
				DateTime value3 = new DateTime(*((long*)(ticks)), DateTimeKind.Local);
				value2 = value3;
			}
			value = value2.AddYears(1600);
		}
		return value;
	}

	/// <summary>
	/// With true, the call goes through DisposeObject, which calls ny under the lock; with false,
	/// ny runs without taking the lock.
	/// </summary>
	protected virtual void Dispose9(bool disposing)
	{
		if (disposing)
		{
			this.DisposeObject();
		}
		else
		{
			this.ny();
		}
	}

	public void Dispose()
	{
		this.Dispose9(true);
		GC.SuppressFinalize(this);
	}
}
internal class		NumberedDataElement
					: CollectionBase
					, INumberedDataElement
{
	protected unsafe NativeNumberedData*							nativeData;

	private unsafe void ReleaseNativePointer()
	{
		using (DisposableGuard idxlock = new DisposableGuard(this.syncRoot))
		{
			this.nativeData = null;
		}
	}

	public virtual int Number
	{
		get
		{
			return (0);
		}
	}

	public virtual long Size
	{
		get
		{
			return (0);
		}
	}

	/// <summary>
	/// The native pointer is cleared under the lock first, and the finally block makes sure the
	/// base cleanup still runs if that step throws. The false path leaves the pointer as it is and
	/// only runs the base cleanup.
	/// </summary>
	protected override void Dispose9(bool disposing)
	{
		if (disposing)
		{
			try
			{
				this.ReleaseNativePointer();
			}
			finally
			{
				base.Dispose9(true);
			}
		}
		else
		{
			base.Dispose9(false);
		}
	}
}
internal class		TimestampedDataElement
					: CollectionBase
					, ITimestamped
{
	protected unsafe NativeTimestamps*		nativeTimes;

	private unsafe void ReleaseNativePointer()
	{
		using (DisposableGuard idxlock = new DisposableGuard(this.syncRoot))
		{
			this.nativeTimes = null;
		}
	}

	public virtual DateTime CreationTime
	{
		get
		{
			return (new DateTime());
		}
	}

	public virtual DateTime LastWriteTime
	{
		get
		{
			return (new DateTime());
		}
	}

	protected override void Dispose9(bool disposing)
	{
		if (disposing)
		{
			try
			{
				this.ReleaseNativePointer();
			}
			finally
			{
				base.Dispose9(true);
			}
		}
		else
		{
			base.Dispose9(false);
		}
	}
}
internal class		FileDataElement
					: CollectionBase
					, IFileDataElement
{
	protected unsafe NativeFileData*							nativeFileData;

	private unsafe void ReleaseNativePointer()
	{
		using (DisposableGuard idxlock = new DisposableGuard(this.syncRoot))
		{
			this.nativeFileData = null;
		}
	}

	public virtual String FileName
	{
		get
		{
			return (null);
		}
		set
		{

		}
	}

	public virtual IItemCollection MakersPrivateDataList
	{
		get
		{
			return (null);
		}
	}

	protected override void Dispose9(bool disposing)
	{
		if (disposing)
		{
			try
			{
				this.ReleaseNativePointer();
			}
			finally
			{
				base.Dispose9(true);
			}
		}
		else
		{
			base.Dispose9(false);
		}
	}
}
internal class		ManufacturerDataElement
					: CollectionBase
					, IManufacturerElement
{
	protected unsafe NativeManufacturer*							nativeManufacturer;

	private unsafe void ReleaseNativePointer()
	{
		using (DisposableGuard idxlock = new DisposableGuard(this.syncRoot))
		{
			this.nativeManufacturer = null;
		}
	}

	public virtual ManufacturerCode ManufacturerInfo
	{
		get
		{
			return (new ManufacturerCode());
		}
		set
		{

		}
	}

	protected override void Dispose9(bool disposing)
	{
		if (disposing)
		{
			try
			{
				this.ReleaseNativePointer();
			}
			finally
			{
				base.Dispose9(true);
			}
		}
		else
		{
			base.Dispose9(false);
		}
	}
}
internal class		PlayItemElement
					: CollectionBase
					, IPlayItem
{
	protected unsafe NativePlayItem*							nativePlayItem;

	private unsafe void ReleaseNativePointer()
	{
		using (DisposableGuard idxlock = new DisposableGuard(this.syncRoot))
		{
			this.nativePlayItem = null;
		}
	}

	public virtual Int64 InTime
	{
		get
		{
			return (0);
		}
	}

	public virtual Int64 OutTime
	{
		get
		{
			return (0);
		}
	}

	public virtual Int64 InPTS
	{
		get
		{
			return (0);
		}
	}

	public virtual Int64 OutPTS
	{
		get
		{
			return (0);
		}
	}

	public virtual int PlayItemID
	{
		get
		{
			return (0);
		}
	}

	protected override void Dispose9(bool disposing)
	{
		if (disposing)
		{
			try
			{
				this.ReleaseNativePointer();
			}
			finally
			{
				base.Dispose9(true);
			}
		}
		else
		{
			base.Dispose9(false);
		}
	}
}
internal class		MenuFrameElement
					: CollectionBase
					, IMenuFrameElement
{
	protected unsafe NativeMenuFrames*							nativeMenuFrames;

	private unsafe void ReleaseNativePointer()
	{
		using (DisposableGuard idxlock = new DisposableGuard(this.syncRoot))
		{
			this.nativeMenuFrames = null;
		}
	}

	public virtual String NormalFrameImage
	{
		get
		{
			return (null);
		}
		set
		{

		}
	}

	public virtual String SelectFrameImage
	{
		get
		{
			return (null);
		}
		set
		{

		}
	}

	public virtual String ActiveFrameImage
	{
		get
		{
			return (null);
		}
		set
		{

		}
	}

	protected override void Dispose9(bool disposing)
	{
		if (disposing)
		{
			try
			{
				this.ReleaseNativePointer();
			}
			finally
			{
				base.Dispose9(true);
			}
		}
		else
		{
			base.Dispose9(false);
		}
	}
}
