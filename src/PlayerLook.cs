/*
 * Turns look input into yaw on this object and clamped pitch on the child camera, and sets the
 * camera's field of view each frame from zoom and sprint flags. Start subscribes to the shared
 * InputManager's Zoom action, so that instance's Awake must already have run.
 */
using UnityEngine;

public class PlayerLook : MonoBehaviour
{
    public float Sensetivity;
    private Camera cam;
    private float xRotation = 0f;

    public float normalFieldOfView = 60f;
    public float sprintFieldOfView = 80f;
    public float zoomFieldOfView = 20f;

    private bool isZoom;
    private bool isSprint;

    private void Awake() 
    {
        cam = GetComponentInChildren<Camera>();
        Cursor.lockState = CursorLockMode.Locked;
        Cursor.visible = false;
    }

    private void Start() 
    {
        InputManager.instance.control.Main.Zoom.performed += ctx => Zoom();
    }

    private void Update() 
    {
        cam.fieldOfView = (isZoom) ? zoomFieldOfView : normalFieldOfView;

        // Zoom wins over sprint: with both flags set, the view stays at zoomFieldOfView.
        if(isSprint && !isZoom)
            cam.fieldOfView = sprintFieldOfView;
    }

    public void Look(Vector2 input)
    {
        float mouseX = input.x;
        float mouseY = input.y;

        // Pitch is kept as a running total and subtracted, so upward input tilts the view up. The
        // clamp to ±90 keeps the camera from flipping over.
        xRotation -= (mouseY * Time.deltaTime) * Sensetivity;
        xRotation = Mathf.Clamp(xRotation, -90f, 90f);
        cam.transform.localRotation = Quaternion.Euler(xRotation, 0, 0);

        transform.Rotate(Vector3.up * (mouseX * Time.deltaTime) * Sensetivity);
    }

    private void Zoom()
    {
        isZoom = !isZoom;
    }

    public void Sprint(bool value)
    {
        isSprint = value;
    }
}
