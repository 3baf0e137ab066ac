/*
 * Drives one serial port for request and reply exchanges. Connect or WriteData sends a block of
 * bytes, then starts a background thread that polls the port. That thread reports each chunk it
 * receives, a timeout or an error through SerialDataReceived. Port settings are read from the
 * constructor's IniStreamFileUtil each time the port is reopened, and out-of-range values are
 * replaced by defaults. The caller and the receive thread share _serialPort and IsRecevieStop: a
 * running loop is stopped by setting the flag and waiting about one second while Windows Forms
 * messages are pumped.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Threading;
using Lorvolin.MaintenanceSystem.View.Utility;
using Lorvolin.Framework.View.Interface.Utility;
using Lorvolin.Framework.View.Interface;

namespace Lorvolin.Framework.View.Implement.Connection
{
    public class SerialConnection
    {
        /// <summary>
        /// Invoked on the receive thread, not on the caller's thread; data holds the bytes read for
        /// Success and is null for TimeOut and RecevieError.
        /// </summary>
        public delegate void SerialDataReceivedHandler(ResultParamType type, byte[] data);
        private SerialDataReceivedHandler _serialDataReceived;
        public event SerialDataReceivedHandler SerialDataReceived
        {
            add { _serialDataReceived = _serialDataReceived + value; }
            remove { _serialDataReceived = _serialDataReceived - value; }
        }

        #region メンバ変数

        /// <summary>
        /// Replaced by a new instance on every Connect or ReConnect and set to null by Close; the
        /// receive loop stops once it sees null or a closed port.
        /// </summary>
        private SafeSerialPort _serialPort;
        /// <summary>
        /// Thread running ReceiveData for the latest send; Close, and WriteData when called from
        /// another thread, wait for it to end before dropping or replacing it.
        /// </summary>
        private Thread _receiveThread;
        /// <summary>
        /// Settings source that Initialize reads again on every open, so INI changes take effect at
        /// the next Connect or ReConnect.
        /// </summary>
        private IniStreamFileUtil _iniUtil;

        #endregion

        #region プロパティ

        /// <summary>
        /// R/O
        /// 接続状態(True:接続中、False:未接続)
        /// </summary>
        public bool IsOpen
        {
            // Reports false rather than throwing when no port exists or the port's own IsOpen
            // check fails.
            get
            {
                try
                {
                    if (_serialPort == null)
                    {
                        return false;
                    }
                    else
                    {
                        return _serialPort.IsOpen;
                    }
                }
                catch
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// R/W
        /// シリアルポートからデータ受信を強制停止する
        /// </summary>
        public bool IsRecevieStop
        {
            // Checked by the receive loop on every pass; setting it true makes the loop exit at
            // its next check without raising any event, and Close and WriteData set it false again
            // before the next receive.
            get;
            set;
        }


        /// <summary>
        /// R/W
        /// 使用するシリアルポート名
        /// </summary>
        public string PortName
        {
            // Stored by Connect so ReConnect can reopen the same port; ReConnect returns false
            // while it is null or empty.
            get;
            set;
        }
        /// <summary>
        /// R/W
        /// 応答待ち時間
        /// </summary>
        public int TimeOut
        {
            // Idle budget for the receive loop, compared with a counter that grows by 15 per empty
            // poll; with the default 500 the loop reports TimeOut after 34 empty polls in a row
            // (15 × 34 = 510 > 500), about 510 ms with no data.
            get;set;
        }

        #endregion

        #region コンストラクタ

        public SerialConnection(IniStreamFileUtil iniUtil)
        {
            TimeOut = 500;
            _iniUtil = iniUtil;
        }

        #endregion
        
        #region 初期化

        /// <summary>
        /// シリアルポートクラスを初期化する
        /// </summary>
        /// <param name="iniUtil">設定ファイル</param>
        /// <returns>処理結果(True:成功、False:失敗)</returns>
        private bool Initialize(IniStreamFileUtil iniUtil)
        {
            // Fallbacks used when the INI has no key or its value does not parse; a parsed value
            // outside the INI range is replaced by the IniFileDefine default constants instead,
            // not by these locals.
            int boundRate = 38400;
            int dataBit = 8;
            int readTimeout = 2000;
            int writeTimeout = 2000;

            try
            {
                boundRate = iniUtil.GetIntData(IniFileDefine.SERIALPORT_SECTION_NAME, IniFileDefine.SERIALPORT_KEY_NAME_BOUNDRATE, boundRate);
                dataBit = iniUtil.GetIntData(IniFileDefine.SERIALPORT_SECTION_NAME, IniFileDefine.SERIALPORT_KEY_NAME_DATABIT, dataBit);
                readTimeout = iniUtil.GetIntData(IniFileDefine.SERIALPORT_SECTION_NAME, IniFileDefine.SERIALPORT_KEY_NAME_READTIMEOUT, readTimeout);
                writeTimeout = iniUtil.GetIntData(IniFileDefine.SERIALPORT_SECTION_NAME, IniFileDefine.SERIALPORT_KEY_NAME_WRITETIMEOUT, writeTimeout);

                // Baud rate and data bits are checked against both bounds; the two timeouts below
                // are checked only against a minimum, so any large value is kept.
                if (IniFileDefine.SERIALPORT_KEY_NAME_BOUNDRATE_MIN > boundRate || boundRate > IniFileDefine.SERIALPORT_KEY_NAME_BOUNDRATE_MAX)
                {
                    boundRate = IniFileDefine.SERIALPORT_KEY_NAME_BOUNDRATE_DEFAULT;
                }
                if (IniFileDefine.SERIALPORT_KEY_NAME_DATABIT_MIN > dataBit || dataBit > IniFileDefine.SERIALPORT_KEY_NAME_DATABIT_MAX)
                {
                    dataBit = IniFileDefine.SERIALPORT_KEY_NAME_DATABIT_DEFAULT;
                }
                if (readTimeout < IniFileDefine.SERIALPORT_KEY_NAME_READTIMEOUT_MIN)
                {
                    readTimeout = IniFileDefine.SERIALPORT_KEY_NAME_READTIMEOUT_DEFAULT;
                }
                if (writeTimeout < IniFileDefine.SERIALPORT_KEY_NAME_WRITETIMEOUT_MIN)
                {
                    writeTimeout = IniFileDefine.SERIALPORT_KEY_NAME_WRITETIMEOUT_DEFAULT;
                }
            }
            catch
            {

            }

            try
            {
                _serialPort = new SafeSerialPort();

                _serialPort.BaudRate = boundRate;
                _serialPort.DataBits = dataBit;
                // Parity, stop bits and handshake are fixed here and cannot be changed through the
                // INI.
                _serialPort.Parity = System.IO.Ports.Parity.Even;
                _serialPort.StopBits = System.IO.Ports.StopBits.One;
                _serialPort.Handshake = System.IO.Ports.Handshake.None;
                _serialPort.WriteTimeout = writeTimeout;
                _serialPort.ReadTimeout = readTimeout;
            }
            catch
            {
                // Only failures while creating or configuring the port reach here; an unusable INI
                // value has already been replaced by a default.
                return false;
            }

            return true;
        }

        #endregion

        #region 通信

        /// <summary>
        /// シリアル通信を開始する
        /// </summary>
        /// <param name="name">ポート名</param>
        /// <param name="buf">送信バイト</param>
        /// <returns></returns>
        public bool Connect(string name, byte[] buf)
        {
            // Closing first disposes any previous port and asks its receive thread to stop, so a
            // leftover loop sees the null port and exits.
            Close();

            try
            {
                // Builds a new port object from the current INI settings, replacing the one Close
                // disposed.
                Initialize(_iniUtil);
                this.PortName = name;

                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Port] " + name + " Open");

                _serialPort.PortName = name;
                _serialPort.Open();

                // Discards bytes left in the input buffer so they are not reported as the reply to
                // buf.
                SerialBufferClear();

                IsRecevieStop = false;
                // The thread is created before the write but started after it; bytes that arrive
                // in between stay in the port's input buffer and are picked up by the first poll.
                _receiveThread = new Thread(ReceiveWork);

                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Write, TraceLogUtil.ToHexString(buf));
                _serialPort.Write(buf, 0, buf.Length);

                // The instance itself is passed as the thread argument, which ReceiveWork casts
                // back.
                _receiveThread.Start(this);

            }
            catch(Exception ex)
            {
                // Any failure, such as a port that cannot be opened or a failing write, returns
                // false; the port object created by Initialize is left in place and disposed by
                // the next Close.
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Port] Open Fail " + ex.ToString());
                return false;
            }

            return true;
        }

        /// <summary>
        /// 再接続する
        /// </summary>
        /// <returns></returns>
        public bool ReConnect()
        {
            // Unlike Connect, this reopens the stored port without sending anything or starting a
            // receive thread; replies are reported only after a later WriteData starts one.
            Close();

            try
            {
                // Close has already dropped the old port, so returning here leaves the instance
                // with no port at all.
                if (string.IsNullOrEmpty(PortName)) return false;

                Initialize(_iniUtil);

                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Port] " + PortName + " Open");

                _serialPort.PortName = PortName;
                _serialPort.Open();

            }
            catch(Exception ex)
            {
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Port] Open Fail " + ex.ToString());
                return false;
            }

            return true;
        }

        /// <summary>
        /// シリアル通信を終了する
        /// </summary>
        public void Close()
        {
            try
            {
                if (_serialPort != null)
                {
                    TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Port] " + PortName + " Close");

                    // Close and Dispose are guarded separately so a failure in one still lets the
                    // other run and the field still becomes null.
                    try
                    {
                        if (_serialPort.IsOpen)
                        {
                            _serialPort.Close();
                        }
                    }
                    catch
                    {

                    }

                    try
                    {
                        _serialPort.Dispose();
                    }
                    catch
                    {

                    }
                    finally
                    {
                        _serialPort = null;
                    }

                    // Set after the port is nulled; the receive loop exits on either the flag or
                    // the null port, whichever it checks first.
                    IsRecevieStop = true;

                    if (_receiveThread != null)
                    {
                        // Waits at most 100 × 10 ms, about one second, for the receive thread to
                        // finish, pumping Windows Forms messages so the UI keeps processing; the
                        // reference is dropped even if the thread is still alive.
                        for (int cnt = 0; _receiveThread.IsAlive && cnt < 100; cnt++)
                        {
                            System.Windows.Forms.Application.DoEvents();
                            Thread.Sleep(10);
                        }
                        _receiveThread = null;
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Clears the stop flag on every path so the next send does not start a loop that
                // is told to stop at once.
                IsRecevieStop = false;
            }
        }

        /// <summary>
        /// 指定バイト列をシリアルポートへ送信し、受信処理を開始する
        /// </summary>
        /// <param name="buffer"></param>
        /// <returns></returns>
        public bool WriteData(byte[] buffer)
        {
            if (buffer == null)
            {
                return false;
            }

            try
            {
                // An instance that was never opened has a null port; the resulting exception is
                // caught below and returns false, like a closed port.
                if (!_serialPort.IsOpen)
                {
                    return false;
                }

                // The wait is skipped when WriteData runs on the receive thread itself, for
                // example from a SerialDataReceived handler, because a thread cannot wait for its
                // own end.
                if (_receiveThread != null && _receiveThread.IsAlive && _receiveThread != Thread.CurrentThread)
                {
                    IsRecevieStop = true;
                    for (int cnt = 0; _receiveThread.IsAlive && cnt < 100; cnt++)
                    {
                        System.Windows.Forms.Application.DoEvents();
                        Thread.Sleep(10);
                    }
                }

                // Drops stale bytes, including any that arrived after the previous loop stopped,
                // before the new request goes out.
                SerialBufferClear();

                IsRecevieStop = false;
                // Same create, write, then start order as Connect, so the reply to buffer is not
                // missed.
                _receiveThread = new Thread(ReceiveWork);

                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Write, TraceLogUtil.ToHexString(buffer));
                _serialPort.Write(buffer, 0, buffer.Length);

                _receiveThread.Start(this);
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 指定文字列をシリアルポートへ送信する
        /// </summary>
        /// <param name="data"></param>
        /// <returns>処理結果(True:成功、False:失敗)</returns>
        public bool Write(string data)
        {
            // Sends text only and starts no receive thread, so replies are reported only if a loop
            // from an earlier Connect or WriteData is still running.
            if (string.IsNullOrEmpty(data))
            {
                return false;
            }

            try
            {
                if (!_serialPort.IsOpen)
                {
                    return false;
                }

                SerialBufferClear();

                IsRecevieStop = false;

                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Write, data);
                _serialPort.Write(data);

            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 受信処理スレッド初期化用ステートメント
        /// </summary>
        /// <param name="target"></param>
        public static void ReceiveWork(object target)
        {
            // Thread entry point; an argument that is not a SerialConnection makes the thread end
            // without doing anything.
            SerialConnection serial = target as SerialConnection;
            if (serial != null)
            {
                serial.ReceiveData();
            }
        }

        /// <summary>
        /// 受信処理（メイン）
        /// </summary>
        public void ReceiveData()
        {
            try
            {
                // A port that is missing or closed when the thread starts is reported once as
                // RecevieError.
                if (_serialPort == null || !_serialPort.IsOpen)
                {
                    _serialDataReceived(ResultParamType.RecevieError, null);
                    return;
                }
            }
            catch
            {
                _serialDataReceived(ResultParamType.RecevieError, null);
                return;
            }

            try
            {
                int count = 0;
                do
                {
                    // count measures idle time since the last received chunk, so the limit applies
                    // to gaps between chunks, not to the whole reply; a reply arriving in several
                    // pieces keeps resetting it.
                    if (count > TimeOut)
                    {
                        _serialDataReceived(ResultParamType.TimeOut, null);

                        break;
                    }

                    try
                    {
                        //受信データ読み込み
                        int buflen = _serialPort.BytesToRead;
                        // Reads exactly the bytes reported as available at this moment and repeats
                        // because Read may return fewer, e.g. 12 available, first Read returns 8,
                        // second returns 4. A TimeoutException from Read matches neither inner
                        // catch and ends the loop through the outer catch.
                        if (buflen > 0)
                        {
                            byte[] buf = new byte[buflen];

                            var currentlen = 0;
                            while (currentlen < buflen)
                            {
                                int len = _serialPort.Read(buf, currentlen, buflen - currentlen);
                                currentlen += len;
                            }

                            count = 0;

                            // The chunk is logged and delivered only when a handler is attached;
                            // with none, the bytes are read and discarded.
                            if (_serialDataReceived != null)
                            {
                                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Receive, TraceLogUtil.ToHexString(buf));

                                _serialDataReceived(ResultParamType.Success, buf);
                            }
                        }
                    }
                    catch (System.IO.IOException ex)
                    {
                        // Port I/O errors, and the same exception types thrown by a handler, end
                        // the loop after one RecevieError report.
                        TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Receive, "IOException " + ex.ToString());

                        _serialDataReceived(ResultParamType.RecevieError, null);
                        break;
                    }
                    catch (InvalidOperationException ex)
                    {
                        TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Receive, "InvalidOperationException " + ex.ToString());

                        _serialDataReceived(ResultParamType.RecevieError, null);
                        break;
                    }

                    // No sleep once a stop is requested, so the loop ends at the while check right
                    // away.
                    if (!IsRecevieStop)
                    {
                        Thread.Sleep(15);
                        count = count + 15;
                    }
                } while (!IsRecevieStop && _serialPort != null && _serialPort.IsOpen);
            }
            catch (Exception ex)
            {
                try
                {
                    // Any other failure, such as a read timeout, is reported once; an exception
                    // thrown by the handler during this report is swallowed so it cannot escape
                    // the thread.
                    TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Receive, "ReceiveDataCatch " + ex.ToString());
                    _serialDataReceived(ResultParamType.RecevieError, null);
                }
                catch
                {
                }
            }
        }

        #endregion

        /// <summary>
        /// シリアルポートのデータをクリアする
        /// </summary>
        private void SerialBufferClear()
        {
            // Drains the input buffer repeatedly, re-reading BytesToRead after each pass and
            // pausing 10 ms while more keeps arriving; it gives up after 101 pauses, about one
            // second, so a device that keeps sending cannot hold the caller. Errors are ignored,
            // which may leave the buffer partly filled.
            try
            {
                if (_serialPort == null || !_serialPort.IsOpen)
                {
                    return;
                }
            }
            catch
            {
                return;
            }

            try
            {
                int cnt = 0;
                int buflen = _serialPort.BytesToRead;
                while (buflen > 0)
                {
                    byte[] buf = new byte[buflen];

                    var currentlen = 0;
                    while (currentlen < buflen)
                    {
                        int len = _serialPort.Read(buf, currentlen, buflen - currentlen);
                        currentlen += len;
                    }

                    buflen = _serialPort.BytesToRead;
                    if (buflen <= 0)
                    {
                        break;
                    }
                    else
                    {
                        System.Windows.Forms.Application.DoEvents();
                        Thread.Sleep(10);

                        if (++cnt > 100) break;
                    }
                }
            }
            catch
            {

            }
        }
        
    }
}
