/*
 * Status view base that resolves its model through StatusController; Bind only runs the base
 * binding.
 */
using UnityEngine;

public class StatusUiViewViewBase : StatusViewBase {
	public StatusUiViewViewBase() {
	}
	
	public override ViewModel CreateModel() {
		return RequestViewModel(GameManager.Container.Resolve<StatusController>());
	}
	
	public override void Bind() {
		base.Bind();
	}
}
