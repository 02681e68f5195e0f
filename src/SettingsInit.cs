using UnityEngine;
using GameSettings;

/// <summary>
/// Imports GameSettings, but reads or writes none of its state.
/// </summary>
public class SettingsInit : MonoBehaviour {

public SettingsInit() {}
	// Use this for initialization
	void Start () {

	}
}
