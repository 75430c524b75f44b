/*
 * Close view of a stellar system that calls NextStepExecuted each time the system's NextStep
 * command executes.
 */
using UnityEngine;

public class StellarSystemCloseViewViewBase : StellarSystemViewBase
{
    // NextStep
	[UFToggleGroup("NextStep")]
	[HideInInspector]
	public bool _BindNextStep = true;  // Call NextStepExecuted() when command executed

    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<StellarSystemController>());
    }
    # region Command Handlers

    // Called when command executed: NextStep
    public virtual void NextStepExecuted()
    {}
    #endregion
    public override void Bind()
    {
        base.Bind();
        // The hook is registered only if _BindNextStep is still true when Bind runs, after the
        // base bindings.
        if (_BindNextStep)
        {
            ViewBindings.BindCommandExecuted(this, StellarSystem.NextStep, NextStepExecuted);
        }
    }
}
