/// <summary>
/// Static factory that builds internal implementations and returns them as public interfaces or as
/// ProviderBase. Each call creates a new instance and keeps no reference to it, so disposal falls
/// to the caller.
/// </summary>
public class ComponentFactory
{
  public static IArchiveWriter CreateBaseWriter()
  {
    return (IArchiveWriter) new BitmapWriterBase();
  }

  /// <summary>
  /// CreateExtendedWriter and CreateCmyWriter build the same class and return it behind different
  /// interfaces.
  /// </summary>
  public static IArchiveWriter CreateExtendedWriter()
  {
    return (IArchiveWriter) new DerivedBitmapWriter();
  }

  public static IBitmapWriterEx CreateCmyWriter()
  {
    return (IBitmapWriterEx) new DerivedBitmapWriter();
  }

  /// <summary>
  /// ExtendedBitmapWriter derives from DerivedBitmapWriter, so its disposal runs through Dispose11
  /// in both classes and then in BitmapWriterBase.
  /// </summary>
  public static IArchiveWriter CreateNxWriter()
  {
    return (IArchiveWriter) new ExtendedBitmapWriter();
  }

  public static IStreamPacker CreateDisposableWriter()
  {
    return (IStreamPacker) new DisposableNativeHandle();
  }

  public static IPacketWriter CreatePixelBufferHandle()
  {
    return (IPacketWriter) new PixelBufferHandle();
  }

  public static IStreamWriter CreateStreamProcessor()
  {
    return (IStreamWriter) new StreamProcessor();
  }

  public static IStreamChannel CreateSlideRenderer()
  {
    return (IStreamChannel) new SlideRenderer();
  }

  /// <summary>
  /// This is the only factory method that takes an argument; format goes directly to the
  /// StreamAnalyzer constructor.
  /// </summary>
  public static IDeviceSession2 CreateStreamAnalyzer(ValueFormat format)
  {
    return (IDeviceSession2) new StreamAnalyzer(format);
  }

  public static IQueryBuilder CreateAnalyzerState()
  {
    return (IQueryBuilder) new AnalyzerState();
  }

  public static IReportWriter CreateDecoder()
  {
    return (IReportWriter) new Decoder();
  }

  public static IResourceBase CreateReader()
  {
    return (IResourceBase) new UnmanagedResourceHolder();
  }

  public static INativeHandle CreateFileDecoder()
  {
    return (INativeHandle) new NativeBufferHandle();
  }

  public static ProviderBase CreateMediaSource()
  {
    return (ProviderBase) new RecordProvider();
  }

  public static IStreamTransformer CreateConverter()
  {
    return (IStreamTransformer) new BitmapConverter();
  }

  public static IVertexWriter CreateTagFactory()
  {
    return (IVertexWriter) new TagFactory();
  }

  public static IDeviceSession CreateContext()
  {
    return (IDeviceSession) new NativeContextBase();
  }
}
