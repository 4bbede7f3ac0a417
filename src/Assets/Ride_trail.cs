/*
 * Plays the ride particle effect while this object touches anything tagged Ground and stops it
 * when that contact ends.
 */
using UnityEngine;

public class Ride_trail : MonoBehaviour
{
    [SerializeField] ParticleSystem rideeffect;
    void OnCollisionEnter2D(Collision2D collision)
    {
        if(collision.gameObject.tag == "Ground")
        {
            rideeffect.Play();
        }

    }

    void OnCollisionExit2D(Collision2D collision)
    {
        if (collision.gameObject.tag == "Ground")
        { 
            rideeffect.Stop();
        }
    }
}
