/*
 * Locked while any locker object remains in the list; ForceUnlock clears them all at once.
 */
using System.Collections.Generic;
using System.Linq;

namespace Core.Behavior
{
    public class StepLock
    {
        readonly List<object> lockers = new List<object>();

        public bool IsLocked => lockers.Any();
        public bool IsOpen => !IsLocked;

        public void Lock(object locker)
        {
            lockers.Add(locker);
        }

        public void Unlock(object locker)
        {
            // Removes one matching entry, so an object that locked twice must unlock twice.
            lockers.Remove(locker);
        }

        public void ForceUnlock()
        {
            lockers.Clear();
        }
    }
}
