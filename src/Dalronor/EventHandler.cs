using UnityEngine;

namespace Dalronor
{
    /// <summary>
    /// Base type for the object that receives the offerwall plugin's callbacks; deriving from it
    /// also makes GameManager a Unity MonoBehaviour.
    /// </summary>
    public class EventHandler : MonoBehaviour
    {
        /// <summary>
        /// Called by the plugin with the player's offerwall points and their unit name.
        /// </summary>
        public virtual void OnUserPointSuccess(int point, string unit) { }
    }
}
