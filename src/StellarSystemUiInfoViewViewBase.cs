/*
 * Binds a stellar system's NameKey string to the empty virtual NameKeyChanged hook, with the model
 * requested from the resolved StellarSystemController.
 */
using UnityEngine;

public class StellarSystemUiInfoViewViewBase : StellarSystemViewBase {
	[UFRequireInstanceMethod("NameKeyChanged")]
	[HideInInspector]
	[UFToggleGroup("NameKey")]
	public bool _BindNameKey = true;

	public StellarSystemUiInfoViewViewBase() {
	}

	public override ViewModel CreateModel() {
		return RequestViewModel(GameManager.Container.Resolve<StellarSystemController>());
	}
	
	public virtual void NameKeyChanged(string value) {
	}
	
	public override void Bind() {
		base.Bind();
		// No binding is made when the flag is false.
		if (_BindNameKey)
			ViewBindings.BindProperty(this, StellarSystem._NameKeyProperty, NameKeyChanged, true);
	}
}
