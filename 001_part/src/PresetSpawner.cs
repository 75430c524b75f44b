using UnityEngine;
using System.Collections;

[System.Serializable]
public class PresetSpawner : MonoBehaviour
{
    public GameObject[] presets;
    public float delay;
    private GameObject selectedPreset;
    private int x;

    /// <summary>
    /// Unity runs IEnumerator Start as a coroutine, so this endless loop never blocks frames.
    /// </summary>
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
        // An empty presets array throws here.
        selectedPreset = presets[x];        
        GameObject.Instantiate(selectedPreset,transform.position,transform.rotation);
        if(x < presets.Length - 1)
            x++;
        else
            x = 0;
    }
}
