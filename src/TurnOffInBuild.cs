/*
 * Deactivates its game object on Start, then destroys it.
 */
using UnityEngine;

namespace Core
{
    public class TurnOffInBuild : MonoBehaviour
    {
        void Start()
        {
            gameObject.SetActive(false);
            Destroy(gameObject);
        }
    }
}
