/*
 * On Start, parks the ball at the origin at rest. RestartGame uses Invoke with the method name to
 * call RandomBall two seconds later, which launches the ball diagonally.
 */
using UnityEngine;

public class BallMovement : MonoBehaviour
{
    [SerializeField]
    private float speed = 5f;
    private Rigidbody2D RB;
    void Start()
    {
        RB = GetComponent<Rigidbody2D>();
        RestartGame();
    }
    //kalau awal Start di randomBall bisa di awal saja
    void RandomBall()
    {
        // Range(0, 2) gives 0 or 1, which maps to -1 or 1.
        float x = Random.Range(0 , 2) == 0 ? -1 : 1;
        float y = Random.Range(0 , 2) == 0 ? -1 : 1;
        RB.velocity = new Vector2(speed * x , speed * y);

    }
    void ResetBall()
    {
        transform.position = Vector2.zero;
        RB.velocity= Vector2.zero;
        
    }
    void RestartGame()
    {
        ResetBall();
        Invoke("RandomBall", 2f);
    }
}
