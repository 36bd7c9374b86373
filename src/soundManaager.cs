/*
 * Plays a one-shot clip for a named action through a single AudioSource. When none is assigned,
 * Start takes the first AudioSource found in the scene. An AudioSource must therefore exist in the
 * scene before Start runs.
 */
using UnityEngine;

public class soundManaager : MonoBehaviour {

    public AudioClip eating, drinking, jumping, idleBark,sit;
    public AudioSource manager;
    void Awake()
    {
       
    }
    void Start()
    {
        if (manager==null)
        {
            manager = FindObjectOfType<AudioSource>().gameObject.GetComponent<AudioSource>();
        }
       
    }
    /// <summary>
    /// Matching is exact and case-sensitive, so "Eat" or any unknown name falls to default and
    /// plays nothing.
    /// </summary>
    public void actionSounds(string ac)
    {
        switch (ac)
        {
            case "eat":
                manager.PlayOneShot(eating);
                    break;
            case "drink":
                manager.PlayOneShot(drinking);
                break;
            case "jump":
                manager.PlayOneShot(jumping);
                break;
            case "bark":
                manager.PlayOneShot(idleBark);
                break;
            case "sit":
                manager.PlayOneShot(sit);
                break;
            default:

                break;

        }

    }
}
