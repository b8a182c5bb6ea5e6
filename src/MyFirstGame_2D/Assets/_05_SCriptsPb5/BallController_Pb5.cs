/*
 * Moves the ball two ways at once: Horizontal and Vertical axis input adds to the Rigidbody2D
 * velocity, and a left click sets a world target that the transform steps toward until it reaches
 * it.
 */
using UnityEngine;

public class BallController_Pb5 : MonoBehaviour
{
    [SerializeField]
    private float speed = 4f;

    [SerializeField]
    private float MoveMouseSpeed = 4f;
    private Rigidbody2D RB;
    private Vector2 mousePosition;
    private bool Move;
    void Start()
    {
        RB = GetComponent<Rigidbody2D>();
    }

    // Update is called once per frame
    void Update()
    {
        KeyboardMove();
        if(Input.GetMouseButtonDown(0)){
            mousePosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            Move = true;
        }
        if (Move && (Vector2)transform.position != mousePosition)
        {
            float step = MoveMouseSpeed * Time.deltaTime;
            transform.position = Vector2.MoveTowards(transform.position, mousePosition, step);
        }
        else
        {
            Move = false;
        }
    }

    void  KeyboardMove(){
        float x = Input.GetAxisRaw("Horizontal");
         float y = Input.GetAxisRaw("Vertical");

         // Normalizing keeps diagonal input from pushing harder than straight input, and the
         // velocity grows each frame rather than being replaced.
         RB.velocity += new Vector2(x , y).normalized *speed * Time.deltaTime; 
    }
}
