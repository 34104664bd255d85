/*
 * Serializable record for one particle effect entry: its title and description text, a weapon
 * flag, the prefab, and its placement position and rotation.
 */
using UnityEngine;

[System.Serializable]
public class ParticleExamples
{
    public string title;

    [TextArea]
    public string description;

    public bool isWeaponEffect;
    public GameObject particleSystemGO;
    public Vector3 particlePosition;
    public Vector3 particleRotation;
}
