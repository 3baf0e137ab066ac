/*
 * DeviceControl implements its IDeviceControl and ICommandFactory members explicitly and forwards
 * each one to a private protected virtual overload. Each overload fills in default arguments and
 * calls a fuller overload, so subclasses can change behavior behind the interfaces. The event log
 * sink getter is guarded by _lockObj. Explicit Dispose runs the locked DisposeImpl.
 */
using System;
using System.Reflection;
using Lorvolin.Core;
using Lorvolin.Core.EventLog;

namespace Lorvolin.Core.DeviceControl
{
    public partial class DeviceControl : IDeviceControl, ICommandFactory, ISetEventLogSink
    {
        #region Helper Methods
        /// <summary>
        /// Defaults the extra flag to false; for example, CreateDataBuffer(512) becomes
        /// CreateDataBuffer(512, false).
        /// </summary>
        private protected virtual IDataBuffer CreateDataBuffer(UInt32 size)
        {
            return CreateDataBuffer(size, false);
        }

        IDataBuffer IDeviceControl.CreateDataBuffer(UInt32 size)
        {
            return this.CreateDataBuffer(size);
        }

        private protected virtual SenseInfo SendCommand(CommandDescriptor cmdDesc)
        {
            // The cast selects the overload that takes an IDataBuffer, so the command is sent with
            // no data buffer.
            return SendCommand(cmdDesc, (IDataBuffer)null);
        }

        SenseInfo IDeviceControl.SendCommand(CommandDescriptor cmdDesc)
        {
            return this.SendCommand(cmdDesc);
        }

        private protected virtual Lorvolin.Core.DeviceControl.Command.ICommand CreateCommand(OperationCode opeCode, UInt32 dataBufSize)
        {
            return CreateCommand(opeCode, dataBufSize, false);
        }

        Lorvolin.Core.DeviceControl.Command.ICommand ICommandFactory.CreateCommand(OperationCode opeCode, UInt32 dataBufSize)
        {
            return this.CreateCommand(opeCode, dataBufSize);
        }

        private protected virtual Lorvolin.Core.DeviceControl.Command.ICommand CreateCommand(OperationCode opeCode)
        {
            // A command with no data gets a buffer size of 0 and the false flag.
            return CreateCommand(opeCode, 0, false);
        }

        Lorvolin.Core.DeviceControl.Command.ICommand ICommandFactory.CreateCommand(OperationCode opeCode)
        {
            return this.CreateCommand(opeCode);
        }

        #endregion

        #region Private Protected Methods
        private protected virtual unsafe IEventLogSink EventLogSink
        {
            get
            {
                IEventLogSink ret_val;
                // Taking the lock orders this read with DisposeImpl, which clears _evlSink under
                // the same lock.
                lock (_lockObj)
                {
                    if (m_pIDevCtrl == null)
                    {
                        // The unchecked cast is needed because the literal exceeds int.MaxValue.
                        throw new DeviceControlException(
                            "DeviceControl::EventLogSink(Interface pointer is null)",
                            unchecked((int)0x80004003),
                            MethodBase.GetCurrentMethod(), null);
                    }

                    // This is null after DisposeImpl has cleared the sink.
                    ret_val = _evlSink;
                }

                return ret_val;
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                DisposeImpl();
            }
            else
            {
                DisposeClearImpl();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
