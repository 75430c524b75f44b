// Stand-in for uFrame's ViewBase: a view that takes its model from a controller and binds to it at Start.
using System;
using UnityEngine;

public abstract class ViewBase : MonoBehaviour
{
    public ViewModel ViewModelObject { get; set; }

    public abstract Type ViewModelType { get; }

    public abstract string DefaultIdentifier { get; }

    public abstract ViewModel CreateModel();

    protected abstract void InitializeViewModel(ViewModel viewModel);

    public virtual void Bind()
    {
    }

    /// <summary>
    /// The controller makes an empty model, and the view fills it.
    /// </summary>
    public ViewModel RequestViewModel(Controller controller)
    {
        ViewModel viewModel = controller.CreateEmpty();
        InitializeViewModel(viewModel);
        return viewModel;
    }

    public void ExecuteCommand(ICommand command)
    {
        command.Execute();
    }

    void Start()
    {
        if (ViewModelObject == null)
            ViewModelObject = CreateModel();
        Bind();
    }
}
