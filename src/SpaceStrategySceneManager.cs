using UnityEngine;

/// <summary>
/// The game's scene manager: on Awake it registers one instance of each controller, so that each view in the
/// scene resolves its controller at Start.
/// </summary>
public class SpaceStrategySceneManager : MonoBehaviour {
	void Awake() {
		GameManager.Container.RegisterInstance(new FleetController());
		GameManager.Container.RegisterInstance(new ShipController());
		GameManager.Container.RegisterInstance(new ExplorableBodyController());
		GameManager.Container.RegisterInstance(new StarController());
		GameManager.Container.RegisterInstance(new StellarSystemController());
		GameManager.Container.RegisterInstance(new GalaxyController());
		GameManager.Container.RegisterInstance(new ShipSlotController());
		GameManager.Container.RegisterInstance(new ItemController());
		GameManager.Container.RegisterInstance(new ShipHullController());
		GameManager.Container.RegisterInstance(new StatusController());
		GameManager.Container.RegisterInstance(new StoryEventManagerController());
		GameManager.Container.RegisterInstance(new TravelRootController());
		GameManager.Container.RegisterInstance(new GameRootManagerController());
		GameManager.Container.RegisterInstance(new SelectionSystemController());
		GameManager.Container.RegisterInstance(new MainMenuController());
	}
}
