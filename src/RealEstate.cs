/*
 * Declares an empty component type that adds no fields or behaviour.
 */
using UnityEngine;

public class RealEstate : MonoBehaviour {
}
