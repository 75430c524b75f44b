/*
 * Despawns this object back into the pool named poolName lifespan seconds after each spawn.
 */
using UnityEngine;
using System.Collections;

public class TimedDespawner : MonoBehaviour
{
		public string poolName;
		public float lifespan = 3f;

		public void OnSpawned ()
		{
				StartCoroutine (TimedDespawn ());
		}

		public void OnDespawned ()
		{
				// Cancels a pending timed despawn so a reused instance is not despawned by a
				// previous spawn's timer.
				StopAllCoroutines ();
		}

		IEnumerator TimedDespawn ()
		{
				yield return new WaitForSeconds (lifespan);
		
				PathologicalGames.PoolManager.Pools [poolName].Despawn (transform);
		}
}
