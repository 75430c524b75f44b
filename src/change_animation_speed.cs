/*
 * Sets the playback speed of every state on this object's Animation component to animSpeed, once
 * at start.
 */
using UnityEngine;

[System.Serializable]
public class change_animation_speed : MonoBehaviour {
	public float animSpeed = 1f;

	public virtual void Start () {
		Animation anim = gameObject.GetComponent<Animation>();
		foreach (AnimationState state in anim)
			state.speed = animSpeed;
	}
}
