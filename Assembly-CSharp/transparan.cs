/*
 * Declares a MonoBehaviour with no fields and no callbacks.
 */
using UnityEngine;

public class transparan : MonoBehaviour {
}
