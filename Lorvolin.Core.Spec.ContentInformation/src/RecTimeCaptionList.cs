using System.Collections.Generic;

namespace Lorvolin.Core.Spec.ContentInformation
{
    /// <summary>
    /// Recording time caption list.
    /// </summary>
    public class RecTimeCaptionList : IRecTimeCaptionList
    {
        /// <summary>
        /// Recording time caption list.
        /// </summary>
        private Dictionary<long, RecTimeCaptionInfo> _capInfoList;
        /// <summary>
        /// Construction.
        /// </summary>
        public RecTimeCaptionList()
        {
            _capInfoList = new Dictionary<long, RecTimeCaptionInfo>();
        }
        /// <summary>
        /// Add recording time caption.
        /// </summary>
        /// <param name="recTime">Recording date and time.</param>
        /// <param name="timePos">Time position.</param>
        /// <param name="speedRate">Speed rate.</param>
        /// <param name="speedScale">Speed scale.</param>
        void IRecTimeCaptionList.Add(
            DateAndTime recTime,
            long timePos,
            int speedRate,
            int speedScale)
        {
            RecTimeCaptionInfo info = new RecTimeCaptionInfo();
            info.RecTime = recTime;
            info.TimePos = timePos;
            info.SpeedRate = speedRate;
            info.SpeedScale = speedScale;
            // Entries are keyed by time position, so adding a duplicate position replaces the
            // earlier caption instead of throwing.
            if (_capInfoList.ContainsKey(timePos))
            {
                _capInfoList[timePos] = info;
            }
            else
            {
                _capInfoList.Add(timePos, info);
            }
        }
        /// <summary>
        /// Remove recording time caption.
        /// </summary>
        /// <param name="timePos">Time position.</param>
        /// <returns>True if success, or false if failure.</returns>
        bool IRecTimeCaptionList.Remove(long timePos)
        {
            return _capInfoList.Remove(timePos);
        }
        /// <summary>
        /// Clear.
        /// </summary>
        void IRecTimeCaptionList.Clear()
        {
            _capInfoList.Clear();
        }
        /// <summary>
        /// To array.
        /// </summary>
        /// <returns>Recording date and time.</returns>
        RecTimeCaptionInfo[] IRecTimeCaptionList.ToArray()
        {
            // Order follows Dictionary enumeration, so callers cannot rely on the array being
            // sorted by time position.
            RecTimeCaptionInfo[] capInfoArray = new RecTimeCaptionInfo[_capInfoList.Count];
            int cnt = 0;
            foreach (KeyValuePair<long, RecTimeCaptionInfo> pair in _capInfoList)
            {
                capInfoArray[cnt] = pair.Value;
                cnt++;
            }
            return capInfoArray;
        }
        /// <summary>
        /// Count.
        /// </summary>
        int IRecTimeCaptionList.Count
        {
            get
            {
                return _capInfoList.Count;
            }
        }
    }
}
