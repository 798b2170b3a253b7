using UnityEngine;
using UnityEngine.SceneManagement;

public class ARviewScripts : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Only the frame the key goes down counts, so a held key asks for the menu once.
        if(Input.GetKeyDown(KeyCode.Escape)){
            SceneManager.LoadScene("MenuAR");
        }
    }

    public void BackToMenu(){
        SceneManager.LoadScene("MenuAR");
    }

    /// <summary>
    /// Reloading this scene rebuilds the AR session objects and removes any placed rug.
    /// </summary>
    public void RefreshScene(){
        SceneManager.LoadScene("ARview");
    }
}
