// Stand-in for PoolManager's SpawnPool: it gives out copies of a prefab and takes them back for reuse.
using System.Collections.Generic;
using UnityEngine;

namespace PathologicalGames
{
    public class SpawnPool
    {
        readonly Dictionary<Transform, Transform> prefabs = new Dictionary<Transform, Transform>();
        readonly List<Transform> despawned = new List<Transform>();

        /// <summary>
        /// Gives out an instance despawned before, or a new copy, activates it and sends it OnSpawned.
        /// </summary>
        public Transform Spawn(Transform prefab)
        {
            Transform instance = despawned.Find(item => prefabs[item] == prefab);
            if (instance)
                despawned.Remove(instance);
            else
            {
                instance = ((GameObject)Object.Instantiate(prefab.gameObject, prefab.position, prefab.rotation)).transform;
                prefabs[instance] = prefab;
            }
            instance.gameObject.SetActive(true);
            instance.gameObject.SendMessage("OnSpawned");
            return instance;
        }

        /// <summary>
        /// Deactivates the instance and sends it OnDespawned.
        /// </summary>
        public void Despawn(Transform instance)
        {
            instance.gameObject.SetActive(false);
            instance.gameObject.SendMessage("OnDespawned");
            despawned.Add(instance);
        }
    }
}
