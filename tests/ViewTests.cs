/*
 * Checks that each view base binds its hooks to its view model. Nested subclasses override every
 * hook so that it records a label and its value in the shared Seen list. Place adds a view, lets
 * one frame run Start, which creates the model and calls Bind, and then drops what that frame
 * recorded, because bindings call their hooks at once with current values and existing collection
 * items. Each test then changes the model, and Expect asserts the exact order of what followed and
 * empties the list.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class ViewTests
{
    /// <summary>
    /// Seen is static because the nested view classes record through the static Saw. The
    /// constructor empties it before each test, and the assembly setting keeps tests from
    /// overlapping.
    /// </summary>
    static readonly List<(string, object)> Seen = new List<(string, object)>();

    public ViewTests()
    {
        FrameDriver.Clear();
        // A scene manager is added after every Clear, so each test begins with one in the scene
        // before any view is placed.
        new GameObject("scene").AddComponent<SpaceStrategySceneManager>();
        Seen.Clear();
    }

    /// <summary>
    /// value stays null for command hooks, which take no argument; Expect lists them as (name,
    /// null).
    /// </summary>
    static void Saw(string hook, object value = null)
    {
        Seen.Add((hook, value));
    }

    static T Place<T>() where T : ViewBase, new()
    {
        // Only entries from this index on are removed, so entries recorded by views placed earlier
        // stay for the test's later Expect.
        int seen = Seen.Count;
        T view = new GameObject(typeof(T).Name).AddComponent<T>();
        // This frame runs Start: ViewModelObject is still null, so CreateModel makes the model,
        // and then Bind hooks the view to it.
        FrameDriver.Step(0.1f);
        // Drops the calls that bindings make at once, with each property's current value and for
        // items already in a collection. Otherwise they would come before the test's own events.
        Seen.RemoveRange(seen, Seen.Count - seen);
        return view;
    }

    static void Expect(params (string, object)[] hooks)
    {
        // Tuple equality compares the values with Equals, so the boxed type must match the hook's
        // parameter. Level expects the int 2 and PatrolRadius the float 1.5f; a double 1.5 would
        // not match.
        Assert.Equal(hooks, Seen);
        Seen.Clear();
    }

    [Fact]
    public void MainMenuExecutesItsCommands()
    {
        MainMenuView menu = Place<MainMenuView>();
        // The listeners are added after Place, so only the three Execute calls below are seen, in
        // the order they are called.
        menu.MainMenu.StartNewGame.Executed += () => Saw("StartNewGame");
        menu.MainMenu.LoadGame.Executed += () => Saw("LoadGame");
        menu.MainMenu.LoadTravelGame.Executed += () => Saw("LoadTravelGame");

        // Each call is expected to raise Executed on the matching command of the MainMenu model.
        menu.ExecuteStartNewGame();
        menu.ExecuteLoadGame();
        menu.ExecuteLoadTravelGame();

        Expect(("StartNewGame", null), ("LoadGame", null), ("LoadTravelGame", null));
    }

    [Fact]
    public void FleetViewsFollowTheirFleet()
    {
        FleetPosition position = new FleetPosition();
        JournalEntry entry = new JournalEntry();
        CloseFleet close = Place<CloseFleet>();
        close.Fleet._CurrentPositionProperty.Value = position;
        // Only one CurrentPosition is expected: a binding with onlyWhenChanged drops a set whose
        // value equals the previous one.
        close.Fleet._CurrentPositionProperty.Value = position;
        close.Fleet.NextStep.Execute();
        close.Fleet._JournalProperty.Add(entry);
        // The collection changes reach JournalAdded and JournalRemoved through the NewItems and
        // OldItems of CollectionChanged.
        close.Fleet._JournalProperty.Remove(entry);
        Expect(("CurrentPosition", position), ("NextStep", null), ("JournalAdded", entry), ("JournalRemoved", entry));

        ActiveStatusViewModel active = new ActiveStatusViewModel();
        ShipViewModel ship = new ShipViewModel();
        StatusViewModel status = new StatusViewModel();
        FleetViewModel popup = Place<Popup>().Fleet;
        popup._StatusesProperty.Add(active);
        popup._StatusesProperty.Remove(active);
        popup._ShipsProperty.Add(ship);
        popup._ShipsProperty.Remove(ship);
        popup._JournalProperty.Add(entry);
        popup._JournalProperty.Remove(entry);
        // The same status goes into two separate trigger properties. Each reaches only its own
        // hook, so it is recorded twice under different labels.
        popup._PlanetStatusTriggerProperty.Value = status;
        popup._SystemStatusTriggerProperty.Value = status;
        popup._OtherStatusTriggerProperty.Value = active;
        Expect(("StatusesAdded", active), ("StatusesRemoved", active), ("ShipsAdded", ship), ("ShipsRemoved", ship),
            ("JournalAdded", entry), ("JournalRemoved", entry), ("PlanetStatus", status), ("SystemStatus", status), ("OtherStatus", active));

        FleetViewModel background = Place<Background>().Fleet;
        background._CurrentPositionProperty.Value = position;
        background._TargetPositionProperty.Value = position;
        // Each Place runs its own frame, but entries recorded before it stay, so all six events
        // are checked in one Expect in placement order.
        Place<Resources>().Fleet.ConfigurationChanged.Execute();
        Place<TravelUi>().Fleet._CurrentPositionProperty.Value = position;
        Place<GalaxyFleet>().Fleet._CurrentPositionProperty.Value = position;
        Place<SystemFleet>().Fleet._CurrentPositionProperty.Value = position;
        Expect(("CurrentPosition", position), ("TargetPosition", position), ("ConfigurationChanged", null),
            ("CurrentPosition", position), ("CurrentPosition", position), ("CurrentPosition", position));

        // The view is built without Place so that the flag can be cleared before the step runs
        // Start and Bind; Place would already have bound the property.
        CloseFleet muted = new GameObject("muted").AddComponent<CloseFleet>();
        muted._BindCurrentPosition = false;
        FrameDriver.Step(0.1f);
        muted.Fleet._CurrentPositionProperty.Value = position;
        // Nothing is stripped after this step, so an empty list means the muted binding made
        // neither its first call nor a call for the new value.
        Assert.Empty(Seen);
    }

    [Fact]
    public void ShipViewsFollowTheirShip()
    {
        ActiveStatusViewModel status = new ActiveStatusViewModel();
        DamageEffect damage = new DamageEffect();
        ShipViewModel ship = Place<CommonShip>().Ship;
        ship._SelectedProperty.Value = true;
        ship._IsAliveProperty.Value = true;
        ship.VariablesChanged.Execute();
        ship.NextStep.Execute();
        ship.NextBattleStep.Execute();
        ship._ShipStatusesProperty.Add(status);
        ship._ShipStatusesProperty.Remove(status);
        ship._DamageAppliedTriggerProperty.Value = damage;
        // ShipUpgrade is placed partway through. Its first-frame calls are dropped, but the
        // CommonShip entries above stay, so one Expect covers both views.
        ShipViewModel upgrade = Place<ShipUpgrade>().Ship;
        upgrade.ConfigurationChanged.Execute();
        upgrade._SelectedProperty.Value = true;

        Expect(("Selected", true), ("IsAlive", true), ("VariablesChanged", null), ("NextStep", null), ("NextBattleStep", null),
            ("ShipStatusesAdded", status), ("ShipStatusesRemoved", status), ("DamageApplied", damage),
            ("ConfigurationChanged", null), ("Selected", true));
    }

    [Fact]
    public void HullSlotAndItemViewsFollowTheirModels()
    {
        ItemViewModel item = new ItemViewModel();
        Place<ShipHull>().ShipHull._SelectedProperty.Value = true;
        // Building the array places both slot views before the loop runs. Each slot then records
        // Item, InstallItem and DeinstallItem in turn.
        foreach (ShipSlotViewModel slot in new[] { Place<SlotHull>().ShipSlot, Place<SlotUi>().ShipSlot })
        {
            slot._ItemProperty.Value = item;
            slot.InstallItem.Execute();
            slot.DeinstallItem.Execute();
        }
        Place<SlotItem>().Item._LevelProperty.Value = 2;

        Expect(("Selected", true), ("Item", item), ("InstallItem", null), ("DeinstallItem", null),
            ("Item", item), ("InstallItem", null), ("DeinstallItem", null), ("Level", 2));
    }

    [Fact]
    public void BodyAndStarViewsFollowTheirBody()
    {
        PlanetForces forces = new PlanetForces();
        StoryEventViewModel storyEvent = new StoryEventViewModel();
        ExplorableBodyViewModel body = Place<MapBody>().ExplorableBody;
        body._SelectedProperty.Value = true;
        body._PatrolRadiusProperty.Value = 1.5f;
        body._PlanetForcesProperty.Value = forces;
        body._EventsProperty.Add(storyEvent);
        body._EventsProperty.Remove(storyEvent);
        // A second body view and two star views follow. Each Selected set is recorded once, after
        // the MapBody events, in placement order.
        Place<CloseUpBody>().ExplorableBody._SelectedProperty.Value = true;
        StarMap starMap = Place<StarMap>();
        starMap.Star._SelectedProperty.Value = true;
        CloseUpStar closeUpStar = Place<CloseUpStar>();
        closeUpStar.Star._SelectedProperty.Value = true;

        Expect(("Selected", true), ("PatrolRadius", 1.5f), ("PlanetForces", forces), ("EventsAdded", storyEvent),
            ("EventsRemoved", storyEvent), ("Selected", true), ("Selected", true), ("Selected", true));
        // Start found no model on these star views, so ViewModelObject holds the StarViewModel
        // that their CreateModel returned.
        Assert.IsType<StarViewModel>(starMap.ViewModelObject);
        Assert.IsType<StarViewModel>(closeUpStar.ViewModelObject);
    }

    [Fact]
    public void StellarSystemViewsFollowTheirSystem()
    {
        // SystemClose is placed and used in one line, so its NextStep is recorded before the
        // system below is even placed.
        Place<SystemClose>().StellarSystem.NextStep.Execute();
        StellarSystemViewModel system = Place<SystemGalaxy>().StellarSystem;
        // Vector3 has no Equals of its own, so the expected Vector3.up is matched field by field
        // by the struct's default Equals.
        system._LocationProperty.Value = Vector3.up;
        system._SelectedProperty.Value = true;
        system._ExploredProperty.Value = true;
        Place<SystemInfo>().StellarSystem._NameKeyProperty.Value = "system.sol";

        Expect(("NextStep", null), ("Location", Vector3.up), ("Selected", true), ("Explored", true), ("NameKey", "system.sol"));
    }

    [Fact]
    public void GalaxyScreenFollowsSystemsAndWormholes()
    {
        StellarSystemViewModel system = new StellarSystemViewModel();
        Wormhole wormhole = new Wormhole();
        GalaxyViewModel galaxy = Place<GalaxyScreen>().Galaxy;
        galaxy._SystemsProperty.Add(system);
        // Adding and then removing the same item checks both directions of each collection
        // binding: Added from NewItems and Removed from OldItems.
        galaxy._SystemsProperty.Remove(system);
        galaxy._WormholesProperty.Add(wormhole);
        galaxy._WormholesProperty.Remove(wormhole);

        Expect(("SystemsAdded", system), ("SystemsRemoved", system), ("WormholesAdded", wormhole), ("WormholesRemoved", wormhole));
    }

    [Fact]
    public void GameRootManagerFollowsTheBattleAndFinishCurrentQuest()
    {
        Battle battle = new Battle();
        GameRootManagerViewModel root = Place<GameRoot>().GameRootManager;
        // The battle and the quest command are recorded in the order they happen; the command's
        // entry has a null value.
        root._CurrentBattleProperty.Value = battle;
        root.FinishCurrentQuest.Execute();

        Expect(("CurrentBattle", battle), ("FinishCurrentQuest", null));
    }

    [Fact]
    public void EventsDisplayerFollowsAddEventAndPendingEvents()
    {
        StoryEventViewModel storyEvent = new StoryEventViewModel();
        StoryEventManagerViewModel manager = Place<Events>().StoryEventManager;
        // The AddEvent command is executed directly on the model, not through the view.
        manager.AddEvent.Execute();
        manager._PendingEventsProperty.Add(storyEvent);
        manager._PendingEventsProperty.Remove(storyEvent);

        Expect(("AddEvent", null), ("PendingAdded", storyEvent), ("PendingRemoved", storyEvent));
    }

    [Fact]
    public void TravelSelectionManagerFollowsTheMode()
    {
        // The enum value is cast from the integer as it stands. The expected tuple boxes the same
        // TravelScreenMode, so Equals matches.
        Place<TravelSelection>().TravelRoot._modeProperty.Value = (TravelScreenMode)1;

        Expect(("mode", (TravelScreenMode)1));
    }

    [Fact]
    public void StatusAndSelectionViewsGetTheirModelsFromTheirControllers()
    {
        // Placing these views only checks which view model type Start gets from each CreateModel.
        Assert.IsType<StatusViewModel>(Place<StatusUiViewViewBase>().ViewModelObject);
        Assert.IsType<SelectionSystemViewModel>(Place<SelectionViewViewBase>().ViewModelObject);
    }

    /// <summary>
    /// Each nested view overrides its base's hooks to record a short label and the value. Expect
    /// compares these labels, not the hook names.
    /// </summary>
    public class CloseFleet : CloseFleetViewViewBase
    {
        public override void CurrentPositionChanged(FleetPosition value) => Saw("CurrentPosition", value);
        public override void NextStepExecuted() => Saw("NextStep");
        public override void JournalAdded(JournalEntry item) => Saw("JournalAdded", item);
        public override void JournalRemoved(JournalEntry item) => Saw("JournalRemoved", item);
    }

    /// <summary>
    /// Some labels shorten their hook, such as PlanetStatus for PlanetStatusTriggerChanged, and
    /// JournalAdded is shared with CloseFleet.
    /// </summary>
    public class Popup : FleetNewStatusPopupViewBase
    {
        public override void StatusesAdded(ActiveStatusViewModel item) => Saw("StatusesAdded", item);
        public override void StatusesRemoved(ActiveStatusViewModel item) => Saw("StatusesRemoved", item);
        public override void ShipsAdded(ShipViewModel item) => Saw("ShipsAdded", item);
        public override void ShipsRemoved(ShipViewModel item) => Saw("ShipsRemoved", item);
        public override void JournalAdded(JournalEntry item) => Saw("JournalAdded", item);
        public override void JournalRemoved(JournalEntry item) => Saw("JournalRemoved", item);
        public override void PlanetStatusTriggerChanged(StatusViewModel value) => Saw("PlanetStatus", value);
        public override void SystemStatusTriggerChanged(StatusViewModel value) => Saw("SystemStatus", value);
        public override void OtherStatusTriggerChanged(ActiveStatusViewModel value) => Saw("OtherStatus", value);
    }

    public class Background : FleetPositionBackgroundViewViewBase
    {
        public override void CurrentPositionChanged(FleetPosition value) => Saw("CurrentPosition", value);
        public override void TargetPositionChanged(FleetPosition value) => Saw("TargetPosition", value);
    }

    public class Resources : FleetResourcesUiViewViewBase
    {
        public override void ConfigurationChangedExecuted() => Saw("ConfigurationChanged");
    }

    public class TravelUi : FleetTravelUiViewViewBase
    {
        public override void CurrentPositionChanged(FleetPosition value) => Saw("CurrentPosition", value);
    }

    public class GalaxyFleet : StellarGalaxyFleetViewViewBase
    {
        public override void CurrentPositionChanged(FleetPosition value) => Saw("CurrentPosition", value);
    }

    public class SystemFleet : StellarSystemFleetViewViewBase
    {
        public override void CurrentPositionChanged(FleetPosition value) => Saw("CurrentPosition", value);
    }

    public class CommonShip : CommonShipViewViewBase
    {
        public override void SelectedChanged(bool value) => Saw("Selected", value);
        public override void IsAliveChanged(bool value) => Saw("IsAlive", value);
        public override void VariablesChangedExecuted() => Saw("VariablesChanged");
        public override void NextStepExecuted() => Saw("NextStep");
        public override void NextBattleStepExecuted() => Saw("NextBattleStep");
        public override void ShipStatusesAdded(ActiveStatusViewModel item) => Saw("ShipStatusesAdded", item);
        public override void ShipStatusesRemoved(ActiveStatusViewModel item) => Saw("ShipStatusesRemoved", item);
        public override void DamageAppliedTriggerChanged(DamageEffect value) => Saw("DamageApplied", value);
    }

    public class ShipUpgrade : ShipUpgradeUiViewViewBase
    {
        public override void ConfigurationChangedExecuted() => Saw("ConfigurationChanged");
        public override void SelectedChanged(bool value) => Saw("Selected", value);
    }

    public class ShipHull : ShipHullViewViewBase
    {
        public override void SelectedChanged(bool value) => Saw("Selected", value);
    }

    public class SlotHull : ShipSlotHullViewViewBase
    {
        public override void ItemChanged(ItemViewModel value) => Saw("Item", value);
        public override void InstallItemExecuted() => Saw("InstallItem");
        public override void DeinstallItemExecuted() => Saw("DeinstallItem");
    }

    public class SlotUi : ShipSlotUiViewViewBase
    {
        public override void ItemChanged(ItemViewModel value) => Saw("Item", value);
        public override void InstallItemExecuted() => Saw("InstallItem");
        public override void DeinstallItemExecuted() => Saw("DeinstallItem");
    }

    public class SlotItem : SlotItemViewViewBase
    {
        public override void LevelChanged(int value) => Saw("Level", value);
    }

    public class MapBody : MapExplorableBodyView
    {
        public override void SelectedChanged(bool value) => Saw("Selected", value);
        public override void PatrolRadiusChanged(float value) => Saw("PatrolRadius", value);
        public override void PlanetForcesChanged(PlanetForces value) => Saw("PlanetForces", value);
        public override void EventsAdded(StoryEventViewModel item) => Saw("EventsAdded", item);
        public override void EventsRemoved(StoryEventViewModel item) => Saw("EventsRemoved", item);
    }

    public class CloseUpBody : CloseUpExplorableBodyView
    {
        public override void SelectedChanged(bool value) => Saw("Selected", value);
    }

    public class StarMap : StarMapViewViewBase
    {
        public override void SelectedChanged(bool value) => Saw("Selected", value);
    }

    public class CloseUpStar : CloseUpStarViewViewBase
    {
        public override void SelectedChanged(bool value) => Saw("Selected", value);
    }

    public class SystemClose : StellarSystemCloseViewViewBase
    {
        public override void NextStepExecuted() => Saw("NextStep");
    }

    public class SystemGalaxy : StellarSystemGalaxyViewViewBase
    {
        public override void LocationChanged(Vector3 value) => Saw("Location", value);
        public override void SelectedChanged(bool value) => Saw("Selected", value);
        public override void ExploredChanged(bool value) => Saw("Explored", value);
    }

    public class SystemInfo : StellarSystemUiInfoViewViewBase
    {
        public override void NameKeyChanged(string value) => Saw("NameKey", value);
    }

    public class GalaxyScreen : GalaxyScreenViewViewBase
    {
        public override void SystemsAdded(StellarSystemViewModel item) => Saw("SystemsAdded", item);
        public override void SystemsRemoved(StellarSystemViewModel item) => Saw("SystemsRemoved", item);
        public override void WormholesAdded(Wormhole item) => Saw("WormholesAdded", item);
        public override void WormholesRemoved(Wormhole item) => Saw("WormholesRemoved", item);
    }

    public class GameRoot : GameRootManagerViewViewBase
    {
        public override void CurrentBattleChanged(Battle value) => Saw("CurrentBattle", value);
        public override void FinishCurrentQuestExecuted() => Saw("FinishCurrentQuest");
    }

    public class Events : EventsDisplayerViewBase
    {
        public override void AddEventExecuted() => Saw("AddEvent");
        /// <summary>
        /// Pending events are recorded as PendingAdded and PendingRemoved, the labels that Expect
        /// uses.
        /// </summary>
        public override void PendingEventsAdded(StoryEventViewModel item) => Saw("PendingAdded", item);
        public override void PendingEventsRemoved(StoryEventViewModel item) => Saw("PendingRemoved", item);
    }

    public class TravelSelection : GalaxyMapTravelSelectionManagerViewBase
    {
        public override void modeChanged(TravelScreenMode value) => Saw("mode", value);
    }
}
