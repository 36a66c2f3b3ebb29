/*
 * Spawns numberOfZombiesInteger copies of myPrefab at spawnLocation's position and rotation, one
 * at a time, from a coroutine begun in Start.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public partial class spawnZombie : MonoBehaviour
{
    public int numberOfZombiesInteger;
    public float delayBetweenZombiesFloat;
    public float delayMinFloat;
    public float delayMaxFloat;
    public GameObject myPrefab;
    public Transform spawnLocation;

    public virtual void Start()
    {
        StartCoroutine_Auto(spawnBlock());
    }

    public virtual void Update()
    {
    }

    public virtual IEnumerator spawnBlock()
    {
        int x = 0;
        while (x < numberOfZombiesInteger)
        {
            // A new random delay is drawn for each spawn and stored back in the public field.
            delayBetweenZombiesFloat = UnityEngine.Random.Range(delayMinFloat, delayMaxFloat);
            // The wait comes before instantiating, so even the first spawn is delayed.
            yield return new UnityEngine.WaitForSeconds(delayBetweenZombiesFloat);
            UnityEngine.Object.Instantiate(myPrefab, spawnLocation.transform.position, spawnLocation.transform.rotation);
            x++;
        }
    }

    public virtual void Main()
    {
    }
}
