/*
 * Declares no fields or methods, so attaching it adds no behaviour.
 */
using UnityEngine;

public class tokmak104 : MonoBehaviour {//level1taturu115
}
