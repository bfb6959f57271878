/*
 * Slides along -x at a units per second and destroys itself after 4 seconds.
 */
using UnityEngine;

public class enemyscript : MonoBehaviour {
public float a;
    void Start() {
    Destroy(gameObject, 4f);
        
    }
    void Update() {
        transform.position -= new Vector3(a * Time.deltaTime, 0, 0);
    }
}
