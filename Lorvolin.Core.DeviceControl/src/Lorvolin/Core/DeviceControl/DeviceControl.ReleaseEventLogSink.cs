using Lorvolin.Core;
using Lorvolin.Core.DeviceControl.API;
using Lorvolin.Core.DeviceControl.Command;
using Lorvolin.Core.DeviceControl.Exception;
using Lorvolin.Core.EventLog;
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Lorvolin.Core.DeviceControl
{
  public partial class DeviceControl : IDeviceControl, ICommandFactory, ISetEventLogSink
  {
    /// <summary>
    /// Runs under _lockObj, so the EventLogSink getter cannot read the sink while it is being
    /// cleared and DisposeClearImpl() is running.
    /// </summary>
    private void ReleaseEventLogSink()
    {
      lock (_lockObj)
      {
        _evlSink = null;
        DisposeClearImpl();
      }
    }

    private protected virtual IDataBuffer CreateDataBuffer(uint size)
    {
      return CreateDataBuffer(size, false);
    }

    /// <summary>
    /// Explicit interface members forward to the private protected virtuals, so derived overrides
    /// also apply to calls made through the interfaces.
    /// </summary>
    IDataBuffer IDeviceControl.CreateDataBuffer(uint size)
    {
      return this.CreateDataBuffer(size);
    }

    private protected virtual SenseInfo SendCommand(CommandDescriptor cmdDesc)
    {
      // Passes no data buffer, only the descriptor.
      return SendCommand(cmdDesc, (IDataBuffer)null);
    }

    SenseInfo IDeviceControl.SendCommand(CommandDescriptor cmdDesc)
    {
      return this.SendCommand(cmdDesc);
    }

    private protected virtual ICommand CreateCommand(OperationCode opeCode, uint dataBufSize)
    {
      return CreateCommand(opeCode, dataBufSize, false);
    }

    ICommand ICommandFactory.CreateCommand(OperationCode opeCode, uint dataBufSize)
    {
      return this.CreateCommand(opeCode, dataBufSize);
    }

    private protected virtual ICommand CreateCommand(OperationCode opeCode)
    {
      // Same as the sized overload with a data buffer size of 0.
      return CreateCommand(opeCode, 0u, false);
    }

    ICommand ICommandFactory.CreateCommand(OperationCode opeCode)
    {
      return this.CreateCommand(opeCode);
    }

    private protected virtual unsafe IEventLogSink EventLogSink
    {
      get
      {
        IEventLogSink sink;
        lock (_lockObj)
        {
          // The pointer is checked inside the lock, so the check and the sink read are consistent
          // with each other.
          if (m_pIDevCtrl == null)
          {
            throw new DeviceControlException("DeviceControl::EventLogSink(Interface pointer is null)", -2147467261, MethodBase.GetCurrentMethod(), null);
          }
          sink = _evlSink;
        }
        return sink;
      }
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // Only an explicit Dispose clears the managed sink. The finalizer path skips it and calls
      // DisposeClearImpl() alone.
      if (disposing)
      {
        ReleaseEventLogSink();
      }
      else
      {
        DisposeClearImpl();
      }
    }

    public void Dispose()
    {
      Dispose(true);
      // Keeps the finalizer from running DisposeClearImpl() again after an explicit dispose.
      GC.SuppressFinalize(this);
    }
  }
}
