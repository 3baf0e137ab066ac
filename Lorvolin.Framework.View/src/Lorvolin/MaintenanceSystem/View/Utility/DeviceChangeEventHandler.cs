/*
 * Defines the delegate and codes for reporting device changes: EventCode lists the WM_DEVICECHANGE
 * wParam values, and DriveFlags reads a drive bit mask.
 */
namespace Lorvolin.MaintenanceSystem.View.Utility
{
    /// <summary>
    /// デバイス変化を通知するデリゲート
    /// </summary>
    public delegate void DeviceChangeEventHandler(object sender, DeviceChangeEventArgs e);

    /// <summary>
    /// WM_DEVICECHANGE のイベントコード(wParam)
    /// </summary>
    public enum EventCode : uint
    {
        DBT_DEVNODES_CHANGED = 0x0007,
        DBT_DEVICEARRIVAL = 0x8000,
        DBT_DEVICEQUERYREMOVE = 0x8001,
        DBT_DEVICEQUERYREMOVEFAILED = 0x8002,
        DBT_DEVICEREMOVEPENDING = 0x8003,
        DBT_DEVICEREMOVECOMPLETE = 0x8004,
    }

    /// <summary>
    /// ドライブ文字のビット列(bit0 = A)
    /// </summary>
    [System.Flags]
    public enum DriveFlags : uint
    {
        None = 0,
        /// <summary>
        /// Bit n stands for the letter n places after A, so a mask of 0x10 is drive E and 0x14 is
        /// drives C and E.
        /// </summary>
        A = 1u << 0, B = 1u << 1, C = 1u << 2, D = 1u << 3, E = 1u << 4, F = 1u << 5, G = 1u << 6,
        H = 1u << 7, I = 1u << 8, J = 1u << 9, K = 1u << 10, L = 1u << 11, M = 1u << 12, N = 1u << 13,
        O = 1u << 14, P = 1u << 15, Q = 1u << 16, R = 1u << 17, S = 1u << 18, T = 1u << 19, U = 1u << 20,
        V = 1u << 21, W = 1u << 22, X = 1u << 23, Y = 1u << 24, Z = 1u << 25,
    }
}
