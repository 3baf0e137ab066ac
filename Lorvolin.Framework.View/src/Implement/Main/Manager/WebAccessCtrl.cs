/*
 * Creates HttpWebRequest objects, optionally with a proxy and credentials, and downloads a
 * response body into a file. Downloads resume from the file's current length by sending an HTTP
 * range request. Request creation changes process-wide TLS settings and registers
 * OnRemoteCertificateValidationCallback on ServicePointManager, so that callback decides whether
 * HTTPS connections are accepted and logs each certificate through PrintCertificate. Download uses
 * TimeOutSec both for the response wait and for each stream read, raises ProgressValueEvent as
 * bytes arrive, and reports its outcome as a bool plus a WebExceptionStatus. The factory methods
 * return null instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Net;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using Lorvolin.MaintenanceSystem.View.Utility;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// Web通信クラス
    /// </summary>
    public class WebAccessCtrl
    {
        /// <summary>
        /// 進捗ステータス変更イベント
        /// </summary>
        public event EventHandler ProgressValueEvent;

        /// <summary>
        /// タイムアウト(秒)
        /// </summary>
        public int TimeOutSec { get { return _timeOutSec; } set { _timeOutSec = value; } }
        /// <summary>
        /// Seconds, multiplied by 1000 in Download because HttpWebRequest.Timeout and
        /// Stream.ReadTimeout take milliseconds; the default 60 gives 60000 ms.
        /// </summary>
        private int _timeOutSec = 60;

        /// <summary>
        /// 証明書チェック
        /// </summary>
        protected bool _isCertificateCheck;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public WebAccessCtrl()
        {
            // Certificate checking starts enabled. A derived class can clear the protected flag,
            // after which the validation callback accepts any certificate.
            _isCertificateCheck = true;
        }

        /// <summary>
        /// インターネットエクスプローラのプロキシ取得
        /// </summary>
        /// <returns>null時はエラー</returns>
        public IWebProxy CrateIEProxy()
        {
            try
            {
                // Returns the proxy from the current user's system settings; any exception is
                // swallowed and null is returned to signal failure.
                return WebRequest.GetSystemWebProxy();
            }
            catch
            {
            }

            return null;
        }

        /// <summary>
        /// プロキシ作成
        /// </summary>
        /// <param name="uri">IPアドレス</param>
        /// <param name="portNo">ポート番号</param>
        /// <returns>null時はエラー</returns>
        public IWebProxy CreateProxy(string uri, string portNo)
        {
            try
            {
                // Joins host and port into one address string, e.g. host "proxyhost" and port
                // "8080" give "proxyhost:8080"; a string that WebProxy rejects yields null.
                return new WebProxy(string.Format("{0}:{1}", uri, portNo));
            }
            catch
            {
            }

            return null;
        }

        /// <summary>
        /// HttpWebRequestのオブジェクト作成
        /// </summary>
        /// <param name="url">接続先</param>
        /// <param name="proxy">プロキシサーバー</param>
        /// <returns>null時はエラー</returns>
        public HttpWebRequest CreateHttpObject(string url, IWebProxy proxy = null)
        {
            try
            {
                // SecurityProtocol is static, so this sets the allowed TLS versions for every
                // later ServicePointManager connection in the process; a failure here is ignored
                // and request creation continues.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            }
            catch (Exception)
            {
            }

            try
            {
                // Create throws for a malformed URL, and the cast throws for a non-HTTP scheme;
                // both land in the catch and produce a null return.
                HttpWebRequest webreq = (HttpWebRequest)WebRequest.Create(url);
                // Each request gets its own empty cookie container, so cookies are not shared
                // between requests built here.
                webreq.CookieContainer = new CookieContainer();
                // The handler is added to a static event, so it applies to all HTTPS requests in
                // the process, not only this one.
                ServicePointManager.ServerCertificateValidationCallback += new RemoteCertificateValidationCallback(OnRemoteCertificateValidationCallback);
                // A null proxy, the default, sends the request without a proxy.
                webreq.Proxy = proxy;
                return webreq;
            }
            catch
            {
            }

            return null;
        }

        /// <summary>
        /// HttpWebRequestのオブジェクト作成
        /// </summary>
        /// <param name="user">ユーザー</param>
        /// <param name="pass">パスワード</param>
        /// <param name="url">接続先</param>
        /// <param name="proxy">プロキシサーバー</param>
        /// <returns>null時はエラー</returns>
        public HttpWebRequest CreateHttpObject(string user, string pass, string url, IWebProxy proxy = null)
        {
            try
            {
                // If the inner overload returns null, setting Credentials throws, and the catch
                // turns that into a null return here as well.
                HttpWebRequest webreq = CreateHttpObject(url, proxy);
                webreq.Credentials = new NetworkCredential(user, pass);
                ServicePointManager.ServerCertificateValidationCallback += new RemoteCertificateValidationCallback(OnRemoteCertificateValidationCallback);
                return webreq;
            }
            catch
            {
            }

            return null;
        }

        /// <summary>
        /// 証明書のチェック
        /// </summary>
        /// <param name="sender">送信先</param>
        /// <param name="certificate">証明書</param>
        /// <param name="chain">X509Chainクラス</param>
        /// <param name="sslPolicyErrors">証明書のエラー</param>
        private bool OnRemoteCertificateValidationCallback(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            // Defaults to rejection; only the no-error case or a disabled check sets it to true.
            bool ret = false;

            //ログ
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Certificate, "Certificate Check Start");
            //証明書表示
            PrintCertificate(certificate);
 
            if (_isCertificateCheck)
            {
                //検証に成功する場合
                if (sslPolicyErrors == SslPolicyErrors.None)
                {
                    //ログ
                    TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Certificate, "It succeeds in verification of a server certificate.");
                    ret = true;
                }
                else if ((sslPolicyErrors & SslPolicyErrors.RemoteCertificateNotAvailable) == SslPolicyErrors.RemoteCertificateNotAvailable)
                {
                    TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Certificate, "Certificate cannot be used. ");
                    ret = false;
                }
                else
                {
                    // Chain and name errors are only logged; ret stays false, so the connection is
                    // rejected.
                    if ((sslPolicyErrors & SslPolicyErrors.RemoteCertificateChainErrors) == SslPolicyErrors.RemoteCertificateChainErrors)
                    {
                        //ログ
                        TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Certificate, "ChainStatus returned the arrangement which is not empty.");
                    }
                    if ((sslPolicyErrors & SslPolicyErrors.RemoteCertificateNameMismatch) == SslPolicyErrors.RemoteCertificateNameMismatch)
                    {
                        //ログ
                        TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Certificate, "Certificate name is inharmonious.");
                    }
                }
            }
            else
            {
                // With checking disabled, every certificate is accepted whatever sslPolicyErrors
                // holds, after it has still been logged.
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Certificate, "No check");
                ret = true;
            }

            //ログ
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Certificate, "Certificate Check End");
            return ret;
        }

        /// <summary>
        /// 証明書の詳細表示
        /// </summary>
        /// <param name="certificate">証明書</param>
        private void PrintCertificate(X509Certificate certificate)
        {
            //ログ
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Certificate, string.Format("Subject={0}", certificate.Subject));
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Certificate, string.Format("Issuer={0}", certificate.Issuer));
            // All values go to the Certificate trace category, with the public key and serial
            // number written as hex strings.
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Certificate, string.Format("Format={0}", certificate.GetFormat()));
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Certificate, string.Format("ExpirationDate={0}", certificate.GetExpirationDateString()));
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Certificate, string.Format("EffectiveDate={0}", certificate.GetEffectiveDateString()));
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Certificate, string.Format("KeyAlgorithm={0}", certificate.GetKeyAlgorithm()));
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Certificate, string.Format("PublicKey={0}", certificate.GetPublicKeyString()));
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Certificate, string.Format("SerialNumber={0}", certificate.GetSerialNumberString()));
        }

        /// <summary>
        /// ダウンロード
        /// </summary>
        /// <param name="webreq">HttpWebRequestクラス</param>
        /// <param name="fileName">ファイルパス</param>
        /// <param name="status">エラーの状態</param>
        /// <returns>true:ダウンロードOK/false:ダウンロードNG</returns>
        public bool Download(HttpWebRequest webreq, string fileName, out WebExceptionStatus status)
        {
            // Stays Success unless a WebException or an incomplete transfer sets it, so a false
            // return with Success means some other exception occurred.
            status = WebExceptionStatus.Success;

            //開始時間
            DateTime stDate = DateTime.Now;

            try
            {
                // Resuming works from the existing file. A 500-byte file adds the header "Range:
                // bytes=500-" so the server sends only the rest, while a missing or empty file
                // requests the whole body.
                string eTag = string.Empty;

                //ファイルが存在して何かしらデータを含んでいる場合
                long downloadSize = File.Exists(fileName) ? new FileInfo(fileName).Length : 0;
                //ダウンロードデータが0以外の場合
                if (downloadSize > 0)
                {
                    //レンジリクエスト
                    webreq.AddRange((int)downloadSize);

                    //eタグが存在する場合
                    if (!string.IsNullOrEmpty(eTag))
                    {
                        webreq.Headers.Add("If-Range", eTag);
                    }
                }

                // Turns off connection reuse and asks caches not to serve a stored copy, so the
                // server sends current content.
                webreq.KeepAlive = false;
                webreq.Headers.Add("Pragma", "no-cache");
                webreq.Headers.Add("Cache-Control", "no-cache");

                HttpWebResponse response = null;
                //URIに問題ないかの確認
                try
                {
                    // This timeout covers obtaining the response; the same seconds value is
                    // applied separately to stream reads below.
                    webreq.Timeout = _timeOutSec * 1000;
                    response = (HttpWebResponse) webreq.GetResponse();
                }
                catch (WebException ex)
                {
                    // The failure kind goes back to the caller through status, and the method
                    // returns false without touching the file.
                    status = ex.Status;

                    //プロトコルエラーの場合
                    if (ex.Status == WebExceptionStatus.ProtocolError)
                    {
                        // A protocol error carries the server's response, e.g. a 404 or a 416,
                        // whose status code and description are logged.
                        HttpWebResponse error = (HttpWebResponse)ex.Response;

                        TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, string.Format("StatusCode={0}", error.StatusCode));
                        TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, error.StatusDescription);
                    }
                    else
                    {
                        TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, ex.Message);
                    }

                    return false;
                }

                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "ETag:" + response.GetResponseHeader("ETag"));
                Stream stream = response.GetResponseStream();
                stream.ReadTimeout = _timeOutSec * 1000;

                bool exceptionFlag = false;

                try
                {
                    if (stream!=null)
                    {
                        //ファイル作成およびファイル出力設定
                        using (FileStream fileStream = new FileStream(fileName, FileMode.OpenOrCreate, FileAccess.Write))
                        {
                            try
                            {
                                // Marks where writing starts in the file. It stays 0 for a 200
                                // response, so if the server ignores the range, the file is
                                // rewritten from the start.
                                long position = 0;

                                //プロトコルが部分返送の場合
                                if (response.StatusCode == HttpStatusCode.PartialContent)
                                {
                                    string range = response.GetResponseHeader("Content-Range");
                                    Match match = System.Text.RegularExpressions.Regex.Match(range, @"bytes\s+(?:(?<first>\d*)-(?<last>\d*)|\*)/(?:(?<len>\d+)|\*)");
                                    if (match.Groups["first"].Value == "")
                                    {
                                        position = 0;
                                    }
                                    else
                                    {
                                        position = int.Parse(match.Groups["first"].Value);
                                    }
                                }

                                foreach (string key in response.Headers.AllKeys)
                                {
                                    TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, key + " / " + response.Headers.Get(key));
                                }

                                // Length is the size of this response body from Content-Length,
                                // not of the whole file; totalLength counts down the bytes still
                                // expected.
                                long Length = 0;
                                long totalLength = 0;

                                string[] cLength = response.Headers.GetValues("Content-Length");
                                if (cLength != null)
                                {
                                    Length = long.Parse(cLength[0]);
                                    // A negative Content-Length is replaced by 1, so the progress
                                    // division never gets a negative divisor.
                                    if (Length < 0)
                                    {
                                        Length = 1;
                                    }
                                }

                                totalLength = Length;

                                //長さの設定
                                fileStream.SetLength(position);

                                //書き込み位置へシーク
                                fileStream.Position = position;

                                //バッファ用配列
                                byte[] buf = new byte[1024];

                                //受信レスポンスストリームから、1024バイトづつ読み取り
                                int size = 0;
                                // Reads up to 1024 bytes at a time until Read returns 0, which
                                // marks the end of the body. Each chunk is written at the current
                                // file position, which starts at position after SetLength cuts the
                                // file there.
                                while (true)
                                {
                                    //受信レスポンスストリームから1024バイト読み取る
                                    size = stream.Read(buf, 0, buf.Length);

                                    //データなしの場合
                                    if (size == 0)
                                    {
                                        break;
                                    }

                                    //ファイルストリームへ出力
                                    fileStream.Write(buf, 0, size);

                                    totalLength -= size;

                                    // Clamped at zero so that a body longer than Content-Length
                                    // cannot push progress past 100.
                                    if (totalLength < 0)
                                    {
                                        totalLength = 0;
                                    }

                                    // Progress is the received share of this response in percent,
                                    // using integer division. With Length 2048 it reports 50 after
                                    // 1024 bytes and 100 after 2048. Without Content-Length,
                                    // Length is 0 and no event is raised.
                                    if ((ProgressValueEvent != null) && (Length > 0))
                                    {
                                        //進捗ステータス
                                        ProgressValueEvent(this, new ProgressEvent(100 - 100 * totalLength / Length));
                                    }
                                }

                                //受信しきれなかった場合
                                if (totalLength > 0)
                                {
                                    //ダウンロードNG
                                    status = WebExceptionStatus.ConnectionClosed;
                                    // Ending with bytes still expected, e.g. 1000 announced and
                                    // 600 received, marks the download as failed with
                                    // ConnectionClosed. The partial data stays in the file, so a
                                    // later call resumes from its new length.
                                    exceptionFlag = true;
                                }
                            }
                            catch (WebException ex)
                            {
                                // Read, write or parse failures set exceptionFlag so the method
                                // returns false after the streams close; only a WebException
                                // updates status.
                                status = ex.Status;
                                exceptionFlag = true;
                            }
                            catch (Exception ex)
                            {
                                System.Console.WriteLine(ex.ToString());
                                exceptionFlag = true;
                            }
                            finally
                            {
                                fileStream.Close();
                            }
                        }
                    }
                }
                finally
                {
                    //受信処理終了
                    stream.Close();
                }

                // Checked only after both finally blocks have closed the file and response
                // streams.
                if (exceptionFlag)
                {
                    return false;
                }
            }
            catch
            {
                // Any other exception, such as the target file failing to open for writing,
                // returns false with status left as it was set so far.
                return false;
            }

            //終了時間
            TimeSpan etTime = DateTime.Now - stDate;
            // Elapsed time, including the wait for the response, is logged in milliseconds only
            // when the download succeeds.
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, string.Format("[WebAccessCtrl] DownloadTime={0}", etTime.TotalMilliseconds));

            return true;
        }
    }
}
