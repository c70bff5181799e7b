/*
 * Links up to three optional sliders to the music volume on this object's AudioSource, the global
 * listener volume and the static SmoothMouseLook.smoothSpeed. Start plays the music, loads the
 * saved values from PlayerPrefs and sets each slider from them. Update then copies each slider
 * value back every frame and writes it to PlayerPrefs, and quitting flushes all three to disk.
 */
using UnityEngine;
using UnityEngine.UI;

public class VolumeControl : MonoBehaviour
{
    public Slider slider = null;
    public Slider soundSlider = null;
    public Slider sensitivity = null;

    // Start is called before the first frame update
    void Start()
    {
        // Needs an AudioSource on this GameObject.
        GetComponent<AudioSource>().Play();

        // Music system volume
        if (slider)
        {
            // Start must set the slider from the saved value before the first Update, or the
            // slider's own value would overwrite it. Without this slider, the saved music volume
            // is never applied.
            GetComponent<AudioSource>().volume = PlayerPrefs.GetFloat("CurVol", 1);
            slider.value = GetComponent<AudioSource>().volume;
        }
        else
        {
            Debug.Log("No Slider Dectected");
        }

        // Main sound
        if (soundSlider)
        {
            AudioListener.volume = PlayerPrefs.GetFloat("Sound", 1);
            soundSlider.value = AudioListener.volume;
        }

        // Sensitivity 
        if (sensitivity)
        {
            // sensitivity.cs writes its own slider value under the same key, on the same scale.
            SmoothMouseLook.smoothSpeed = PlayerPrefs.GetFloat("Sensitivity", 0.5f);
            sensitivity.value = SmoothMouseLook.smoothSpeed;
        }
    }

    void Update()
    {
        if (slider)
        {
            VolumControl(slider.value);
        }

        if (soundSlider)
        {
            SoundControl(soundSlider.value);
        }

        if (sensitivity)
        {
            SensitivityControl(sensitivity.value);
        }
    }

    // Change volume 
    public void VolumControl(float volumControl)
    {
        GetComponent<AudioSource>().volume = volumControl;
        PlayerPrefs.SetFloat("CurVol", volumControl);
    }

    // Change volume 
    public void SoundControl(float SoundControl)
    {
        AudioListener.volume = SoundControl;
        PlayerPrefs.SetFloat("Sound", SoundControl);
    }

    // Change volume 
    public void SensitivityControl(float SensitivityControl)
    {
        SmoothMouseLook.smoothSpeed = SensitivityControl;
        PlayerPrefs.SetFloat("Sensitivity", SensitivityControl);
    }

    // When close game 
    private void OnApplicationQuit()
    {
        // Update has already stored these values, and the Save calls write them to disk.
        PlayerPrefs.SetFloat("CurVol", GetComponent<AudioSource>().volume);
        PlayerPrefs.Save();

        PlayerPrefs.SetFloat("Sound", AudioListener.volume);
        PlayerPrefs.Save();

        PlayerPrefs.SetFloat("Sensitivity", SmoothMouseLook.smoothSpeed);
        PlayerPrefs.Save();
    }
}
