/*
 * Authenticates a USB key over a serial port: a connection sends a framed request carrying 15
 * random bytes and classifies the key from the reply frame. AttestationKeyUtility holds the
 * stateless pieces: random data, request framing, reply checking, COM port discovery from the
 * registry, and which key types pass. AttestationKeyConnection owns the SerialPort and runs the
 * exchange. The expected order is to set PortName, call Connect with an INI accessor, then call
 * Attestation. Attestation writes the request and blocks the caller, while pumping UI messages,
 * until a background thread has polled the reply into a shared buffer. Dispose, the finalizer and
 * reconnection all release the port through DisConnect.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.IO.Ports;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Interface.Utility;
using Lorvolin.MaintenanceSystem.View.Utility;
using Microsoft.Win32;


namespace Lorvolin.Framework.View.Implement.Connection
{
    /// <summary>
    /// Both frame formats start with two 0xFA bytes, a length byte and three command bytes. They
    /// end with a checksum chosen so that the bytes from index 2 through the last sum to zero
    /// modulo 256.
    /// </summary>
    internal class AttestationKeyUtility
    {
        /// <summary>
        /// data size.
        /// </summary>
        public static readonly int AttestationDataLen = 15;

        /// <summary>
        /// USB-Key type.
        /// </summary>
        enum KeyType
        {
            /// <summary>
            /// Each value is matched against the second-to-last byte of a reply frame, and
            /// AnalyzeReceiveData maps it to the MaintenanceMakerType of the same name.
            /// </summary>
            Company = 0x04,     //!< 企業所有.

            Maker   = 0x05,     //!< メーカー所有.

            Store   = 0x06,     //!< 流通所有.

            Option  = 0x07,     //!< オプション.
        }

        /// <summary>
        /// create random data.
        /// </summary>
        /// <returns>random data.</returns>
        public static byte[] CreateRandomData()
        {
            // Uses AttestationDataLen (15), the only length CreateAttestationData accepts.
            return CreateRandomData(AttestationDataLen);
        }

        /// <summary>
        /// create random data.
        /// </summary>
        /// <param name="len">random data size.</param>
        /// <returns>random data.</returns>
        public static byte[] CreateRandomData(int len)
        {
            // A length of zero gives an empty array; a negative length throws from the allocation.
            var buffer = new byte[len];
            using(var rng = new RNGCryptoServiceProvider())
            {
                var one = new byte[1];
                for(int i = 0; i < len; ++i)
                {
                    // Bytes are drawn one at a time and 254 or 255 is redrawn, so every output
                    // byte lies in 0..253 and those 254 values are equally likely.
                    do
                    {
                        rng.GetBytes(one);
                    } while(one[0] >= 254);
                    buffer[i] = one[0];
                }
            }
            return buffer;
        }

        /// <summary>
        /// create attestation data.
        /// </summary>
        /// <param name="randomData">random data.</param>
        /// <returns>attestation data.</returns>
        public static byte[] CreateAttestationData(byte[] randomData)
        {
            // Only exactly 15 bytes are framed; null or any other length returns null, which
            // Attestation treats as failure.
            if(randomData == null ||
                AttestationDataLen != randomData.Length)
            {
                return null;
            }

            try
            {
                // 22-byte request: header at 0..1, length byte at 2, command at 3..5, random data
                // at 6..20 and checksum at 21. The length byte 18 counts the command and random
                // bytes, that is, the total size minus header, length byte and checksum.
                var buffer = new byte[2 + 2 + 18];
                buffer[0] = 0xFA;
                buffer[1] = 0xFA;
                buffer[2] = 18;
                buffer[3] = 0x43;
                buffer[4] = 0x38;
                buffer[5] = 0x31;
                System.Array.Copy(randomData, 0, buffer, 6, randomData.Length);
                buffer[21] = 0;
                // Sums indices 2..20 in a byte, which wraps modulo 256. For example, a true sum of
                // 0x1234 leaves 0x34, and the checksum becomes 256 - 0x34 = 0xCC. A wrapped sum of
                // 0 gives 256, which casts back to 0.
                for(int i = 0; i < 19; ++i)
                {
                    buffer[21] += buffer[2 + i];
                }
                buffer[21] = (byte)(256 - buffer[21]);
                return buffer;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 指定したキーのポート名リストを取得します
        /// </summary>
        /// <returns>ポート名リスト</returns>
        public static List<string> GetPortNameListRegistry()
        {
            const string COM = "COM";

            List<string> list = new List<string>();
            RegistryKey registry = null;
            try
            {
                registry = Registry.LocalMachine.OpenSubKey(@"HARDWARE\DEVICEMAP\SERIALCOMM", false);
                // A missing key gives an empty list rather than an error.
                if (registry == null)
                {
                    return list;
                }
                var names = registry.GetValueNames();
                foreach (var name in names)
                {
                    // A null or non-string value throws here or on the next line, and the catch
                    // below then returns an empty list, dropping names already collected.
                    var value = (string)registry.GetValue(name);
                    // Keeps values that begin with "COM" in any letter case, e.g. "com3" or
                    // "COM10"; the length test stops Substring throwing on values shorter than
                    // three characters.
                    if (COM.Length <= value.Length && string.Compare(value.Substring(0, COM.Length), COM, true) == 0)
                    {
                        list.Add(value);
                    }
                }
                return list;
            }
            catch
            {
                return new List<string>();
            }
        }

        /// <summary>
        /// analyze receive data.
        /// </summary>
        /// <param name="data">receive data.</param>
        /// <returns>maintenance type.</returns>
        public static MaintenanceMakerType AnalyzeReceiveData(byte[] data)
        {
            try
            {
                // Every failure below throws and the catch turns it into Unknown, so callers see
                // only a maker type or Unknown.
                var makerType = MaintenanceMakerType.Unknown;
                var buffer = data;
                // Accepted reply sizes are 28 or 32 bytes; a null buffer, meaning nothing was
                // received, also fails here.
                if(buffer == null ||
                    (28 != buffer.Length && 32 != buffer.Length))
                {
                    TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "AnalyzeReceiveData cannot receive data.");
                    throw new Exception("cannot receive data.");
                }
                if(0xFA != data[0] || 0xFA != data[1])
                {
                    TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "AnalyzeReceiveData error: data is not 0xFA.");
                    throw new Exception("error: data is not 0xFA.");
                }
                // The length byte counts the bytes between it and the checksum: 24 for a 28-byte
                // frame, 28 for a 32-byte frame.
                if(24 != data[2] && 28 != data[2])
                {
                    TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "AnalyzeReceiveData error: data is bad length.");
                    throw new Exception("error: data is bad length.");
                }
                if('D' != data[3] || '8' != data[4] || '1' != data[5])
                {
                    TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "AnalyzeReceiveData error: data is bad command.");
                    throw new Exception("error: data is bad command.");
                }
                // The key type sits just before the checksum, at index 26 or 30; any value outside
                // 0x04..0x07 is rejected, and a valid type is returned only once the checksum also
                // passes.
                switch(data[data.Length - 2])
                {
                    case (byte)KeyType.Company:
                        makerType = MaintenanceMakerType.Company;
                        break;
                    case (byte)KeyType.Maker:
                        makerType = MaintenanceMakerType.Maker;
                        break;
                    case (byte)KeyType.Store:
                        makerType = MaintenanceMakerType.Store;
                        break;
                    case (byte)KeyType.Option:
                        makerType = MaintenanceMakerType.Option;
                        break;
                    default:
                        throw new Exception("error: data is unknown key type.");
                }
                // Sums indices 2 through length-2 with byte wraparound; the check passes when that
                // sum plus the last byte is 0 modulo 256. For example, a sum of 0xF0 needs a
                // checksum of 0x10, and a sum of 0 needs 0 because (byte)256 is 0.
                byte sum = 0;
                for(int i = 2; i < data.Length - 1; ++i)
                {
                    sum += data[i];
                }
                if(sum != (byte)(256 - data[data.Length - 1]))
                {
                    TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "not match receive data check sum.");
                    throw new Exception("not match receive data check sum.");
                }
                return makerType;
            }
            catch
            {
                return MaintenanceMakerType.Unknown;
            }
        }
        /// <summary>
        /// check attestation.
        /// </summary>
        /// <param name="makerType">マスタタイプ.</param>
        public static bool IsAttestationUsbKey(MaintenanceMakerType makerType)
        {
            // Only Company, Maker and Store pass; Option and Unknown return false.
            switch(makerType)
            {
                case MaintenanceMakerType.Company:
                    return true;
                case MaintenanceMakerType.Maker:
                    return true;
                case MaintenanceMakerType.Store:
                    return true;
                default:
                    return false;
            }
        }
    }

    /// <summary>
    /// 認証Key通信クラス.
    /// </summary>
    public class AttestationKeyConnection : IDisposable
    {
        /// <summary>
        /// port name.
        /// </summary>
        public string PortName { get; set; }
        /// <summary>
        /// signal that the data was received.
        /// </summary>
        private bool IsDataReceived { get; set; }

        /// <summary>
        /// Created in InitSerialPort and closed, disposed and nulled by DisConnect; while it is
        /// null, WriteData fails through its caught exception.
        /// </summary>
        private SerialPort _serialPort;
        /// <summary>
        /// A new thread is started by each WriteData call and is never joined; WriteData waits on
        /// IsDataReceived instead.
        /// </summary>
        private Thread _receiveThread;
        /// <summary>
        /// random data.
        /// </summary>
        private byte[] _randomData = null;
        /// <summary>
        /// receive data.
        /// </summary>
        private byte[] _buffer = null;

        /// <summary>
        /// Reset to Unknown at construction and at the start of every Attestation, so it holds a
        /// key type only after a successful exchange.
        /// </summary>
        public MaintenanceMakerType MakerType { get; private set; }

        /// <summary>
        /// Constructor.
        /// </summary>
        public AttestationKeyConnection()
        {
            Initialize();
        }

        /// <summary>
        /// Destructor.
        /// </summary>
        ~AttestationKeyConnection()
        {
            // The finalizer and Dispose only close the port; DisConnect returns early once the
            // port is null, so calling both does no harm.
            DisConnect();
        }

        /// <summary>
        /// Dispose.
        /// </summary>
        public void Dispose()
        {
            DisConnect();
        }

        /// <summary>
        /// initialize.
        /// </summary>
        /// <returns>初期化結果.</returns>
        private bool Initialize()
        {
            MakerType = MaintenanceMakerType.Unknown;
            // Random data is created once per instance, so every Attestation call on the same
            // object sends the same 15 bytes.
            _randomData = AttestationKeyUtility.CreateRandomData();
            return true;
        }

        /// <summary>
        /// シリアルポートの初期化.
        /// </summary>
        /// <param name="iniUtil">INIファイルアクセス.</param>
        /// <returns>true:処理成功.false:失敗.</returns>
        private bool InitSerialPort(IniStreamFileUtil iniUtil)
        {
            // Releases any port opened earlier before a new one is created.
            DisConnect();

            int boundRate = 38400;
            int dataBit = 8;
            int readTimeOut = 2000;
            int writeTimeOut = 2000;
            try
            {
                boundRate = iniUtil.GetIntData(IniFileDefine.SERIALPORT_SECTION_NAME, IniFileDefine.SERIALPORT_KEY_NAME_BOUNDRATE, boundRate);
                dataBit = iniUtil.GetIntData(IniFileDefine.SERIALPORT_SECTION_NAME, IniFileDefine.SERIALPORT_KEY_NAME_DATABIT, dataBit);
                readTimeOut = iniUtil.GetIntData(IniFileDefine.SERIALPORT_SECTION_NAME, IniFileDefine.SERIALPORT_KEY_NAME_READTIMEOUT, readTimeOut);
                writeTimeOut = iniUtil.GetIntData(IniFileDefine.SERIALPORT_SECTION_NAME, IniFileDefine.SERIALPORT_KEY_NAME_WRITETIMEOUT, writeTimeOut);
                // Out-of-range baud rate and data bits fall back to the IniFileDefine defaults,
                // not the literals above. Timeouts are checked only against a minimum, so any
                // larger value is kept. If reading throws partway, values read before the failure
                // stay without these checks.
                if(boundRate < IniFileDefine.SERIALPORT_KEY_NAME_BOUNDRATE_MIN ||
                   boundRate > IniFileDefine.SERIALPORT_KEY_NAME_BOUNDRATE_MAX)
                {
                    boundRate = IniFileDefine.SERIALPORT_KEY_NAME_BOUNDRATE_DEFAULT;
                }
                if(dataBit < IniFileDefine.SERIALPORT_KEY_NAME_DATABIT_MIN ||
                   dataBit > IniFileDefine.SERIALPORT_KEY_NAME_DATABIT_MAX)
                {
                    dataBit = IniFileDefine.SERIALPORT_KEY_NAME_DATABIT_DEFAULT;
                }
                if(readTimeOut < IniFileDefine.SERIALPORT_KEY_NAME_READTIMEOUT_MIN)
                {
                    readTimeOut = IniFileDefine.SERIALPORT_KEY_NAME_READTIMEOUT_DEFAULT;
                }
                if(writeTimeOut < IniFileDefine.SERIALPORT_KEY_NAME_WRITETIMEOUT_MIN)
                {
                    writeTimeOut = IniFileDefine.SERIALPORT_KEY_NAME_WRITETIMEOUT_DEFAULT;
                }

            }
            catch
            {
                //ini取得失敗の場合はデフォルト.
            }

            try
            {
                // Only settings are applied here; the port name and Open come later in Connect. If
                // a setter rejects a value, the port is released and false is returned.
                _serialPort = new SerialPort();
                _serialPort.BaudRate        = boundRate;            //ビッドレート.
                _serialPort.DataBits        = dataBit;              //データビット.
                _serialPort.Parity          = Parity.Even;          //パリティ.
                _serialPort.StopBits        = StopBits.One;         //ストップビット.
                _serialPort.Handshake       = Handshake.None;       //ハンドシェイクはNone.
                _serialPort.WriteTimeout    = writeTimeOut;         //書き込みﾀｲﾑｱｳﾄ.
                _serialPort.ReadTimeout     = readTimeOut;          //読込みﾀｲﾑｱｳﾄ.
            }
            catch
            {
                DisConnect();
                return false;
            }
            return true;
        }

        public bool Connect(IniStreamFileUtil iniUtil)
        {
            try
            {
                // The result is ignored; if setup failed, _serialPort is null and the next line
                // throws, which the catch logs and reports as false.
                InitSerialPort(iniUtil);
                _serialPort.PortName = this.PortName;
                // A null PortName throws on the assignment above, and a missing or busy port
                // throws on Open; each failure is logged and returns false.
                _serialPort.Open();
            }
            catch(Exception ex)
            {
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, string.Format("Connect Fail {0}", ex.ToString()));
                return false;
            }
            return true;
        }

        /// <summary>
        /// disconnect.
        /// </summary>
        public void DisConnect()
        {
            try
            {
                if(_serialPort == null)
                {
                    return;
                }
                // Exceptions from Close or Dispose are swallowed, and in that case _serialPort
                // stays non-null.
                _serialPort.Close();
                _serialPort.Dispose();
                _serialPort = null;
            }
            catch { }
        }

        /// <summary>
        /// 認証処理を行います。
        /// </summary>
        /// <returns>認証処理結果.</returns>
        public bool Attestation()
        {
            // Cleared first so a failed exchange never leaves an earlier key type visible.
            MakerType = MaintenanceMakerType.Unknown;
            try
            {
                var data = AttestationKeyUtility.CreateAttestationData(_randomData);
                if(data == null)
                {
                    TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "cannot create attestation data.");
                    throw new Exception("cannot create attestation data.");
                }

                // On success, WriteData returns only after the receive thread has finished. By
                // then _buffer holds the reply, or null if nothing arrived within the polling
                // limit.
                if(WriteData(data) == false)
                {
                    TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "cannot write data.");
                    throw new Exception("cannot write data.");
                }

                // A null or malformed reply yields Unknown, which fails attestation.
                MakerType = AttestationKeyUtility.AnalyzeReceiveData(_buffer);
                if(MaintenanceMakerType.Unknown == MakerType)
                {
                    return false;
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// write data.
        /// </summary>
        /// <param name="buffer">write data.</param>
        private bool WriteData(byte[] buffer)
        {
            if(buffer == null)
            {
                return false;
            }
            try
            {
                // A closed port fails before any thread is started.
                if(_serialPort.IsOpen == false)
                {
                    return false;
                }

                // Cleared before the thread starts, so the wait below cannot see the flag from a
                // previous exchange. The thread is started before the write, so polling is already
                // running when the request goes out.
                this.IsDataReceived = false;
                _receiveThread = new Thread(new ParameterizedThreadStart(ReceiveWork));
                _receiveThread.Start(this);
                _serialPort.Write(buffer, 0, buffer.Length);
                // There is no limit here; the wait ends only when ReceiveData sets the flag.
                // Meanwhile Application.DoEvents runs the UI message loop every 10 ms, so UI
                // events are handled during the wait.
                while(this.IsDataReceived == false)
                {
                    for(int i = 0; i < 10; ++i)
                    {
                        Application.DoEvents();
                        Thread.Sleep(10);
                    }
                }
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// receive data work.
        /// </summary>
        /// <param name="target">AttestationKeyConnectionクラスのインスタンス.</param>
        public static void ReceiveWork(object target)
        {
            // WriteData passes its own instance; any other argument is ignored.
            var conn = target as AttestationKeyConnection;
            if(conn != null)
            {
                conn.ReceiveData();
            }
        }

        /// <summary>
        /// receive data.
        /// </summary>
        private void ReceiveData()
        {
            // Cleared so that a timeout leaves null for AnalyzeReceiveData to reject.
            this._buffer = null;
            const int TIME_OUT = 500;
            // The flag is set even when the port is unusable, because WriteData waits on it with
            // no limit of its own.
            if(_serialPort == null ||
                _serialPort.IsOpen == false)
            {
                this.IsDataReceived = true;
                return;
            }
            int waitTime = 0;
            // Polls at 0, 100, 200, 300 and 400 ms of waiting; on the sixth pass waitTime is 500,
            // and the loop stops with _buffer still null. The loop also ends if the port is closed
            // or released meanwhile.
            do
            {
                if(TIME_OUT <= waitTime)
                {
                    //Timeout.
                    break;
                }
                try
                {
                    // The buffer is sized to the bytes available at the first poll that finds any;
                    // AnalyzeReceiveData accepts it only if that count is exactly 28 or 32.
                    int size = _serialPort.BytesToRead;
                    if(size > 0)
                    {
                        // 受信データを格納
                        _buffer = new byte[size];
                        int readByte = 0;
                        // Read may return fewer bytes than asked, so it repeats until all counted
                        // bytes are in _buffer.
                        while(readByte < size)
                        {
                            int len = _serialPort.Read(_buffer, readByte, size - readByte);
                            readByte += len;
                        }
                        if(size > 0)
                        {
                            waitTime = 0;
                            break;
                        }
                    }
                }
                catch(IOException ex)
                {
                    // An I/O error ends polling, leaving _buffer null, or partly filled if the
                    // error hit during Read, for AnalyzeReceiveData to judge.
                    TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Receive, string.Format("IOException {0}", ex.ToString()));
                    break;
                }
                catch(InvalidOperationException ex)
                {
                    TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Receive, string.Format("InvalidOperationException {0}", ex.ToString()));
                    break;
                }
                Thread.Sleep(100);
                waitTime += 100;
            } while(_serialPort != null && _serialPort.IsOpen);
            // Set on every way out of the loop (timeout, data read, error or closed port), which
            // ends WriteData's wait.
            this.IsDataReceived = true;
        }
    }
}
