/*
 * Retextures one tagged object in the scene with one of 56 textures assigned in the inspector, and
 * remembers a web page for that choice. Each ChangeTextureNN method looks up the active object
 * tagged Player and puts textureNN on its renderer's material. It then stores that choice's page
 * address in SiteLink. OpenSite opens whatever address the most recent ChangeTexture call left
 * there, so SiteLink is the only state shared between the two kinds of call. A ChangeTexture call
 * has to come before OpenSite for the page to match the texture on screen.
 */
using UnityEngine;

/// <summary>
/// Needs no setup call of its own. Every method is public, takes no parameters and returns void,
/// which is the shape a Unity UI Button's OnClick list can call directly, one button per texture.
/// </summary>
public class CarpetChanger : MonoBehaviour
{
    /// <summary>
    /// Textures are set in the inspector and numbered 01 to 56, each number matching the
    /// ChangeTexture method that uses it. A slot left empty holds null, and the matching method
    /// then sets the material's main texture to null instead of failing.
    /// </summary>
    public Texture texture01;
    public Texture texture02;
    public Texture texture03;
    public Texture texture04;
    public Texture texture05;
    public Texture texture06;
    public Texture texture07;
    public Texture texture08;
    public Texture texture09;
    public Texture texture10;
    public Texture texture11;
    public Texture texture12;
    public Texture texture13;
    public Texture texture14;
    public Texture texture15;
    public Texture texture16;
    public Texture texture17;
    public Texture texture18;
    public Texture texture19;
    public Texture texture20;
    public Texture texture21;
    public Texture texture22;
    public Texture texture23;
    public Texture texture24;
    public Texture texture25;
    public Texture texture26;
    public Texture texture27;
    public Texture texture28;
    public Texture texture29;
    public Texture texture30;
    public Texture texture31;
    public Texture texture32;
    public Texture texture33;
    public Texture texture34;
    public Texture texture35;
    public Texture texture36;
    public Texture texture37;
    public Texture texture38;
    public Texture texture39;
    public Texture texture40;
    public Texture texture41;
    public Texture texture42;
    public Texture texture43;
    public Texture texture44;
    public Texture texture45;
    public Texture texture46;
    public Texture texture47;
    public Texture texture48;
    public Texture texture49;
    public Texture texture50;
    public Texture texture51;
    public Texture texture52;
    public Texture texture53;
    public Texture texture54;
    public Texture texture55;
    public Texture texture56;
    /// <summary>
    /// Private and not serialized, so it starts unassigned whenever the component is created,
    /// including after a scene reload such as RefreshScene or refreshAR. It stays that way until a
    /// ChangeTexture method runs. Only the latest value is kept: choosing 03 and then 10 leaves
    /// ChangeTexture10's address here.
    /// </summary>
    string SiteLink;

    /// <summary>
    /// The object is looked up on every call instead of once in Start, so an object that is created
    /// or tagged after this component started is still found.
    /// </summary>
    public void ChangeTexture01(){
        // FindGameObjectWithTag returns a single active object carrying the tag, so only one
        // object is retextured per call even if several carry it. GetComponent looks only on that
        // object, not on its children. Reading Renderer.material gives that renderer its own
        // material copy, so the shared material asset and other objects using it are left
        // unchanged.
        GameObject.FindGameObjectWithTag("Player").GetComponent<Renderer>().material.mainTexture = texture01;
        // Runs after the texture line. If the lookup finds no tagged object or no renderer, the
        // call throws before reaching here, and SiteLink keeps the previous page, still in step
        // with what is on screen.
        SiteLink = "https://www.rug-gallery.example/fa/detail/203/zarocharak-kilim-shiraz-nomadic";
    }

    /// <summary>
    /// Each method pairs textureNN with a page address of its own, and the two are tied only by
    /// sitting in the same method. To change the page a choice opens, edit the string; to swap its
    /// image, reassign the field in the inspector.
    /// </summary>
    public void ChangeTexture02(){
        GameObject.FindGameObjectWithTag("Player").GetComponent<Renderer>().material.mainTexture = texture02;
        SiteLink = "https://www.rug-gallery.example/fa/detail/211/zarocharak-kilim-shiraz-nomadic";
    }

