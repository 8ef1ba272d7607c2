using UnityEngine;

namespace Dalronor
{
    /// <summary>
    /// Empty base type; deriving from it makes GameManager a Unity MonoBehaviour.
    /// </summary>
    public class EventHandler : MonoBehaviour
    {
    }
}
