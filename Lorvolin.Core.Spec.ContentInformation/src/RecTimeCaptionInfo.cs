/*
 * One caption entry holding the same four values that IRecTimeCaptionList.Add takes.
 */
namespace Lorvolin.Core.Spec.ContentInformation
{
	public struct RecTimeCaptionInfo
	{
		public long TimePos;
        public DateAndTime RecTime;
		public int SpeedRate;
		public int SpeedScale;
	}
}
