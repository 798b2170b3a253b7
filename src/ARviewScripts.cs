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
        // GetKey stays true on every frame the key is held, so the menu load can be requested more
        // than once before the scene switches.
        if(Input.GetKey(KeyCode.Escape)){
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
