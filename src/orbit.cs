/*
 * Each physics step, this object is first placed orbitDistance from target along its current
 * direction, then rotated about target by orbitSpeed degrees around orbitAxis's up, or target's up
 * if no axis is set.
 */
using UnityEngine;

[System.Serializable]
public class orbit : MonoBehaviour {
	public Transform target;
	public Transform orbitAxis;
	public float orbitSpeed = 0.1f;
	public float orbitDistance = 1f;
	private Transform tf;
	
	public virtual void Start () {
		tf = gameObject.transform;
	}

	public virtual void FixedUpdate () {
		OrbitTarget();
	}

	public virtual void OrbitTarget () {
		if (!target)
			return;
		UpdateOrbitDistance();
		if (!orbitAxis)
			tf.RotateAround(target.position, target.up, orbitSpeed);
		else
			tf.RotateAround(target.position, orbitAxis.up, orbitSpeed);
	}
	
	public virtual void UpdateOrbitDistance () {
		Vector3 diffVec = (tf.position - target.position).normalized;
		// When the object sits exactly on target, normalizing gives zero, so a forward direction
		// is used instead to keep the distance valid.
		if (diffVec.Equals(Vector3.zero)) {
			if (!orbitAxis)
				diffVec = target.forward;
			else
				diffVec = orbitAxis.forward;
		}
		tf.position = target.position + orbitDistance * diffVec;
	}
}
