/*
 * Hands out a new instance of each maker-private implementation behind its interface: the data
 * objects, the converter, MpdFile, IisFile, the editor, HilightAlgorithm, RecTimeInfo and GpsInfo.
 * Each method calls the concrete class's parameterless constructor on every call and keeps
 * nothing, so two calls never share an object. Some of these classes, such as PrivateDataEditor,
 * are internal, so code outside this assembly can reach them only through these methods.
 */
using Lorvolin.Core.Helper.MakerPrivate.Interface;
using Lorvolin.Core.Helper.MakerPrivate.Implement.Converter;
using Lorvolin.Core.Helper.MakerPrivate.Implement.Data;
using Lorvolin.Core.Helper.MakerPrivate.Implement.File;
using Lorvolin.Core.Helper.MakerPrivate.Implement.Editor;
using Lorvolin.Core.Helper.MakerPrivate.Implement.Algorithm;

namespace Lorvolin.Core.Helper.MakerPrivate.Factory
{
    public class MakerPrivateFactory
    {
        #region "PrivateDataの生成"
        /// <summary>
        /// DigestMarkIIS entries carry in and out points, which PrivateDataEditor shifts and
        /// filters along with the timestamp.
        /// </summary>
        public static IDigestMarkIIS CreateDigestMarkIIS()
        {
            return new DigestMarkIIS();
        }
        public static IPrivateData CreatePrivateData()
        {
            return new PrivateData();
        }
        public static IScenePrivateData CreateScenePrivateData()
        {
            return new ScenePrivateData();
        }
        #endregion //"PrivateDataの生成"
        #region "PrivateDataConverterの生成"
        public static IPrivateDataConverter CreatePrivateDataConverter()
        {
            return new PrivateDataConverter();
        }
        #endregion //"PrivateDataConverterの生成"
        #region "MpdFileの生成"
        public static IMpdFile CreateMpdFile()
        {
            return new MpdFile();
        }
        #endregion //"MpdFileの生成"
        #region "IisFileの生成"
        public static IIisFile CreateIisFile()
        {
            return new IisFile();
        }
        #endregion //"IisFileの生成"
        #region "PrivateDataEditorの生成"
        /// <summary>
        /// PrivateDataEditor has no fields, so one instance can serve any number of Cut, Merge and
        /// OR calls.
        /// </summary>
        public static IPrivateDataEditor CreatePrivateDataEditor()
        {
            return new PrivateDataEditor();
        }
        #endregion //"PrivateDataEditorの生成"
        #region "HilightAlgorithmの生成"
        public static IHilightAlgorithm CreateHilightAlgorithm()
        {
            return new HilightAlgorithm();
        }
        #endregion //"HilightAlgorithmの生成"
        #region "RecTimeInfoの生成"
        public static IRecTimeInfo CreateRecTimeInfo()
        {
            return new RecTimeInfo();
        }
        #endregion //"RecTimeInfoの生成"
        #region "GpsInfoの生成"
        public static IGpsInfo CreateGpsInfo()
        {
            return new GpsInfo();
        }
        #endregion //"GpsInfoの生成"
    }
}
