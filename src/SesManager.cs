using UnityEngine;

/// <summary>
/// The script on the music object. Its AudioSource is copied into a static so OyunManager.SesTus
/// can set the music volume without this instance.
/// </summary>
public class SesManager : MonoBehaviour {

    public AudioSource Ses;
    public static AudioSource SesS;

    // Use this for initialization
    void Start()
    {
        SesS = Ses;
    }
}
