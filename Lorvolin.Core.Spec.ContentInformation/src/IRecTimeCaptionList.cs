/*
 * List of recording-time captions, each with a time, a time position, and a speed rate and scale;
 * removal is by time position.
 */
namespace Lorvolin.Core.Spec.ContentInformation
{
    public interface IRecTimeCaptionList
	{
        #region Method

		void Add(DateAndTime recTime, long timePos, int speedRate, int speedScale);
		
		bool Remove(long timePos);
		
		void Clear();
		
        RecTimeCaptionInfo[] ToArray();

        #endregion

        #region Property

		int Count { get; }

        #endregion
    }
}
