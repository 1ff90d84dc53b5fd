/*
 * Tests that StepLock and UnsafeStepLock count locks and unlocks, that the layer masks have the
 * expected bits, and that starting TurnOffInBuild hides and destroys its object.
 */
using Core.Behavior;
using UnityEngine;
using Xunit;

namespace Core.Tests
{
    public class CoreTests
    {
        [Fact]
        public void StepLockNeedsOneUnlockPerLockAndForceUnlockOpensIt()
        {
            var stepLock = new StepLock();
            stepLock.Lock(this);
            stepLock.Lock(this);
            stepLock.Unlock(this);
            Assert.True(stepLock.IsLocked);
            stepLock.ForceUnlock();
            Assert.True(stepLock.IsOpen);
        }

        [Fact]
        public void UnsafeStepLockClampsUnlocksAtZeroAndForceUnlockOpensIt()
        {
            var stepLock = new UnsafeStepLock();
            // Unlocking an open lock must not push the count below zero; otherwise the single Lock
            // after it would leave the lock open.
            stepLock.Unlock();
            stepLock.Lock();
            Assert.True(stepLock.IsLocked);
            stepLock.Lock();
            stepLock.ForceUnlock();
            Assert.True(stepLock.IsOpen);
        }

        [Fact]
        public void LayerMasksSelectTheProjectLayers()
        {
            // Each mask is one bit shifted by its layer index, so layer 8 gives 256 and layer 9
            // gives 512.
            Assert.Equal(1 << 8, LayerMaskProvider.ObstacleLayerMask.value);
            Assert.Equal(1 << 9, LayerMaskProvider.PlayerLayerMask.value);
        }

        [Fact]
        public void TurnOffInBuildHidesAndDestroysItsObjectOnStart()
        {
            var gameObject = new GameObject();
            gameObject.AddComponent<TurnOffInBuild>().SendMessage("Start");
            Assert.False(gameObject.activeSelf);
            // The bool conversion reads the stub's destroyed flag, so false means Destroy was
            // called.
            Assert.False(gameObject);
        }
    }
}
