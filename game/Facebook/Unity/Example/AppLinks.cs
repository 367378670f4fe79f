/*
 * Draws a Get App Link button on every platform; both requests report through HandleResult.
 */
namespace Facebook.Unity.Example
{
    using Facebook.Unity;
    using UnityEngine;

    internal class AppLinks : MenuBase
    {
        protected override void GetGui()
        {
            if (this.Button("Get App Link"))
            {
                FB.GetAppLink(this.HandleResult);
            }

            // The && short-circuits, so off mobile this button is not drawn at all.
            if (Constants.IsMobile && this.Button("Fetch Deferred App Link"))
            {
                FB.Mobile.FetchDeferredAppLinkData(this.HandleResult);
            }
        }
    }
}
