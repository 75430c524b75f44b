/*
 * Builds a small scene in code, runs six half-second frames through FrameDriver and prints the
 * planet's position, the time scale, the button state and the spark state after each frame. The
 * scene holds a scene manager, a main menu, a fleet view, a camera, a sun with a glow, an orbiting
 * animated planet, a spawner, a speed button and a pooled spark. Nothing in the scene runs until
 * the first Step, so all setup has to come before the loop. After the frames it prints the glow
 * target, the animation states and the cloned objects, then works the menu and fleet view models.
 */
using System;
using System.Linq;
using PathologicalGames;
using UnityEngine;

/// <summary>
/// Does the engine's part: builds a scene in code from the project's components, runs frames through
/// the frame driver and prints what the components did.
/// </summary>
public static class Program
{
    public static void Main()
    {
        // Step runs every pending Awake before any Start, so in frame 1 this manager registers the
        // controllers before the views below start.
        new GameObject("Scene Manager").AddComponent<SpaceStrategySceneManager>();
        MainMenuView menu = new GameObject("Main Menu").AddComponent<MainMenuView>();
        PrintingFleetView fleetView = new GameObject("Fleet").AddComponent<PrintingFleetView>();

        GameObject camera = new GameObject("Main Camera");
        camera.tag = "MainCamera";
        camera.AddComponent<Camera>();
        camera.transform.position = new Vector3(0f, 0f, -10f);

        GameObject sun = new GameObject("Sun");
        sun_star_glow_look_at glow = new GameObject("Sun Glow").AddComponent<sun_star_glow_look_at>();

        GameObject planet = new GameObject("Planet");
        planet.transform.position = new Vector3(3f, 0f, 0f);
        orbit planetOrbit = planet.AddComponent<orbit>();
        planetOrbit.target = sun.transform;
        planetOrbit.orbitDistance = 2f;
        planetOrbit.orbitSpeed = 30f;
        Animation animation = planet.AddComponent<Animation>();
        // The stub AddClip adds a state named Spin at speed 1, and the loop at the end lists that
        // state.
        animation.AddClip(new AnimationClip(), "Spin");
        planet.AddComponent<change_animation_speed>().animSpeed = 0.5f;

        PresetSpawner spawner = new GameObject("Spawner").AddComponent<PresetSpawner>();
        spawner.transform.position = new Vector3(0f, 5f, 0f);
        spawner.presets = new[] { new GameObject("Asteroid"), new GameObject("Comet") };
        spawner.delay = 1f;

        GameObject speedButton = new GameObject("Speed Button");
        UIButton button = speedButton.AddComponent<UIButton>();
        speedButton.AddComponent<TimeFastener>();
        // GameObject.SendMessage reaches every component on an object, so UIButton, TimeFastener
        // and this waiter all receive messages sent to this button.
        RealTimeWaiterComponent click = speedButton.AddComponent<RealTimeWaiterComponent>();
        click.waitTime = 2f;
        click.broadcastMessage = "OnClick";

        GameObject sparkPrefab = new GameObject("Spark");
        // The frame driver skips inactive objects, so the prefab's own TimedDespawner never runs;
        // only the copy that Spawn activates runs.
        sparkPrefab.SetActive(false);
        TimedDespawner despawner = sparkPrefab.AddComponent<TimedDespawner>();
        despawner.poolName = "Effects";
        despawner.lifespan = 1.5f;
        // The copy, Spark(Clone), gets OnSpawned at once, and it gets Awake and Start in the first
        // Step.
        Transform spark = PoolManager.Pools.Create("Effects").Spawn(sparkPrefab.transform);

        // This waiter sits on no GameObject, so the frame driver never reaches it; the loop calls
        // its Update after each Step.
        RealTimeWaiter waiter = new RealTimeWaiter(1f, () => Console.WriteLine("real-time waiter ran"));

        // Six steps of 0.5 s give 3 s of unscaled time; each step's scaled delta is 0.5 ×
        // Time.timeScale.
        for (int frame = 1; frame <= 6; frame++)
        {
            FrameDriver.Step(0.5f);
            waiter.Update();
            Vector3 position = planet.transform.position;
            Console.WriteLine("frame {0}: planet at ({1:0.00}, {2:0.00}, {3:0.00}), time scale {4}, speed button enabled {5}, spark active {6}",
                frame, position.x, position.y, position.z, Time.timeScale, button.isEnabled, spark.gameObject.activeSelf);
        }
        Console.WriteLine("glow looks at {0}, forward z {1:0.00}", glow.target.gameObject.name, glow.transform.forward.z);
        foreach (AnimationState state in animation)
            Console.WriteLine("animation {0} plays at speed {1}", state.name, state.speed);
        // Instantiate appends (Clone) to the source name, so this lists only the copies made at
        // run time.
        Console.WriteLine("spawned: {0}", string.Join(", ", FrameDriver.Scene.Where(o => o.name.EndsWith("(Clone)")).Select(o => o.name)));

        // These calls come after the frames, when the scene manager's Awake and the views' Start
        // have run.
        menu.MainMenu.StartNewGame.Executed += () => Console.WriteLine("main menu: StartNewGame executed");
        menu.ExecuteStartNewGame();
        fleetView.Fleet._CurrentPositionProperty.Value = new FleetPosition();
        fleetView.Fleet.NextStep.Execute();
        fleetView.Fleet._JournalProperty.Add(new JournalEntry());
    }
}
