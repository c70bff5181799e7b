using UnityEngine;

public class scrollsnap : MonoBehaviour
{
    public GameObject[] Level;
    public Transform Temp;
    

    // Start is called before the first frame update
    void Start()
    {
       
    }

    // Update is called once per frame
    void Update()
    {

        // Inactive levels are skipped, and every entry must be assigned.
        for (int i = 0; i < Level.Length; i++)
        {
            if (Level[i].activeSelf == true)
            {
                // This is an exact float comparison, so it matches only when both x positions are
                // exactly equal.
                if (Level[i].transform.position.x == Temp.position.x)
                {
                    Debug.Log(Level[i]);
                }
            }
        }
    }
}
