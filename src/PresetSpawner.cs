/*
 * Spawns the presets one at a time at this object's position and rotation, cycling through them in
 * order with delay seconds between spawns.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class PresetSpawner : MonoBehaviour
{
    public GameObject[] presets;
    public float delay;
    private GameObject selectedPreset;
    private int nextPresetIndex;

    public IEnumerator Start()
    {
        while (true)
        {
            GeneratePreset();
            yield return new WaitForSeconds(delay);
        }
    }

    public void GeneratePreset()
    {
        selectedPreset = presets[nextPresetIndex];        
        GameObject.Instantiate(selectedPreset,transform.position,transform.rotation);
        // Wraps to the first preset after the last; with three presets the order is 0, 1, 2, 0.
        if(nextPresetIndex < presets.Length - 1)
            nextPresetIndex++;
        else
            nextPresetIndex = 0;
    }
}
