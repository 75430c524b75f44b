/*
 * Turns this object to face target at start and every frame, falling back to the main camera when
 * no target is set.
 */
using UnityEngine;

[System.Serializable]
public class sun_star_glow_look_at : MonoBehaviour {
	public Transform target;
	private Transform tf;

	public virtual void Start () {
		tf = gameObject.transform;
		LookAtTarget();
	}

	public virtual void Update () {
		LookAtTarget();
	}
	
	public virtual void LookAtTarget () {
		if (!target)
			target = Camera.main.transform;
		tf.LookAt(target);
	}
}
