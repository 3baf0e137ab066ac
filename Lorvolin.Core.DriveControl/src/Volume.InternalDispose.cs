/*
 * Volume members: disposal of the wrapped volume interface, raw pointer access, a progress
 * callback that turns native progress data into managed objects for a delegate, and file create
 * and open entry points. The create and open entry points refuse AV modes before delegating to
 * three-argument overloads.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Lorvolin.Core.EventLog;

namespace Lorvolin.Core.DriveControl
{
	internal partial class Volume : IVolume, ISetEventLogSink, IMacsFileIoFactory
	{
		private const int E_POINTER = unchecked((int)0x80004003);
		private const int E_INVALIDARG = unchecked((int)0x80070057);

		private void InternalDispose()
		{
			IDisposable volume = m_pIVolume;
			if (volume != null)
			{
				volume.Dispose();
			}
		}

		/// <summary>
		/// Bridges native progress reports to a managed delegate. hCtx must point to memory holding
		/// a GCHandle to a ProgressCallbackDelegate, and pProgressInfo must point to the native
		/// progress structure.
		/// </summary>
		private protected int InternalProgressCallback(IntPtr pProgressInfo, IntPtr hCtx)
		{
			ProgressInfo pInfo = null;

			ProgressCallbackDelegate pCallback = (ProgressCallbackDelegate)GCHandle.FromIntPtr(Marshal.ReadIntPtr(hCtx)).Target;
			// The data is read first as the base layout only to learn its Type, which selects the
			// fuller layout below; any other type keeps the base object.
			pInfo = (ProgressInfo)Marshal.PtrToStructure(pProgressInfo, typeof(ProgressInfo));

			switch (pInfo.Type)
			{
			case ProgressInfoType.Format:
				pInfo = (ProgressInfo)Marshal.PtrToStructure(pProgressInfo, typeof(FormatProgressInfo));
				break;

			case ProgressInfoType.WriteFile:
				pInfo = (ProgressInfo)Marshal.PtrToStructure(pProgressInfo, typeof(ProgressInfoCopyFile));
				break;
			}

			// Returns 0 when the delegate returns true and 1 when it returns false.
			return (pCallback(pInfo)) ? 0 : 1;
		}


		/////////////////////////////////////////////////////////////////////////////
		// Get pointer (or value) of each interface.

		private protected virtual unsafe IntPtr IUnknownPointer
		{
			get
			{
				lock (this)
				{
					if (null == m_pIVolume)
					{
						throw new DriveControlException("Volume::IUnknownPointer::get(Interface pointer is null)", E_POINTER, MethodBase.GetCurrentMethod(), null);
					}

					return new IntPtr(m_pIVolume.Pointer);
				}
			}
		}


		/////////////////////////////////////////////////////////////////////////////
		// Create and open IFile interface instance.

		private protected virtual IFile CreateFile(string fileName, FileOpenMode mode)
		{
			// Both AV modes are rejected with an invalid-argument error before any file is
			// created.
			if (FileOpenMode.AVReadOnly == mode || FileOpenMode.AVReadWrite == mode)
			{
				throw new DriveControlException(
					"AV mode not supported.", E_INVALIDARG, MethodBase.GetCurrentMethod(), null);
			}

			return CreateFile(fileName, mode, null);
		}

		/// <summary>
		/// Interface calls go through the virtual methods, so subclass overrides also apply to
		/// callers that hold an IVolume.
		/// </summary>
		IFile IVolume.CreateFile(string fileName, FileOpenMode mode)
		{
			return CreateFile(fileName, mode);
		}

		private protected virtual IFile OpenFile(string fileName, FileOpenMode mode)
		{
			if (FileOpenMode.AVReadOnly == mode || FileOpenMode.AVReadWrite == mode)
			{
				throw new DriveControlException(
					"AV mode not supported.", E_INVALIDARG, MethodBase.GetCurrentMethod(), null);
			}

			return OpenFile(fileName, mode, null);
		}

		IFile IVolume.OpenFile(string fileName, FileOpenMode mode)
		{
			return OpenFile(fileName, mode);
		}


		/////////////////////////////////////////////////////////////////////////////
		// Dispose

		protected virtual void Dispose(bool flag)
		{
			if (flag)
			{
				this.InternalDispose();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
