/*
 * Prepares QuickTime for a QTVR conversion, tears it down again, and records its progress in the
 * Process_flag bitmask. The constructor reads the QuickTime system folder from the machine
 * registry and appends it to this process's Path. It then calls DeleteDirectoryAll and sets
 * QTMLInitFlag when Module1.Fp_nInitQTML returns 0. Initialize must come next: it returns 200000
 * unless QTMLInitFlag is set, and it sets InitializeFlag when Fp_nCreateInstance returns 0.
 * Dispose(true) and ReleaseResources close the context before QTML, each only if its flag is set,
 * and then call DeleteDirectoryAll. Exceptions during setup and folder removal are caught and
 * ignored.
 */
using System;
using System.IO;
using Microsoft.Win32;
using System.Runtime.InteropServices;

/// <summary>
/// ConverteQtvr クラス
/// </summary>
namespace Lorvolin.Panorama.PhQtvr
{
    /// <summary>
    /// ConverteQtvr クラス
    /// </summary>
    public partial class ConverteQtvr : IDisposable
    {

        // 出力ファイル名
        static string DestFileName     =  @"qtvr_out.mov";

        // QuickTime Registory
        static string RegKeyQTSystem   =  "SOFTWARE\\Apple Computer, Inc.\\QuickTime";
        /// <summary>
        /// Name of the value read under RegKeyQTSystem; its string is the folder appended to Path.
        /// </summary>
        static string RegValQTSystem   =  "QTSysDir";

        private int IsInitializeQTML;
        /// <summary>
        /// Holds ProcessFlag bits. The constructor sets it to QTEffectiveFlag (1), and it gains
        /// QTMLInitFlag (4) and InitializeFlag (2) only when the matching native call returns zero.
        /// Release uses these bits to decide which close calls run.
        /// </summary>
        private uint Process_flag;


        /// <summary>
        /// Runs the same release order as Dispose(true): the context first, then QTML, then folder
        /// removal.
        /// </summary>
        private void ReleaseResources( )
        {
            /* Context解放*/
            if ( ( Process_flag & (uint)ProcessFlag.InitializeFlag ) == (uint)ProcessFlag.InitializeFlag )
            {
                Module1.Fp_nCloseContext();
            }

            /* QTML解放 */
            if ( ( Process_flag & (uint)ProcessFlag.QTMLInitFlag ) == (uint)ProcessFlag.QTMLInitFlag )
            {
                Module1.Fp_nCloseQTML();
            }
            DeleteDirectoryAll();
        }

        /// <summary>
        /// ファイルサイズから変換時間を計算する
        /// </summary>
        /// <param name="fileSize">ファイルサイズ</param>
        /// <returns>時間(秒)</returns>
        private int ConvertTime(int fileSize)
        {
            // Gives an estimate in whole seconds, rounded up. The cube and square terms are tiny
            // for any int size, so the result is nearly linear. Example: a size of 10,000,000
            // gives 4 + 7.6488 = 11.6488, which rounds up to 12, and a size of zero gives 8. The
            // double literal keeps the product in double, so large sizes cannot overflow int.
            return (int)(Math.Ceiling((fileSize * 4e-07) + (Math.Pow(fileSize * 1e-24, 3) - Math.Pow(fileSize * 1e-15, 2)) + 7.6488));
        }


        /// <summary>
        /// ReadOnly属性の解除を行う
        /// </summary>
        /// <param name="dirInfo">フォルダ情報</param>
        /// <remarks>
        /// readOnlyフラグのみxpも同様の挙動出来ないので別関数で作る
        /// </remarks>
        [return: MarshalAs(UnmanagedType.U1)]
                private bool RemoveReadonlyAttribute(DirectoryInfo dirInfo)
        {
            // ret never changes; it serves only as the constant true in the comparisons below.
            bool ret = true;
            // Becomes false on an IOException or SecurityException for any file or subfolder, or
            // when a subfolder could not be emptied. Any other exception is swallowed and leaves
            // it true.
            bool parentRet = true;

            if (( dirInfo.Attributes & FileAttributes.ReadOnly ) == FileAttributes.ReadOnly)
            {
                // Assigning Normal replaces every attribute of the folder, not only ReadOnly.
                dirInfo.Attributes = FileAttributes.Normal;
            }

            // readonly解除
            foreach (FileInfo File in dirInfo.GetFiles())
            {
                try
                {
                    if (File.Exists == ret)
                    {
                        if ((File.Attributes & FileAttributes.ReadOnly ) == FileAttributes.ReadOnly)
                        {
                            File.Attributes = FileAttributes.Normal;
                        }
                        // Each file is deleted as well as unflagged. ReadOnly is cleared first
                        // because FileInfo.Delete refuses a read-only file.
                        File.Delete();
                    }
                }
                catch ( IOException eio )
                {
                    parentRet = false;
                }
                catch ( System.Security.SecurityException eso )
                {
                    parentRet = false;
                }
                catch(Exception e)
                {
                }
            }

            // 子フォルダに対し再帰的に実行
            foreach (DirectoryInfo Dir in dirInfo.GetDirectories())
            {
                try
                {
                    if ((Dir.Exists == ret) &&
                        ((Dir.Attributes & FileAttributes.Directory) == FileAttributes.Directory))
                    {
                        // Works depth first: a subfolder is deleted recursively only after its own
                        // contents were emptied without error, and otherwise the failure is passed
                        // up.
                        if (RemoveReadonlyAttribute(Dir) == ret)
                        {
                            Dir.Delete(true);
                        }
                        else
                        {
                            parentRet = false;
                        }
                    }
                }
                catch ( IOException eio )
                {
                    parentRet = false;
                }
                catch ( System.Security.SecurityException eso )
                {
                    parentRet = false;
                }
                catch(Exception e)
                {
                }
            }
            // True means every file and subfolder was removed, so the caller may delete the folder
            // itself.
            return parentRet;
        }

