/*
 * Destroys its own GameObject about two seconds after its first frame.
 */
using UnityEngine;

public class HouseMoneyUp : MonoBehaviour {

	void Update ()
    {
        Invoke("destroy",2.0f);
	}

    void destroy()
    {
        Destroy(this.gameObject);
    }
}
