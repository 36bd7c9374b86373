/*
 * Switches a shop between its food and costume button groups by setting opposite "up"/"down" bools
 * on their Animators. foodButton raises food and lowers costume, and costumeButton does the
 * reverse.
 */
using UnityEngine;

public class ShopHandler : MonoBehaviour {
    public GameObject foodButtons;
    public GameObject costumeButtons;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    public void foodButton() {
        // Both bools are written each time, so neither group is left with "up" and "down" both
        // true.
        foodButtons.GetComponent<Animator>().SetBool("up", true);
        foodButtons.GetComponent<Animator>().SetBool("down", false);
        costumeButtons.GetComponent<Animator>().SetBool("up",false);
        costumeButtons.GetComponent<Animator>().SetBool("down", true);
    }
    public void costumeButton()
    {
        foodButtons.GetComponent<Animator>().SetBool("up", false);
        foodButtons.GetComponent<Animator>().SetBool("down", true);
        costumeButtons.GetComponent<Animator>().SetBool("up", true);
        costumeButtons.GetComponent<Animator>().SetBool("down", false);
    }
}
