/*
 * Calls InputControl.update once per frame with Time.deltaTime after InputControl.init creates
 * this component for self-updating.
 */
using UnityEngine;

namespace GameLib.GameInput
{
    public class InputControlHelper : MonoBehaviour
    {
        void Start()
        {

        }

        void Update()
        {
            InputControl.update(Time.deltaTime);
        }

    }
}
