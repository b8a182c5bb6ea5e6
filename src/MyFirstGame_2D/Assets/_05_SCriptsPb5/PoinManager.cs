/*
 * Adds one to the shared ScoreManager.Score when any collider enters this trigger, then destroys
 * this object.
 */
using UnityEngine;

public class PoinManager : MonoBehaviour
{
    void OnTriggerEnter2D(Collider2D collision)
    {
        Debug.Log("objek dihancurkan oleh "+ collision.name);
        ScoreManager.Score++;
        Destroy(gameObject);
    }
}
