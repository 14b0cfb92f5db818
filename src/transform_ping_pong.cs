/*
 * Slides the object back and forth along x, reversing direction every 3.6 seconds after a
 * half-second delay.
 */
using UnityEngine;

public class transform_ping_pong : MonoBehaviour 
{
	bool side=false;
	// Use this for initialization
	void Start () 
	{
		InvokeRepeating("switch_direction", .5f, 3.6f);
	}
	
	// Update is called once per frame
	void Update()
	{

			if (side==true) 
			{
				right ();
			} else 
			{
				left ();
			}

	}

	void switch_direction()
	{
		side = !side;
		
	}

	void right()
	{
		// The target is always 550 units ahead, so speed is constant: 550 × 0.3 = 165 units per
		// second, 2.75 per frame at 60 fps.
		transform.position = Vector3.Lerp (
			transform.position, transform.position + new Vector3 (550f, 0, 0), Time.deltaTime * 0.3f);

	}



	void left()
	{
		transform.position = Vector3.Lerp (
			transform.position, transform.position + new Vector3 (-550f, 0, 0), Time.deltaTime * 0.3f);

	}
}
