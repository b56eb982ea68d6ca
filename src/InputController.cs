using UnityEngine.InputSystem;

// The project's action set, as Unity's Input System generates it from the input actions asset.
public class InputController
{
    public MainActions Main = new();

    public class MainActions : InputActionMap
    {
        public InputAction Move = new(), HeightPos = new(), Rotate = new(), Zoom = new(), Sprint = new();
    }
}
