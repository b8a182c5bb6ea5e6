/*
 * Every spawnrate seconds, creates a copy of the poin prefab at a point whose x comes from
 * targetSpawn and whose y comes from PositionSpawn, then schedules the next spawn.
 */
using UnityEngine;

public class PoinSpawner : MonoBehaviour
{
    public GameObject poin;
    public float spawnrate = 3f;
    public float nextspawn;
   private float[] PositionSpawn = {3.2f, 2.4f, 1.4f, -1f, 3f, -2.5f, -3.2f };
   private float[] targetSpawn = { -1f , -2f , -3.1f , 2.4f , 3.2f , 1f };

   private int randomx;
   private int randomy;

   private Vector2 areaSpawn;
   
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if(Time.time > nextspawn){
            //select random
            randomx = Random.Range(0,targetSpawn.Length);
            randomy = Random.Range(0,PositionSpawn.Length);
            areaSpawn = new Vector2(targetSpawn[randomx], PositionSpawn[randomy]);
            Instantiate(poin, areaSpawn, Quaternion.identity);
            nextspawn = Time.time + spawnrate;
            Debug.Log(areaSpawn);
        }
    }
}