    public void ChangeTexture03(){
        GameObject.FindGameObjectWithTag("Player").GetComponent<Renderer>().material.mainTexture = texture03;
        SiteLink = "https://www.rug-gallery.example/fa/detail/160/zarocharak-kilim-shiraz-nomadic";
    }

    public void ChangeTexture04(){
        GameObject.FindGameObjectWithTag("Player").GetComponent<Renderer>().material.mainTexture = texture04;
        SiteLink = "https://www.rug-gallery.example/fa/detail/250/zarocharak-kilim-shiraz-nomadic";
    }

    public void ChangeTexture05(){
        GameObject.FindGameObjectWithTag("Player").GetComponent<Renderer>().material.mainTexture = texture05;
        SiteLink = "https://www.rug-gallery.example/fa/detail/208/zarocharak-kilim-shiraz-nomadic";
    }

    public void ChangeTexture06(){
        GameObject.FindGameObjectWithTag("Player").GetComponent<Renderer>().material.mainTexture = texture06;
        SiteLink = "https://www.rug-gallery.example/fa/detail/274/zarocharak-kilim-shiraz-nomadic";
    }

    public void ChangeTexture07(){
        GameObject.FindGameObjectWithTag("Player").GetComponent<Renderer>().material.mainTexture = texture07;
        SiteLink = "https://www.rug-gallery.example/fa/detail/161/zarocharak-kilim-shiraz-nomadic";
    }

    public void ChangeTexture08(){
        GameObject.FindGameObjectWithTag("Player").GetComponent<Renderer>().material.mainTexture = texture08;
        SiteLink = "https://www.rug-gallery.example/fa/detail/227/zarocharak-kilim-shiraz-nomadic";
    }

    public void ChangeTexture09(){
        GameObject.FindGameObjectWithTag("Player").GetComponent<Renderer>().material.mainTexture = texture09;
        SiteLink = "https://www.rug-gallery.example/fa/detail/238/zarocharak-kilim-shiraz-nomadic";
    }

    public void ChangeTexture10(){
        GameObject.FindGameObjectWithTag("Player").GetComponent<Renderer>().material.mainTexture = texture10;
        SiteLink = "https://www.rug-gallery.example/fa/detail/243/zarocharak-kilim-shiraz-nomadic";
    }

    /// <summary>
    /// Nothing checks the previous choice, so calling this twice in a row simply repeats both
    /// assignments.
    /// </summary>
    public void ChangeTexture11(){
        GameObject.FindGameObjectWithTag("Player").GetComponent<Renderer>().material.mainTexture = texture11;
        SiteLink = "https://www.rug-gallery.example/fa/detail/169/zarocharak-kilim-shiraz-nomadic";
    }

    public void ChangeTexture12(){
        GameObject.FindGameObjectWithTag("Player").GetComponent<Renderer>().material.mainTexture = texture12;
        SiteLink = "https://www.rug-gallery.example/fa/detail/272/zarocharak-kilim-shiraz-nomadic";
    }

    public void ChangeTexture13(){
        GameObject.FindGameObjectWithTag("Player").GetComponent<Renderer>().material.mainTexture = texture13;
        SiteLink = "https://www.rug-gallery.example/fa/detail/177/zarocharak-kilim-shiraz-nomadic";
    }

    public void ChangeTexture14(){
        GameObject.FindGameObjectWithTag("Player").GetComponent<Renderer>().material.mainTexture = texture14;
        SiteLink = "https://www.rug-gallery.example/fa/detail/234/zarocharak-kilim-shiraz-nomadic";
    }

    /// <summary>
    /// texture15 is used only here, so reassigning that field in the inspector changes what this
    /// button shows without any code change.
    /// </summary>
    public void ChangeTexture15(){
        GameObject.FindGameObjectWithTag("Player").GetComponent<Renderer>().material.mainTexture = texture15;
        SiteLink = "https://www.rug-gallery.example/fa/detail/186/zarocharak-kilim-shiraz-nomadic";
    }

    public void ChangeTexture16(){
        GameObject.FindGameObjectWithTag("Player").GetComponent<Renderer>().material.mainTexture = texture16;
        SiteLink = "https://www.rug-gallery.example/fa/detail/188/zarocharak-kilim-shiraz-nomadic";
    }

