/*
 * Exposes a readable and writable fill amount for progress bar implementations.
 */
using UnityEngine.EventSystems;
using UnityEngine.Serialization;
using UnityEngine.Events;
using UnityEngine.Assertions;
namespace UnityEngine.UI
{
    public interface IUIProgressBar
    {
        float fillAmount { get; set; }
    }
}
