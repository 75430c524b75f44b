/*
 * Item view for slots that forwards each change of the item's integer Level to LevelChanged, whose
 * empty default a subclass overrides to react.
 */
using UnityEngine;

public class SlotItemViewViewBase : ItemViewBase
{
    // Level
	[UFRequireInstanceMethod("LevelChanged")]
	[UFToggleGroup("Level")]
	[HideInInspector]
	public bool _BindLevel = true;  // Call LevelChanged()

    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<ItemController>());
    }
    // Called when view model property changed: Level
    public virtual void LevelChanged(int value)
    {}
    public override void Bind()
    {
        base.Bind();
        // Setting _BindLevel false before Bind leaves Level unwatched by this class.
        if (_BindLevel)
        {
            ViewBindings.BindProperty(this, Item._LevelProperty, LevelChanged);
        }
    }
}
