/*
 * Each frame, moves this object to the first hit of a screen-centre raycast against detected AR
 * planes, and shows its first child from the first hit on. With no hit, the object stays at its
 * last pose. ObjectSpawner reads this transform and that child's active state to place rugs.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.XR.ARFoundation;
using UnityEngine.XR.ARSubsystems;

public class PlacementIndicator : MonoBehaviour
{
    ARRaycastManager rayManager;
    GameObject visual;

    // Start is called before the first frame update
    void Start()
    {
        rayManager = FindObjectOfType<ARRaycastManager>();
        visual = transform.GetChild(0).gameObject;
       
        visual.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        var screenCenter = new Vector2(Screen.width / 2, Screen.height / 2);
        List<ARRaycastHit> hits = new List<ARRaycastHit>();

        rayManager.Raycast(screenCenter, hits, TrackableType.Planes);

        if(hits.Count > 0)
        {
            transform.position = hits[0].pose.position;
            transform.rotation = hits[0].pose.rotation;

            if (!visual.activeInHierarchy)
            {
                visual.SetActive(true);
            }
        }
    }
}
