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
        // check becomes true only after a gender toggle is used, and the name must not be empty.
        if (check == true && Name.text != "")
        {
            User_Name = Name.text;
            PlayerPrefs.SetString("UserName", User_Name);
            // The first run is over once the profile is confirmed or skipped.
            PlayerPrefs.SetInt("PlayCounts", 1);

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
    /// Stores the male character shown here, so a later launch shows it again.
    /// </summary>
    public void Skip_Fnc()
    {
        Male.SetActive(true);
        PlayerPrefs.SetInt("Gender", 1);
        PlayerPrefs.SetInt("PlayCounts", 1);
        PlayerPrefs.SetString("UserName", "charlie");
        Title_Text.text = "Welcome Agent " + PlayerPrefs.GetString("UserName");
        Info_Panel.SetActive(false);
    }


}
