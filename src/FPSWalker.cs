/*
 * Moves a character controller on every physics step from the horizontal and vertical input axes,
 * with jumping and gravity. Input only steers it when the previous step reported ground contact.
 */
using UnityEngine;

// Require a character controller to be attached to the same game object
[RequireComponent(typeof(CharacterController))]
public class FPSWalker : MonoBehaviour
{
    public float speed = 6.0f;
    public float jumpSpeed = 8.0f;
    public float gravity = 20.0f;

    private Vector3 moveDirection = Vector3.zero;
    private bool grounded = false;

    void FixedUpdate()
    {
        // While airborne, moveDirection keeps its last horizontal velocity, so the body carries
        // its momentum through the jump.
        if (grounded)
        {
            moveDirection = new Vector3(Input.GetAxis("Horizontal"), 0, Input.GetAxis("Vertical"));
            moveDirection = transform.TransformDirection(moveDirection);
            moveDirection *= speed;

            if (Input.GetButton("Jump"))
                moveDirection.y = jumpSpeed;
        }

        // Apply gravity
        moveDirection.y -= gravity * Time.deltaTime;

        CharacterController controller = GetComponent<CharacterController>();
        CollisionFlags flags = controller.Move(moveDirection * Time.deltaTime);

        // The ground state for the next step comes from whether Move hit something below.
        grounded = (flags & CollisionFlags.CollidedBelow) != 0;
    }
}
