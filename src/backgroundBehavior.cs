/*
 * Moves this background left by 0.15 per frame while the phase is 0, and wraps it right after it
 * passes twice its width.
 */
using UnityEngine;

public class backgroundBehavior : MonoBehaviour {

	void Update () {
		if(transform.position.x <= (-(renderer.bounds.size.x))*2)
		{
			transform.position = new Vector3(gameObject.renderer.bounds.size.x-0.2f,transform.position.y, 0);
		}
		else
		{
			if (GamePhase.PhaseType.phase ==  0)transform.position = new Vector3(transform.position.x-0.15f, transform.position.y, 0);
		} 
			
	
	
	}
}
