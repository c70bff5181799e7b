using UnityEngine;
using UnityEngine.UI;

public class UserProfileScript : MonoBehaviour
{
    public GameObject Info_Panel;
    public GameObject Null_Panel;

    public GameObject Male;
    public GameObject Female;

    public Toggle Toggle_Male;
    public Toggle Toggle_Female;

    public Text Name;
    public Text Title_Text;

    bool Gender;
    bool check;

    string User_Name;

    void Awake()
    {
        // A missing PlayCounts key reads as 0, so this branch marks the first run.
        if (PlayerPrefs.GetInt("PlayCounts", 0) == 0)
        {
            Info_Panel.SetActive(true);
            // Marked on the first run before any choice is confirmed, so the setup panel shows
            // only once.
            PlayerPrefs.SetInt("PlayCounts", 1);
        }
        else
        {
            // Character male and female
            if (PlayerPrefs.GetInt("Gender") == 0)
            {
                Female.SetActive(true);
            }
            else
            {
                Male.SetActive(true);
            }

            Title_Text.text = "Welcome Agent " + PlayerPrefs.GetString("UserName");
            Info_Panel.SetActive(false);
        }
    }


    // Use this for initialization
    void Start()
    {
        Gender = false;
        check = false;
    }

    // Update is called once per frame
    void Update()
    {

    }

    // Button confirm
    public void Next_Btn_Fnc()
    {
        // check becomes true only after a gender toggle is used. The null test is on the Text
        // component, so an empty name still passes.
        if (check == true && Name != null)
        {
            User_Name = Name.text;
            PlayerPrefs.SetString("UserName", User_Name);

            // Based on the gender, show male or female character 
            if (Gender == true)
            {
                Male.SetActive(true);
                PlayerPrefs.SetInt("Gender", 1);
            }
            // Gender is a bool, so exactly one of these two branches runs.
            if (Gender == false)
            {

                Female.SetActive(true);
                PlayerPrefs.SetInt("Gender", 0);
            }
            Title_Text.text = "Welcome Agent " + User_Name;
            Info_Panel.SetActive(false);
        }
        else
        {
            Null_Panel.SetActive(true);
        }
    }

    // Male and female radio button true and false
    public void Male_Fnc()
    {
        Gender = true;
        // Clearing the other toggle keeps only one gender selected.
        Toggle_Female.isOn = false;
        check = true;
    }
    public void Female_Fnc()
    {
        Gender = false;
        Toggle_Male.isOn = false;
        check = true;
    }

    /// <summary>
    /// Gender is not stored here, so a later launch reads the Gender key and falls back to 0 if it
    /// was never set.
    /// </summary>
    public void Skip_Fnc()
    {
        Male.SetActive(true);
        PlayerPrefs.SetString("UserName", "charlie");
        Title_Text.text = "Welcome Agent " + PlayerPrefs.GetString("UserName");
        Info_Panel.SetActive(false);
    }


}
