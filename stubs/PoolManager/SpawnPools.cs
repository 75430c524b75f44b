// Stand-in for PoolManager's table of pools: Create makes a pool under a name, replacing one of that name.
using System.Collections.Generic;

namespace PathologicalGames
{
    public class SpawnPools : Dictionary<string, SpawnPool>
    {
        public SpawnPool Create(string poolName)
        {
            return this[poolName] = new SpawnPool();
        }
    }
}
