// Stand-in for the app store's billing (in-app purchases): it always answers unpaid, so every
// purchase fails and nothing is delivered. Only code among the tests may install a store that pays.
using System;

namespace UnityEngine.Purchasing
{
    /// <summary>The store that purchases go through. The default answers unpaid.</summary>
    public abstract class BillingStore
    {
        static readonly BillingStore Unpaid = new UnpaidStore();
        static BillingStore current = Unpaid;

        /// <summary>The store in use; setting null puts the unpaid one back.</summary>
        public static BillingStore Current { get { return current; } set { current = value ?? Unpaid; } }

        /// <summary>Whether the player paid for the product.</summary>
        protected abstract bool Pay(string productId);

        /// <summary>Asks the current store for the product; <paramref name="paid"/> runs only when it was paid.</summary>
        public static void Buy(string productId, Action paid)
        {
            if (current.Pay(productId)) { Debug.Log("Billing: " + productId + " paid"); paid(); }
            else Debug.Log("Billing: " + productId + " not paid (purchase failed)");
        }

        sealed class UnpaidStore : BillingStore
        {
            protected override bool Pay(string productId) { return false; }
        }
    }
}
