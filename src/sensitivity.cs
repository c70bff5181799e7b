using UnityEngine;
using UnityEngine.UI;

public class sensitivity : MonoBehaviour
{
    public Slider _sensitivity;
    public float Sens;

    // Start is called before the first frame update
    void Start()
    {
        // The saved value is not used; the slider always starts at 0.6.
        float saved = PlayerPrefs.GetFloat("Sensitivity");
        _sensitivity.value = 0.6f;
    }

    // Update is called once per frame
    void Update()
    {
        // Scales the slider by 5, e.g. 0.6 gives 3. It is written every frame to the key
        // VolumeControl also uses.
        float sens = _sensitivity.value * 5;
        Sens = sens;
        PlayerPrefs.SetFloat("Sensitivity", Sens);
    }

    // When close game
    void OnApplicationQuit()
    {

        PlayerPrefs.SetFloat("Sensitivity", Sens);
        PlayerPrefs.Save();


    }
}
