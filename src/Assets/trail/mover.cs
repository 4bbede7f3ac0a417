/*
 * Reads keyboard input each frame: the arrow keys add torque to this object's Rigidbody2D, and
 * holding Space raises the speed of a SurfaceEffector2D found in the scene.
 */
using UnityEngine;

public class mover : MonoBehaviour
{
    [SerializeField] float rotationSpeed = 10f;
    [SerializeField] float boostSpeed = 30f;
    [SerializeField] float normalSpeed = 20f;
    private Rigidbody2D rb2d;
    private SurfaceEffector2D surfaceEffector2D;

    // Start is called before the first frame update
    void Start()
    {
        rb2d = GetComponent<Rigidbody2D>();
        // Only one effector is looked up, and if the scene has several, which one is returned is
        // not specified.
        surfaceEffector2D = FindAnyObjectByType<SurfaceEffector2D>();
    }

    // Update is called once per frame
    void Update()
    {
        Rotate_player();
        respond_to_boost();
    }

    void respond_to_boost()
    {
        if(Input.GetKey(KeyCode.Space))
        {
            surfaceEffector2D.speed = boostSpeed;
        }
        else
        {
            // This runs every frame without Space, so releasing the key drops the speed back at
            // once.
            surfaceEffector2D.speed = normalSpeed;
        }
    }
    void Rotate_player()
    {
        if (Input.GetKey(KeyCode.LeftArrow))
        {
            rb2d.AddTorque(rotationSpeed);
        }
        if(Input.GetKey(KeyCode.RightArrow))
        {
            rb2d.AddTorque(-rotationSpeed); // Apply torque to rotate the object
        }

    }
}
