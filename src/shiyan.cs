/*
 * Moves the object on an arc from its start to a point 100 units right over journeyTime seconds.
 * Start records both ends and the start time, and Update slerps around a center one unit below
 * their midpoint.
 */
using UnityEngine;

public class shiyan : MonoBehaviour
{
    
    public float journeyTime = 1.0f;
    public Transform sunrise1, sunset1;
    public Vector3 sunrise, sunset;
    float startTime;
    // Start is called before the first frame update
    void Start()
    {
        sunset1 = transform;
        sunrise = new Vector3(sunset1.position.x, sunset1.position.y, sunset1.position.z);
        sunset = new Vector3(sunset1.position.x+100, sunset1.position.y, sunset1.position.z);
        startTime = Time.time;
    }
    void Update()
    {
        Vector3 center = (sunrise + sunset) * 0.5F;
        center -= new Vector3(0, 1, 0);
        Vector3 riseRelCenter = sunrise - center;
        Vector3 setRelCenter = sunset - center;
        // Vector3.Slerp clamps this to 0..1, so after journeyTime the object stays at the end
        // point.
        float fracComplete = (Time.time - startTime) / journeyTime;
        transform.position = Vector3.Slerp(riseRelCenter, setRelCenter, fracComplete);
        transform.position += center;
    }
}
