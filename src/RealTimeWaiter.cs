using UnityEngine;

/// <summary>
/// Used in attempt to use WaitForSeconds while bypassing pausing
/// </summary>

public class RealTimeWaiter
{
		float waitTime;
		float waitedTime;

		System.Action action;

		bool executed;

		public RealTimeWaiter (float waitTime, System.Action action)
		{
				this.waitTime = waitTime;
				this.action = action;
		}

		public void Update ()
		{
				waitedTime += RealTime.deltaTime;

				// RealTime.deltaTime is NGUI's unscaled frame time, so the wait keeps counting
				// while timeScale is zero.
				if (waitedTime >= waitTime) {

						// The flag makes the action run only once, though waitedTime keeps growing
						// on every later Update.
						if (!executed) {
								action ();
								executed = true;
						}
				}
		}
}
