using UnityEngine;
using UnityEngine.UI;

public class ScoreScript : MonoBehaviour
{
    public Text MyscoreText;
    private int ScoreNum;
    private int ScoreNumClone;
    float gameSpeed = 1f;
    // Start is called before the first frame update
    void Start()
    {
        ScoreNum = 0;
        MyscoreText.text = ScoreNum.ToString();
    }

    // Update is called once per frame
    void Update()
    {
        // Fires after 101 ticks; speed goes 1, 1.5, 2, and score ticks come faster too.
        if (ScoreNumClone > 100)
        {
            ScoreNumClone = 0;
            gameSpeed = gameSpeed + 0.5f;
            Time.timeScale = gameSpeed;
            
        }
        
    }
    
    public void UploadScore()
    {
        ScoreNum++;
        MyscoreText.text = ScoreNum.ToString();
        ScoreNumClone++;
    }

   
  
}
