#:project ../src/Core.csproj
// Does the engine's part: starts a script, then uses the others as a game does.
using Core;
using Core.Behavior;
using UnityEngine;

var gameObject = new GameObject();
gameObject.AddComponent<TurnOffInBuild>().SendMessage("Start");
Console.WriteLine((gameObject.activeSelf, (bool)gameObject));
Console.WriteLine((LayerMaskProvider.ObstacleLayerMask.value, LayerMaskProvider.PlayerLayerMask.value));
var stepLock = new StepLock();
stepLock.Lock(gameObject);
var unsafeStepLock = new UnsafeStepLock();
unsafeStepLock.Lock();
Console.WriteLine((stepLock.IsLocked, unsafeStepLock.LockNumber));
