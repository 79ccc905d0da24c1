using UnityEngine;

/// <summary>
/// Set when the bus reaches the end of its route; soundScript clears it once the loss is handled.
/// Static, so Start clears it for each level; otherwise a restarted level could lose at once.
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
