/*
 * Scrollbar that forwards its value to a named cross-platform input axis whenever the value
 * changes.
 */
using UnityEngine;
using UnityEngine.UI;


namespace UnitySampleAssets.CrossPlatformInput
{
    public class InputAxisScrollbar : Scrollbar
    {
        public string axis; // The name of the axis to be mapped.
        protected override void OnEnable()
        {
            base.OnEnable();
            onValueChanged.AddListener(HandleInput);
        }


        private void HandleInput(float arg0)
        {
            // Rescales 0..1 to -1..1, for example 0.25 gives -0.5.
            CrossPlatformInputManager.SetAxis(axis, (value*2) - 1);
        }
    }
}
