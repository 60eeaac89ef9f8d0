/*
 * Declares no fields or methods, so attaching it adds no behaviour.
 */
using UnityEngine;

public class tokmak105 : MonoBehaviour {//level1taturu102better
}
