/*
 * Holds one wave's enemy prefab, count and rate as public fields Unity serializes.
 */
using UnityEngine;

[System.Serializable]
public class wave{

    public GameObject enemyPrefab;
    public int count;
    public float rate;
}