    public void ChangeTexture17(){
        GameObject.FindGameObjectWithTag("Player").GetComponent<Renderer>().material.mainTexture = texture17;
        SiteLink = "https://www.rug-gallery.example/fa/detail/200/zarocharak-kilim-shiraz-nomadic";
    }

    public void ChangeTexture18(){
        GameObject.FindGameObjectWithTag("Player").GetComponent<Renderer>().material.mainTexture = texture18;
        SiteLink = "https://www.rug-gallery.example/fa/detail/178/zarocharak-kilim-shiraz-nomadic";
    }

    public void ChangeTexture19(){
        GameObject.FindGameObjectWithTag("Player").GetComponent<Renderer>().material.mainTexture = texture19;
        SiteLink = "https://www.rug-gallery.example/fa/detail/224/zarocharak-kilim-shiraz-nomadic";
    }

    /// <summary>
    /// Apart from the shared SiteLink, the methods are independent of each other and of call order,
    /// and any of them can run once the tagged object exists.
    /// </summary>
    public void ChangeTexture20(){
        GameObject.FindGameObjectWithTag("Player").GetComponent<Renderer>().material.mainTexture = texture20;
        SiteLink = "https://www.rug-gallery.example/fa/detail/236/zarocharak-kilim-shiraz-nomadic";
    }

    public void ChangeTexture21(){
        GameObject.FindGameObjectWithTag("Player").GetComponent<Renderer>().material.mainTexture = texture21;
        SiteLink = "https://www.rug-gallery.example/fa/detail/184/zarocharak-kilim-shiraz-nomadic";
    }

    public void ChangeTexture22(){
        GameObject.FindGameObjectWithTag("Player").GetComponent<Renderer>().material.mainTexture = texture22;
        SiteLink = "https://www.rug-gallery.example/fa/detail/247/zarocharak-kilim-shiraz-nomadic";
    }

    public void ChangeTexture23(){
        GameObject.FindGameObjectWithTag("Player").GetComponent<Renderer>().material.mainTexture = texture23;
        SiteLink = "https://www.rug-gallery.example/fa/detail/179/zarocharak-kilim-shiraz-nomadic";
    }

    public void ChangeTexture24(){
        GameObject.FindGameObjectWithTag("Player").GetComponent<Renderer>().material.mainTexture = texture24;
        SiteLink = "https://www.rug-gallery.example/fa/detail/276/zarocharak-kilim-shiraz-nomadic";
    }

    public void ChangeTexture25(){
        GameObject.FindGameObjectWithTag("Player").GetComponent<Renderer>().material.mainTexture = texture25;
        SiteLink = "https://www.rug-gallery.example/fa/detail/168/zarocharak-kilim-shiraz-nomadic";
    }

    public void ChangeTexture26(){
        GameObject.FindGameObjectWithTag("Player").GetComponent<Renderer>().material.mainTexture = texture26;
        SiteLink = "https://www.rug-gallery.example/fa/detail/197/zarocharak-kilim-shiraz-nomadic";
    }

    public void ChangeTexture27(){
        GameObject.FindGameObjectWithTag("Player").GetComponent<Renderer>().material.mainTexture = texture27;
        SiteLink = "https://www.rug-gallery.example/fa/detail/172/zarocharak-kilim-shiraz-nomadic";
    }

    public void ChangeTexture28(){
        GameObject.FindGameObjectWithTag("Player").GetComponent<Renderer>().material.mainTexture = texture28;
        SiteLink = "https://www.rug-gallery.example/fa/detail/226/zarocharak-kilim-shiraz-nomadic";
    }

    public void ChangeTexture29(){
        GameObject.FindGameObjectWithTag("Player").GetComponent<Renderer>().material.mainTexture = texture29;
        SiteLink = "https://www.rug-gallery.example/fa/detail/237/zarocharak-kilim-shiraz-nomadic";
    }

    /// <summary>
    /// Adding a choice means adding a texture field, a method like this one and a button that calls
    /// it. There is no list or index to extend, so the number of choices is fixed by how many of
    /// these methods exist.
    /// </summary>
    public void ChangeTexture30(){
        GameObject.FindGameObjectWithTag("Player").GetComponent<Renderer>().material.mainTexture = texture30;
        SiteLink = "https://www.rug-gallery.example/fa/detail/230/zarocharak-kilim-shiraz-nomadic";
    }

