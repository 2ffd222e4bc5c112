namespace UnityEngine.UI
{
    /// <summary>
    /// A progress bar filled from 0 (empty) to 1 (full).
    /// </summary>
    public class UIProgressBar : MonoBehaviour, IUIProgressBar
    {
        [SerializeField]
        private float m_FillAmount = 1;

        public float fillAmount
        {
            get { return m_FillAmount; }
            set { m_FillAmount = Mathf.Clamp01(value); }
        }
    }
}
