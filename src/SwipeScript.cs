/*
 * Drags a horizontal level strip while the left mouse button is held. The strip follows the
 * pointer in viewport units scaled by multiplyer, and its anchored x is clamped to
 * clamp[0]..clamp[1]. Update runs only NewSwipe, whose isDragging and mouseLastFramePosition carry
 * the pointer from one frame to the next. Swipe and MobileSwipe instead compare a press position
 * with a release position and log the direction.
 */
using UnityEngine;

public class SwipeScript : MonoBehaviour
{
    public GameObject levels;
    public GameObject background;

    /// <summary>
    /// Needs at least two entries: the lowest and the highest anchored x the strip may reach.
    /// </summary>
    public float[] clamp;

    public float multiplyer;                     

    bool isDragging;
    Vector3 mouseLastFramePosition;
    // Use this for initialization
    void Start()
    {
      
    }

    // Update is called once per frame
    void Update()
    {
        NewSwipe();
    }

    public void NewSwipe()
    {
        if (Input.GetMouseButtonDown(0))
        {
            mouseLastFramePosition = Camera.main.ScreenToViewportPoint(Input.mousePosition);
            isDragging = true;
        }

        if (isDragging)
        {
            Vector3 mouseCurrentPostion = Camera.main.ScreenToViewportPoint(Input.mousePosition);
            // Viewport units span 0 to 1 across the screen, so with multiplyer 20, dragging a
            // quarter of the width gives delta.x 0.25 and a move of 5.
            Vector3 delta = mouseCurrentPostion - mouseLastFramePosition;
            // Rebasing every frame makes each delta only the motion since the last frame.
            mouseLastFramePosition = Camera.main.ScreenToViewportPoint(Input.mousePosition);
            float lastX = levels.GetComponent<RectTransform>().anchoredPosition.x;

            levels.transform.Translate(delta.x * multiplyer, 0, 0);

            Debug.Log(levels.GetComponent<RectTransform>().anchoredPosition);

            // The move can push the strip past a limit, and writing the clamped anchored x back
            // undoes the overshoot in the same frame.
            Vector3 temp = levels.GetComponent<RectTransform>().anchoredPosition;
            temp.x = Mathf.Clamp(temp.x, clamp[0], clamp[1]);
            levels.GetComponent<RectTransform>().anchoredPosition = temp;

            // The background follows the strip's own move after the clamp, scaled from multiplyer
            // to 10, so it stops with the strip at a limit.
            background.transform.Translate((temp.x - lastX) / multiplyer * 10, 0, 0);

        }

        // Release is checked after the drag step, so the strip still moves once on the release
        // frame.
        if (Input.GetMouseButtonUp(0))
        {
            isDragging = false;
        }
    } 

    Vector2 firstPressPos;
    Vector2 secondPressPos;
    Vector2 currentSwipe;
    public void Swipe ()
    {

        if(Input.GetMouseButtonDown(0))
        {
            firstPressPos = new Vector2(Input.mousePosition.x, Input.mousePosition.y);
        }
        if(Input.GetMouseButtonUp(0))
        {
            secondPressPos = new Vector2(Input.mousePosition.x, Input.mousePosition.y);

            currentSwipe = new Vector2(secondPressPos.x - firstPressPos.x, secondPressPos.y - firstPressPos.y);
            // A press and release at the same spot normalize to zero, so no direction fires. With
            // the 0.5 limits, a diagonal such as (0.7, 0.7) fires both up and right.
            currentSwipe.Normalize();

            //swipe upwards
            if (currentSwipe.y > 0.5f)
            {
                Debug.Log("up swipe");
            }
            //swipe down
            if (currentSwipe.y < -0.5f)
            {
                Debug.Log("down swipe");
            }
            //swipe left
            if (currentSwipe.x < -0.5f)
            {
                Debug.Log("left swipe");

                // A left swipe moves the strip 5 units right, and a right swipe moves it 5 units
                // left.
                levels.transform.Translate(5, 0, 0);
            }
            //swipe right
            if (currentSwipe.x > 0.5f)
            {
                Debug.Log("right swipe");
                levels.transform.Translate(-5, 0, 0);
            }
        }
    }

    public void MobileSwipe ()
    {
        if (Input.touches.Length > 0)
        {
            Touch t = Input.GetTouch(0);
            if(t.phase == TouchPhase.Began)
            {
                firstPressPos = new Vector2(t.position.x, t.position.y);
            }
            if(t.phase == TouchPhase.Ended)
            {
                secondPressPos = new Vector2(t.position.x, t.position.y);

                currentSwipe = new Vector2(secondPressPos.x - firstPressPos.x, secondPressPos.y - firstPressPos.y);
                // Only the first touch is read. With limits of 0, any swipe not exactly along an
                // axis logs two directions, such as up and right.
                currentSwipe.Normalize();

                //swipe upwards
                if (currentSwipe.y > 0 )
                {
                    Debug.Log("up swipe");
                }
                //swipe down
                if (currentSwipe.y < 0)
                {
                    Debug.Log("down swipe");
                }
                //swipe left
                if (currentSwipe.x < 0)
                {
                    Debug.Log("left swipe");
                }
                //swipe right
                if (currentSwipe.x > 0)
                {
                    Debug.Log("right swipe");
                }
            }
        }
    }
}
