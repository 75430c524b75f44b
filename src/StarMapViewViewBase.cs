/*
 * Star view on the map that requests its model through a StarController and reports StarViewModel
 * as its model type.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class StarMapViewViewBase : MapExplorableBodyView
{
    public StarViewModel Star
    {
        // Casts the stored model, so a model that is not a StarViewModel makes this throw.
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