    public void ChangeTexture31(){
        GameObject.FindGameObjectWithTag("Player").GetComponent<Renderer>().material.mainTexture = texture31;
        SiteLink = "https://www.rug-gallery.example/fa/detail/278/zarocharak-kilim-shiraz-nomadic";
    }

    public void ChangeTexture32(){
        GameObject.FindGameObjectWithTag("Player").GetComponent<Renderer>().material.mainTexture = texture32;
        SiteLink = "https://www.rug-gallery.example/fa/detail/192/zarocharak-kilim-shiraz-nomadic";
    }

    public void ChangeTexture33(){
        GameObject.FindGameObjectWithTag("Player").GetComponent<Renderer>().material.mainTexture = texture33;
        SiteLink = "https://www.rug-gallery.example/fa/detail/253/zarocharak-kilim-shiraz-nomadic";
    }

    public void ChangeTexture34(){
        GameObject.FindGameObjectWithTag("Player").GetComponent<Renderer>().material.mainTexture = texture34;
        SiteLink = "https://www.rug-gallery.example/fa/detail/206/zarocharak-kilim-shiraz-nomadic";
    }

    /// <summary>
    /// Only mainTexture is assigned, so the tiling and offset already set on the material stay as
    /// they were when the image changes.
    /// </summary>
    public void ChangeTexture35(){
        GameObject.FindGameObjectWithTag("Player").GetComponent<Renderer>().material.mainTexture = texture35;
        SiteLink = "https://www.rug-gallery.example/fa/detail/213/zarocharak-kilim-shiraz-nomadic";
    }

    public void ChangeTexture36(){
        GameObject.FindGameObjectWithTag("Player").GetComponent<Renderer>().material.mainTexture = texture36;
        SiteLink = "https://www.rug-gallery.example/fa/detail/257/zarocharak-kilim-shiraz-nomadic";
    }

    public void ChangeTexture37(){
        GameObject.FindGameObjectWithTag("Player").GetComponent<Renderer>().material.mainTexture = texture37;
        SiteLink = "https://www.rug-gallery.example/fa/detail/260/zarocharak-kilim-shiraz-nomadic";
    }

    public void ChangeTexture38(){
        GameObject.FindGameObjectWithTag("Player").GetComponent<Renderer>().material.mainTexture = texture38;
        SiteLink = "https://www.rug-gallery.example/fa/detail/261/zarocharak-kilim-shiraz-nomadic";
    }

    public void ChangeTexture39(){
        GameObject.FindGameObjectWithTag("Player").GetComponent<Renderer>().material.mainTexture = texture39;
        SiteLink = "https://www.rug-gallery.example/fa/detail/267/zarocharak-kilim-shiraz-nomadic";
    }

    /// <summary>
    /// Worked sequence: ChangeTexture40 followed by OpenSite opens the address on the next line.
    /// ChangeTexture40, then ChangeTexture41, then OpenSite opens ChangeTexture41's address
    /// instead, because each call overwrites SiteLink.
    /// </summary>
    public void ChangeTexture40(){
        GameObject.FindGameObjectWithTag("Player").GetComponent<Renderer>().material.mainTexture = texture40;
        SiteLink = "https://www.rug-gallery.example/fa/detail/254/zarocharak-kilim-shiraz-nomadic";
    }

    public void ChangeTexture41(){
        GameObject.FindGameObjectWithTag("Player").GetComponent<Renderer>().material.mainTexture = texture41;
        SiteLink = "https://www.rug-gallery.example/fa/detail/273/zarocharak-kilim-shiraz-nomadic";
    }

    public void ChangeTexture42(){
        GameObject.FindGameObjectWithTag("Player").GetComponent<Renderer>().material.mainTexture = texture42;
        SiteLink = "https://www.rug-gallery.example/fa/detail/214/zarocharak-kilim-shiraz-nomadic";
    }

    public void ChangeTexture43(){
        GameObject.FindGameObjectWithTag("Player").GetComponent<Renderer>().material.mainTexture = texture43;
        SiteLink = "https://www.rug-gallery.example/fa/detail/228/zarocharak-kilim-shiraz-nomadic";
    }

    public void ChangeTexture44(){
        GameObject.FindGameObjectWithTag("Player").GetComponent<Renderer>().material.mainTexture = texture44;
        SiteLink = "https://www.rug-gallery.example/fa/detail/240/zarocharak-kilim-shiraz-nomadic";
    }

