/*
 * Places copies of a prefab evenly around a circle once at start, centred on and parented to
 * parent when set, otherwise this object.
 */
using System;
using UnityEngine;

[Serializable]
public partial class SpawnAroundJS : MonoBehaviour
{
    public GameObject prefab;
    public Transform parent;
    public int amount;
    public float offsetAmount;

    public SpawnAroundJS()
    {
        amount = 8;
        offsetAmount = 1;
    }

    public virtual void Start()
    {
        // Angular spacing between copies; the default of eight gives 45 degrees.
        float angle = 360.0f / amount;
        Quaternion step = Quaternion.AngleAxis(angle, transform.forward);
        Quaternion rot = Quaternion.identity;
        for (int i = 0; i < amount; i++)
        {
            // Rotating the up offset keeps each copy offsetAmount from the centre, in the plane
            // perpendicular to forward.
            Vector3 pos = rot * (transform.up * offsetAmount);
            GameObject rowObject = null;
            if (parent == null)
            {
                rowObject = Instantiate(prefab, transform.position + pos, Quaternion.identity) as GameObject;
                rowObject.transform.parent = transform;
            }
            else
            {
                rowObject = Instantiate(prefab, parent.position + pos, Quaternion.identity) as GameObject;
                rowObject.transform.parent = parent;
            }
            // The rotation advances after spawning, so the first copy sits straight along up.
            rot *= step;
        }

    }

    public virtual void Main()
    {
    }
}
