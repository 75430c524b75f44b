// Stand-in for PoolManager's PoolManager: the pools by name.
namespace PathologicalGames
{
    public static class PoolManager
    {
        public static readonly SpawnPools Pools = new SpawnPools();
    }
}
