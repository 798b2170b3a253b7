using UnityEngine;
using UnityEngine.SceneManagement;

public class MenuARscripts : MonoBehaviour
{
    public GameObject ContactAnima;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Escape is the Android back button, so pressing back on the menu closes the app. Only the
        // frame the press begins counts, so a back key still held from the AR view shows the menu.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Application.Quit();
        }
    }
    
    public void ExitApp(){
        Application.Quit();
    }

    public void ARviewScene(){
        SceneManager.LoadScene("ARview");
    }

    public void OnlineSite(){
        Application.OpenURL("https://www.rug-gallery.example/fa");
    }

    public void ARContactOpen(){
        // "ContactAnim1" and "ContactAnim2" must match state names in the Animator on
        // ContactAnima, or Play finds no state to run.
        ContactAnima.GetComponent<Animator>().Play("ContactAnim1");
    }

    public void ARContactClose(){
        ContactAnima.GetComponent<Animator>().Play("ContactAnim2");
    }
    public void Instagram(){
        Application.OpenURL("https://www.instagram.com/example_rugs/");
    }

    public void Facebook(){
        Application.OpenURL("https://www.facebook.com/example_rugs");
    }

    public void Telegram(){
        Application.OpenURL("https://telegram.me/example_contact");
    }
    public void whatsapp(){
        // The phone number goes in the query string with its leading plus.
        Application.OpenURL("https://api.whatsapp.com/send?phone=+15550100000");
    }

    public void Phone(){
        // A tel link opens the dialer with this number; the user still has to place the call.
        Application.OpenURL("tel://5550100");
    }

    public void email(){
        Application.OpenURL("mailto:info@rug-gallery.example");
    }
}
