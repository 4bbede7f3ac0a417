using UnityEngine;
using UnityEngine.SceneManagement;



public class Crash_decetor : MonoBehaviour
{
    [SerializeField] ParticleSystem effect;
    [SerializeField] float restartsceanDelay = 1f;
    bool isCrashed = false;



    void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.tag == "Ground")
        {
            // Never reset here; reloading the scene recreates the object with the flag cleared.
            if (!isCrashed)
            {
                effect.Play();
                Invoke("restartscean", restartsceanDelay); // Delay to let the effect play before restarting the scene
                GetComponent<AudioSource>().Play();
                isCrashed = true; // Prevent multiple triggers
            }
        }
    }

    /// <summary>
    /// Called by name through Invoke, so renaming it without updating the string stops the restart.
    /// </summary>
    void restartscean()
    {
        SceneManager.LoadScene(0); // Load the first scene (index 0)
    }


}
