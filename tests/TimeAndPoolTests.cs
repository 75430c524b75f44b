/*
 * Tests the time helpers and the pooled despawner frame by frame, counting in scaled time for
 * lifespans and in unscaled time for waits that must work while paused. A click on TimeFastener
 * should set the scale and disable its UIButton only while the scale matches. The constructor
 * resets the scene and timeScale before each test.
 */
using PathologicalGames;
using UnityEngine;
using Xunit;

public class TimeAndPoolTests
{
    public TimeAndPoolTests()
    {
        FrameDriver.Clear();
        Time.timeScale = 1f;
    }

    [Fact]
    public void TimeFastenerSetsTimeScaleOnClickAndDisablesItsButtonOnlyWhileItMatches()
    {
        GameObject host = new GameObject("fasten");
        UIButton button = host.AddComponent<UIButton>();
        TimeFastener fastener = host.AddComponent<TimeFastener>();
        FrameDriver.Step(0.1f);
        Assert.True(button.isEnabled);

        // SendMessage delivers the click the way the button would. The expected scale of 3 is the
        // fastener's own value.
        host.SendMessage("OnClick");
        FrameDriver.Step(0.1f);
        Assert.Equal(3f, Time.timeScale);
        Assert.False(button.isEnabled);

        Time.timeScale = 1f;
        FrameDriver.Step(0.1f);
        Assert.True(button.isEnabled);

        fastener.disableOnMatch = false;
        Time.timeScale = 3f;
        FrameDriver.Step(0.1f);
        Assert.True(button.isEnabled);
    }

    [Fact]
    public void TimedDespawnerDespawnsAfterItsScaledLifespanUnlessDespawnedBefore()
    {
        SpawnPool pool = PoolManager.Pools.Create("effects");
        GameObject prefab = new GameObject("spark");
        TimedDespawner despawner = prefab.AddComponent<TimedDespawner>();
        despawner.poolName = "effects";
        despawner.lifespan = 1f;
        Time.timeScale = 0.5f;

        Transform spark = pool.Spawn(prefab.transform);
        // A lifespan of 1 at timeScale 0.5 takes 2 unscaled seconds. After three steps of 0.5 (1.5
        // s) the spark is still active; the fourth step (2 s) deactivates it.
        FrameDriver.Run(3, 0.5f);
        Assert.True(spark.gameObject.activeSelf);
        FrameDriver.Step(0.5f);
        Assert.False(spark.gameObject.activeSelf);

        // The pool hands back the same despawned spark, so the rest of the test checks that a
        // respawn restarts its timer.
        Assert.Same(spark, pool.Spawn(prefab.transform));
        FrameDriver.Run(2, 0.5f);
        pool.Despawn(spark);
        pool.Spawn(prefab.transform);
        // The earlier 1 s must not count: 1.5 s after the respawn the spark is still active, and
        // it goes only at 2 s.
        FrameDriver.Run(3, 0.5f);
        Assert.True(spark.gameObject.activeSelf);
        FrameDriver.Step(0.5f);
        Assert.False(spark.gameObject.activeSelf);
    }

    [Fact]
    public void RealTimeWaiterRunsItsActionOnceAfterUnscaledWaitTimeWhilePaused()
    {
        int runs = 0;
        // The waiter is created with new rather than added to a game object, so the test calls its
        // Update itself after each step.
        RealTimeWaiter waiter = new RealTimeWaiter(1f, () => runs++);
        Time.timeScale = 0f;
        // While paused, scaled time stands still. Four steps of 0.25 reach the 1 s wait, so the
        // action runs on frame 4 and never again through frame 6.
        for (int frame = 1; frame <= 6; frame++)
        {
            FrameDriver.Step(0.25f);
            waiter.Update();
            Assert.Equal(frame < 4 ? 0 : 1, runs);
        }
    }

    [Fact]
    public void RealTimeWaiterComponentSendsItsMessageAfterUnscaledWaitTimeThenRemovesOnlyItself()
    {
        GameObject host = new GameObject("waiter");
        host.AddComponent<UIButton>();
        TimeFastener fastener = host.AddComponent<TimeFastener>();
        RealTimeWaiterComponent waiter = host.AddComponent<RealTimeWaiterComponent>();
        waiter.waitTime = 1f;
        waiter.broadcastMessage = "OnClick";
        Time.timeScale = 0f;

        // Three steps of 0.25 stay below the 1 s wait, so no OnClick has reached the fastener yet.
        // The fourth step sends it.
        FrameDriver.Run(3, 0.25f);
        Assert.Equal(0f, Time.timeScale);
        FrameDriver.Step(0.25f);
        Assert.Equal(fastener.fastenValue, Time.timeScale);
        Assert.Null(host.GetComponent<RealTimeWaiterComponent>());
        Assert.Same(fastener, host.GetComponent<TimeFastener>());
    }
}
