using System;
using System.Runtime.InteropServices;

/// <summary>
/// Holds no native state; ReleaseNative is empty.
/// </summary>
public class AnalyzerState : IQueryBuilder, System.IDisposable
{
  private void ReleaseNative()
  {
  }

  protected virtual void Dispose5([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
      this.ReleaseNative();
  }

  public void Dispose()
  {
    this.Dispose5(true);
    GC.SuppressFinalize((object) this);
  }
}
