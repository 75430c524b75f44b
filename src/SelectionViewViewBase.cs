/*
 * Selection view base whose model comes from the resolved SelectionSystemController; Bind adds
 * nothing to the base binding.
 */
using UnityEngine;

public class SelectionViewViewBase : SelectionSystemViewBase {
	public SelectionViewViewBase() {
	}
	
	public override ViewModel CreateModel() {
		return RequestViewModel(GameManager.Container.Resolve<SelectionSystemController>());
	}
	
	public override void Bind() {
		base.Bind();
	}
}
