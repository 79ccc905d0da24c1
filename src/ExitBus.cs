using UnityEngine;

/// <summary>
/// Set when the passenger reaches the destination; soundScript clears it once the win is handled.
/// </summary>
public class ExitBus : MonoBehaviour {

	public static bool passangerreached;

	void OnTriggerEnter (Collider other) {
		passangerreached = true;
	}
}
