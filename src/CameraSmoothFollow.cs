/*
 * Serializable groups of tuning values for two camera modes, a smooth follow behind a target and a
 * player-driven orbit. The classes hold data only, and Space adds gaps between groups in the Unity
 * inspector.
 */
using UnityEngine;

[System.Serializable]
public class CameraSmoothFollowSettings
{
    public float distance = 10f;
    public float height = 5f;
    public float viewHeightRatio = 0.5f;
    [Space(5)]
    public float heightDamping = 2f;
    public float rotationDamping = 3f;
    [Space(5)]
    public bool followVelocity = true;
    public float velocityDamping = 5f;
}

[System.Serializable]
public class CameraOrbitSettings
{
    public float distance = 10f;

    [Space(5)]
    public float horizontalSpeed = 5f;
    public float verticalSpeed = 2.5f;
    public float distanceSpeed = 10f;

    [Space(5)]
    public float minVerticalAngle = -20f;
    public float maxVerticalAngle = 80f;
    /// <summary>
    /// The default distance of 10 lies inside this 5 to 50 range.
    /// </summary>
    public float minDistance = 5f;
    public float maxDistance = 50f;

    [Space(5)]
    public float orbitDamping = 4f;
    public float distanceDamping = 4f;
}
