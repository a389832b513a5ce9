/*
 * Destroys this component's GameObject, with all its children, five seconds after Start runs.
 */
using System.Collections;
using UnityEngine;

public class ParticleDestroyer : MonoBehaviour {
	void Start () {
		StartCoroutine (DestroyParticle ());
	}
	IEnumerator DestroyParticle(){
		yield return new WaitForSeconds(5);
		Destroy (gameObject);
	}
}
