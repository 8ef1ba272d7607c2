/*
 * Gives a MonoBehaviour subclass one shared instance, reached through the static Instance
 * property. Instance returns a cached object if there is one, otherwise searches the loaded
 * scenes, and failing that creates a GameObject named after the type and adds the component.
 * OnDestroy clears the cache, and OnApplicationQuit sets a flag that stops any further lookup or
 * creation.
 */
using UnityEngine;

public class Singleton<T>: MonoBehaviour where T: Object
{
    /// <summary>
    /// Static fields belong to each closed generic type, so Singleton&lt;A&gt; and
    /// Singleton&lt;B&gt; keep separate instances and separate shutdown flags.
    /// </summary>
    protected static  T instance_;

    private static bool isShuttingDown_ = false;

    //--------Property
    public static bool IsShuttingDown
    {
        get
        {
            return isShuttingDown_;
        }
    }

    //--------Property
    public static T Instance
    {
        get
        {
            // Once quitting has begun, whatever is cached, possibly null, is returned, so no new
            // object is created during shutdown.
            if (isShuttingDown_)
            {
                return instance_;
            }

            if (instance_ == null)
            {
                instance_ = FindObjectOfType(typeof(T)) as T;

                if (instance_ == null)
                {
                    GameObject host = new GameObject(typeof(T).Name);

                    if (host != null)
                    {
                        instance_ = host.AddComponent(typeof(T)) as T;
                    }
                }
            }

            return instance_;
        }
    }

    //--------Member Function
    void OnDestroy()
    {
        instance_ = null;
    }
    //--------Member Function
    void OnApplicationQuit()
    {
        isShuttingDown_ = true;
    }
}
