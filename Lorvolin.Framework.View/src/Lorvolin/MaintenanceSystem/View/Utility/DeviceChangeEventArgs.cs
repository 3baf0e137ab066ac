/*
 * Holds the three raw values of a device-change notification exactly as the internal constructor
 * receives them, and decodes them only when a property is read. The event code is cast to
 * EventCode, the flags are tested against the volume bits, and the unit mask is exposed either as
 * a DriveFlags value or as a list of zero-based drive indices.
 */
using System;
using System.Collections.Generic;

namespace Lorvolin.MaintenanceSystem.View.Utility
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// DeviceChangeイベント引数。
    /// </summary>
    public class DeviceChangeEventArgs : EventArgs
    {
        /// <summary>
        /// DBT_DEVTYP_VOLUME - ボリュームビット
        /// </summary>
        const uint DBTF_MEDIA = 0x0001;

        /// <summary>
        /// DBT_DEVTYP_VOLUME - ネットワークドライブ
        /// </summary>
        const uint DBTF_NET =  0x0002;
            
        /// <summary>
        /// 引数の一括保存
        /// </summary>
        private uint _eventCode;
        private uint _flags;
        private uint _unitMask;
            
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="eventCode"></param>
        /// <param name="flag"></param>
        /// <param name="unitMask"></param>
        internal DeviceChangeEventArgs(uint eventCode, uint flag, uint unitMask)
        {
            _eventCode = eventCode;
            _flags = flag;
            _unitMask = unitMask;
        }
            
        #region プロパティ
        /// <summary>
        /// ドライブの状態変更情報（WM_DEVICECHANGEイベント毎）
        /// </summary>
        public EventCode EventCode
        {
            get
            {
                return (EventCode)_eventCode;
            }
        }

        /// <summary>
        /// Eventの種類（WM_DEVICECHANGEイベント毎）
        /// </summary>
        public bool PhysicalDevice
        {
            get
            {
                // PhysicalDevice is the negation of Media, since both read the same DBTF_MEDIA
                // bit, so exactly one of them is true for any flags value.
                return ((_flags & DBTF_MEDIA) == 0);
            }
        }
        public bool Media
        {
            get
            {
                return ((_flags & DBTF_MEDIA) != 0);
            }
        }
        public bool NetworkVolume
        {
            get
            {
                // This bit is tested on its own, so NetworkVolume can be true together with either
                // Media or PhysicalDevice.
                return ((_flags & DBTF_NET) != 0);
            }
        }

        /// <summary>
        /// ビット列で表されるドライブ文字
        /// 0b00000000000000000000000000000001だったらAをあらわす。
        /// </summary>
        public DriveFlags UnitMask
        {
            get
            {
                // An enum cast keeps the underlying number as it is, so bits with no named
                // DriveFlags member stay in the value.
                return (DriveFlags)_unitMask;
            }
        }
        public int[] DriveNumbers
        {
            get
            {
                List<int> retval = new List<int>();
                // Only the low 26 bits are scanned, one per drive letter A to Z, and higher bits
                // are ignored; for example, mask 0x5 sets bits 0 and 2 and yields [0, 2] (A and
                // C), while a zero mask yields an empty array.
                for (int i = 0; i < 26; i++)
                {
                    if ((_unitMask & (0x01 << i)) != 0)
                    {
                        retval.Add(i);
                    }
                }
                return retval.ToArray();
            }
        }
        #endregion
    }
}
