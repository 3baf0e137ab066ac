/*
 * Holds an entry's timestamp in 100 ns units, zero by default, and returns it through Timing.
 */
namespace Lorvolin.Core.Helper.MakerPrivate.Implement.Data
{
    class BaseInfo
    {
        protected long _timeStamp100nsec;
        public BaseInfo()
        {
            _timeStamp100nsec = 0;
        }

        internal virtual long Timing { get { return _timeStamp100nsec;} }
    }
}
