using UnityEngine;
using UnityEngine.UI;

public class ScoreManager : MonoBehaviour
{
    private Text text;
    public static int Score;
    void Start()
    {
        text = GetComponent<Text>();
    }

    // Update is called once per frame
    void Update()
    {
        // Redrawn every frame because other objects change Score.
        text.text = Score.ToString();
    }
}
