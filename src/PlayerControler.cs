/*
 * Moves the player sideways with the arrow keys, flips its sprite to face the way it walks, drives
 * the animator's isMoving flag and jumps with a physics impulse on Up.
 */
using UnityEngine;

public class PlayerControler : MonoBehaviour
{
  
    public float Speed = 1f;
    public float JumpPower = 1f;
    private Animator ani;

    private void Start()
    {
        ani = gameObject.GetComponentInChildren<Animator>();
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKey(KeyCode.LeftArrow))
        {
            Left();
            gameObject.GetComponent<SpriteRenderer>().flipX = true;
            ani.SetBool("isMoving", true);

        }
        if (Input.GetKeyUp(KeyCode.LeftArrow))
        {
            ani.SetBool("isMoving", false);
        }

        // Checked after Left, so holding both arrows gives zero net movement but leaves the sprite
        // facing right.
        if (Input.GetKey(KeyCode.RightArrow))
        {
            Right();
            gameObject.GetComponent<SpriteRenderer>().flipX = false;
            ani.SetBool("isMoving", true);
        }
        if (Input.GetKeyUp(KeyCode.RightArrow))
        {
            ani.SetBool("isMoving", false);
        }

        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            Jump();
        }
    }

    public void Left()
    {
        // Translate moves in local space, and Time.deltaTime makes Speed a units-per-second value.
        transform.Translate(Vector3.left * Speed * Time.deltaTime ); //왼쪽으로 가라!
    }

    public void Right()
    {
        transform.Translate(Vector3.right * Speed * Time.deltaTime); //오른쪽으로 가라!
    }

    public void Jump()
    {
        // Each Up press adds one impulse along the object's own up axis, scaled by JumpPower.
        GetComponent<Rigidbody2D>().AddForce(transform.up * JumpPower, ForceMode2D.Impulse); //위로 가라!
    }
}
