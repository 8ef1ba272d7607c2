/*
 * Destroys its own GameObject roughly 1.5 seconds after its first Update.
 */
using UnityEngine;

public class WorkMoneyUp : MonoBehaviour
{
	void Update()
    {
        // This runs every frame, so a new delayed call is queued each frame, and the earliest one
        // destroys the object.
        Invoke("destroy", 1.5f);
    }

    private void destroy()
    {
		Destroy (gameObject);
	}
}
