/*
 * Space jumps once per landing on Ground, and touching Enemy sets the static deadth flag and
 * freezes time. Every 0.1 s, ScriptScore adds a point. After death, Space reloads "oynu1".
 */
using UnityEngine;

public class Player : MonoBehaviour {
    private Rigidbody2D rigid;
    public float jump = 100f;
    public bool isjump;
    public static bool deadth;
    public ScoreScript ScriptScore;
    void Start() {
        deadth = false;
        rigid = GetComponent<Rigidbody2D>();
        InvokeRepeating("AddScore", 0.001f, 0.1f);
    }
    void AddScore() {
        ScriptScore.UploadScore();
    }
    void Update()
    {
        // This check sits in Update because FixedUpdate stops running while timeScale is 0.
        if (deadth == true)
        {
            if (Input.GetKeyDown(KeyCode.Space))
        {
        Application.LoadLevel("oynu1");
        // Restores normal speed after both the death freeze and the score-based speedups.
        Time.timeScale = 1f;
        }            
        }
    }
        

    void FixedUpdate() {
        if (Input.GetKey(KeyCode.Space) && isjump == false) 
        {
        GetComponent<Rigidbody2D>().velocity = new Vector3(0, jump, 0);
        isjump = true;
        } 
    }
    void OnCollisionEnter2D(Collision2D collision) {
        if (collision.gameObject.CompareTag("Ground")) {
            isjump = false;
        }
        if (collision.gameObject.CompareTag("Enemy")) {
            deadth = true;
            Time.timeScale = 0f;
        }
    }
}
