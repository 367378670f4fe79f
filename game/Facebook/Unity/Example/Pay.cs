/*
 * Lets the user type a product and, on Call Pay, starts a Canvas payment for one unit with the
 * purchaseitem action, sending the result to HandleResult.
 */
namespace Facebook.Unity.Example
{
    using UnityEngine;
    using Facebook.Unity;

    internal class Pay : MenuBase
    {
        /// <summary>
        /// Edited in place through the ref argument on each GUI pass; empty until typed.
        /// </summary>
        private string payProduct = string.Empty;
        
        protected override void GetGui()
        {
            this.LabelAndTextField("Product: ", ref this.payProduct);
            if (this.Button("Call Pay"))
            {
                this.CallFBPay();
            }

            GUILayout.Space(10);
        }

        private void CallFBPay()
        {
            // Every optional limit, request and test field is left null.
            FB.Canvas.Pay(
                product: this.payProduct,
                action: "purchaseitem",
                quantity: 1,
                quantityMin: null,
                quantityMax: null,
                requestId: null,
                pricepointId: null,
                testCurrency: null,
                callback: this.HandleResult);
        }
    }
}
