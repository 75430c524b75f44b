/*
 * Tests the scene effect scripts by building game objects, moving time forward with
 * FrameDriver.Step or Run, and then checking clone names, animation speeds, positions and facing
 * directions. The scripts covered are a spawner that cycles through presets, a setter of animation
 * speed, an orbit, and a glow that faces the main camera. The constructor clears the driver's
 * scene and resets Time.timeScale before each test, because both are static and every test shares
 * them.
 */
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class EffectTests
{
    public EffectTests()
    {
        FrameDriver.Clear();
        Time.timeScale = 1f;
    }

    /// <summary>
    /// Each component is compared after rounding to three decimal places, so float error from the
    /// quaternion math cannot fail a check on an exact point.
    /// </summary>
    static void Near(Vector3 expected, Vector3 actual)
    {
        Assert.Equal(expected.x, actual.x, 3);
        Assert.Equal(expected.y, actual.y, 3);
        Assert.Equal(expected.z, actual.z, 3);
    }

    [Fact]
    public void PresetSpawnerSpawnsPresetsInTurnEveryDelayScaledSecondsAndWraps()
    {
        GameObject first = new GameObject("first");
        GameObject second = new GameObject("second");
        GameObject host = new GameObject("spawner");
        host.transform.position = new Vector3(1f, 2f, 3f);
        host.transform.rotation = Quaternion.AngleAxis(90f, Vector3.up);
        PresetSpawner spawner = host.AddComponent<PresetSpawner>();
        spawner.presets = new[] { first, second };
        spawner.delay = 1f;
        Time.timeScale = 2f;

        // Five frames of 0.25 s at timeScale 2 make 2.5 scaled seconds. With a delay of 1, three
        // clones are expected, and the third wraps back to the first preset.
        FrameDriver.Run(5, 0.25f);

        GameObject[] clones = FrameDriver.Scene.Where(o => o.name.EndsWith("(Clone)")).ToArray();
        Assert.Equal(new[] { "first(Clone)", "second(Clone)", "first(Clone)" }, clones.Select(o => o.name));
        foreach (GameObject clone in clones)
        {
            Near(host.transform.position, clone.transform.position);
            // The host is turned 90° about up, so each clone must face (1, 0, 0) rather than the
            // default forward.
            Near(host.transform.forward, clone.transform.forward);
        }
    }

    [Fact]
    public void ChangeAnimationSpeedSetsEveryStateAtStart()
    {
        GameObject ship = new GameObject("ship");
        Animation animation = ship.AddComponent<Animation>();
        animation.AddClip(new AnimationClip(), "idle");
        animation.AddClip(new AnimationClip(), "fly");
        ship.AddComponent<change_animation_speed>().animSpeed = 2.5f;

        FrameDriver.Step(0.1f);

        Assert.All(animation.Cast<AnimationState>(), state => Assert.Equal(2.5f, state.speed));
    }

    [Fact]
    public void OrbitKeepsItsDistanceAndTurnsAboutTheTargetOrTheAxisUp()
    {
        Transform sun = new GameObject("sun").transform;
        GameObject planet = new GameObject("planet");
        planet.transform.position = new Vector3(3f, 0f, 0f);
        orbit planetOrbit = planet.AddComponent<orbit>();
        planetOrbit.orbitDistance = 1f;
        planetOrbit.orbitSpeed = 90f;

        FrameDriver.Step(0.1f);
        // With no target set yet, the planet is expected to stay where it is.
        Near(new Vector3(3f, 0f, 0f), planet.transform.position);

        planetOrbit.target = sun;
        FrameDriver.Step(0.1f);
        // Trace: the planet is pulled to distance 1 from the sun at the origin, giving (1, 0, 0),
        // and a 90° turn about the world up takes it to (0, 0, -1).
        Near(new Vector3(0f, 0f, -1f), planet.transform.position);

        planetOrbit.orbitAxis = new GameObject("axis").transform;
        planetOrbit.orbitAxis.rotation = Quaternion.AngleAxis(-90f, Vector3.forward);
        planet.transform.position = new Vector3(0f, 2f, 0f);
        // A -90° turn about forward makes the axis's up (1, 0, 0). The planet at (0, 2, 0) is
        // pulled to (0, 1, 0), and a 90° turn about that up takes it to (0, 0, 1).
        FrameDriver.Step(0.1f);
        Near(new Vector3(0f, 0f, 1f), planet.transform.position);
    }

    [Fact]
    public void OrbitSittingOnTheTargetLeavesAlongTheTargetOrAxisForward()
    {
        Transform sun = new GameObject("sun").transform;
        sun.rotation = Quaternion.AngleAxis(90f, Vector3.up);
        orbit planetOrbit = new GameObject("planet").AddComponent<orbit>();
        planetOrbit.target = sun;
        planetOrbit.orbitDistance = 2f;
        planetOrbit.orbitSpeed = 0f;

        FrameDriver.Step(0.1f);
        // The planet starts on the sun. With no axis, it leaves along the sun's forward, which the
        // 90° turn about up makes (1, 0, 0), out to distance 2.
        Near(new Vector3(2f, 0f, 0f), planetOrbit.transform.position);

        planetOrbit.orbitAxis = new GameObject("axis").transform;
        planetOrbit.transform.position = sun.position;
        FrameDriver.Step(0.1f);
        // The axis has identity rotation, so the planet now leaves along the axis's forward, (0,
        // 0, 1).
        Near(new Vector3(0f, 0f, 2f), planetOrbit.transform.position);
    }

    [Fact]
    public void GlowTakesTheMainCameraAsTargetAndTurnsTowardItEachFrame()
    {
        GameObject camera = new GameObject("camera");
        camera.tag = "MainCamera";
        camera.AddComponent<Camera>();
        camera.transform.position = new Vector3(0f, 0f, 5f);
        sun_star_glow_look_at glow = new GameObject("glow").AddComponent<sun_star_glow_look_at>();

        FrameDriver.Step(0.1f);
        // The glow is expected to find the camera through its MainCamera tag during the first
        // step.
        Assert.Same(camera.transform, glow.target);
        Near(Vector3.forward, glow.transform.forward);

        camera.transform.position = new Vector3(0f, 5f, 0f);
        FrameDriver.Step(0.1f);
        Near(Vector3.up, glow.transform.forward);
    }
}
