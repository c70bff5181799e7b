using UnityEngine;
using UnityEngine.UI;

public class sensitivity : MonoBehaviour
{
    public Slider _sensitivity;
    public float Sens;

    // Start is called before the first frame update
    void Start()
    {
        // The slider starts at the saved value, 0.6 when nothing is saved.
        _sensitivity.value = PlayerPrefs.GetFloat("Sensitivity", 0.6f);
    }

    // Update is called once per frame
    void Update()
    {
        // Scales the slider by 5, e.g. 0.6 gives 3. The slider value itself is written every frame,
        // on the scale VolumeControl reads and writes under the same key.
        Sens = _sensitivity.value * 5;
        PlayerPrefs.SetFloat("Sensitivity", _sensitivity.value);
    }

    // When close game
    void OnApplicationQuit()
    {

        PlayerPrefs.SetFloat("Sensitivity", _sensitivity.value);
        PlayerPrefs.Save();


    }
}
