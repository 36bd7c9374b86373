/*
 * Keeps a per-dragon unlock flag in PlayerPrefs under "dragon" plus an index, and lets a button
 * show only the chosen unlocked dragon, saving it under "selected". Each frame, once
 * "DragonsHolder(Clone)" exists, Update refills AllDragons from its children in order.
 * DragonButton relies on that refill having run.
 */
using UnityEngine;

public class SelectionControls : MonoBehaviour {
	GameObject DragonsHolder;
	public GameObject[] AllDragons;
    public GameObject unlockPanel;
    public int numOfDragons; 
 
    void Start () {
        // Dragon 0 is unlocked on every start.
        PlayerPrefs.SetInt ("dragon0", 1);
	}

	// Update is called once per frame
	void Update () {
		if (GameObject.Find ("DragonsHolder(Clone)")) {
			DragonsHolder = GameObject.Find ("DragonsHolder(Clone)");
			for (int i = 0; i<numOfDragons; i++) {
				// Slot i takes child i, so AllDragons and the holder each need at least
				// numOfDragons entries.
				AllDragons [i] = DragonsHolder.transform.GetChild (i).gameObject;
                if (PlayerPrefs.GetInt("dragon" + i) == 1)
                {
                    // For an unlocked index, for example 2, the first child of the object named
                    // "dragon2" is hidden.
                    GameObject.Find("dragon" + i).transform.GetChild(0).gameObject.SetActive(false);
                }
            }
		}
		
	}
    public void DragonButton(int index)
    {
        // Set before the lock check, so it is recorded whether or not the panel opens.
        RewardedVideo.objectUnlocked = "dragon" + index;

        if (PlayerPrefs.GetInt("dragon" + index)==1)
        {
            for (int j = 0; j < numOfDragons; j++)
            {
               AllDragons[j].SetActive(false);        
            }
            
            PlayerPrefs.SetInt("selected", index);
            AllDragons[index].SetActive(true);
        }
        else
        {
            unlockPanel.SetActive(true);
        }
          
        
    }

   

}
