/*
 * Sets Player.deadth on start, then, while it stays true, spawns a random prefab from b each
 * physics step.
 */
using UnityEngine;

public class Final : MonoBehaviour {
    public GameObject [] b;
    void Start() {
       Player.deadth = true;
    }
    public void FixedUpdate() {
        if (Player.deadth == true)
        {
            Instantiate(b[Random.Range(0, b.Length)], transform.position, Quaternion.identity);
        }
    }
}
