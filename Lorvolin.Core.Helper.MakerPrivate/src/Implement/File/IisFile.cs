/*
 * Reads an IIS private-data file into scene private data. It loads the whole file into memory,
 * hands the bytes to a reader created by MpdCliFactory, and converts the reader's
 * ScenePrivateDataCLI result with DataConvert. Any exception along the way, including a missing
 * file, is swallowed and the method returns null. The finally block releases the reader, the file
 * stream and the memory stream whether or not the read succeeds.
 */
using System;
using System.IO;

using Lorvolin.Core.Helper.MakerPrivate.Interface;
using Lorvolin.Core.Helper.MakerPrivate.Implement.Converter;

namespace Lorvolin.Core.Helper.MakerPrivate.Implement.File
{
    /// <summary>
    /// IIS Privateデータを読み取る
    /// </summary>
    public class IisFile : IIisFile
    {
        /// <summary>
        /// IIS Privateファイルから読込む
        /// </summary>
        /// <param name="iisFilePath">IIS Privateファイル名</param>
        /// <returns>不正なファイル、読込みエラーの場合はnullを返す</returns>
        public IScenePrivateData ReadFromIISFile(string iisFilePath)
        {
            IScenePrivateData retVal = null;
            FileStream iisFileStream = null;
            MemoryStream memoryStream = null;
            IMpdReaderIISFile mpdReaderIISFile = null;
            DataConvert cliConverter = new DataConvert();
            try
            {
                iisFileStream = new FileStream(iisFilePath, FileMode.Open, FileAccess.Read);
                // The capacity equals the file length, so GetBuffer returns an array exactly the
                // size of the file, and that array is what the reader receives.
                memoryStream = new MemoryStream((int)iisFileStream.Length);
                memoryStream.SetLength(iisFileStream.Length);
                iisFileStream.Read(memoryStream.GetBuffer(), 0, (int)iisFileStream.Length);
                mpdReaderIISFile = Lorvolin.Core.Helper.MakerPrivate.Implement.File.MpdCliFactory.CreateMpdReaderIISFile();
                ScenePrivateDataCLI scenePrivateDataCLITmp = mpdReaderIISFile.ReadFromIISFileV1(memoryStream.GetBuffer());
                retVal = cliConverter.ConvertFromCLI(scenePrivateDataCLITmp);
            }
            catch (Exception)
            {
            }
            finally
            {
                if (mpdReaderIISFile != null)
                {
                    ((IDisposable)mpdReaderIISFile).Dispose();
                    mpdReaderIISFile = null;
                }
                if (iisFileStream != null)
                {
                    iisFileStream.Close();
                    iisFileStream.Dispose();
                    iisFileStream = null;
                }
                if (memoryStream != null)
                {
                    memoryStream.Dispose();
                    memoryStream = null;
                }
            }

            return retVal;
        }
    }
}
