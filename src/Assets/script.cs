/*
 * Five behaviours share one static point counter, which starts at 100 and is redrawn into a
 * GUIText every frame. Each click of Fire1 spawns a prefab under the mouse's horizontal position
 * and costs one point. A rigidbody slides back and forth along z around its starting position.
 * Trigger volumes destroy whatever enters them, and one of them also adds three points.
 */
using UnityEngine;

[System.Serializable]
public class pusher : MonoBehaviour
{
    public Vector3 origin;

    public virtual void Awake()
    {
        // The start position is stored once, so the oscillation stays centred on it.
        origin = GetComponent<Rigidbody>().position;
    }

    public virtual void Start()
    {

    }

    public virtual void Update()
    {
        // Sin keeps the offset within -1 to 1 and repeats about every 6.28 seconds; near 1.57 s it
        // reaches 1.
        Vector3 offset = new Vector3(0.0f,0.0f,Mathf.Sin (Time.time));
        GetComponent<Rigidbody>().MovePosition(origin+offset);
    }
}

[System.Serializable]
public class remover : MonoBehaviour
{
    public virtual void OnTriggerEnter(Collider other)
    {
        Destroy(other.gameObject);
    }

    public virtual void Start()
    {

    }

    public virtual void Update()
    {

    }
}

[System.Serializable]
public class remover2 : MonoBehaviour
{
    public virtual void OnTriggerEnter(Collider other)
    {
        Destroy(other.gameObject);
        // Each object caught here gives a net gain of 2, because spawning it cost 1.
        score.points += 3;
    }

    public virtual void Start()
    {

    }

    public virtual void Update()
    {

    }
}


[System.Serializable]
public class score : MonoBehaviour
{

    [System.NonSerialized]
    public static int points;

    public virtual void Awake()
    {
        points = 100;
    }

    public virtual void Start()
    {

    }

    public virtual void Update()
    {
        GetComponent<GUIText>().text = points.ToString();
    }
}


[System.Serializable]
public class spawn : MonoBehaviour
{
    public GameObject prefab;
    private Vector3 clickPosition;

    public virtual void Start()
    {

    }

    public virtual void Update()
    {
        if (Input.GetButtonDown("Fire1"))
        {
            clickPosition  = Input.mousePosition;

            // z is the depth from the camera, 11 units. The fixed y of 320 pixels means only the
            // mouse x changes where the prefab appears.
            clickPosition.z = 11;
            clickPosition.y = 320;

            Instantiate(prefab, Camera.main.ScreenToWorldPoint(clickPosition), transform.rotation);
            score.points -= 1;
        }
    }
}
