/*
 * Builds single-layer masks by shifting one bit to each named layer's index.
 */
using UnityEngine;

namespace Core
{
    public static class LayerMaskProvider
    {
        public static LayerMask ObstacleLayerMask => 1 << LayerMask.NameToLayer("Obstacle");
        public static LayerMask PlayerLayerMask => 1 << LayerMask.NameToLayer("Player");
    }
}
