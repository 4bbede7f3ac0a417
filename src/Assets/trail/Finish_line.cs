using UnityEngine;
using UnityEngine.SceneManagement;

public class Finish_line : MonoBehaviour
{
    [SerializeField] ParticleSystem particleEffect;
    [SerializeField]float reloadscenedelay = 1f;
    private void OnTriggerEnter2D(Collider2D collision)
    {
        // Any collider entering the trigger starts this; reloadscene is invoked by name, so
        // renaming it breaks the reload.
        particleEffect.Play();
        Invoke("reloadscene", reloadscenedelay); // Delay to let the particle effect play before reloading the scene
        GetComponent<AudioSource>().Play();
    }
    void reloadscene()
    {
        SceneManager.LoadScene(0); // Load the first scene (index 0)
    }
}
