using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.XR.ARFoundation;
using UnityEngine.XR.ARSubsystems;

public class ObjectSpawner : MonoBehaviour
{
    public GameObject objectToSpawn;
    public GameObject placemantIndicatorObj;
    float placementState;
    PlacementIndicator placementIndicator;

    /// <summary>
    /// The spawner starts in state 2, so the first tap takes the state-2 branch below.
    /// </summary>
    public ObjectSpawner()
    {
        placementState = 2f;
    }

    // Start is called before the first frame update
    void Start()
    {
        // The screen stays on so the AR view does not sleep while the user looks for a floor
        // plane.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        placementIndicator = FindObjectOfType<PlacementIndicator>();

    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            SceneManager.LoadScene("MenuAR");
        }

        // Only the frame a touch begins counts, so a held finger places one rug and not one per
        // frame, and only once the indicator's visual shows that a plane has been hit.
        if (Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Began && placementIndicator.transform.GetChild(0).gameObject.activeInHierarchy)
        {
            // State 1 places a rug and moves to state 2, where one more placement is allowed.
            if (placementState == 1f)
            {
                // The rug copies the indicator's pose, which is the last plane hit at screen
                // center.
                Instantiate(objectToSpawn, placementIndicator.transform.position, placementIndicator.transform.rotation);
                placementState = 2f;
            }    

            else if(placementState == 2f)
            {
                Instantiate(objectToSpawn, placementIndicator.transform.position, placementIndicator.transform.rotation);   
                // State 3 matches neither branch, so later taps place nothing until the scene
                // reloads.
                placementState = 3f;
                placemantIndicatorObj.SetActive(false);
            }

        }

    }

    public void backToMenu()
    {
        SceneManager.LoadScene("MenuAR");
    }

    public void refreshAR()
    {
        SceneManager.LoadScene("ARview");
    }
}
