/*
 * Wires a story-event view to its model, which CreateModel requests from the
 * StoryEventManagerController resolved from GameManager.Container. After the base binding, Bind
 * hooks the AddEvent command and the PendingEvents collection to empty virtual handlers that
 * subclasses override.
 */
using UnityEngine;

public class EventsDisplayerViewBase : StoryEventManagerViewBase {
	[UFToggleGroup("AddEvent")]
	[HideInInspector]
	public bool _BindAddEvent = true;

	[UFToggleGroup("PendingEvents")]
	[HideInInspector]
	public bool _BindPendingEvents = true;

	public EventsDisplayerViewBase() {
	}
	
	public override ViewModel CreateModel() {
		return RequestViewModel(GameManager.Container.Resolve<StoryEventManagerController>());
	}
	
	public virtual void AddEventExecuted() {
	}
	
	public virtual void PendingEventsAdded(StoryEventViewModel item) {
	}
	
	public virtual void PendingEventsRemoved(StoryEventViewModel item) {
	}
	
	public override void Bind() {
		base.Bind();
		// When this flag is false, this binding never calls AddEventExecuted.
		if (_BindAddEvent)
			ViewBindings.BindCommandExecuted(this, StoryEventManager.AddEvent, AddEventExecuted);
		if (_BindPendingEvents)
			ViewBindings.BindCollection(this, StoryEventManager._PendingEventsProperty, PendingEventsAdded, PendingEventsRemoved);
	}
}
