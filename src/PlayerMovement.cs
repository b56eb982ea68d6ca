/*
 * Moves the player relative to its yaw, faster while Sprint reads above zero, and passes the
 * sprint state to PlayerLook.
 */
using UnityEngine;

public class PlayerMovement : MonoBehaviour
{
    public float speed = 5f;
    public float sprintSpeed = 10f;

    public void Move(Vector2 input, float height)
    {
        bool sprint = InputManager.instance.control.Main.Sprint.ReadValue<float>() > 0;
        GetComponent<PlayerLook>().Sprint(sprint);
        // Walking forward at input (0, 1), 5 × 0.02 gives 0.1 units a frame.
        transform.Translate(new Vector3(input.x, height, input.y) * (sprint ? sprintSpeed : speed) * Time.deltaTime);
    }
}
