/*
 * Narrows the close-up body view to stars: the model comes from a StarController and is exposed,
 * typed as StarViewModel, through the Star property.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class CloseUpStarViewViewBase : CloseUpExplorableBodyView
{
    public CloseUpStarViewViewBase() { }
    public StarViewModel Star
    {
        // The cast throws if the view holds a model that is not a StarViewModel.
        get { return (StarViewModel)ViewModelObject; }
        set { ViewModelObject = value; }
    }
    public override Type ViewModelType
    {
        get { return typeof(StarViewModel); }
    }
    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<StarController>());
    }
    public override void Bind()
    {
        base.Bind();
    }
    protected override void InitializeViewModel(ViewModel viewModel)
    {
        base.InitializeViewModel(viewModel);
    }
}
