/*
 * Counts locks without tracking who holds them, so any caller's Unlock releases one count.
 */
using UnityEngine;

namespace Core.Behavior
{
    public class UnsafeStepLock
    {
        public bool IsLocked => 0 < LockNumber;
        public bool IsOpen => !IsLocked;
        public int LockNumber { get; private set; }

        public void Lock()
        {
            LockNumber++;
        }

        public void Unlock()
        {
            // Clamped at zero, so extra unlocks never leave a negative count.
            LockNumber = Mathf.Max(LockNumber - 1, 0);
        }

        public void ForceUnlock()
        {
            LockNumber = 0;
        }
    }
}
