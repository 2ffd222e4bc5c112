using System;

namespace GameLogic.Data
{
    /// <summary>
    /// A purchase as the store SDK reports it to OnPay (JSON read with JsonUtility).
    /// </summary>
    [Serializable]
    public class Purchase
    {
        public string orderId;
        public string productId;
        public string purchaseToken;
        public string packageName;
    }
}
