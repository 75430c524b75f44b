/*
 * Links the game root view to its model from GameRootManagerController. After the base binding,
 * Bind routes CurrentBattle changes to CurrentBattleChanged and each run of the FinishCurrentQuest
 * command to FinishCurrentQuestExecuted; both are empty virtual hooks.
 */
using UnityEngine;

public class GameRootManagerViewViewBase : GameRootManagerViewBase {
	[UFRequireInstanceMethod("CurrentBattleChanged")]
	[UFToggleGroup("CurrentBattle")]
	[HideInInspector]
	public bool _BindCurrentBattle = true;

	[HideInInspector]
	[UFToggleGroup("FinishCurrentQuest")]
	public bool _BindFinishCurrentQuest = true;

	public GameRootManagerViewViewBase() {
	}

	public override ViewModel CreateModel() {
		return RequestViewModel(GameManager.Container.Resolve<GameRootManagerController>());
	}
	
	public virtual void CurrentBattleChanged(Battle value) {
	}
	
	public virtual void FinishCurrentQuestExecuted() {
	}
	
	public override void Bind() {
		base.Bind();
		if (_BindCurrentBattle)
			ViewBindings.BindProperty(this, GameRootManager._CurrentBattleProperty, CurrentBattleChanged, true);
		// This is independent of the battle flag, so either binding can be turned off alone.
		if (_BindFinishCurrentQuest)
			ViewBindings.BindCommandExecuted(this, GameRootManager.FinishCurrentQuest, FinishCurrentQuestExecuted);
	}
}
