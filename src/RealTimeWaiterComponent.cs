/*
 * Adds RealTime.deltaTime each frame; once the total reaches waitTime, it sends broadcastMessage
 * and destroys only this component.
 */
using UnityEngine;

public class RealTimeWaiterComponent : MonoBehaviour
{
		public float waitTime;
		float waitedTime;

		public string broadcastMessage;

		void Update ()
		{
				waitedTime += RealTime.deltaTime;

				if (waitedTime >= waitTime) {
						SendMessage (broadcastMessage);
						Destroy (this);
				}
		}
}
