/*
 * Holds a stellar system's Vector3 location, its selected and explored flags, a name key and a
 * NextStep command.
 */
using UnityEngine;

public class StellarSystemViewModel : ViewModel {
	public P<Vector3> _LocationProperty = new P<Vector3>();
	public P<bool> _SelectedProperty = new P<bool>();
	public P<bool> _ExploredProperty = new P<bool>();
	public P<string> _NameKeyProperty = new P<string>();
	public ICommand NextStep = new Command();
}
