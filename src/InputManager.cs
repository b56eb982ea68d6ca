/*
 * Keeps a single live instance that owns the input actions and feeds them to the PlayerMovement
 * and PlayerLook components on the same object. Movement is read each physics step and look input
 * after each frame. Awake creates the actions before OnEnable enables the Main map.
 */
using UnityEngine;
using UnityEngine.InputSystem;

public class InputManager : MonoBehaviour
{
    public static InputManager instance;

    public InputController control;
    private PlayerMovement movement;
    private PlayerLook rotation;

    private void Awake()
    {
        if(instance == null)
            instance = this;
        else 
        {
            // A duplicate destroys its object and never creates actions, so the null-conditional
            // calls in OnEnable and OnDisable skip it.
            Destroy(gameObject);
            return;
        }

        control = new InputController();
        movement = GetComponent<PlayerMovement>();
        rotation = GetComponent<PlayerLook>();
    }

    private void OnEnable() 
    {
        control?.Main.Enable();   
    }

    private void OnDisable() 
    {
        control?.Main.Disable();    
    }

    private void FixedUpdate() 
    {
        movement.Move(control.Main.Move.ReadValue<Vector2>(), control.Main.HeightPos.ReadValue<float>());
    }

    private void LateUpdate() 
    {
        rotation.Look(control.Main.Rotate.ReadValue<Vector2>());    
    }
}
