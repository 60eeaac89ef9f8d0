/*
 * Spawns a teddy copy here every interval seconds and sends its NavMeshAgent to the destination.
 */
using UnityEngine;

public class Spawn : MonoBehaviour 
{
	/// <summary>
	/// Starts at zero, so the first copy spawns on the first frame.
	/// </summary>
	private float timeLeft;
	public float interval = 3f;
	public GameObject teddy;
	public Transform destination;

	void Update()
	{
		timeLeft -= Time.deltaTime;
		if (timeLeft <= 0.0) 
		{
			GameObject teddyCopy = (GameObject)Instantiate(teddy, transform.position, Quaternion.identity);
			NavMeshAgent agent = teddyCopy.GetComponent<NavMeshAgent>();
			agent.destination = destination.position;
			timeLeft = interval;
		}
	}
}
