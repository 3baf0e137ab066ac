using System.Runtime.InteropServices;

/// <summary>
/// Base of the records handed to the native side with Marshal.StructureToPtr. It adds no field,
/// so a record's bytes are its own fields in declaration order.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public abstract class NativeRecordBase
{
}
