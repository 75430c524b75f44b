/*
 * Hull view that passes each change of the hull's Selected value to the overridable
 * SelectedChanged handler.
 */
using UnityEngine;

public class ShipHullViewViewBase : ShipHullViewBase
{
    // Selected
	[UFRequireInstanceMethod("SelectedChanged")]
	[UFToggleGroup("Selected")]
	[HideInInspector]
	public bool _BindSelected = true;  // Call SelectedChanged()

    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<ShipHullController>());
    }
    // Called when view model property changed: Selected
    public virtual void SelectedChanged(bool value)
    {}
    public override void Bind()
    {
        base.Bind();
        // With the flag false this class adds no binding, so SelectedChanged is never called from
        // here.
        if (_BindSelected)
        {
            ViewBindings.BindProperty(this, ShipHull._SelectedProperty, SelectedChanged);
        }
    }
}
