/*
 * Pushes this body with a constant force along a horizontal direction and caps its speed at
 * maksimumHiz. Hitting an object tagged "engel" picks a new direction from the contact normal.
 */
using UnityEngine;

public class free : MonoBehaviour {
	public float maksimumHiz = 10;
	public float guc = 10; // N
	private Vector3 yon;
	
	
	// Use this for initialization
	void Start () 
	{
		// Both components lie in [0, 1], so the first direction points into the +x/+z quadrant and
		// is not normalized.
		yon = new Vector3(Random.Range(0, 1f), 0, Random.Range(0, 1f)); 
	}
	
	
	void FixedUpdate () 
	{
		rigidbody.AddForce(yon*guc);
		
		if( rigidbody.velocity.magnitude > maksimumHiz )
			rigidbody.velocity = rigidbody.velocity.normalized*maksimumHiz;
	}
	
	
	void OnCollisionEnter(Collision temas){
		if(temas.gameObject.tag == "engel")
		{
			Vector3 normal = temas.contacts[0].normal;
			print("önce:"+normal);
			normal.y = 0;
			// Integer Random.Range excludes 180, so the flattened normal turns between -90 and 89
			// degrees about the y axis.
			normal = Quaternion.Euler(0, Random.Range(0, 180)-90, 0) * normal;
			normal.y = 0;
			normal.Normalize();
			print("sonra:"+normal);
			yon = normal;
		}	
	}
}
