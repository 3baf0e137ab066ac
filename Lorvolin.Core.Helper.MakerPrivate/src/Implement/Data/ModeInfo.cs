/*
 * Wraps a PrivateDataModeInfoCLI record with a timestamp in 100 ns units and exposes the record's
 * travel date, color-effect value and external date. Property reads and writes go straight to the
 * wrapped record. The timestamp lives in the field inherited from BaseInfo, so TimeStamp100nsec
 * and Timing return the same value. Dispose releases the record and sets it to null; after that
 * the date, travel-date and color-effect properties and Clone throw.
 */
using System;

using Lorvolin.Core.Helper.MakerPrivate.Interface;
using Lorvolin.Core.Helper.MakerPrivate.Implement.File;

namespace Lorvolin.Core.Helper.MakerPrivate.Implement.Data
{
    class ModeInfo : BaseInfo, IModeInfo, IMakerPrivateData, IDisposable
    {
        private PrivateDataModeInfoCLI _modeInfo;

        internal ModeInfo()
        {
            _modeInfo = new PrivateDataModeInfoCLI();
            _timeStamp100nsec = 0;
        }

        internal ModeInfo(PrivateDataModeInfoCLI modeInfo)
        {
            // Keeps the given record by reference, so Dispose on this object disposes that same
            // record.
            _modeInfo = modeInfo;
            _timeStamp100nsec = 0;
        }

        internal ModeInfo(PrivateDataModeInfoCLI modeInfo, long timeStamp100nsec)
        {
            _modeInfo = modeInfo;
            _timeStamp100nsec = timeStamp100nsec;
        }

        public void Dispose()
        {
            if (_modeInfo != null)
            {
                _modeInfo.Dispose();
            }
            _modeInfo = null;
        }
        #region "IModeInfoのメンバ"
        public PastTimeAndDate ExtTimeAndDate
        {
            get
            {
                // Builds a new PastTimeAndDate from the six fields on every read, so changing the
                // returned object does not write back; assign the property instead.
                return new PastTimeAndDate(_modeInfo.ExtTimeAndDate.Year, _modeInfo.ExtTimeAndDate.Month, _modeInfo.ExtTimeAndDate.Day, _modeInfo.ExtTimeAndDate.Hour, _modeInfo.ExtTimeAndDate.Minute, _modeInfo.ExtTimeAndDate.Second);
            }
            set
            {
                _modeInfo.ExtTimeAndDate = new PastTimeAndDateCLI(value.Year, value.Month, value.Day, value.Hour, value.Minute, value.Second);
            }
        }
        public UInt16 TravelDate
        {
            get
            {
                return _modeInfo.TravelDate;
            }
            set
            {
                _modeInfo.TravelDate = value;
            }
        }
        public UInt16 ColorEffectInfo
        {
            get
            {
                return _modeInfo.ColorEffectInfo;
            }
            set
            {
                _modeInfo.ColorEffectInfo = value;
            }
        }
        #endregion //"IModeInfoのメンバ"
        #region "IMakerPrivateDataのメンバ"
        internal long TimeStamp100nsec
        {
            get
            {
                return _timeStamp100nsec;
            }
            set
            {
                _timeStamp100nsec = value;
            }
        }
        internal PrivateDataModeInfoCLI ModeInfoCLI
        {
            get { return _modeInfo; }
        }

        public IMakerPrivateData Clone()
        {
            // Builds a fresh record and copies every listed field, including the version fields
            // and reserved, so the clone has its own record to dispose. The timestamp carries over
            // unchanged; PrivateDataEditor shifts it afterwards.
            PrivateDataModeInfoCLI newModeInfo = new PrivateDataModeInfoCLI();
            newModeInfo.ColorEffectInfo = _modeInfo.ColorEffectInfo;
            newModeInfo.ExtTimeAndDate = _modeInfo.ExtTimeAndDate;
            newModeInfo.majorVersion = _modeInfo.majorVersion;
            newModeInfo.minorVersion = _modeInfo.minorVersion;
            newModeInfo.reserved = _modeInfo.reserved;
            newModeInfo.TravelDate = _modeInfo.TravelDate;

            ModeInfo retVal = new ModeInfo(newModeInfo, _timeStamp100nsec);

            return retVal;
        }
        #endregion //"IMakerPrivateDataのメンバ"
    }
}