    public void ChangeTexture45(){
        GameObject.FindGameObjectWithTag("Player").GetComponent<Renderer>().material.mainTexture = texture45;
        SiteLink = "https://www.rug-gallery.example/fa/detail/256/zarocharak-kilim-shiraz-nomadic";
    }

    /// <summary>
    /// The material copy made on the first call is returned again on later calls for the same
    /// renderer, so switching textures many times keeps changing that one instance.
    /// </summary>
    public void ChangeTexture46(){
        GameObject.FindGameObjectWithTag("Player").GetComponent<Renderer>().material.mainTexture = texture46;
        SiteLink = "https://www.rug-gallery.example/fa/detail/215/zarocharak-kilim-shiraz-nomadic";
    }

    public void ChangeTexture47(){
        GameObject.FindGameObjectWithTag("Player").GetComponent<Renderer>().material.mainTexture = texture47;
        SiteLink = "https://www.rug-gallery.example/fa/detail/180/zarocharak-kilim-shiraz-nomadic";
    }

    public void ChangeTexture48(){
        GameObject.FindGameObjectWithTag("Player").GetComponent<Renderer>().material.mainTexture = texture48;
        SiteLink = "https://www.rug-gallery.example/fa/detail/264/zarocharak-kilim-shiraz-nomadic";
    }

    public void ChangeTexture49(){
        GameObject.FindGameObjectWithTag("Player").GetComponent<Renderer>().material.mainTexture = texture49;
        SiteLink = "https://www.rug-gallery.example/fa/detail/266/zarocharak-kilim-shiraz-nomadic";
    }

    /// <summary>
    /// The scene search for the tag is paid once per button press, not every frame, since nothing
    /// in this class runs in Update.
    /// </summary>
    public void ChangeTexture50(){
        GameObject.FindGameObjectWithTag("Player").GetComponent<Renderer>().material.mainTexture = texture50;
        SiteLink = "https://www.rug-gallery.example/fa/detail/248/zarocharak-kilim-shiraz-nomadic";
    }

    public void ChangeTexture51(){
        GameObject.FindGameObjectWithTag("Player").GetComponent<Renderer>().material.mainTexture = texture51;
        SiteLink = "https://www.rug-gallery.example/fa/detail/252/zarocharak-kilim-shiraz-nomadic";
    }

    public void ChangeTexture52(){
        GameObject.FindGameObjectWithTag("Player").GetComponent<Renderer>().material.mainTexture = texture52;
        SiteLink = "https://www.rug-gallery.example/fa/detail/255/zarocharak-kilim-shiraz-nomadic";
    }

    public void ChangeTexture53(){
        GameObject.FindGameObjectWithTag("Player").GetComponent<Renderer>().material.mainTexture = texture53;
        SiteLink = "https://www.rug-gallery.example/fa/detail/216/zarocharak-kilim-shiraz-nomadic";
    }

    public void ChangeTexture54(){
        GameObject.FindGameObjectWithTag("Player").GetComponent<Renderer>().material.mainTexture = texture54;
        SiteLink = "https://www.rug-gallery.example/fa/detail/221/zarocharak-kilim-shiraz-nomadic";
    }

    public void ChangeTexture55(){
        GameObject.FindGameObjectWithTag("Player").GetComponent<Renderer>().material.mainTexture = texture55;
        SiteLink = "https://www.rug-gallery.example/fa/detail/231/zarocharak-kilim-shiraz-nomadic";
    }

    /// <summary>
    /// Highest-numbered choice. Like the rest, it touches only the tagged object's renderer and
    /// SiteLink, so a button wired here needs nothing else in the scene.
    /// </summary>
    public void ChangeTexture56(){
        GameObject.FindGameObjectWithTag("Player").GetComponent<Renderer>().material.mainTexture = texture56;
        SiteLink = "https://www.rug-gallery.example/fa/detail/183/zarocharak-kilim-shiraz-nomadic";
    }

    /// <summary>
    /// Hands the address from the most recent ChangeTexture call to the platform's URL handler,
    /// such as the browser. If no ChangeTexture method has run since this component was created,
    /// SiteLink has never been assigned and is passed as it stands.
    /// </summary>
    public void OpenSite(){
        Application.OpenURL(SiteLink);
    }

}
