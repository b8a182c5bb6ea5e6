/*
 * Each frame, adds the normalized Horizontal and Vertical axis input to the ball's Rigidbody2D
 * velocity, scaled by speed and frame time.
 */
using UnityEngine;

public class BallController : MonoBehaviour
{
    [SerializeField]
    private float speed = 5f;
    private Rigidbody2D RB;
    void Start()
    {
        RB = GetComponent<Rigidbody2D>();
       
    }
    void Update()
    {
        //Time.deltaTime = waktu antar frame 
         float x = Input.GetAxisRaw("Horizontal");
         float y = Input.GetAxisRaw("Vertical");

         RB.velocity += new Vector2(x , y).normalized *speed * Time.deltaTime;

    }
    void GetUp(){

    }
}
