/*
 * Close-up body view that requests its view model through an ExplorableBodyController and adds no
 * bindings beyond its base class.
 */
using UnityEngine;
using System.ComponentModel;

public class CloseUpExplorableBodyViewViewBase : MapExplorableBodyView
{
    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<ExplorableBodyController>());
    }
    public override void Bind()
    {
        base.Bind();
    }
}
