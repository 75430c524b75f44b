using UnityEngine;

/// <summary>
/// Base view for a slot shown on the hull. It makes the same bindings as the slot UI view.
/// </summary>
public class ShipSlotHullViewViewBase : ShipSlotViewBase
{
    // Item
	[UFToggleGroup("Item")]
	[HideInInspector]
	public bool _BindItem = true;  // Call ItemChanged()

    // InstallItem
	[UFToggleGroup("InstallItem")]
	[HideInInspector]
	public bool _BindInstallItem = true;  // Call InstallItemExecuted() when command executed

    // DeinstallItem
	[UFToggleGroup("DeinstallItem")]
	[HideInInspector]
	public bool _BindDeinstallItem = true;  // Call DeinstallItemExecuted() when command executed

    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<ShipSlotController>());
    }
    // Called when view model property changed: Item
    public virtual void ItemChanged(ItemViewModel value)
    {}
    # region Command Handlers

    // Called when command executed: InstallItem
    public virtual void InstallItemExecuted()
    {}
    // Called when command executed: DeinstallItem
    public virtual void DeinstallItemExecuted()
    {}
    #endregion
    /// <summary>
    /// ItemChanged and the two command hooks each bind only while their flags are set.
    /// </summary>
    public override void Bind()
    {
        base.Bind();
        if (_BindItem)
        {
            ViewBindings.BindProperty(this, ShipSlot._ItemProperty, ItemChanged);
        }
        if (_BindInstallItem)
        {
            ViewBindings.BindCommandExecuted(this, ShipSlot.InstallItem, InstallItemExecuted);
        }
        if (_BindDeinstallItem)
        {
            ViewBindings.BindCommandExecuted(this, ShipSlot.DeinstallItem, DeinstallItemExecuted);
        }
    }
}