        /// <summary>
        /// 出力ファイル格納用フォルダのを削除する
        /// </summary>
        /// <param name="dir">フォルダへのパス </param>
        private void DeleteDirectory(string dir )
        {
            bool ret = true;

            try
            {
                if( Directory.Exists( dir ) == ret)
                {
                    DirectoryInfo dirInfo = new DirectoryInfo( dir );

                    // フォルダ自身にReadOnlyが付いている場合があるので解除する
                    if (( dirInfo.Attributes & FileAttributes.ReadOnly ) == FileAttributes.ReadOnly)
                    {
                        dirInfo.Attributes = FileAttributes.Normal;
                    }

                    // The folder is deleted only when RemoveReadonlyAttribute reports success. On
                    // failure, the folder and whatever is left in it remain, and no error reaches
                    // the caller.
                    if (RemoveReadonlyAttribute(dirInfo) == ret)
                    {
                        dirInfo.Delete( true );
                    }
                }
            }
            catch( Exception e )
            {
            }

        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ConverteQtvr()
        {
            string strKeyData;
            RegistryKey rk;

            rk          = null;
            strKeyData  = null;

            // If the QuickTime key is missing, rk is null and GetValue throws. The catch then
            // leaves only QTEffectiveFlag set, so Initialize later returns 200000.
            try
            {
                // QT有効確認も行う様に変更
                Process_flag    = (uint)ProcessFlag.QTEffectiveFlag;

                //  現在のPass情報を取得
                string passValu =  Environment.GetEnvironmentVariable( "Path" );

                // QuikcTimeレジストリ情報の場所を取得、ユーザ情報の単独取得は不可
                rk  =  Registry.LocalMachine.OpenSubKey( RegKeyQTSystem );

                // QTシステムファイル位置情報を取得する
                strKeyData   = (string)rk.GetValue( RegValQTSystem );
                rk.Close();

                // An empty or missing registry value leaves Path unchanged. Otherwise the folder
                // is appended after a semicolon, for this process only.
                if (strKeyData != null && strKeyData != "" )
                {
                    // QTシステムフォルダをPathに追加
                    Environment.SetEnvironmentVariable("Path", passValu +@";" + strKeyData);

                }
                // 変換後のファイルを消す
                DeleteDirectoryAll();

                // QuickTimeの初期化
                if(Module1.Fp_nInitQTML( 0 ) == 0 )  {
                    // QTMLInitFlag records that QTML must be closed on release; any nonzero return
                    // leaves it clear.
                    Process_flag |= (uint)ProcessFlag.QTMLInitFlag;
                }

            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// 初期化関数
        /// </summary>
        /// <returns>0:成功 それ以外:失敗</returns>
        public int Initialize()
        {
            /*
             * 引き続くメイン処理での関数呼び出し時に
             * Context情報に関するエラーが発生するのを
             * 防ぐための初期化を行う
             */
            if( ( Process_flag & (uint)ProcessFlag.QTMLInitFlag ) != (uint)ProcessFlag.QTMLInitFlag ) {
                // QTシステムファイル情報が取得不可
                return 200000;
            }

            // Reached only after QTML is initialized. A nonzero code from Fp_nCreateInstance is
            // returned unchanged and leaves InitializeFlag clear.
            int nRet = Module1.Fp_nCreateInstance();

            if(nRet == 0) {
                Process_flag |= (uint)ProcessFlag.InitializeFlag;
            }
            return nRet;
        }


        /// <summary>
        /// Progress情報の最大数を返します。
        /// </summary>
        /// <returns>Progress情報の上限値 = 52</returns>
        public int ProgressMaxValue()
        {
            // A fixed upper bound for progress values, the same for every input.
            return 52;
        }


        /// <summary>
        /// 資源開放
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // When disposing is false, nothing is released.
            if (disposing)
            {

                // Contextの解放
                if (( Process_flag & (uint)ProcessFlag.InitializeFlag ) == (uint)ProcessFlag.InitializeFlag )
                {
                    Module1.Fp_nCloseContext();
                }

                // QTML開放処理
                if ((Process_flag & (uint)ProcessFlag.QTMLInitFlag) == (uint)ProcessFlag.QTMLInitFlag)
                {
                    Module1.Fp_nCloseQTML();

                }

                // 出力ファイルとテンポラリ格納フォルダの削除
                DeleteDirectoryAll();

            }
        }


        // Dispose
        public void Dispose()
        {
            Dispose(true);
            // The finalizer is suppressed because release already happened here.
            GC.SuppressFinalize(this);
        }

    }
}
