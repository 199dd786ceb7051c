using UnityEngine;


public class balonlar : MonoBehaviour {

    public AudioClip sesklip;
    public AudioSource ses;



    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {

    }
    /// <summary>
    /// Balloon tap: plays the click sound when enabled, then removes this balloon object from the
    /// scene.
    /// </summary>
    public void Balon()
    {
        if (PlayerPrefs.GetInt("ses") == 1)
        {
            ses.PlayOneShot(sesklip);
        }
        Destroy(gameObject);
    }
}
