using UnityEngine;

/// <summary>
/// Set when the passenger reaches the bus and boards. Static, so Start clears it for each level.
/// </summary>
public class MoveTowardBus : MonoBehaviour {

	public static bool passanger;

	void Start () {
		passanger = false;
	}

	void OnTriggerEnter (Collider other) {
		passanger = true;
	}
}
