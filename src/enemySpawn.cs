using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Spawns the waves in order. A wave starts only after the previous one is fully cleared.
/// </summary>
public class enemySpawn : MonoBehaviour {
    public wave[] waves_m;
    public float waveRate = 2f;
    /// <summary>
    /// Enemies per wave. Set by the level picker before this scene loads, and copied into every
    /// wave by count_m.
    /// </summary>
    public static int bb;
    public static enemySpawn ins;

    // Use this for initialization
    void Start () {
        ins = this;
        // Runs before the coroutine, which goes up to its first wait at once, so each wave's count
        // is already bb when its spawn loop checks the count.
        count_m();
        StartCoroutine(spawnenemy());
    }

    IEnumerator spawnenemy()
    {
        foreach (wave wave_m in waves_m)
        {
            for (int enemycount = 0; enemycount < wave_m.count; enemycount++)
            {
                GameObject.Instantiate(wave_m.enemyPrefab, this.transform.position, Quaternion.Euler(0f, 0f, 0f));

                // No wait after the last enemy of a wave, so the gap between waves is only
                // waveRate plus the time to clear the wave.
                if (enemycount != wave_m.count - 1)
                {
                    yield return new WaitForSeconds(wave_m.rate);
                }
            }
            // Lowered once per finished spawn, before the enemies are cleared.
            buildManage.currentWave--;
            yield return new WaitForSeconds(waveRate);
            // Waits frame by frame until every enemy is gone, whether shot or timed out.
            while (buildManage.ins.E_Count1 > 0)
            {
                yield return 0;
            }
        }
    }
	
    public void count_m()
    {
        foreach (wave wave_m in waves_m)
        {
            wave_m.count = bb;
        }
    }
}
