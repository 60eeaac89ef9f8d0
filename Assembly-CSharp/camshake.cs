/*
 * Shakes the object randomly around its starting local position while shake is above zero,
 * counting shake down in seconds scaled by decreaseFactor.
 */
using UnityEngine;

[System.Serializable]
public class camshake : MonoBehaviour {

    public float shake = 0.0f;

    public float shakeAmount = 0.7f;
    public float decreaseFactor = 1.0f;
    private Vector3 originalPos;

	public virtual void Start () {
        // Captured once so the object snaps back to this point when shaking ends.
        originalPos = transform.localPosition;
    }

	public virtual void Update () {
        if (shake > 0)
        {
            transform.localPosition = originalPos + Random.insideUnitSphere * shakeAmount;
            // Example: shake 0.5 with decreaseFactor 1 shakes for about half a second.
            shake -= Time.deltaTime * decreaseFactor;
        }
        else
        {
            shake = 0.0f;
            transform.localPosition = originalPos;
        }
    }
    }
