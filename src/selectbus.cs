/*
 * Shows one of three bus objects based on the saved integer preference "BUS": 0 shows bus1, 1
 * shows bus2 and 2 shows bus3. Start applies the choice once, and Update reapplies it every frame,
 * so changing the preference during play switches the visible bus. Any other value leaves the
 * objects' active states as they are.
 */
using UnityEngine;

public class selectbus : MonoBehaviour {

	public GameObject bus1;
	public GameObject bus2;
	public GameObject bus3;
	// Use this for initialization
	void Start () {

        // GetInt returns 0 when the key has never been saved, so a first run shows bus1.
        print(PlayerPrefs.GetInt("BUS"));
        if (PlayerPrefs.GetInt("BUS") == 0)
            {
                bus1.SetActive(true);
                bus2.SetActive(false);
                bus3.SetActive(false);
            }
        else if (PlayerPrefs.GetInt("BUS") == 1)
            {
                bus1.SetActive(false);
                bus2.SetActive(true);
                bus3.SetActive(false);


            }
          else if (PlayerPrefs.GetInt("BUS") == 2)
            {
                bus1.SetActive(false);
                bus2.SetActive(false);
                bus3.SetActive(true);
            }
        
      
		
	}
	
	// Update is called once per frame
	void Update () {
	if (PlayerPrefs.GetInt("BUS") == 0)
            {
                bus1.SetActive(true);
                bus2.SetActive(false);
                bus3.SetActive(false);
            }
        else if (PlayerPrefs.GetInt("BUS") == 1)
            {
                bus1.SetActive(false);
                bus2.SetActive(true);
                bus3.SetActive(false);


            }
          else if (PlayerPrefs.GetInt("BUS") == 2)
            {
                bus1.SetActive(false);
                bus2.SetActive(false);
                bus3.SetActive(true);
            }
	}
}
