/*
 * Pairs an auto-reset event for status changes with a manual-reset event for stopping.
 * WaitForEvents waits up to 5000 ms and returns 0 for a status change, 1 once stopped, or
 * WaitHandle.WaitTimeout. The stop event stays signalled, so after StopSearch every later wait and
 * SearchStopped return at once.
 */
using System.Threading;

namespace EmployerSearch
{
    public class SyncEvents
    {
        private EventWaitHandle _newItemEvent;
        private EventWaitHandle _exitThreadEvent;
        private WaitHandle[] _eventArray;

        public SyncEvents()
        {
            _newItemEvent = new AutoResetEvent(false);
            _exitThreadEvent = new ManualResetEvent(false);
            _eventArray = new WaitHandle[2];
            _eventArray[0] = _newItemEvent;
            _eventArray[1] = _exitThreadEvent;
        }
        public void StopSearch()
        {
            _exitThreadEvent.Set();
        }
        public bool SearchStopped()
        {
            // A zero timeout makes this a non-blocking check.
            return _exitThreadEvent.WaitOne(0, false);
        }
        public void StatusChanged()
        {
            _newItemEvent.Set();
        }
        public int WaitForEvents()
        {
            // If both events are signalled, WaitAny reports index 0 and consumes the status event,
            // leaving the stop event set for the next call.
            return WaitHandle.WaitAny(_eventArray, 5000, false);
        }
        public EventWaitHandle ExitThreadEvent
        {
            get
            {
                return _exitThreadEvent;
            }
        }
        public EventWaitHandle NewItemEvent
        {
            get
            {
                return _newItemEvent;
            }
        }
        public WaitHandle[] EventArray
        {
            get
            {
                return _eventArray;
            }
        }
    }
}
