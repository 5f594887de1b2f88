using UnityEngine;

public class CameraSwitch : MonoBehaviour
{
    public GameObject[] objects;                // The objects in the scene used to move the camera.

    private int currentActiveObject;            // The currently active object.

    public UnityEngine.UI.Text text;            // Reference to the UI text component.


    /// <summary>
    /// Needs a non-empty array. The index starts at 0, so the first object's name is shown.
    /// </summary>
    void OnEnable()
    {
        // Change the text of the button to the name of the current object.
        text.text = objects[currentActiveObject].name;
    }


    /// <summary>
    /// Cycles in order and wraps to zero. With 3 objects it goes 0, 1, 2, 0.
    /// </summary>
    public void NextCamera()
    {
        // Get the next object to be active, looping if needs be.
        int nextActiveObject = currentActiveObject + 1 < objects.Length ? currentActiveObject + 1 : 0;

        // Deactivate all the objects in the 'objects' array except for the nextActiveObject.
        for (int i = 0; i < objects.Length; i++)
        {
            // Afterwards exactly one object is active, whatever was active before.
            objects[i].SetActive(i == nextActiveObject);
        }

        // Update the current active object.
        currentActiveObject = nextActiveObject;

        // Change the text of the button to the name of the current object.
        text.text = objects[currentActiveObject].name;
    }
}
