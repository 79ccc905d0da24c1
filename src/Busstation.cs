using UnityEngine;

/// <summary>
/// Set when the bus reaches the end of its route. Static, so Start clears it for each level;
/// otherwise a Restart after a loss would lose again at once.
/// </summary>
public class Busstation : MonoBehaviour {

	public static bool busEndReached;

	void Start () {
		busEndReached = false;
	}

	void OnTriggerEnter (Collider other) {
		busEndReached = true;
	}
}
