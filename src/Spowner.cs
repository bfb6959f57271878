/*
 * After a 1 s delay, spawns a random prefab from a here every 3 seconds.
 */
using UnityEngine;

public class Spowner : MonoBehaviour {
public GameObject [] a;
    void Start () {
    InvokeRepeating("spown", 1.0f, 3f);
    }

    void spown ()
    {
     Instantiate(a[Random.Range(0, a.Length)], transform.position, Quaternion.identity);   
    }
}
